/*
 * Access-control device configuration that adds one settable flag, EsLectorParaEnrolar, which
 * starts false.
 */
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
	public class Lector_SPEC : Dispositivo_ControlAccesos
	{
		bool _EsLectorParaEnrolar = false;

		public bool EsLectorParaEnrolar
		{
			get
			{
				return _EsLectorParaEnrolar;
			}
			set
			{
				_EsLectorParaEnrolar = value;
			}
		}
	}
}
