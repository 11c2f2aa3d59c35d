namespace BD
{
	/// <summary>
	/// Catalogue values by the names InterfazBD's update checks (ComprobarActualizacionV35, V44)
	/// and BellaTix's notice reports use. Each value is the ID of the catalogue row it names.
	/// </summary>
	public static partial class Enumerados
	{
		/// <summary>
		/// IDTipoEstado of an access (ACC_TipoEstadoAcceso).
		/// </summary>
		public enum EstadoTarjetas
		{
			ENABLED = (int)ACC_TipoEstadoAcceso.EnumTipoSistema.Permitido_Identificacion_Valida,
		}
		
		/// <summary>
		/// IDTipoIdentificacion of an access (ACC_TipoIdentificacion): the card's code.
		/// </summary>
		public enum TipoIdentificacion
		{
			INTERNAL_CODE = (int)ACC_TipoIdentificacion.EnumTipoSistema.Tarjeta,
		}
		
		/// <summary>
		/// IDTipoDocumento of a person (PAC_TipoDocumento).
		/// </summary>
		public enum TipoDocumentoIdentificacion
		{
			NIF = (int)PAC_TipoDocumento.EnumTipoSistema.NIF_NIE,
		}
		
		/// <summary>
		/// IDTipoAviso of a notice (SBA_TipoAviso).
		/// </summary>
		public enum EnumTipoAviso
		{
			TAREA = (int)SBA_TipoAviso.EnumTipoSistema.Tarea,
			ALARMA = (int)SBA_TipoAviso.EnumTipoSistema.Alarma,
		}
		
		/// <summary>
		/// IDTipoAccion of an action taken on a notice: a task is done with 2, an alarm is
		/// accepted (3), attended (4) and closed by coding it (5), as BellaTix's
		/// SATipoAccionAlarma numbers them.
		/// </summary>
		public enum EnumTipoAccion
		{
			REALIZAR = (int)SBA_TipoAccion.EnumTipoSistema.Tarea,
			ACEPTAR = 3,
			ATENDER = 4,
			FINALIZAR = (int)SBA_TipoAccion.EnumTipoSistema.Alarma,
		}
		
		/// <summary>
		/// IDTipoRealizador of an action (SBA_TipoActor).
		/// </summary>
		public enum EnumTipoRealizador
		{
			SISTEMA = (int)SBA_TipoActor.EnumTipoSistema.Sistema,
		}
		
		/// <summary>
		/// IDTipoReferencia of a notice (SBA_TipoActor).
		/// </summary>
		public enum EnumTipoReferencia
		{
			CLIENTE = (int)SBA_TipoActor.EnumTipoSistema.Cliente,
		}
	}
}
