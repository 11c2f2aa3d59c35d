using PelveBex;
using System.Collections.Generic;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.Eventos
{
    /// <summary>
    /// Evento de devolución del método IniciarActualizarAgenda
    /// </summary>
    public class PAEvento_AgendaModificada : PGEvento
    {
        /// <summary>
        /// Modificación realizada a la lista de telefonos de la agenda
        /// </summary>
        public enum TipoAgendaModificada
        {
            /// <summary>
            /// Values are explicit from 0, so reordering the members changes the category received.
            /// </summary>
            Centro = 0,
            TiposTrabajador,
            Clientes,
        }

        //Lista de id's de los telefonos modificados
        public List<int> IDElementosModificados { get; set; }

        //Enum que explica la categoría de modificaciones
        public TipoAgendaModificada Tipo { get; set; }
    }
}
