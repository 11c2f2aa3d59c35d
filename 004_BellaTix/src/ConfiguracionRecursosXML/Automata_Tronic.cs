using BellaTix.ConfiguracionRecursosXML;
using BD;
using static PelveBex.GestorClase;
using PelveBex.Controles;
using PelveBex;
using BellaTix.Properties;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Settings for a PLC reached at an IP address and port. There are no checks before saving.
    /// </summary>
    public class Automata_Tronic : ConfiguracionRecursoXML
    {
        private string _IP;
        public string IP
        {
            get
            {
                return _IP;
            }
            set
            {
                _IP = value;
            }
        }

        /// <summary>
        /// Default port 502, used when no value is set.
        /// </summary>
        private int _Puerto = 502;
        public int Puerto
        {
            get
            {
                return _Puerto;
            }
            set
            {
                _Puerto = value;
            }
        }

        internal override void Validar()
        {
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
        }
    }
}
