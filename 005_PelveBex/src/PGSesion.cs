/*
 * Builds a user session from the database and keeps the user's identity, profiles and a tree of
 * sections, modules, apartados and informes visible to that user. The tree only covers modules the
 * licence allows and, unless the user holds the administrator profile, only apartados and informes
 * granted to one of the user's profiles. Static helpers check a login against the stored password
 * hash, and instance methods change the stored login or password of the session's user or switch
 * the session to a worker's identity.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace PelveBex
{
    public class PGSesion
    {
        public abstract class InfoSesion
        {
            public int ID { get; set; }
            public String Nombre { get; set; }
        }

        public class InfoSeccion : InfoSesion
        {
            public List<InfoModulo> Modulos { get; set; }
        }

        public class InfoModulo : InfoSesion
        {
            public int IDSeccion { get; set; }

            public List<InfoApartado> Apartados { get; set; }
            public List<InfoInforme> Informes { get; set; }
        }

        public class InfoApartado : InfoSesion
        {
            public int IDModulo { get; set; }
        }

        public class InfoInforme : InfoSesion
        {
            public int IDModulo { get; set; }
        }

        public List<InfoSeccion> InfoSecciones 
        {
            get { return _InfoSecciones; }
            set { _InfoSecciones = value; }
        }

        public class PerfilUsuario
        {
            public PerfilUsuario(int id, string nombre) { ID = id; Nombre = nombre; }
            public int ID { get; set; }
            public String Nombre { get; set; }
        }

        internal Int32? _IDTrabajador;
        internal Int32 _IDUsuario = 0;
        internal Int32? _IDPCCliente = 0;
        internal String _Login = "";
        internal String _Nombre = "";
        internal List<PerfilUsuario> _Perfiles = new List<PerfilUsuario>();
        internal List<PGSeccion> _Secciones = new System.Collections.Generic.List<PGSeccion>();
        internal List<PGModulo> _Modulos = new System.Collections.Generic.List<PGModulo>();
        internal List<PGApartado> _Apartados = new System.Collections.Generic.List<PGApartado>();
        internal Dictionary<PGApartado, PGPermisoApartado> _PermisoApartado = new System.Collections.Generic.Dictionary<PGApartado, PGPermisoApartado>();
        internal Dictionary<PGModulo, List<PGAccionApartado>> _AccionesApartado = new System.Collections.Generic.Dictionary<PGModulo, List<PGAccionApartado>>();
        internal List<Int32> _Informes = new List<Int32>();
        internal List<Int32> _ApartadosAuditables = new List<Int32>();
        internal List<InfoSeccion> _InfoSecciones = new List<InfoSeccion>();

        /// <summary>
        /// Profile ID that marks an administrator; holding it makes EsUsuarioAdministrador true and
        /// bypasses the per-profile permission checks in IniciarSesion.
        /// </summary>
        public const Int32 IDPerfilAdministrador = -1;

        /// <summary>
        /// Returns null when no user has idUsuario, even though the licensed modules are queried
        /// first; otherwise returns a session whose InfoSecciones lists every section of a licensed
        /// module.
        /// </summary>
        public static PGSesion IniciarSesion(Int32 idUsuario, PGLicencia licencia)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                // Eager-loads each module's apartados and vistas and each vista's informes, so the
                // in-memory queries below read them from the first query instead of issuing one
                // query per module or vista; LoadOptions has to be set before any query runs on
                // this context.
                DataLoadOptions d = new DataLoadOptions();
                d.LoadWith<BD.PGT_Modulo>(m => m.PGT_Apartados);
                d.LoadWith<BD.PGT_Modulo>(m => m.PGT_Vistas);
                d.LoadWith<BD.PGT_Vista>(m => m.PGT_Informes);

                bd.LoadOptions = d;

                // Only modules whose ID appears in the licence's ModulosLicenciados are kept; all
                // later lists derive from this one.
                var modulos = (from m in bd.PGT_Modulos
                                    where licencia.ModulosLicenciados.Contains(m.ID)
                                    select m).ToList();

                // Distinct compares references here; within one DataContext the same section row
                // maps to one object, so modules sharing a section yield it once.
                var secciones = (from m in modulos
                                 select m.PGT_Seccion).Distinct().ToList();

                var apartados = (from m in modulos
                                    from a in m.PGT_Apartados
                                    select a).ToList();

                var informes = (from m in modulos
                                from v in m.PGT_Vistas
                                from i in v.PGT_Informes
                                select i).ToList();

                BD.PGT_Usuario usuario = bd.PGT_Usuarios.FirstOrDefault(u => u.ID == idUsuario);

                if (usuario == null)
                    return null;

                // _IDTrabajador takes the IDPersona of the first worker of this user whose
                // IDUsuario equals the user's ID, or null if there is none; _Perfiles holds every
                // profile linked to the user through PGT_Usuario_Perfils.
                var sesion = new PGSesion()
                {
                    _InfoSecciones = new List<InfoSeccion>(),
                    _IDTrabajador = usuario.TRA_Trabajadors.FirstOrDefault(x => x.IDUsuario == usuario.ID)?.IDPersona,
                    _IDUsuario = usuario.ID,
                    _Login = usuario.Login,
                    _Nombre = usuario.Nombre,
                    _Perfiles = bd.PGT_Perfils.Where(g => usuario.PGT_Usuario_Perfils.Select(p => p.IDPerfil).Contains(g.ID)).Select(o => new PerfilUsuario(o.ID, o.Nombre)).ToList(),
                    _LicenciaPortalWeb = licencia.PortalWeb
                };

                // Both permission sets are read once for all of the user's profiles, so the loops
                // below test membership in memory; a grant to any one profile is enough.
                var permisosPerfilApartado = bd.PGT_Permiso_Perfil_Apartados.Where(p => sesion._Perfiles.Select(pf => pf.ID).Contains(p.IDPerfil)).ToList();
                var permisosPerfilInforme = bd.PGT_Permiso_Perfil_Informes.Where(ppi => sesion._Perfiles.Select(pf => pf.ID).Contains(ppi.IDPerfil)).ToList();

                foreach (var seccion in secciones)
                {
                    InfoSeccion infoSeccion = new InfoSeccion() { ID = seccion.ID, Nombre = seccion.Nombre, Modulos = new List<InfoModulo>() };

                    // A module is placed under the section whose ID equals its IDSeccion; sections
                    // and modules are added even when they end with no visible apartados or
                    // informes.
                    foreach(var modulo in modulos.Where(m => m.IDSeccion == seccion.ID))
                    {
                        InfoModulo infoModulo = new InfoModulo() { ID = modulo.ID, Nombre = modulo.Nombre, IDSeccion = seccion.ID, Apartados = new List<InfoApartado>(), Informes = new List<InfoInforme>() };

                        foreach (var apartado in apartados.Where(a => a.IDModulo == modulo.ID))
                        {
                            // Example: for a user with profiles 3 and -1, EsUsuarioAdministrador
                            // is true and every apartado of the module is added without consulting
                            // permisosPerfilApartado.
                            if (sesion.EsUsuarioAdministrador || permisosPerfilApartado.Exists(pa => pa.IDApartado == apartado.ID))
                            {
                                InfoApartado infoApartado = new InfoApartado() { ID = apartado.ID, Nombre = apartado.Nombre, IDModulo = modulo.ID };

                                infoModulo.Apartados.Add(infoApartado);
                            }
                        }

                        var vistasModulo = modulos.Where(m => m.ID == modulo.ID).SelectMany(m => m.PGT_Vistas).Select(v => v.ID).ToList();

                        foreach (var informe in informes.Where(i => vistasModulo.Contains(i.IDVista)))
                        {
                            if (sesion.EsUsuarioAdministrador || permisosPerfilInforme.Exists(pi => pi.IDInforme == informe.ID))
                            {
                                InfoInforme infoInforme = new InfoInforme();
                                infoInforme.Nombre = informe.Nombre;
                                infoInforme.ID = informe.ID;
                                infoInforme.IDModulo = modulo.ID;

                                infoModulo.Informes.Add(infoInforme);
                            }
                        }

                        infoSeccion.Modulos.Add(infoModulo);
                    }

                    sesion.InfoSecciones.Add(infoSeccion);
                }



                return sesion;
            }
        }

        public static PGSesion IniciarSesion(String login, String password, PGLicencia licencia)
        {
            Int32? idUsuario = ComprobarLogin(login, password);

            return (idUsuario == null) ? null : IniciarSesion(idUsuario.Value, licencia);
        }

        public static Int32? ComprobarLogin(String login, String password)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                // Encriptar(password) doesn't depend on u, so LINQ to SQL computes it once on the
                // client and compares the stored Password with that hash; a null password hashes
                // like an empty one because string concatenation treats null as empty.
                var usuario = bd.PGT_Usuarios.FirstOrDefault(u => u.Login == login && u.Password == PGContraseña.Encriptar(password));

                return (usuario == null) ? null : usuario.ID;
            }
        }

        /// <summary>
        /// Accepts the credentials only when some worker of the user belongs to a group for which
        /// BuscarPermisoApartado(17001, 1) returns non-null; otherwise returns null even for a
        /// correct password.
        /// </summary>
        public static Int32? ComprobarLoginPT(String login, String password)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                // SingleOrDefault throws if more than one user matches the login and hash, where
                // ComprobarLogin would take the first.
                var usuario = bd.PGT_Usuarios.SingleOrDefault(u => u.Login == login && u.Password == PGContraseña.Encriptar(password));
                if (usuario == null)
                    return null;

                var trabajadores = usuario.TRA_Trabajadors;
                Boolean esUsuarioORD = false;

                foreach (var t in trabajadores)
                {
                    foreach (var grupo in t.ListaGruposTrabajadores)
                    {
                        if (grupo.BuscarPermisoApartado(17001, 1) != null)
                        {
                            esUsuarioORD = true;
                            // Leaves only the group loop; the remaining workers are still scanned,
                            // which cannot change the result once the flag is true.
                            break;
                        }
                    }
                }

                return (esUsuarioORD == false) ? null : usuario.ID;
            }
        }

        /// <summary>
        /// The user row is found by the login this session holds, not by the new login; an empty
        /// new login is rejected before any lookup, and the password is stored hashed via
        /// Encriptar.
        /// </summary>
        public void ModificarInfoAcceso(String login, String password)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                if (String.IsNullOrEmpty(login))
                    throw new Exception("El login introducido está vacío");

                var usuario = bd.PGT_Usuarios.FirstOrDefault(u => u.Login == this._Login);
                if (usuario == null)
                    throw new Exception("No se ha encontrado ningún usuario con el login introducido");

                usuario.Login = login;
                usuario.Password = PGContraseña.Encriptar(password);

                bd.SubmitChanges();
            }
        }

        /// <summary>
        /// Changes only the password of the row matching this session's login, throwing when no row
        /// has that login.
        /// </summary>
        public void ModificarInfoAcceso(String password)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                var usuario = bd.PGT_Usuarios.FirstOrDefault(u => u.Login == this._Login);
                if (usuario == null)
                    throw new Exception("No se ha encontrado ningún usuario con el login introducido");

                usuario.Password = PGContraseña.Encriptar(password);

                bd.SubmitChanges();
            }
        }

        /// <summary>
        /// Makes the session report the worker's IDUsuario and IDPersona and sets the flag read by
        /// EsIDTrabajador; Login, Nombre, profiles and the section tree stay those of the user who
        /// opened the session.
        /// </summary>
        public void CambiarIdUsuarioTrabajador(BD.TRA_Trabajador trabajador)
        {
            _IDUsuario = trabajador.IDUsuario;
            _IDTrabajador = trabajador.IDPersona;
            _esIDTrabajador = true;
        }

        public Boolean EsIDTrabajador()
        {
            return _esIDTrabajador;
        }

        public Int32 IDUsuario => _IDUsuario;
        public Int32? IDTrabajador => _IDTrabajador;
        public Int32? IDPCCliente => _IDPCCliente;
        public String Login => _Login;
        public String Nombre => _Nombre;
        internal Boolean _LicenciaPortalWeb;
        internal Boolean _LimiteLectoresHuellaPresencia;
        public IEnumerable<PerfilUsuario> Perfiles => _Perfiles;
        public IEnumerable<PGSeccion> Secciones => _Secciones;
        /// <summary>
        /// A section qualifies when some module with TieneApartados has an IDSeccion equal to the
        /// section's ID; the query is deferred and re-evaluated on each enumeration.
        /// </summary>
        public IEnumerable<PGSeccion> SeccionesConApartados => _Secciones.Where(s => _Modulos.Where(m => m.TieneApartados).Select(m => m.IDSeccion).Contains(s.ID));
        public IEnumerable<PGModulo> Modulos => _Modulos;
        public IEnumerable<PGModulo> ModulosConApartados => _Modulos.Where(m => m.TieneApartados);
        public IEnumerable<PGApartado> Apartados => _Apartados;
        public IDictionary<PGApartado, PGPermisoApartado> PermisoApartado => _PermisoApartado;
        public IDictionary<PGModulo, List<PGAccionApartado>> AccionesApartado => _AccionesApartado;
        public IEnumerable<Int32> Informes => _Informes;
        public Boolean EsUsuarioAdministrador => _Perfiles.Exists(p => p.ID == IDPerfilAdministrador);
        private Boolean _esIDTrabajador;
    }
}
