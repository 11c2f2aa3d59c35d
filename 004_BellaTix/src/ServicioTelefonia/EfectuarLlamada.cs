/*
 * A PGEvento message describing a call. It lists the target extensions and gives an optional
 * origin line and IDAviso, three text variants, a call type, a priority, a call Guid and several
 * flags. Each target is an ExtensionLlamada built through one of its three constructors.
 */
using PelveBex;
using System;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    public class EfectuarLlamada : PGEvento
    {
        /// <summary>
        /// The nested enum has a single member, ALARMA_FENBENIA, so it is also the value Tipo holds
        /// when it is never set.
        /// </summary>
        public enum TipoLlamada
        {
            ALARMA_FENBENIA
        }

        public List<ExtensionLlamada> Extensiones { get; set; }
        public Guid? LineaOrigen { get; set; }
        public int? IDAviso { get; set; }
        public string TextoLlamada { get; set; }
        public string TextoMedio { get; set; }
        public string TextoLargo { get; set; }
        public string ExtensionOrigen { get; set; } // Equivale a NombreOrigen
        public TipoLlamada Tipo { get; set; }
        public bool Inicial { get; set; }
        public Guid IDLlamada { get; set; }
        public bool SinAudio { get; set; }

        public int PrioridadLlamada { get; set; }

        //Automatización
        public string GuidAlarma { get; set; }

        public class ExtensionLlamada
        {
            public string Extension { get; set; }
            public bool EsHabitacion { get; set; }
            public string IP { get; set; }
            public int? IDPersonaAsignada { get; set; }

            /// <summary>
            /// Leaves every property at its default: Extension, IP and IDPersonaAsignada null and
            /// EsHabitacion false.
            /// </summary>
            public ExtensionLlamada()
            {

            }

            /// <summary>
            /// Stores no IP, so IP and IDPersonaAsignada both end up null.
            /// </summary>
            public ExtensionLlamada(string extension, bool esHabitacion)
            {
                this.Extension = extension;
                this.EsHabitacion = esHabitacion;
                this.IP = null;
            }

            /// <summary>
            /// Works like the two-argument form but also records the given IP.
            /// </summary>
            public ExtensionLlamada(string extension, string ip, bool esHabitacion)
            {
                this.Extension = extension;
                this.EsHabitacion = esHabitacion;
                this.IP = ip;
            }
        }
    }
}
