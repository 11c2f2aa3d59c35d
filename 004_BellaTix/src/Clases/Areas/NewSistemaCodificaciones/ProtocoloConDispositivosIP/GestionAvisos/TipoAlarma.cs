namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.GestionAvisos
{
    /// <summary>
    /// Tipos de alarmas.
    /// </summary>	
	public enum TipoAlarma : int
	{
        /// <summary>
        /// Alarma normal.
        /// </summary>
        Alarma_Normal = 1,

        /// <summary>
        /// Alarma de aseo.
        /// </summary>
        Alarma_Aseo = 2,

        /// <summary>
        /// Alarma de ayuda.
        /// </summary>
        Alarma_Ayuda = 4,

        /// <summary>
        /// Alarma médica.
        /// </summary>
        Alarma_Medico = 8
	}
}
