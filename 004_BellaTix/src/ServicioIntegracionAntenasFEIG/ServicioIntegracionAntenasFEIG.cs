/*
 * Defines settings for a FEIG antenna integration service, with two timing values defaulting to
 * 15, and the event data for a UHF tag seen in an antenna's field. InicializarConfiguracion always
 * reports success, and Validar checks nothing.
 */
namespace BellaTix.ServicioIntegracionAntenasFEIG
{
    public class ConfiguracionServicioIntegracionAntenasFEIG : PelveBex.PGConfiguracion
    {
        public event TagUHFEnCampoEventHandler TagUHFEnCampo;
        [System.ComponentModel.Category("1_Tiempos")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public int TiempoEntreActualizacionesCacheBD { get; set; } = 15;
        [System.ComponentModel.Category("1_Tiempos")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public int TiempoEntreNotificaciones { get; set; } = 15;
        public override void Validar()
        {

        }
        public override bool InicializarConfiguracion(PelveBex.GestorClase gc, bool contextoServidor)
        {
            return true;
        }
    }

    public class TagUHFEnCampoEventArgs : PelveBex.PGEvento
    {
        public int Antena { get; set; }
        public int Persona { get; set; }
        public string Tag { get; set; }
        /// <summary>
        /// Nullable, so a reading can carry no zone.
        /// </summary>
        public int? Zona { get; set; }
        public System.DateTime Timestamp { get; set; }

        public override string ToString()
        {
            // Only person, zone and time are printed, and a null Zona prints as empty text.
            // ToLocalTime treats a Timestamp of Unspecified kind as UTC, so a UTC+1 machine shows
            // 10:00 stored as 11:00.
            return string.Format("Persona: {0}", Persona) + System.Environment.NewLine
                + string.Format("Zona: {0}", Zona) + System.Environment.NewLine
                + string.Format("Tiempo: {0}", Timestamp.ToLocalTime());
        }
    }
}
