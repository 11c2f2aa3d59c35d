/*
 * Configuration for the access control service: a refresh interval in seconds, defaulting to 60,
 * and a flag that switches the informational call to use access phones, with validation of the
 * interval.
 */
using PelveBex;

namespace BellaTix.ServicioControlAccesosFenbenia
{
    public class ConfiguracionServicioAccesosFenbenia : PGConfiguracion
    {
        private int _TiempoActualizacion = 60; //En segundos.
        private bool _UsarTelefonosAcceso; //Para llamar con la nueva version de la llamada informativa

        public int TiempoActualizacion
        {
            get { return _TiempoActualizacion; }
            set { _TiempoActualizacion = value; }
        }

        public bool UsarTelefonosAcceso
        {
            get { return _UsarTelefonosAcceso; }
            set { _UsarTelefonosAcceso = value; }
        }

        public override void Validar()
        {
            // Intervals below 15 seconds are rejected, and exactly 15 passes.
            if(_TiempoActualizacion < 15)
                throw new System.Exception(Properties.Resources.ServicioControlAccesosFenbenia_ElTiempoDeActualizacionNoPuedeSerMenorDe15Segu_Etc);
        }
    }
}
