/*
 * Three configuration types derived from PelveBex.PGConfiguracion, each with an empty Validar
 * override; the only constraints stated here are the Obligatorio and Min attributes, and the
 * defaults come from property initializers or backing fields.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.Clases
{
    public class NewCfgServicioComunicacionTCP : PelveBex.PGConfiguracion
    {
        public override void Validar()
        {
        }
    }

    public class ConfiguracionServicioIntegracionZKTecoProfaceX : PelveBex.PGConfiguracion
    {
        public override void Validar()
        {
        }

        [Obligatorio(true)]
        public int Puerto { get; set; } = 8080;

        /// <summary>
        /// Min(1) sets one minute as the lower bound, and the default of 1 already sits on it.
        /// </summary>
        [Min(1)]
        [Obligatorio(true)]
        public int MinutosEntreActualizaciones { get; set; } = 1;
    }

    public class CfgServicioElectroNeX : PelveBex.PGConfiguracion
    {
        public bool ComprobarConcentradoresSiCambios { get { return _ComprobarConcentradoresSiCambios; } set { _ComprobarConcentradoresSiCambios = value; } }

        public int NumMinutosComprobarConcentradoresDispositivos { get { return _NumMinutosComprobarConcentradoresDispositivos; } set { _NumMinutosComprobarConcentradoresDispositivos = value; } }

        public override void Validar()
        {
        }

        private bool _ComprobarConcentradoresSiCambios = true;
        private int _NumMinutosComprobarConcentradoresDispositivos = 10;
    }
}
