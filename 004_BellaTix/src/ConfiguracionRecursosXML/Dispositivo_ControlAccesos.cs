/*
 * Base configuration for access-control devices. It reports itself as an access reader and does
 * not ask to be validated when not installed; its own validation and compatibility checks accept
 * any input.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
	public class Dispositivo_ControlAccesos : ConfiguracionRecursoXML
	{

		[Browsable(false)]
		[System.ComponentModel.ReadOnly(true)]
		public bool EsLectorAcceso
		{
			get
			{
				return true;
			}
		}

		internal override void Validar()
		{
		}

		[Browsable(false)]
		public override bool ValidarSiNoInstalado
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Has an empty body, so no resource combination is rejected unless a subclass overrides
		/// this.
		/// </summary>
		public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
		{
		}
	}
}
