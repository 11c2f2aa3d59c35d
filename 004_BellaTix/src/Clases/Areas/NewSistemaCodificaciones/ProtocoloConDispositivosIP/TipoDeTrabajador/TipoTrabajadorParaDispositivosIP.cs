/*
 * Exposes the terminal configuration of one worker type. Every property read goes straight to the
 * data-access object, which opens its own database context, so nothing is cached. The static
 * helpers OR supervisor bits into an existing permission mask.
 */
namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.TipoDeTrabajador
{
    public class TipoTrabajadorParaDispositivosIP
    {
        public int IDTipoTrabajador { get; }

        public uint Permisos { 
            // Re-queried on each read; this is the OR of the worker type's active terminal
            // permissions, or 0 if none exist.
            get { return _AccesoDatos.GetMascaraPermisos(IDTipoTrabajador); }
        }
        public string Menus
        {            
            get
            {
                return _AccesoDatos.GetOpcionesMenuAsString(IDTipoTrabajador);
            }
        }

        public int Timeout
        {
            get
            {
                // Seconds, because the data layer multiplies the stored value by 60; an unknown
                // worker type gives 0.
                return _AccesoDatos.GetTimeoutPresencia(IDTipoTrabajador);
            }
        }
        public string PermisosConsola
        {
            get
            {
                return _AccesoDatos.GetPermisosConsola(IDTipoTrabajador);
            }
        }

        public TipoTrabajadorParaDispositivosIP(int idTipoTrabajador)
        {
            IDTipoTrabajador = idTipoTrabajador;
            var accesoDatos = new TiposDeTrabajadorAccesoDatosSQL();

            _AccesoDatos = accesoDatos;
        }

        private ITiposDeTrabajadorAccesoDatos _AccesoDatos;

        /// <summary>
        /// ORs in bit 0x2, so 0x100 becomes 0x102; applying it twice changes nothing.
        /// </summary>
        public static uint SetPermisoSupervisorLocal(uint mascaraPermsisos)
        {
            mascaraPermsisos = mascaraPermsisos | 0x2;
            return mascaraPermsisos;
        }
        /// <summary>
        /// ORs in bit 0x4, so 0x102 becomes 0x106; the bit set by SetPermisoSupervisorLocal is
        /// kept.
        /// </summary>
        public static uint SetPermisoSupervisorGlobal(uint mascaraPermsisos)
        {
            mascaraPermsisos = mascaraPermsisos | 0x4;
            return mascaraPermsisos;
        }
    }
}
