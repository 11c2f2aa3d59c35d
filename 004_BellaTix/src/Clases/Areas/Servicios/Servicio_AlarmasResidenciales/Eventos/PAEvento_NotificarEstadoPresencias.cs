/*
 * Event about presence records: it carries a list of SAPresencia, a single PresenciaModificada,
 * and an Accion tag taking EstadoActual, Insertar, Eliminar or Modificar.
 */
using System.Collections.Generic;
using BellaTix.Clases.NewSistemaCodificaciones.Presencia;

namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Eventos
{
    public class PAEvento_NotificarEstadoPresencias : PelveBex.PGEvento
    {
        public enum TipoAccion { EstadoActual, Insertar, Eliminar, Modificar };

        public List<SAPresencia> ListaPresencias { get; set; }
        public TipoAccion Accion { get; set; }

        public SAPresencia PresenciaModificada { get; set; }
    }
}
