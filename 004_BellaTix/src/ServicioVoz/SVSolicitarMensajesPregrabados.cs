/*
 * An empty PGEvento subclass that adds no members of its own.
 */
using BellaTix.ServicioTelefonia;
using PelveBex;

namespace BellaTix.ServicioVoz
{
    public class SVSolicitarMensajesPregrabados : PGEvento{}
}
