/*
 * Data carrier for a coding entry on an alarm, derived from PGObjetoSerializableXML. It holds the
 * room, optional bed, person, reference person, action and resource ids, the coding timestamp, an
 * optional warning id, a flag limiting it to alarms, free-text observations and the alarm GUID.
 */
using PelveBex;
using System;




using BellaTix.ServicioAlarmas;
using System.IO.Compression;


namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Clases
{
    public class Codificacion : PGObjetoSerializableXML
    {
        public int IDHabitacion
        {
            get; set;
        }
        /// <summary>
        /// Nullable; null means no specific bed was given for the room.
        /// </summary>
        public Int32? Cama
        {
            get; set;
        }
        public Int32? IDPersonaReferencia
        {
            get; set;
        }
        public Int32? IDPersona
        {
            get; set;
        }
        public Int32? IDAccion
        {
            get; set;
        }
        public Int32? IDRecursoMedio
        {
            get; set;
        }
        public DateTime FechaCodificacion
        {
            get; set;
        }
        public int? IDAviso
        {
            get; set;
        }
        public bool SoloAlarmas
        {
            get; set;
        }
        /// <summary>
        /// Backing field for Observaciones; the property reads and writes it with no extra logic,
        /// so it behaves like an auto-property.
        /// </summary>
        private string _Observaciones;
        public string Observaciones
        {
            get
            {
                return _Observaciones;
            }

            set
            {
                _Observaciones = value;
            }
        }
        public string GuidAlarma
        {
            get; set;
        }

    }
}
