namespace BellaTix
{
    /// <summary>
    /// Valores globales de la aplicación.
    /// </summary>
    public static class PAGlobal
    {
        /// <summary>
        /// Identificadores de PGT_Servicio (como ExtensionBD.TIdentificadorServicio: 3 = telefonía).
        /// </summary>
        public enum TiposServicios
        {
            Telefonia = 3
        }
    }
}
