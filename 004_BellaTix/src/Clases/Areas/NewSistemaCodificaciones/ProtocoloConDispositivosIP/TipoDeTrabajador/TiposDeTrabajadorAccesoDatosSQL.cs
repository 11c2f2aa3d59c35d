/*
 * Reads a worker type's terminal and console configuration from the database and turns the stored
 * negative ids into enum values or bit flags. Menu rows with ids -1 to -7 are keyed by screen
 * position. They are then serialised as a comma-separated string of up to ten slots, with a
 * trailing run of gaps cut off. Active terminal permission rows with ids -19 to -8 become
 * TipoPermisoTerminal values that are ORed into a mask. Console permission ids -1 to -33 each map
 * to one bit and are returned as a hex string. Each public method opens and disposes its own
 * BDDataContext.
 */
using BD;


using BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.TipoDeTrabajador.Enum;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.TipoDeTrabajador
{


    public class TiposDeTrabajadorAccesoDatosSQL : ITiposDeTrabajadorAccesoDatos
    {
        /// <summary>
        /// Returns position to menu option for the worker type; positions whose row id is outside
        /// -7..-1 are left out, and if two rows share a position the last one enumerated wins.
        /// </summary>
        public Dictionary<int, TipoOpcionMenuTerminal> GetOpcionesMenu(int idTipoTrabajador)
        {
            Dictionary<int, TipoOpcionMenuTerminal> dic = new Dictionary<int, TipoOpcionMenuTerminal>();
            using (BDDataContext contexto = new BDDataContext())
            {

                var tposMenus = from tipoMenu in contexto.SBA_PantallaTactil_PosicionMenus
                                where tipoMenu.IDTipoTrabajador == idTipoTrabajador
                                select tipoMenu;


                foreach (var tipoMenu in tposMenus)
                {
                    if(tipoMenu.IDPantallaTactilTipoPermiso <= -1 &&
                       tipoMenu.IDPantallaTactilTipoPermiso >= -7)
                    {
                        // Posicion is nullable and read with .Value, so an in-range row must have
                        // a position or the call throws.
                        dic[tipoMenu.Posicion.Value] = TransformarOpcionesMenuTerminal(tipoMenu.IDPantallaTactilTipoPermiso);                   
                    }                    
                }
            }
            return dic;
        }

        public string GetOpcionesMenuAsString(int idTrabajador)
        {
         
            var opcionesMenu = GetOpcionesMenu(idTrabajador);
        
            // Fills slots 0 to 10 with SinConfigurar wherever no row exists, so the indexing of
            // slots 0 to 9 below cannot throw KeyNotFoundException.
            for (int i = 0; i <= 10; i++)
            {
                if (!opcionesMenu.ContainsKey(i))
                {
                    opcionesMenu[i] = TipoOpcionMenuTerminal.SinConfigurar;
                }
            }

            var strMenu = "";

            // Finds the start of the run of Hueco slots that reaches slot 9. Any non-gap slot
            // resets the marker, so only a trailing run survives. Example: slots 7, 8 and 9 are
            // Hueco and slot 6 is a menu, which gives 7. If slot 3 is Hueco and slot 4 is a menu,
            // the marker goes back to -1.
            int primerHuecoEncontrado = -1;
            for (int i = 0; i < 10;i++)
            {
                if(opcionesMenu[i] == TipoOpcionMenuTerminal.Hueco)
                {
                    if(primerHuecoEncontrado == -1)
                    {
                        primerHuecoEncontrado = i;
                    }
                }
                else
                {
                    primerHuecoEncontrado = -1;
                }
            }
            
            // No trailing gap means all ten slots 0 to 9 are emitted.
            if(primerHuecoEncontrado == -1)
            {
                primerHuecoEncontrado = 10;
            }
        

            // Emits slots from 0 up to the marker, exclusive. Gaps inside that range are written
            // as 0xFF (255), so with slot 1 a gap and slots 3 to 9 gaps the output is "a,255,b",
            // using each option's numeric value. Slot 10 is never emitted, and a marker of 0 gives
            // an empty string.
            for (int i = 0; i < primerHuecoEncontrado; i++)
            {
                var menu = (int)opcionesMenu[i];
                if(menu == (int) TipoOpcionMenuTerminal.Hueco)
                {
                    menu = 0x0FF;
                }
                // The first slot is assigned without a leading comma; every later slot is appended
                // after one.
                if (i != 0)
                {
                    strMenu += "," + menu;
                }
                else
                {
                    strMenu = menu.ToString();
                }
            }

            return strMenu;
        }

        /// <summary>
        /// Keeps only active rows whose id lies in -19..-8; ids outside that range are skipped
        /// before conversion.
        /// </summary>
        public List<TipoPermisoTerminal> GetPermisos(int idTipoTrabajador)
        {
            using (BDDataContext contexto = new BDDataContext())
            {

                var tposPermisoTerminal = from tipoPermisoTerminal in contexto.SBA_PantallaTactilPermiso_TipoTrabajadors
                                          where tipoPermisoTerminal.IDTipoTrabajador == idTipoTrabajador && tipoPermisoTerminal.Activo
                                          select tipoPermisoTerminal;
                List<TipoPermisoTerminal> lst = new List<TipoPermisoTerminal>();
                // The query is deferred and runs here, while the context opened above is still
                // alive.
                foreach(var tipoPermisoTerminal in tposPermisoTerminal)
                {
                    if (tipoPermisoTerminal.IDTipoPermisoPantallaTactil >= -19 && 
                         tipoPermisoTerminal.IDTipoPermisoPantallaTactil <= -8)
                    {
                        lst.Add(TransformarPermisoTerminal(tipoPermisoTerminal.IDTipoPermisoPantallaTactil));
                    }
                }
                return lst;

            }
        }

        /// <summary>
        /// ORs the numeric value of each permission into one mask; an empty list gives 0, and a
        /// repeated permission changes nothing because OR is idempotent.
        /// </summary>
        public uint GetMascaraPermisos(int idTipoTrabajador)
        {
            var tposPermisos = GetPermisos(idTipoTrabajador);
            uint uintMascara = 0;
            foreach (var permiso in tposPermisos)
            {
                uintMascara |= (uint)permiso;
            }
            return uintMascara;
        
        }
        public int GetTimeoutPresencia(int idTipoTrabajador)
        {
            using (BDDataContext contexto = new BDDataContext())
            {
                var dbTipoTrabajador = (from tipoTrab in contexto.SBA_TipoTrabajadors
                                        where tipoTrab.ID == idTipoTrabajador
                                        select tipoTrab).FirstOrDefault();

                // An unknown worker type id gives a timeout of 0 instead of throwing.
                if (dbTipoTrabajador == null)
                    return 0;

                // The stored value is multiplied by 60, so a stored 5 becomes 300.
                return dbTipoTrabajador.TiempoTimeoutEnTerminal * 60;
            }
        }       

        public string GetPermisosConsola(int idTipoTrabajador)
        {
            using (BDDataContext contexto = new BDDataContext())
            {

                // A long is used because the console mapping reaches bit 32 (0x100000000), which
                // does not fit in 32 bits.
                long permiso = 0;

                // Only rows whose Permiso flag is true count; ToList runs the query before the
                // loop while the context is open.
                var tposPermisoConsola = (from tipoPermisoConsola in contexto.SBA_Consola_TipoPermiso_TipoTrabajadors
                                          where tipoPermisoConsola.IDTipoTrabajador == idTipoTrabajador && tipoPermisoConsola.Permiso
                                          select tipoPermisoConsola).ToList();
                foreach (var tipoPermisoConsola in tposPermisoConsola)
                {                
                    permiso |= TransformarPermisoConsola(tipoPermisoConsola.IDTipoPermisoConsola);
                    
                }               

                // Uppercase hex with no prefix or padding: ids -1 and -5 give 0x1 | 0x10 = 0x11,
                // returned as "11"; no rows, or only unmapped ids, give "0".
                return permiso.ToString("X");
               
            }
        }

        ////////////////////////
        //// Métodos privados
        ////////////////////////

        private TipoPermisoTerminal TransformarPermisoTerminal(int tipoPermiso)
        {   

            // Maps ids -8 to -19, plus 2 and 4, to terminal permissions; any other id becomes
            // PermisoVacio.
            if(tipoPermiso == -18)
            {
               return TipoPermisoTerminal.SeleccionarPacienteParaCodificar;
            }
            else if(tipoPermiso == -19)
            {
                return TipoPermisoTerminal.SeleccionarHabitacionParaCodificar;
            }
            else if(tipoPermiso == -17)
            {
               return TipoPermisoTerminal.GenerarPresenciaAzul;
            }
            else if(tipoPermiso == -16)
            {
               return TipoPermisoTerminal.GenerarPresenciaAmarilla;
            }
            else if (tipoPermiso == -15)
            {                
                 return TipoPermisoTerminal.GenerarPresenciaVerde;
            }
            else if (tipoPermiso == -14)
            {                
                  return TipoPermisoTerminal.VerHistoricoPaciente ;
            }
            else if (tipoPermiso == -13)
            {
                 return TipoPermisoTerminal.VerHistoricoTareas ;
            }
            else if (tipoPermiso == -12)
            {
                return TipoPermisoTerminal.VerHistoricoAlarmas;
            }
            else if (tipoPermiso == -11)
            {
                 return TipoPermisoTerminal.CodificarAlarmas  ;
            }
            else if (tipoPermiso == -10)
            {
                return TipoPermisoTerminal.AtenderAlarmasMedico;
            }
            else if (tipoPermiso == -9)
            {
                return TipoPermisoTerminal.AtenderAlarmas;
            }    
            else if (tipoPermiso == -8)
            {
                return TipoPermisoTerminal.AceptarAlarmas;
            }
            else if (tipoPermiso == 2)
            {
                return TipoPermisoTerminal.SupervisorLocal;
            }
            else if (tipoPermiso == 4)
            {
                return TipoPermisoTerminal.SupervisorGlobal;
            }
            else
            {
                return TipoPermisoTerminal.PermisoVacio;
            }
          
        }

        /// <summary>
        /// Maps ids -1 to -7 to menu options; any other id becomes Hueco.
        /// </summary>
        private TipoOpcionMenuTerminal TransformarOpcionesMenuTerminal(int opcionMenu)
        {
            if (opcionMenu == -7)
            {
                return TipoOpcionMenuTerminal.MenuConfiguracion;
            }
            if (opcionMenu == -6)
            {
                return TipoOpcionMenuTerminal.MenuHistoricos;
            }
            if (opcionMenu == -5)
            {
                return TipoOpcionMenuTerminal.MenuTareasProgramadas;
            }
            if (opcionMenu == -4)
            {
                return TipoOpcionMenuTerminal.MenuTareas;
            }
            if(opcionMenu == -3)
            {
                return TipoOpcionMenuTerminal.MenuLlamadas;
            }
            if (opcionMenu == -2)
            {
                return TipoOpcionMenuTerminal.MenuPresencias;
            }
            if (opcionMenu == -1)
            {
                return TipoOpcionMenuTerminal.MenuAlarmas;
            }
            return TipoOpcionMenuTerminal.Hueco;
        }
        /// <summary>
        /// Id -n maps to bit 1 &lt;&lt; (n - 1) for n from 1 to 33. For example, -1 gives 0x1, -10
        /// gives 0x200 and -33 gives 0x100000000. Any other id gives 0, so it adds nothing to the
        /// OR in GetPermisosConsola.
        /// </summary>
        private long TransformarPermisoConsola(int tipoPermiso)
        {
            if (tipoPermiso == -1)
            {
                return 0x1L;
            }
            if (tipoPermiso == -2)
            {
                return 0x2L;
            }
            if (tipoPermiso == -3)
            {
                return 0x4L;
            }
            if (tipoPermiso == -4)
            {
                return 0x8L;
            }
            if (tipoPermiso == -5)
            {
                return 0x10L;
            }
            if (tipoPermiso == -6)
            {
                return 0x20L;
            }
            if (tipoPermiso == -7)
            {
                return 0x40L;
            }
            if (tipoPermiso == -8)
            {
                return 0x80L;
            }
            if (tipoPermiso == -9)
            {
                return 0x100L;
            }
            if (tipoPermiso == -10)
            {
                return 0x200L;
            }
            if (tipoPermiso == -11)
            {
                return 0x400L;
            }
            if (tipoPermiso == -12)
            {
                return 0x800L;
            }
            if (tipoPermiso == -13)
            {
                return 0x1000L;
            }
            if (tipoPermiso == -14)
            {
                return 0x2000L;
            }
            if (tipoPermiso == -15)
            {
                return 0x4000L;
            }
            if (tipoPermiso == -16)
            {
                return 0x8000L;
            }
            if (tipoPermiso == -17)
            {
                return 0x10000L;
            }
            if (tipoPermiso == -18)
            {
                return 0x20000L;
            }
            if (tipoPermiso == -19)
            {
                return 0x40000L;
            }
            if (tipoPermiso == -20)
            {
                return 0x80000L;
            }
            if (tipoPermiso == -21)
            {
                return 0x100000L;
            }
            if (tipoPermiso == -22)
            {
                return 0x200000L;
            }
            if (tipoPermiso == -23)
            {
                return 0x400000L;
            }
            if (tipoPermiso == -24)
            {
                return 0x800000L;
            }
            if (tipoPermiso == -25)
            {
                return 0x1000000L;
            }
            if (tipoPermiso == -26)
            {
                return 0x2000000L;
            }
            if (tipoPermiso == -27)
            {
                return 0x4000000L;
            }
            if (tipoPermiso == -28)
            {
                return 0x8000000L;
            }
            if (tipoPermiso == -29)
            {
                return 0x10000000L;
            }
            if (tipoPermiso == -30)
            {
                return 0x20000000L;
            }
            if (tipoPermiso == -31)
            {
                return 0x40000000L;
            }
            if (tipoPermiso == -32)
            {
                return 0x80000000L;
            }
            if (tipoPermiso == -33)
            {
                return 0x100000000L;
            }
            return 0;
        }
    }
}
