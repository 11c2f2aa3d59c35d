using PelveBex;
using static PelveBex.GestorClase;
using PelveBex.LibUsuario;
using BellaTix.Properties;
using System;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
	public class Dispositivo_MiFare : ConfiguracionRecursoXML
	{
		private string _CodigoRFID="";

		#region Propiedades
		[Category("1DatosBasicos")]
		public String CodigoRFID
		{
			get
			{
				return _CodigoRFID;
			}
			// Stores the code in upper case, so hex digits are compared and saved in one case.
			// Null is kept as null.
			set
			{
				if (value != null)
				{
					_CodigoRFID = value.ToUpper();
				}
				else
					_CodigoRFID = value;
			}
		}
		#endregion

		#region Métodos básicos
		internal override void Validar()
		{
			// The empty check comes first, so the length and hex checks never see null.
			if (String.IsNullOrEmpty(_CodigoRFID))
			{
				throw new Excepcion_Propiedad("CodigoRFID", RecursosGestorClase.Error_CodigoRFIDVacio);
			}
			else if (_CodigoRFID.Length != 8 && _CodigoRFID.Length != 14 && _CodigoRFID.Length != 20)
			{
				throw new Excepcion_Propiedad("CodigoRFID", Resources.ConfiguracionRecursoXML_LaLongitudDelCodigoRFIDDebeSerDe81420);
			}
			if (!CadenaHexValida(_CodigoRFID))
			{
				throw new Excepcion_Propiedad("CodigoRFID", Resources.ConfiguracionRecursoXML_CodigoNoHexadecimal);
			}
		}

		public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar,
			ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
		{
			//No requieren códigos únicos
		}
		#endregion
	}
}
