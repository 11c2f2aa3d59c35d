/*
 * Behaves exactly like TagRoamAlertResidentes under a separate type name.
 */
using BD;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0970 : TagRoamAlertResidentes
    {

    }
}
