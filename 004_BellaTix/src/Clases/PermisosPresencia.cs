/*
 * Works out which groups and workers the session user may manage in presence. The session resolves
 * to a worker; a null worker, from an administrator, a profile with ID -1 or a user with no linked
 * worker, gets all groups and all workers. Otherwise only the responsible worker of a group gets
 * that group's groups and workers, and anyone else gets an empty list.
 */
using PelveBex;
using static PelveBex.PGFContenedorCliente;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.Clases
{
    public static class PermisosPresencia
    {
        public static BD.TRA_Trabajador DaTrabajadorSesion(BD.BDDataContext dc, PGSesion sesion)
        {
            if (sesion == null)
            {
                // Without an explicit session, the client container's current session is used.
                sesion = IContenedorCliente.Sesion;
            }

            if (sesion.EsUsuarioAdministrador)
            {
                return null;
            }
            if (sesion.Perfiles.Select(x => x.ID).Contains(-1))
            {
                return null;
            }
            // Null when no worker has this user ID, which callers treat like the administrator
            // case.
            return dc.TRA_Trabajadors.FirstOrDefault(x => x.IDUsuario == sesion.IDUsuario);
        }
        public static List<BD.PREA_Grupo> DaListaGruposResponsabilidad(BD.BDDataContext dc, BD.TRA_Trabajador trabajadorSesion)
        {
            // A null worker means no restriction, so every group is returned.
            if (trabajadorSesion == null)
            {
                return dc.PREA_Grupos.ToList();
            }
            List<BD.PREA_Grupo> ret = new List<BD.PREA_Grupo>();
            if (trabajadorSesion.PREA_Grupo_Trabajador == null)
            {
                return ret;
            }
            if (!trabajadorSesion.PREA_Grupo_Trabajador.EsResponsable)
            {
                return ret;
            }
            return trabajadorSesion.PREA_Grupo_Trabajador.PREA_Grupo.ListaGruposHijo(true);
        }
        public static List<BD.PREA_Grupo> DaListaGruposResponsabilidad(BD.BDDataContext dc)
        {
            BD.TRA_Trabajador trabajadorSesion = DaTrabajadorSesion(dc, null);
            return DaListaGruposResponsabilidad(dc, trabajadorSesion);
        }

        public static List<int> ListaTrabajadoresPermisoPresencia(PGSesion sesion)
        {
            // Opens its own data context, disposed once the list is built.
            using (BD.BDDataContext dcLocal = new BD.BDDataContext())
            {
                return ListaTrabajadoresPermisoPresencia(DaTrabajadorSesion(dcLocal, sesion));
            }
        }

        public static List<int> ListaTrabajadoresPermisoPresencia(BD.TRA_Trabajador trabajador)
        {
            List<int> retorno = new List<int>();
            // A null worker, or one in group -1, gets every worker linked to any group plus any
            // worker with clock-ins, theoretical clock-ins or profile history. Distinct removes
            // the repeats.
            if (trabajador== null || trabajador.PerteneceAlGrupo(-1))
            {
                using (BD.BDDataContext dc = new BD.BDDataContext())
                {
                    foreach(var g in dc.PREA_Grupos)
                    {
                        retorno.AddRange(g.ListaTrabajadoresAsociados(false));
                    }
                    retorno.AddRange(dc.TRA_Trabajadors.Where(x=>x.PREA_Fichajes.Count>0 || x.PREA_FichajeTeoricos.Count>0 || x.PREA_Perfil_Trabajador_Historicos.Count > 0).Select(x=>x.IDPersona));
                    return retorno.Distinct().ToList();
                }
            }
            else
            {
                if (trabajador.PREA_Grupo_Trabajador == null)
                {
                    return retorno;
                }
                if (!trabajador.PREA_Grupo_Trabajador.EsResponsable)
                {
                    return retorno;
                }
                return trabajador.PREA_Grupo_Trabajador.PREA_Grupo.ListaTrabajadoresAsociados(true);
            }
        }

        /// <summary>
        /// Each overload rebuilds the full permission list on every call.
        /// </summary>
        public static bool TienePermisoSobreTrabajador(PGSesion sesion, int idTrabajador)
        {
            return ListaTrabajadoresPermisoPresencia(sesion).Contains(idTrabajador);
        }

        public static bool TienePermisoSobreTrabajador(BD.TRA_Trabajador trabajadorSesion, int idTrabajador)
        {
            return ListaTrabajadoresPermisoPresencia(trabajadorSesion).Contains(idTrabajador);
        }

        public static bool TienePermisoSobreTrabajador(BD.TRA_Trabajador trabajadorSesion, BD.TRA_Trabajador trabajador)
        {
            return ListaTrabajadoresPermisoPresencia(trabajadorSesion).Contains(trabajador.IDPersona);
        }


    }
}
