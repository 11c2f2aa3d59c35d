/*
 * A PGEvento reply with an optional Referencia and a list of entries, one per terminal and
 * parameter ID. Each entry holds a description, a string Valor, an EstadoTeleprogramacion value
 * and an EsManual flag.
 */
using PelveBex;
using System;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class RespuestaEstadoProgramacion : PGEvento
    {
        public Guid? Referencia { get; set; }

        public List<EstadoTeleprogramacionTerminal> EstadoTeleprogramaciones { get; set; }
        /// <summary>
        /// Unlike the nested entries of the other status replies here, this entry type derives from
        /// PGObjetoSerializableXML.
        /// </summary>
        public class EstadoTeleprogramacionTerminal : PGObjetoSerializableXML
        {
            public int IDTerminal { get; set; }
            public int IDParametro { get; set; }
            public string Descripcion { get; set; }
            public string Valor { get; set; }
            public EstadoTeleprogramacion Estado { get; set; }
            public bool EsManual { get; set; }
        }
    }
}
