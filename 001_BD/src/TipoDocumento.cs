namespace BD
{
	/// <summary>
	/// IDTipoDocumento of a person (PAC_TipoDocumento) by the names the ID-scanner import
	/// (BellaTix DeltaID) gives them. Catalogue rows the system defines have negative IDs.
	/// </summary>
	public enum TipoDocumento
	{
		DNI = (int)PAC_TipoDocumento.EnumTipoSistema.NIF_NIE,
		// No file or data gives the passport's ID: the next free system ID is taken.
		Pasaporte = -2,
	}
}
