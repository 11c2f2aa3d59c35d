/*
 * Base configuration for RF devices, keyed by a code string. Validar accepts an empty code or one
 * that parses as a 32-bit hex value. EsCompatibleConRecurso rejects a second RF resource with the
 * same non-empty code. CopiarConfiguracion clears the code on the copy, so the copy does not clash
 * with its source.
 */
using BellaTix.Properties;
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
	/// <summary>
	/// Configura el dispositivo inalámbrico
	/// </summary>
	[XmlInclude(typeof(Tirador_Inalambrico))]
	public class Dispositivo_RF : ConfiguracionRecursoXML
	{
		private String _CodigoRF;

		#region Propiedades
		[Category("CodigoRF")]
		public String CodigoRF
		{
			get
			{
				return _CodigoRF;
			}

			set
			{
				_CodigoRF = value;
			}
		}

		/// <summary>
		/// Parses as decimal, unlike Validar's hex check, and returns 0 when parsing fails. For
		/// example, "10" gives 10 and "1A" gives 0.
		/// </summary>
		[Browsable(false)]
		public uint CodigoRF_Int
		{
			get
			{
				UInt32 uires;
				if (UInt32.TryParse(_CodigoRF, out uires))
				{
					return uires;
				}
				else
					return  0;
			}
		}
		#endregion

		#region Métodos	básicos
		/// <summary>
		/// A null or empty code passes. Any other code must be hex that fits a UInt32, so at most 8
		/// digits, for example "FFFFFFFF".
		/// </summary>
		internal override void Validar()
		{
			if (!String.IsNullOrEmpty(_CodigoRF))
			{
				UInt32 codigo;
				//Sentinel convierte en hexadecimal el código
				System.Globalization.NumberStyles nsstyle = System.Globalization.NumberStyles.HexNumber;
				if (!UInt32.TryParse(_CodigoRF, nsstyle, null, out codigo))
				{
					throw new Excepcion_Propiedad("CodigoRF", Resources.ConfiguracionRecursoXML_ElCodigoRFNoEsCorrecto);
				}
			}

		}

		public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, 
			ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
		{
			//No puede haber dos recursos con el mismo código.
			if (String.IsNullOrEmpty(_CodigoRF))
			{
				return;
			}
			if (configAValidar == null)
			{
				return;
			}
			if (configAValidar is Dispositivo_RF||configAValidar.GetType().IsSubclassOf(typeof(Dispositivo_RF)))
			{
				// Plain string equality, so the match is case-sensitive. An empty own code has
				// already returned earlier.
				if (_CodigoRF==((Dispositivo_RF)configAValidar).CodigoRF)
				{
					EnviarExcepcionErrorValidacionRecurso(Resources.Recursos_YaExisteUnRecursoConEseCodigoRF, recursoAValidar.Nombre);
				}
			}
		}

		/// <summary>
		/// Clears the cloned code because the duplicate check skips empty codes. A copy that kept
		/// the code would fail against its source.
		/// </summary>
		public override ConfiguracionRecursoXML CopiarConfiguracion()
		{
			ConfiguracionRecursoXML res=(ConfiguracionRecursoXML)(this.Clone());
			((Dispositivo_RF)res)._CodigoRF = "";
			return res;
		}

		#endregion

	}
}
