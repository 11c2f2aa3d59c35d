/*
 * Declares the report period choices used by the presence searchers and a row type for a visitor
 * or contractor, holding identity, company, the person visited, card, entry time and an optional
 * exit time.
 */
using System;
using BD;
using PelveBex;
using ProcesadorFichajesLib;
using BellaTix.Clases;
using System.Data.SqlClient;

namespace BellaTix
{
    public static partial class Buscadores
    {
        public partial class BuscadoresPresencia
        {
            public enum TipoInforme { Diario, Semanal, Mensual, Anual, Periodo}
        }

        public class VisitasContratasDentro
        {
            public int ID { get; set; }
            public string Tipo { get; set; }
            public string Nombre { get; set; }
            public string Documento { get; set; }
            public string Empresa { get; set; }
            public string VisitaA { get; set; }
            public string Tarjeta { get; set; }
            public DateTime Fecha { get; set; }
            /// <summary>
            /// Nullable so a person still inside can carry no exit time.
            /// </summary>
            public DateTime? FechaSalida { get; set; }
        }
    }

}
