/*
 * Nurse call button whose RF code format depends on the model. Validar checks the code against the
 * rules of the chosen model. CodigoRF_Int turns the code into a number in the matching way. The
 * model defaults to NX0130.
 */
using BellaTix.Properties;
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
	/// <summary>
	/// Pulsador de enfermería en un edificio de hospitalización
	/// Estados reconocidos con el estándar DispositivoRF0n:
	/// DispositivoRF0n.Emergencia:Acceso
	/// DispositivoRF0n.Emergencia:Valor
	/// DispositivoRF0n.Emergencia:Fin
	/// DispositivoRF0n.Alarma:Acceso
	/// DispositivoRF0n.Alarma:Valor
	/// DispositivoRF0n.Alarma:Fin
	/// </summary>
	public class UCR : Dispositivo_RF
	{
		public enum TipoModeloUCR
		{
			BA12,
			BA14,
			BA20,
			NX0130
		}

		private TipoModeloUCR _Modelo = TipoModeloUCR.NX0130;

		#region Propiedades
		[Category("DatosBasicos")]
		public TipoModeloUCR ModeloUCR
		{
			get
			{
				return _Modelo;
			}

			set
			{
				_Modelo = value;
			}
		}

		/// <summary>
		/// Declared with new, so it replaces the base value only when read through a UCR reference.
		/// Parse throws on bad input instead of returning 0. For BA14, "3.2" gives 3 + 2*255 = 513.
		/// BA12 and NX0130 are read as decimal, and BA20 as hex.
		/// </summary>
		[Browsable(false)]
		new public UInt32 CodigoRF_Int
		{
			get
			{
                TipoModeloUCR tipoUCR = ModeloUCR;
				switch (tipoUCR)
				{
					case TipoModeloUCR.BA12:
						return UInt32.Parse(CodigoRF);
					case TipoModeloUCR.BA14:
						int ipos=(CodigoRF.IndexOf('.'));
						return UInt32.Parse(CodigoRF.Substring(0, ipos))+
							(UInt32.Parse(CodigoRF.Substring(ipos + 1))*255);
					case TipoModeloUCR.NX0130:
						return UInt32.Parse(CodigoRF);
					default:
						return UInt32.Parse(CodigoRF, System.Globalization.NumberStyles.HexNumber);
				}
			}
		}

		#endregion

		#region Métodos básicos
		/// <summary>
		/// Only the exact empty string is caught here. BA12 needs 1 to 254. BA14 needs two
		/// dot-separated integers, each 1 to 254. BA20 uses the hex rule of Dispositivo_RF. NX0130
		/// accepts any decimal UInt32, 0 included.
		/// </summary>
		internal override void Validar()
		{
			if (base.CodigoRF == "") { throw new Excepcion_PropiedadVacia(RecursosGestorClase.CodigoRF); }

            TipoModeloUCR tipoUCR = ModeloUCR;
			switch (tipoUCR)
			{
				// Model values outside the enum skip every code check.
				default:
					return;
				case TipoModeloUCR.BA12:
                    UInt32 ui;
					if (!UInt32.TryParse(CodigoRF, out ui) || ui <= 0 || ui >= 255)
					{
						throw new Excepcion_Propiedad(RecursosGestorClase.CodigoRF, Resources.ConfiguracionRecursoXML_ElCodigoRFParaUnaUCRDeTipoBA12TieneQueSerUnEnt_Etc);
					}
					break;
				case TipoModeloUCR.BA14:
					int ipos = CodigoRF == null ? -1 : CodigoRF.IndexOf('.');
                    if (ipos == -1)
                    {
						throw new Excepcion_Propiedad(RecursosGestorClase.CodigoRF, Resources.ConfiguracionRecursoXML_ElCodigoRFParaUnaUCRDeTipoBA14TieneDosEnterosC_Etc);
                    }
					int a,b;
					if (!int.TryParse(CodigoRF.Substring(0,ipos), out a) || !int.TryParse(CodigoRF.Substring(ipos + 1), out b) ||
						a <= 0 || a >= 255 || b <=0 || b >= 255)
					{
						throw new Excepcion_Propiedad(RecursosGestorClase.CodigoRF, Resources.ConfiguracionRecursoXML_ElCodigoRFParaUnaUCRDeTipoBA14TieneDosEnterosC_Etc);
					}
					break;
				case TipoModeloUCR.BA20:
					base.Validar();
					break;
				case TipoModeloUCR.NX0130:
					//El código se introduce en modo decimal, pero en sentinel debe aparecer en hexadecimal
					//0 < Código < 2^32
					UInt32 codigoUCR;
					if (!(UInt32.TryParse(CodigoRF, out codigoUCR)))
					{
						throw new Excepcion_Propiedad(RecursosGestorClase.CodigoRF, Resources.ConfiguracionRecursoXML_ElCodigoRFParaLaUCRNoEsValido);
					}
					break;
			}
		}
		#endregion

	}
}
