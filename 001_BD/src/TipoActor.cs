namespace BD
{
	/// <summary>
	/// The actor types TRA_Trabajador.cs (from another version) names. Trabajador is the
	/// SBA_TipoActor row ID; Desconocido is 0, an ID no SBA_TipoActor row has, so looking it up
	/// gives null.
	/// </summary>
	public enum TipoActor
	{
		Desconocido = 0,
		Trabajador = (int)SBA_TipoActor.EnumTipoSistema.Trabajador,
	}
	
	public partial class PREA_TipoVacaciones
	{
		/// <summary>
		/// 0: neither DiasLaborables (-1) nor DiasNaturales (-2).
		/// </summary>
		public enum TiposVacaciones
		{
			NoSeSabeSiSonNaturalesOLaboralesDesconocido = 0,
		}
	}
	
	public partial class PREA_TipoJornada
	{
		/// <summary>
		/// The ordinary working day is no built-in type (EnumTipoSistema), so its value is 0, an
		/// ID no stored row has.
		/// </summary>
		public enum TiposDeJornada
		{
			JORNADA = 0,
		}
	}
}
