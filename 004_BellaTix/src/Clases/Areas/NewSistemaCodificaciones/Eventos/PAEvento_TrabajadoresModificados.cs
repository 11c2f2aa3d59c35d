/*
 * Event type with no members beyond those inherited from PGEvento.
 */
using PelveBex;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.Eventos
{
    public class PAEvento_TrabajadoresModificados : PGEvento
    {
    }
}
