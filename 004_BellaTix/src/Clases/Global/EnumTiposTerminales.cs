namespace BellaTix.Clases.Global
{
    /// <summary>
    /// Kinds of terminal a presence is opened from (SAPresencia.IDTipoTerminal). No file shows
    /// their numbers.
    /// </summary>
    public enum EnumTiposTerminales
    {
        Intercall = 1
    }
}
