/*
 * Configuration for the Intercall integration: an IP address and a UDP port that attributes bound
 * to 0–65535 and that defaults to 6345, with no further checks in Validar.
 */
using System.ComponentModel;
using PelveBex;
using static PelveBex.GestorClase;
namespace BellaTix
{
    public class ConfigServicioIntegracionIntercall : PGConfiguracion
    {
        [Category("001_Configuracion")]
        [DireccionIP]
        public string DireccionIP { get; set; }

        [Category("001_Configuracion")]
        [Max(65535)]
        [Min(0)]
        public int PuertoUDP { get; set; } = 6345;

        public override void Validar()
        {
        }
    }
}
