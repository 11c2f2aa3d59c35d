/*
 * Internal OrigenAccion subtype carrying console and person IDs plus a private IP field.
 */
using BD;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.OrigenesAcciones
{
    class AccionConsola : OrigenAccion
    {
        private string DireccionIP;
        public int? IdConsola;
        public int? idPersona;
    }
}
