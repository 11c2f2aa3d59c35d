namespace BellaTix
{
    /// <summary>
    /// Entries of the per-service configuration that are not services themselves. No file gives
    /// the control panel's number: 0, which no PGT_Servicio row takes (their IDs start at 1).
    /// </summary>
    public enum EConfiguracionPorServicios
    {
        PanelControl = 0
    }
}
