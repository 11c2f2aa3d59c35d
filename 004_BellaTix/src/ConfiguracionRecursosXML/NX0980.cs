/*
 * Behaves exactly like TagRoamAlertPersonal under a separate type name.
 */
using BD;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0980 : TagRoamAlertPersonal
    {

    }
}
