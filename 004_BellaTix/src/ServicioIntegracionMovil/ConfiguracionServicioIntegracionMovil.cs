/*
 * Mobile-integration settings: one required port number, 59000 until set, in the Configuracion
 * category; Validar accepts any value.
 */
using BellaTix.Properties;
using PelveBex;
using static PelveBex.GestorClase;
namespace BellaTix.ServicioIntegracionMovil
{
    public class ConfiguracionServicioIntegracionMovil : PGConfiguracion
    {

        private int _Puerto = 59000;

        [System.ComponentModel.Category("Configuracion")]
        [Obligatorio(true)]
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

        public override void Validar()
        {
        }
    }

}
