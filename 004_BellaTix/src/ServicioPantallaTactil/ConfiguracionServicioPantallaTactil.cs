/*
 * Touch-screen service settings with a single port number that defaults to 61554 and is not
 * validated.
 */
using BellaTix.Properties;
using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.ServicioPantallaTactil
{
    public class ConfiguracionServicioPantallaTactil : PGConfiguracion
    {
        public int Puerto { get; set; }

        public ConfiguracionServicioPantallaTactil()
        {
            Puerto = 61554;
        }

        public override void Validar()
        {
        }
    }
}
