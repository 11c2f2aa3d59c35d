/*
 * A PGEvento message reporting one action on a terminal. It holds the TipoAccion, the terminal ID
 * and zone, an EncolarSiempre flag, a free-form Param string, and alarm and presence Guids.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioTelefonia
{
    public class NotificarAccionAlarmaTerminal : PGEvento
    {
        /// <summary>
        /// Accion defaults to ACEPTAR, the first member, whenever it is never set.
        /// </summary>
        public enum TipoAccion
        {
            ACEPTAR,
            ATENDER,            
            CODIFICAR,            
            ENCENDER_LUZ_TAREAS,
            APAGAR_LUZ_TAREAS,
            FIN_PRESENCIA
        }        

        public int IDTerminal { get; set; }        
        public int ZonaTerminal { get; set; }        
        public TipoAccion Accion { get; set; }
        public bool EncolarSiempre { get; set; }

        public string Param { get; set; }

        public Guid GuidAlarma { get; set; }
        public Guid GuidPresencia { get; set; }
    }
}
