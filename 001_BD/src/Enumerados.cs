namespace BD
{
	/// <summary>
	/// Catalogue values by the names InterfazBD's update checks use (ComprobarActualizacionV35,
	/// V44). Each value is the ID of the catalogue row it names.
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
	}
}
