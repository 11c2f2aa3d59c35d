/*
 * Data carrier for an alarm acceptance. It derives from PGObjetoSerializableXML and holds room,
 * optional person, terminal and resource ids, timestamps, an optional warning id, two flags and
 * the alarm GUID as text.
 */
using PelveBex;
using System;




using BellaTix.ServicioAlarmas;
using System.IO.Compression;


namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Clases
{
    public class Aceptacion : PGObjetoSerializableXML
    {
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue; the same holds for
        /// FechaRecepcion.
        /// </summary>
        public DateTime FechaAceptacion
        {
            get; set;
        }
        public Int32 IDHabitacion
        {
            get; set;
        }
        public Int32? IDPersona
        {
            get;set;
        }
        public Int32? IDTerminal
        {
            get; set;
        }
        public Int32? IDRecursoMedio
        {
            get; set;
        }
        public DateTime FechaRecepcion
        {
            get; set;
        }
        public int? IDAviso
        {
            get; set;
        }
        public bool EncolarSiNoPendientes
        {
            get; set;
        }
        public bool SinRango
        {
            get; set;
        }
        public string GuidAlarma
        {
            get; set;
        }
    }
}
