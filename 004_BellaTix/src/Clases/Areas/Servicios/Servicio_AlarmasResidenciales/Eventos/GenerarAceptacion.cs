/*
 * Event wrapping one Aceptacion object, with no other data or logic.
 */
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Clases;
using PelveBex;

namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Eventos
{
    public class GenerarAceptacion : PGEvento
    {
        public Aceptacion Aceptacion { get; set; }
    }
}
