/*
 * A PGEvento reply with an optional Referencia and a list that gives, for each terminal ID, an
 * EstadoTeleprogramacion value and an int Porcentaje.
 */
using PelveBex;
using System;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class RespuestaEstadoDataFlash : PGEvento
    {
        public Guid? Referencia { get; set; }
        public List<EstadoDataFlash> ListaEstadoDataFlash { get; set; }

        public class EstadoDataFlash
        {
            public int IDTerminal { get; set; }
            public EstadoTeleprogramacion Estado { get; set; }
            public int Porcentaje { get; set; }
        }
    }
}
