/*
 * A PGEvento message naming an origin, an IDAviso, a destination extension and IP, and an alarm
 * Guid.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioTelefonia
{
    public class DesviarAlarma : PGEvento
    {
        /// <summary>
        /// The backing field starts as an empty string, so NombreOrigen stays non-null until null
        /// is assigned.
        /// </summary>
        private string _NombreOrigen = "";
        public string NombreOrigen
        {
            get { return _NombreOrigen; }
            set { _NombreOrigen = value; }
        }
        public int IDAviso { get; set; }
        public string ExtensionDestino { get; set; }
        public string IPDestino { get; set; }
        public Guid GuidAlarma { get; set; }
    }
}
