/*
 * A PGEvento reply with an optional Referencia and a list that gives, for each terminal ID, an
 * EstadoTeleprogramacion value and an int Porcentaje.
 */
using PelveBex;
using System;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class RespuestaEstadoFirmware : PGEvento
    {
        public Guid? Referencia { get; set; }
        public List<EstadoFirmware> ListaEstadoFirmware { get; set; }

        public class EstadoFirmware
        {
            public int IDTerminal { get; set; }
            public EstadoTeleprogramacion Estado { get; set; }
            public int Porcentaje { get; set; }
        }
    }
}
