/*
 * Defines the same kind of antenna-service settings and tag-in-field event data for a laundry
 * variant. Its notification interval defaults to 5 rather than 15, and its event records antenna
 * and tag instead of a person.
 */
namespace BellaTix.ServicioIntegracionAntenasFEIGLavanderia
{
    public class ConfiguracionServicioIntegracionAntenasFEIGLavanderia : PelveBex.PGConfiguracion
    {
        public event TagUHFEnCampoEventHandler TagUHFEnCampo;
        [System.ComponentModel.Category("1_Tiempos")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public int TiempoEntreActualizacionesCacheBD { get; set; } = 15;
        [System.ComponentModel.Category("1_Tiempos")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public int TiempoEntreNotificaciones { get; set; } = 5;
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
        /// <summary>
        /// Set as a plain string, so it can be null.
        /// </summary>
        public string Tag { get; set; }
        public int? Zona { get; set; }
        public System.DateTime Timestamp { get; set; }

        public override string ToString()
        {
            // A null Tag yields an empty line after the "Tag: " prefix, and a null Zona formats as
            // empty text. ToLocalTime treats a Timestamp of Unspecified kind as UTC before
            // converting it.
            return string.Format("Antena: {0}", Antena) + System.Environment.NewLine
                + "Tag: " + Tag + System.Environment.NewLine
                + string.Format("Zona: {0}", Zona) + System.Environment.NewLine
                + string.Format("Timestamp: {0}", Timestamp.ToLocalTime());
        }
    }
}
