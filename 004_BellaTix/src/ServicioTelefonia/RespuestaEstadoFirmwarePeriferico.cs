/*
 * A PGEvento reply with an optional Referencia and a list of entries. Each entry is keyed by a
 * terminal ID and a peripheral type ID and holds an EstadoTeleprogramacion value and an int
 * Porcentaje.
 */
using PelveBex;
using System;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    /// <summary>
    /// Parecido a RespuestaEstadoFirmware pero tiene los tipos de Periféricos Asociados
    /// </summary>
    public class RespuestaEstadoFirmwarePeriferico : PGEvento
    {
        public Guid? Referencia { get; set; }
        public List<EstadoFirmwarePeriferico> ListaEstadoFirmware { get; set; }

        public class EstadoFirmwarePeriferico
        {
            public int IDTerminal { get; set; }
            public int IDTipoPeriferico { get; set; }
            public EstadoTeleprogramacion Estado { get; set; }
            public int Porcentaje { get; set; }
        }
    }
}
