/*
 * Nested types of ServicioMigracion cover two jobs. The first is reading users out of Active
 * Directory. Path turns a domain and an ordered list of OU and CN steps into an LDAP path through
 * the static helpers of AccesoActiveDirectory. UsersFromPath walks groups and organizational units
 * recursively into ADUser records, remembering the paths it has already expanded. The second job
 * is holding the settings of several migration sources, which the GestorClase form editor shows
 * and edits. Each settings class checks a schedule of at least five minutes between runs, masks
 * password fields and adds a "ComprobarConexion" button that tests the connection with the values
 * typed in the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.DirectoryServices;
using PelveBex;
using BellaTix.Properties;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using InterfazBD;
using BD;
using System.Net.FtpClient;
using System.Security.Principal;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;
using ProcesadorFichajesLib;
using Newtonsoft.Json.Linq;
using static PelveBex.GestorClase;



namespace BellaTix.Clases
{
    /// <summary>
    /// Only an enclosing scope: every member shown is a nested type, and none of them keeps state
    /// at this level.
    /// </summary>
    public class ServicioMigracion
    {
        /// <summary>
        /// Abstract marker base with no members for one step of an Active Directory path; the
        /// XmlInclude attributes let XmlSerializer write and read a List&lt;TipoSubEntidad&gt;
        /// whose items are either of the two subclasses below.
        /// </summary>
        [XmlInclude(typeof(TipoGrupoActiveDirectory))]
        [XmlInclude(typeof(TipoUnidadOrganizativa))]
        [GestorClase.InsertarHijasEnListas]
        public abstract class TipoSubEntidad
        {
        }

        /// <summary>
        /// One CN step of a Path, for example a group or container name.
        /// </summary>
        public class TipoGrupoActiveDirectory: TipoSubEntidad
        {
            public string Grupo { get; set; }

            /// <summary>
            /// Parameterless constructor so XmlSerializer can create the object before filling
            /// Grupo.
            /// </summary>
            public TipoGrupoActiveDirectory()
            {
            }

            public TipoGrupoActiveDirectory(string ext)
            {
                this.Grupo = ext;
            }
            
            /// <summary>
            /// Gives the bare RDN, for example Grupo "Admins" gives "CN=Admins"; Path.ToString does
            /// not call this and passes Grupo to AddCN directly.
            /// </summary>
            public override string ToString()
            {
                return "CN=" + Grupo;
            }
        }

        /// <summary>
        /// One OU step of a Path.
        /// </summary>
        public class TipoUnidadOrganizativa : TipoSubEntidad
        {
            public string UnidadOrganizativa { get; set; }

            /// <summary>
            /// Parameterless constructor so XmlSerializer can create the object before filling
            /// UnidadOrganizativa.
            /// </summary>
            public TipoUnidadOrganizativa()
            {
            }

            public TipoUnidadOrganizativa(string ext)
            {
                this.UnidadOrganizativa = ext;
            }
            
            /// <summary>
            /// Gives the bare RDN, for example "Sedes" gives "OU=Sedes"; Path.ToString builds its
            /// own string through AddOU instead.
            /// </summary>
            public override string ToString()
            {
                return "OU=" + UnidadOrganizativa;
            }
        }

        /// <summary>
        /// A serializable Active Directory location: a DNS domain plus ordered steps below it,
        /// turned into an LDAP path by ToString and checked against the directory by Validar.
        /// </summary>
        public class Path
        {
            public string Dominio{get;set;}
            /// <summary>
            /// Order matters: each step is put in front of the path so far, so the first item ends
            /// up next to the DC parts and the last item ends up leftmost, as the most specific
            /// RDN.
            /// </summary>
            public List<TipoSubEntidad> ListaRutaAD { get; set; }
            public Path()
            {
                // Starts empty so ToString on a new Path gives only the domain part.
                ListaRutaAD = new List<TipoSubEntidad>();
                // With Dominio null, ToString throws, because getLDAPDomainName calls Split on it;
                // Validar checks this before it builds the string.
                Dominio = null;
            }

            public override string ToString()
            {
                string retorno = AccesoActiveDirectory.getLDAPDomainName(Dominio);
                foreach (TipoSubEntidad et in this.ListaRutaAD)
                {
                    // Any item that is not a TipoUnidadOrganizativa takes the group branch; the
                    // 'as' cast there gives null for any other type.
                    if (et is TipoUnidadOrganizativa)
                    {
                        
                        retorno = AccesoActiveDirectory.AddOU(retorno, (et as TipoUnidadOrganizativa).UnidadOrganizativa);
                    }
                    else
                    {
                        retorno = AccesoActiveDirectory.AddCN(retorno, (et as TipoGrupoActiveDirectory).Grupo);
                    }
                }
                return retorno;
            }

            /// <summary>
            /// Throws with a readable message rather than returning a flag; the second check
            /// rebuilds the path and asks the directory whether it exists.
            /// </summary>
            public void Validar()
            {
                if (String.IsNullOrEmpty(Dominio))
                {
                    throw new Exception(Resources.ServicioMigracion_ElDominioNoPuedeSerVacio);
                }
                // Exists turns any directory error into false, so an unreachable server, a refused
                // bind and a path that does not exist all give this same message, with the built
                // path added.
                if (!AccesoActiveDirectory.Exists(this.ToString()))
                {
                    throw new Exception(Resources.ServicioMigracion_LaRutaIntroducidaNoSeHaEncontradoEnActiveDirec_Etc + ": " + this.ToString());
                }
            }
        }

        /// <summary>
        /// Plain record of one directory user, filled by GetUsersPath from the user's attributes.
        /// </summary>
        public class ADUser
        {
            /// <summary>
            /// Binary objectSid; its string form is the identity used when merging users found
            /// through different branches.
            /// </summary>
            public byte[] Sid { get; set; }

            public string Name { get; set; }
            
            public string SAMAccountName { get; set; }
            
            public string UserPrincipalname { get; set; }

            public string Nombre { get; set; }

            public string Apellidos { get; set; }
            
            /// <summary>
            /// Stores the values as given; GetUsersPath passes "" rather than null for missing
            /// given name and surname.
            /// </summary>
            public ADUser(byte[] sid, string name, string userPrincipalname, string sAMAccountName, string nombre, string apellidos)
            {
                Sid = sid;
                Name = name;
                UserPrincipalname = userPrincipalname;
                SAMAccountName = sAMAccountName;
                Nombre = nombre;
                Apellidos = apellidos;
            }

            public string sIDtoString()
            {
                // Instance shortcut used in the SID comparison inside GetUsersPath.
                return sIDtoString(this.Sid);
            }
            
            /// <summary>
            /// SecurityIdentifier reads the binary SID from offset 0 and ToString gives the textual
            /// "S-1-…" form, so two ADUser objects with equal bytes compare equal as strings.
            /// </summary>
            public static string sIDtoString(byte[] SID)
            {
                return new SecurityIdentifier(SID, 0).ToString();
            }
        }

        /// <summary>
        /// Directory helpers: the static methods build and test LDAP path strings, and the instance
        /// methods walk groups and OUs, keeping visited paths in an instance field for the length
        /// of one UsersFromPath call.
        /// </summary>
        public class AccesoActiveDirectory
        {
            /// <summary>
            /// Paths already expanded during the current traversal; it stops cycles such as groups
            /// that contain each other. UsersFromPath clears it, so the instance can be reused for
            /// one call after another.
            /// </summary>
            private ArrayList _ObjetosRevisados = new ArrayList();
            /// <summary>
            /// Seven characters long, which is why OUMembers strips child paths with Remove(0, 7).
            /// </summary>
            private const string _CabeceraRutaAD = "LDAP://";

            /// <summary>
            /// Wraps DirectoryEntry.Exists so that any exception, such as a malformed path, a
            /// refused bind or an unreachable server, is reported as false rather than thrown.
            /// </summary>
            public static bool Exists(string objectPath)
            {
                bool found = false;

                try
                {
                    if (DirectoryEntry.Exists(objectPath))
                        found = true;
                }
                catch
                {
                }

                return found;
            }

            public static string getLDAPDomainName(string domainName)
            {
                // Se devuelve LDAP://DC=dominio,DC=com

                StringBuilder LDAPString = new StringBuilder();
                string[] parts = domainName.Split(".".ToCharArray());

                LDAPString.Append(_CabeceraRutaAD);
                foreach (string part in parts)
                {
                    LDAPString.AppendFormat("DC={0},", part);
                }
                // Works because at least one "DC=…," is always appended, since Split returns at
                // least one element.
                return LDAPString.ToString().Substring(0, LDAPString.ToString().Length - 1);
            }

            public static string AddOU(string ldap, string ou)
            {
                ldap = ldap.Replace(_CabeceraRutaAD, String.Empty);
                ldap = _CabeceraRutaAD + "OU=" + ou + "," + ldap;
                return ldap;
            }

            public static string AddCN(string ldap, string cn)
            {
                ldap = ldap.Replace(_CabeceraRutaAD, String.Empty);
                ldap = _CabeceraRutaAD + "CN=" + cn + "," + ldap;
                return ldap;
            }

            /// <summary>
            /// Reads one multi-valued attribute of the object and adds the string form of each
            /// value to the list it was given, skipping nulls and values already present, then
            /// returns that same list. A DN without the prefix is accepted and gets it first.
            /// </summary>
            private ArrayList AttributeValuesMultiString(string attributeName, string objectDn, ArrayList valuesCollection)
            {
                if (!objectDn.StartsWith(_CabeceraRutaAD))
                {
                    objectDn = _CabeceraRutaAD + objectDn;
                }
                DirectoryEntry ent = new DirectoryEntry(objectDn);
                PropertyValueCollection ValueCollection = ent.Properties[attributeName];
                IEnumerator en = ValueCollection.GetEnumerator();

                while (en.MoveNext())
                {
                    if (en.Current != null)
                    {
                        // ArrayList.Contains compares strings with Equals, so values differing
                        // only in case are both kept.
                        if (!valuesCollection.Contains(en.Current.ToString()))
                        {
                            valuesCollection.Add(en.Current.ToString());
                        }
                    }
                }
                // Closes the bound entry after reading; the values were already copied out as
                // strings, so the returned list does not depend on it.
                ent.Close();
                ent.Dispose();
                return valuesCollection;
            }

            /// <summary>
            /// Direct members only, as DN strings from the "member" attribute; nested groups are
            /// opened later by the recursion in GetUsersPath.
            /// </summary>
            private ArrayList GroupMembers(string groupDn)
            {
                ArrayList groupMemberCollection = new ArrayList();
                
                return AttributeValuesMultiString("member", groupDn, groupMemberCollection);
            }

            private ArrayList OUMembers(string OuDn)
            {
                ArrayList OUMemberCollection = new ArrayList();
                try
                {
                    if (!OuDn.StartsWith(_CabeceraRutaAD))
                    {
                        OuDn = _CabeceraRutaAD + OuDn;
                    }
                    DirectoryEntry entry = new DirectoryEntry(OuDn);
                    foreach (DirectoryEntry child in entry.Children)
                    {
                        string aux = child.Path.ToString();
                        OUMemberCollection.Add(aux.Remove(0, 7));
                        child.Close();
                        child.Dispose();
                    }
                    entry.Close();
                    entry.Dispose();

                }
                catch (DirectoryServicesCOMException e)
                {
                    Console.WriteLine(Resources.ServicioMigracion_SeHaProducidoUnError + ": " + e.Message.ToString());
                }
                return OUMemberCollection;
            }

            /// <summary>
            /// Recursive core of UsersFromPath. It marks the path as visited and expands it by
            /// schema class: a group gives its members, an OU its children, and anything else gives
            /// itself. Each entry is then either read as a user or expanded again by recursion.
            /// Users from recursive calls are merged by SID.
            /// </summary>
            private List<ADUser> GetUsersPath(string ruta)
            {
                
                List<ADUser> retorno = new List<ADUser>();
                if (!ruta.StartsWith(_CabeceraRutaAD))
                {
                    ruta = _CabeceraRutaAD + ruta;
                }
                // A path seen before yields no users; this ends cycles and repeated nesting.
                if (_ObjetosRevisados.Contains(ruta))
                {
                    return retorno;
                }
                _ObjetosRevisados.Add(ruta);
                DirectoryEntry de = new DirectoryEntry(ruta);
                ArrayList array; 
                // Reading SchemaClassName binds to the directory, so a path that does not exist
                // throws here; this method does not catch it.
                if (de.SchemaClassName == "group")
                {
                    array = GroupMembers(ruta);
                }
                else
                if (de.SchemaClassName == "organizationalUnit")
                {
                    array = OUMembers(ruta);
                }
                else
                {
                    // Leaf case. A user path passed in directly is read as a user in the loop
                    // below. Any other class, such as a computer, is recursed on with its own
                    // path, which is already visited and so gives nothing.
                    array = new ArrayList();
                    array.Add(ruta);
                }
                foreach (object obj in array)
                {
                    string opath;
                    // Member and child strings usually lack the prefix, while the leaf case above
                    // already has it.
                    if (!obj.ToString().StartsWith(_CabeceraRutaAD))
                    {
                        opath = _CabeceraRutaAD + obj.ToString();
                    }
                    else
                    {
                        opath = obj.ToString();
                    }
                    DirectoryEntry de2 = new DirectoryEntry(opath);
                    // Only objects whose schema class is exactly "user" become ADUser records;
                    // every other class is expanded again.
                    if (de2.SchemaClassName == "user")
                    {
                        try
                        {
                            // Name, userPrincipalName and sAMAccountname are converted without
                            // null checks, so a user missing any of them throws and the catch
                            // below leaves that user out. A missing given name or surname becomes
                            // "". A user with no objectSid value also fails here.
                            ADUser u = new ADUser((byte[])de2.Properties["objectSid"][0],
                                                        de2.Properties["Name"].Value.ToString(),
                                                        de2.Properties["userPrincipalName"].Value.ToString(),
                                                        de2.Properties["sAMAccountname"].Value.ToString(),
                                                        de2.Properties["givenname"].Value == null ? "" : de2.Properties["givenname"].Value.ToString(),
                                                        de2.Properties["sn"].Value == null ? "" : de2.Properties["sn"].Value.ToString());
                            retorno.Add(u);
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        // Users found directly above are not compared, because member lists and
                        // child lists have no repeated strings. A user reached through two nested
                        // groups comes back from two recursive calls, and the SID comparison keeps
                        // only the first.
                        foreach (ADUser u in GetUsersPath(obj.ToString()))
                        {
                            if (!retorno.Select(x => x.sIDtoString()).Contains(u.sIDtoString()))
                            {
                                retorno.Add(u);
                            }
                            else
                            {
                                Console.WriteLine("Migración Active Directory: Objeto repetido");
                            }
                        }
                    }
                    // Each child entry is closed before the next one is bound, whichever branch
                    // was taken.
                    de2.Close();
                    de2.Dispose();
                }
                de.Close();
                de.Dispose();
                return retorno;
            }

            /// <summary>
            /// Public entry point: clearing the visited list first lets the same instance run
            /// several separate traversals.
            /// </summary>
            public List<ADUser> UsersFromPath(string ruta)
            {
                this._ObjetosRevisados.Clear();
                return GetUsersPath(ruta);
            }
        }

        
        /// <summary>
        /// Settings for one migration source read through SQL Server: a run interval, which
        /// entities to delete, and the connection details. Its button tests the connection against
        /// two fixed views.
        /// </summary>
        public class ConfiguracionServicioMigracionSIVSA : PGConfiguracion
        {
            /// <summary>
            /// Defaults give one run every 10 hours; _HoraMigracion (3) is checked and shown only
            /// when the unit is days.
            /// </summary>
            private TipoUnidadTiempoMigracion _UnidadesMigracion = TipoUnidadTiempoMigracion.Horas;
            private int _TiempoMigracion = 10;
            private int _HoraMigracion = 3;

            /// <summary>
            /// _InsertarTerminal has no property here; the other flags are published through the
            /// properties below.
            /// </summary>
            private bool _MigrarZonas = true;
            private bool _InsertarTerminal = true;

            private bool _EliminarTrabajador = true;
            private bool _EliminarCliente = true;

            /// <summary>
            /// Empty strings, not null, so a new configuration serializes and shows empty boxes.
            /// </summary>
            private string _ServidorBD = "";
            private string _BaseDatos = "";
            private string _UsuarioBD = "";
            private string _PasswordBD = "";

            /// <summary>
            /// The Category string names the form section; the same strings also work as
            /// GestorClase keys, as ConfiguracionServicioMigracionDALLAVEL shows when it hides a
            /// section by name.
            /// </summary>
            [System.ComponentModel.Category("1Seccion_TiempoMigracion")]
            [GestorClase.ObligatorioAttribute(true)]
            public int TiempoMigracion
            {
                get
                {
                    return _TiempoMigracion;
                }
                set
                {
                    _TiempoMigracion = value;
                }
            }

            [System.ComponentModel.Category("1Seccion_TiempoMigracion")]
            [GestorClase.ObligatorioAttribute(true)]
            public TipoUnidadTiempoMigracion UnidadesMigracion
            {
                get
                {
                    return this._UnidadesMigracion;
                }
                set
                {
                    this._UnidadesMigracion = value;
                }
            }

            [System.ComponentModel.Category("1Seccion_TiempoMigracion")]
            [GestorClase.ObligatorioAttribute(true)]
            public int HoraMigracion
            {
                get
                {
                    return _HoraMigracion;
                }
                set
                {
                    _HoraMigracion = value;
                }
            }
            
            [System.ComponentModel.Category("2Seccion_MigracionZonas")]
            public bool MigrarZonas
            {
                get
                {
                    return _MigrarZonas;
                }
                set
                {
                    _MigrarZonas = value;
                }
            }

            [System.ComponentModel.Category("2BSeccion_EliminarEntidades")]
            [GestorClase.ObligatorioAttribute(true)]
            public bool EliminarTrabajador
            {
                get
                {
                    return _EliminarTrabajador;
                }
                set
                {
                    _EliminarTrabajador = value;
                }
            }

            [System.ComponentModel.Category("2BSeccion_EliminarEntidades")]
            [GestorClase.ObligatorioAttribute(true)]
            public bool EliminarCliente
            {
                get
                {
                    return _EliminarCliente;
                }
                set
                {
                    _EliminarCliente = value;
                }
            }
            /// <summary>
            /// Required connection fields; PasswordBD below carries no ObligatorioAttribute, so it
            /// may be left empty.
            /// </summary>
            [System.ComponentModel.Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public string ServidorBD
            {
                get { return _ServidorBD; }
                set { _ServidorBD = value; }
            }
            [System.ComponentModel.Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public string BaseDatos
            {
                get { return _BaseDatos; }
                set { _BaseDatos = value; }
            }
            [System.ComponentModel.Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public string UsuarioBD
            {
                get { return _UsuarioBD; }
                set { _UsuarioBD = value; }
            }
            [System.ComponentModel.Category("4Seccion_BaseDatos")]
            public string PasswordBD
            {
                get { return _PasswordBD; }
                set { _PasswordBD = value; }
            }

            /// <summary>
            /// Converts the interval to minutes: Minutos 1, Horas 60, and any other value 1440. The
            /// product must reach 5, so 3 Minutos fails, 5 Minutos passes, and any zero or negative
            /// TiempoMigracion fails. The hour must be 0–23, and it is checked only in the days
            /// branch.
            /// </summary>
            public override void Validar()
            {
                int minutos;
                switch (UnidadesMigracion)
                {
                    case TipoUnidadTiempoMigracion.Minutos:
                        minutos = 1;
                        break;
                    case TipoUnidadTiempoMigracion.Horas:
                        minutos = 60;
                        break;
                    // Any unit other than Minutos and Horas, including values outside the enum, is
                    // treated as days.
                    default:
                        minutos = 60 * 24;
                        if (HoraMigracion < 0 || HoraMigracion > 23)
                        {
                            throw new Exception(Resources.ServicioMigracion_LaHoraDeMigracionDebeEstarComprendidaEntreLas0_Etc);
                        }
                        break;
                }
                if ((minutos * TiempoMigracion) < 5)
                {
                    throw new Exception(Resources.ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc);
                }
            }

            /// <summary>
            /// Returns false, without adding the button, when the form has no PasswordBD field.
            /// Otherwise it masks the password, hooks the click handler, and places the test button
            /// right after the password field. Each call adds one more BotonClick subscription.
            /// </summary>
            public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
            {
                // The indexer yields null for a missing field, which the next line checks.
                Campo c = gc["PasswordBD"];
                if (c == null) return false;
                ((CampoTexto)c).Password = true;


                // Se inserta campo de lanzamiento de prueba de conexión bd

                CampoBoton campo = new CampoBoton();
                campo.Nombre = "ComprobarConexion";
                campo.Etiqueta = Resources.ServicioMigracion_ComprobarConexionConBD;
                campo.TextoAyuda = Resources.ServicioMigracion_PulseEnElBotonParaComprobarSiLaInformacionDeCo_Etc;
                campo.TextoBoton = Resources.ServicioMigracion_PulseAquiParaValidarLaConexion;
                // The handler runs for every button of this GestorClase and filters on the
                // button's Nombre.
                gc.BotonClick += new GestorClase.Delegate_BotonClick(gc_BotonClick);
                // Se inserta debajo de la contraseña
                gc.Configuracion.Insert(gc.Configuracion.IndexOf(gc["PasswordBD"]) + 1, campo);
                return true;
            }

            /// <summary>
            /// Hooks the unit field so HoraMigracion appears and disappears as the unit changes,
            /// then applies the current unit at once so the first layout is right.
            /// </summary>
            public void PostLayoutGestorClase(PelveBex.GestorClase gc)
            {
                if (gc["UnidadesMigracion"] != null)
                {
                    gc["UnidadesMigracion"].ValorCambiado += ConfiguracionServicioMigracion_UnidadesCambiado;
                }
                ActualizarHorariosMigracion(gc);
            }

            /// <summary>
            /// Shows HoraMigracion only for Dias, in line with Validar checking the hour only in
            /// that case; Valor is unboxed straight to the enum, so it must hold a
            /// TipoUnidadTiempoMigracion.
            /// </summary>
            private void ActualizarHorariosMigracion(GestorClase gc)
            {
                if ((TipoUnidadTiempoMigracion)gc["UnidadesMigracion"].Valor == TipoUnidadTiempoMigracion.Dias)
                {
                    gc["HoraMigracion"].Visible = true;
                }
                else
                {
                    gc["HoraMigracion"].Visible = false;
                }
            }

            /// <summary>
            /// Subscribed on the UnidadesMigracion field, and filters again on the field name; the
            /// GestorClase is taken from sender, so a sender of another type gives a null gc.
            /// </summary>
            void ConfiguracionServicioMigracion_UnidadesCambiado(object sender, Campo campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;
                if (campo.Nombre == "UnidadesMigracion")
                {
                    ActualizarHorariosMigracion(gc);
                }
            }

            /// <summary>
            /// Tests the values typed in the form (gc[…].Valor), not the saved properties, so
            /// unsaved edits are tested. Each step turns a failure into its own message. Success
            /// means the connection opened and both views answered a count query. Any message is
            /// shown with Avisar and the connection is closed in finally.
            /// </summary>
            void gc_BotonClick(object sender, CampoBoton campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;

                Cursor.Current = Cursors.WaitCursor;

                if (campo.Nombre == "ComprobarConexion")
                {
                    SqlConnection sqlcon = null;
                    try
                    {
                        string srv = null;
                        string bd = null;
                        string usr = null;
                        string pwd = null;

                        // Se valida los valores de servidor y bd
                        try
                        {
                            // Only a null Valor, which makes ToString throw, leads to the "cannot
                            // be empty" message; an empty string goes on to the connection string.
                            srv = gc["ServidorBD"].Valor.ToString();
                        }
                        catch (Exception)
                        {
                            throw new Exception(Resources.ServicioMigracion_ElNombreDelServidorDeBaseDeDatosNoPuedeEstarVa_Etc);
                        }

                        // Se valida la base de datos...
                        try
                        {
                            bd = gc["BaseDatos"].Valor.ToString();
                        }
                        catch (Exception)
                        {
                            throw new Exception(Resources.ServicioMigracion_ElNombreDeLaBaseDeDatosNoPuedeEstarVacio);
                        }

                        // Se valida el usuario...
                        try
                        {
                            usr = gc["UsuarioBD"].Valor.ToString();
                        }
                        catch (Exception)
                        {
                            throw new Exception(Resources.ServicioMigracion_ElNombreDeUsuarioDeLaBaseDeDatosNoPuedeEstarVa_Etc);
                        }

                        // Se valida la contraseña...
                        try
                        {
                            // A null password is allowed here and reaches CrearCadenaConexion as
                            // null.
                            pwd = gc["PasswordBD"].Valor.ToString();
                        }
                        catch (Exception)
                        {
                            // La contraseña puede ser vacía según los parámetros...
                        }

                        // Se crea la cadena de conexión
                        string connstring = null;

                        try
                        {
                            connstring = GestionBD.CrearCadenaConexion(srv, bd, usr, pwd);
                        }
                        catch (Exception)
                        {
                            throw new Exception(Resources.ServicioMigracion_ErrorCreandoLaCadenaDeConexionALaBaseDeDatosDe_Etc);
                        }

                        // se conecta a la base de datos...
                        try
                        {
                            sqlcon = new SqlConnection(connstring);
                            // Open is inside its own try so that a connection failure gets the
                            // parameter message, not the missing-tables message further down.
                            sqlcon.Open();
                        }
                        catch(Exception)
                        {
                            throw new Exception(Resources.ServicioMigracion_ErrorConectandoALaBaseDeDatosReviseLosParametr_Etc);
                        }

                        try
                        {
                            // se hacen pruebas de acceso a las tablas necesarias para la migración
                            using (SqlCommand sqlc = new SqlCommand(
                                "SELECT count(*) FROM getSituacionActualCamas",
                                sqlcon))
                            {
                                // The reader is opened and closed at once: the query only proves
                                // the view exists and can be read, and the count itself is
                                // ignored.
                                sqlc.ExecuteReader().Close();
                            }

                            using (SqlCommand sqlc = new SqlCommand(
                                "SELECT COUNT(*) FROM getListaPersonalClinico",
                                sqlcon))
                            {
                                sqlc.ExecuteReader().Close();

                                // The wait cursor is reset before the dialog opens, so it does not
                                // stay busy while the message is shown.
                                Cursor.Current = Cursors.Default;
                                PGMessageBox.Informar(Resources.ServicioMigracion_LaConexionConLaBaseDeDatosEsCorrecta);
                            }
                        }
                        catch (Exception)
                        {
                            // A failure on either view, or any other exception in this block,
                            // gives the same "no migration data" message.
                            throw new Exception(Resources.ServicioMigracion_LaBaseDeDatosSeleccionadaNoContieneInformacion_Etc);
                        }
                    }
                    catch (Exception ex)
                    {
                        Cursor.Current = Cursors.Default;
                        PGMessageBox.Avisar(ex.Message);
                    }
                    finally
                    {
                        // sqlcon stays null when the failure came before the connection object was
                        // built, such as a missing field or a bad connection string.
                        if (sqlcon != null)
                        {
                            sqlcon.Close();
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Settings for a source whose centres can be migrated as sites. It loads the centres from
        /// the source database, lets the user check which ones to migrate, and picks among them the
        /// IDs for IDCentroMadrid, IDCentroBarcelona and IDCentroCentral, each of which only offers
        /// checked centres.
        /// </summary>
        public class ConfiguracionServicioMigracionTELDELIA : PGConfiguracion
        {
            #region Variable

            private TipoUnidadTiempoMigracion _UnidadesMigracion = TipoUnidadTiempoMigracion.Horas;
            private int _TiempoMigracion = 10;
            private int _HoraMigracion = 3;
            private bool _MigrarCentrosComoSedes = false;
            /// <summary>
            /// -1 means "not chosen"; Validar checks IDCentroMadrid and IDCentroBarcelona against
            /// it.
            /// </summary>
            private int? _IDCentroMadrid = -1;
            private int? _IDCentroBarcelona = -1;
            private int? _IDCentroCentral = -1;
            /// <summary>
            /// IDs of the checked centres; it is the value of the ListaCentrosASedes combo-check.
            /// </summary>
            private List<int> _ListaCentrosASedes = new List<int>();
            /// <summary>
            /// Centres read from the database by CargarComboCentros; it stays empty until a
            /// connection succeeds, so the combos have no options before that.
            /// </summary>
            private List<ParCombo> _LCentros = new List<ParCombo>();
            private bool _EliminarTrabajador = true;
            private string _ServidorBD = "";
            private string _BaseDatos = "";
            private string _UsuarioBD = "";
            private string _PasswordBD = "";

            #endregion
            #region Métodos

            /// <summary>
            /// Constructor
            /// </summary>
            public ConfiguracionServicioMigracionTELDELIA()
            {
            }

            /// <summary>
            /// After setting the hour visibility it tries to connect, so the centre lists can be
            /// filled from the database. It then restores the saved check list and filters the
            /// three combos by it, and writes back the saved IDs once the combos hold their
            /// options. Any failure, such as missing connection data, is swallowed, and the form
            /// opens with empty lists.
            /// </summary>
            public void PostLayoutGestorClase(GestorClase gc)
            {
                if (gc["UnidadesMigracion"] != null)
                {
                    gc["UnidadesMigracion"].ValorCambiado += ConfiguracionServicioMigracion_UnidadesCambiado;
                }
                ActualizarHorariosMigracion(gc);

                // Prueba de conexión
                try
                {
                    EstablecerConexion(gc);
                    ((CampoComboCheck)gc["ListaCentrosASedes"]).Valores = _ListaCentrosASedes.Cast<object>().ToList();
                    ActualizarListaCentros(gc, gc["ListaCentrosASedes"]);
                    // Set after ActualizarListaCentros, so the saved ID is applied to a combo that
                    // already holds the filtered options.
                    gc["IDCentroMadrid"].Valor = _IDCentroMadrid;
                    gc["IDCentroBarcelona"].Valor = _IDCentroBarcelona;
                    gc["IDCentroCentral"].Valor = _IDCentroCentral;
                }
                catch { }
            }

            /// <summary>
            /// HoraMigracion is visible only for Dias, the one unit for which Validar checks it.
            /// </summary>
            private void ActualizarHorariosMigracion(GestorClase gc)
            {
                if ((TipoUnidadTiempoMigracion)gc["UnidadesMigracion"].Valor == TipoUnidadTiempoMigracion.Dias)
                {
                    gc["HoraMigracion"].Visible = true;
                }
                else
                {
                    gc["HoraMigracion"].Visible = false;
                }
            }

            /// <summary>
            /// Attached to the UnidadesMigracion field in PostLayoutGestorClase; it filters on the
            /// field name as well.
            /// </summary>
            void ConfiguracionServicioMigracion_UnidadesCambiado(object sender, Campo campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;
                if (campo.Nombre == "UnidadesMigracion")
                {
                    ActualizarHorariosMigracion(gc);
                }
            }

            /// <summary>
            /// Reuses EstablecerConexion, so a successful test also reloads the centre options into
            /// all four combos.
            /// </summary>
            void gc_BotonClick(object sender, CampoBoton campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;

                Cursor.Current = Cursors.WaitCursor;

                if (campo.Nombre == "ComprobarConexion")
                {
                    try
                    {
                        EstablecerConexion(gc);
                        Cursor.Current = Cursors.Default;
                        PGMessageBox.Informar(Resources.ServicioMigracion_LaConexionConLaBaseDeDatosEsCorrecta);
                    }
                    catch (Exception ex)
                    {
                        Cursor.Current = Cursors.Default;
                        PGMessageBox.Avisar(ex.Message);
                    }
                }
            }

            /// <summary>
            /// Reads the typed connection values; a null value in a required field becomes a
            /// specific message. A null password becomes "". It opens the connection, loads the
            /// centres, and closes the connection on success and on failure before rethrowing.
            /// Unlike the other test in this file, it runs no check query on fixed views.
            /// </summary>
            private void EstablecerConexion(GestorClase gc)
            {
                SqlConnection sqlcon = null;
                string srv = null;
                string bd = null;
                string usr = null;
                string pwd = null;
                
                // Se valida los valores de servidor y bd
                try
                {
                    srv = gc["ServidorBD"].Valor.ToString();
                }
                catch (Exception)
                {
                    throw new Exception(Resources.ServicioMigracion_ElNombreDelServidorDeBaseDeDatosNoPuedeEstarVa_Etc);
                }

                // Se valida la base de datos...
                try
                {
                    bd = gc["BaseDatos"].Valor.ToString();
                }
                catch (Exception)
                {
                    throw new Exception(Resources.ServicioMigracion_ElNombreDeLaBaseDeDatosNoPuedeEstarVacio);
                }

                // Se valida el usuario...
                try
                {
                    usr = gc["UsuarioBD"].Valor.ToString();
                }
                catch (Exception)
                {
                    throw new Exception(Resources.ServicioMigracion_ElNombreDeUsuarioDeLaBaseDeDatosNoPuedeEstarVa_Etc);
                }

                // Se valida la contraseña...
                try
                {
                    // A null password is replaced by "" before the connection string is built.
                    pwd = gc["PasswordBD"].Valor.ToString();
                }
                catch (Exception)
                {
                    // La contraseña puede ser vacía según los parámetros...
                    pwd = "";
                }

                // Se crea la cadena de conexión
                string connstring = null;

                try
                {
                    connstring = GestionBD.CrearCadenaConexion(srv, bd, usr, pwd);
                }
                catch (Exception)
                {
                    throw new Exception(Resources.ServicioMigracion_ErrorCreandoLaCadenaDeConexionALaBaseDeDatosDe_Etc);
                }

                // se conecta a la base de datos...
                try
                {
                    try
                    {
                        sqlcon = new SqlConnection(connstring);
                        // Opening is wrapped so that a connection failure gets the parameter
                        // message; failures while loading centres keep their own exception.
                        sqlcon.Open();
                    }
                    catch (Exception)
                    {
                        throw new Exception(Resources.ServicioMigracion_ErrorConectandoALaBaseDeDatosReviseLosParametr_Etc);
                    }

                    // Cargar Combo Centros
                    try
                    {
                        CargarComboCentros(gc, sqlcon);
                    }
                    catch { throw; }
                    
                    // Normal path: close the connection once the combos are filled.
                    if (sqlcon != null)
                    {
                        sqlcon.Close();
                    }
                }
                catch (Exception)
                {
                    // Failure path: close and rethrow the same exception, so PostLayoutGestorClase
                    // or the button handler gets the original error.
                    if (sqlcon != null)
                    {
                        sqlcon.Close();
                    }
                    throw;
                }
            }

            /// <summary>
            /// Runs a DISTINCT query on the Migracion table, rebuilds _LCentros from it, and gives
            /// every combo its own copy of the list. A CommandTimeout of 0 makes ADO.NET wait with
            /// no limit. The (int) cast needs IdCentro to be an int column. The same ID under two
            /// names gives two entries.
            /// </summary>
            private void CargarComboCentros(GestorClase gc, SqlConnection conexion)
            {
                string query = string.Format("SELECT DISTINCT IdCentro, Centro FROM Migracion ORDER BY Centro");

                using (SqlDataAdapter da = new SqlDataAdapter(query, conexion))
                {
                    da.SelectCommand.CommandTimeout = 0;
                    DataTable dt = new DataTable();
                    da.Fill(dt);

                    // Cleared first, so repeated tests do not pile up duplicate centres.
                    _LCentros.Clear();
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Names are trimmed here, after SQL Server sorted them, so the combo-check
                        // sorts again below: " Zeta" sorts before "Alfa" in SQL, but after
                        // trimming OrderBy puts "Alfa" first.
                        _LCentros.Add(new ParCombo(dr["Centro"].ToString().Trim(), (int)dr["IdCentro"]));
                    }

                    ((CampoCombo)gc["IDCentroMadrid"]).SetDataSource(_LCentros.ToList(), "Texto", "Valor");
                    ((CampoCombo)gc["IDCentroBarcelona"]).SetDataSource(_LCentros.ToList(), "Texto", "Valor");
                    ((CampoCombo)gc["IDCentroCentral"]).SetDataSource(_LCentros.ToList(), "Texto", "Valor");
                    ((CampoComboCheck)gc["ListaCentrosASedes"]).SetDataSource(_LCentros.OrderBy(x => x.Texto).ToList(), "Texto", "Valor");
                }
            }

            /// <summary>
            /// Attached to the ListaCentrosASedes combo-check in InicializarConfiguracion, so
            /// checking or unchecking a centre filters the three site combos at once.
            /// </summary>
            private void ccc_ValorCambiado(object sender, Campo campo, EventArgs e)
            {
                var gc = (GestorClase)sender;
                ActualizarListaCentros(gc, campo);
            }

            /// <summary>
            /// Keeps only the centres whose Valor is among the checked values and gives each site
            /// combo a copy. For centres {(A,1),(B,2),(C,3)} with [1,3] checked, the combos offer A
            /// and C; with nothing checked they are empty.
            /// </summary>
            private void ActualizarListaCentros(GestorClase gc, Campo campo)
            {
                var listaCentrosClinicas = _LCentros.Where(x => ((CampoComboCheck)campo).Valores.Contains(x.Valor)).ToList();
                ((CampoCombo)gc["IDCentroMadrid"]).SetDataSource(listaCentrosClinicas.ToList(), "Texto", "Valor");
                ((CampoCombo)gc["IDCentroBarcelona"]).SetDataSource(listaCentrosClinicas.ToList(), "Texto", "Valor");
                ((CampoCombo)gc["IDCentroCentral"]).SetDataSource(listaCentrosClinicas.ToList(), "Texto", "Valor");
            }

            #endregion
            #region Propiedades

            [Category("1Seccion_TiempoMigracion")]
            [GestorClase.ObligatorioAttribute(true)]
            public int TiempoMigracion
            {
                get
                {
                    return _TiempoMigracion;
                }
                set
                {
                    _TiempoMigracion = value;
                }
            }

            [Category("1Seccion_TiempoMigracion")]
            [GestorClase.ObligatorioAttribute(true)]
            public TipoUnidadTiempoMigracion UnidadesMigracion
            {
                get
                {
                    return this._UnidadesMigracion;
                }
                set
                {
                    this._UnidadesMigracion = value;
                }
            }

            [Category("1Seccion_TiempoMigracion")]
            [GestorClase.ObligatorioAttribute(true)]
            public int HoraMigracion
            {
                get
                {
                    return _HoraMigracion;
                }
                set
                {
                    _HoraMigracion = value;
                }
            }

            [Category("4Seccion_MigrarCentros")]
            public bool MigrarCentrosComoSedes
            {
                get { return this._MigrarCentrosComoSedes; }
                set { this._MigrarCentrosComoSedes = value; }
            }

            [Category("4Seccion_MigrarCentros")]
            public int? IDCentroMadrid
            {
                get { return _IDCentroMadrid; }
                set { _IDCentroMadrid = value; }
            }

            [Category("4Seccion_MigrarCentros")]
            public int? IDCentroBarcelona
            {
                get { return _IDCentroBarcelona; }
                set { _IDCentroBarcelona = value; }
            }

            [Category("4Seccion_MigrarCentros")]
            public int? IDCentroCentral
            {
                get { return _IDCentroCentral; }
                set { _IDCentroCentral = value; }
            }

            /// <summary>
            /// Hidden from the form and left out of XML, because it is derived data; the
            /// ComboCheckAttribute on ListaCentrosASedes names it as the source of options. It
            /// returns a copy of _LCentros.
            /// </summary>
            [Browsable(false)]
            [XmlIgnore()]
            public List<ParCombo> Datasource_ListaCentrosAMigrar
            {
                get { return _LCentros.ToList(); }
            }

            [Category("4Seccion_MigrarCentros")]
            [ComboCheckAttribute("Datasource_ListaCentrosAMigrar", "Texto", "Valor")]
            public List<int> ListaCentrosASedes
            {
                get { return _ListaCentrosASedes; }
                set { _ListaCentrosASedes = value; }
            }

            [Category("2BSeccion_EliminarEntidades")]
            [GestorClase.ObligatorioAttribute(true)]
            public bool EliminarTrabajador
            {
                get
                {
                    return _EliminarTrabajador;
                }
                set
                {
                    _EliminarTrabajador = value;
                }
            }

            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public string ServidorBD
            {
                get { return _ServidorBD; }
                set { _ServidorBD = value; }
            }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public string BaseDatos
            {
                get { return _BaseDatos; }
                set { _BaseDatos = value; }
            }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public string UsuarioBD
            {
                get { return _UsuarioBD; }
                set { _UsuarioBD = value; }
            }
            [Category("4Seccion_BaseDatos")]
            public string PasswordBD
            {
                get { return _PasswordBD; }
                set { _PasswordBD = value; }
            }

            #endregion
            #region Override

            /// <summary>
            /// Same interval rule as the other classes: unit minutes × TiempoMigracion ≥ 5, with
            /// the hour checked only for days. When centres become sites, the check list must not
            /// be empty, IDCentroMadrid and IDCentroBarcelona must not be -1, and the three IDs
            /// must differ in pairs.
            /// </summary>
            public override void Validar()
            {
                int minutos;
                switch (UnidadesMigracion)
                {
                    case TipoUnidadTiempoMigracion.Minutos:
                        minutos = 1;
                        break;
                    case TipoUnidadTiempoMigracion.Horas:
                        minutos = 60;
                        break;
                    default:
                        minutos = 60 * 24;
                        if (HoraMigracion < 0 || HoraMigracion > 23)
                        {
                            throw new Exception(Resources.ServicioMigracion_LaHoraDeMigracionDebeEstarComprendidaEntreLas0_Etc);
                        }
                        break;
                }
                if ((minutos * TiempoMigracion) < 5)
                {
                    throw new Exception(Resources.ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc);
                }

                if (_MigrarCentrosComoSedes)
                {
                    if (_ListaCentrosASedes.Count == 0)
                    {
                        throw new Exception(Resources.ServicioMigracion_LaListaDeCentrosAMigrarNoPuedeEstarVacia);
                    }
                    // IDCentroCentral may stay -1. Madrid 5, Barcelona 7, Central -1 passes;
                    // Madrid 5, Barcelona 5 fails on the next test.
                    if (_IDCentroMadrid == -1 || _IDCentroBarcelona == -1)
                    {
                        throw new Exception(
                           Resources.ServicioMigracion_SiSeDeseaMigrarLosCentrosComoNuevasSedesDePres_Etc);
                    }
                    else if (_IDCentroMadrid == _IDCentroBarcelona || _IDCentroMadrid == _IDCentroCentral || _IDCentroBarcelona == _IDCentroCentral)
                    {
                        throw new Exception(Resources.ServicioMigracion_LasSedesDeCentralMadridOBarcelonaNoPuedenEstar_Etc);
                    }
                }
            }

            #endregion
            #region Init

            /// <summary>
            /// Always returns true; each step runs only if its field exists. It masks the password
            /// and adds the test button, as the other classes do. It then replaces the generated
            /// fields with CampoCombo and CampoComboCheck copies, which PostLayoutGestorClase and
            /// CargarComboCentros cast to.
            /// </summary>
            public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
            {

                #region Pass password

                Campo c = gc["PasswordBD"];
                if (c != null)
                {
                    ((CampoTexto)c).Password = true;

                    // Se inserta campo de lanzamiento de prueba de conexión bd
                    CampoBoton campo = new CampoBoton();
                    campo.Nombre = "ComprobarConexion";
                    campo.Etiqueta = Resources.ServicioMigracion_ComprobarConexionConBD;
                    campo.TextoAyuda = Resources.ServicioMigracion_PulseEnElBotonParaComprobarSiLaInformacionDeCo_Etc;
                    campo.TextoBoton = Resources.ServicioMigracion_PulseAquiParaValidarLaConexion;
                    gc.BotonClick += new GestorClase.Delegate_BotonClick(gc_BotonClick);
                    // Se inserta debajo de la contraseña
                    gc.Configuracion.Insert(gc.Configuracion.IndexOf(gc["PasswordBD"]) + 1, campo);
                }

                #endregion
                #region ComboCentro

                c = gc["IDCentroMadrid"];
                if (c != null)
                {
                    // The new combo is built from the existing field and swapped in at the same
                    // place; it is made optional so that an empty choice passes the form's
                    // required-field check, and Validar decides instead.
                    CampoCombo cc = new CampoCombo(c);
                    cc.Obligatorio = false;
                    gc.Configuracion.Replace(c, cc);
                }

                c = gc["IDCentroBarcelona"];
                if (c != null)
                {
                    CampoCombo cc = new CampoCombo(c);
                    cc.Obligatorio = false;
                    gc.Configuracion.Replace(c, cc);
                }

                c = gc["IDCentroCentral"];
                if (c != null)
                {
                    CampoCombo cc = new CampoCombo(c);
                    cc.Obligatorio = false;
                    gc.Configuracion.Replace(c, cc);
                }

                #endregion
                #region CheckCombo

                c = gc["ListaCentrosASedes"];
                if (c != null)
                {
                    CampoComboCheck cc = new CampoComboCheck(c);
                    cc.Obligatorio = false;
                    // The change handler is attached to the new combo-check, not to the field it
                    // replaces.
                    cc.ValorCambiado += ccc_ValorCambiado;
                    gc.Configuracion.Replace(c, cc);
                }

                #endregion

                return true;
            }

            #endregion
        }
        /// <summary>
        /// Shared base for sources with several connections. A subclass lists in tablas one array
        /// of tables per SQL connection, and that connection's fields are named ServidorBD,
        /// ServidorBD2, ServidorBD3 and so on. An empty tablas means an FTP source that uses
        /// ServidorFTP, UsuarioFTP and PasswordFTP. The schedule, validation, password masking and
        /// test button are handled here.
        /// </summary>
        public abstract class ConfiguracionServicioMigracionBase : PGConfiguracion
        {
            private TipoUnidadTiempoMigracion _UnidadesMigracion = TipoUnidadTiempoMigracion.Horas;
            private int _TiempoMigracion = 10;
            private int _HoraMigracion = 3;
            

            [Category("1Seccion_TiempoMigracion")]
            [GestorClase.ObligatorioAttribute(true)]
            public int TiempoMigracion
            {
                get
                {
                    return _TiempoMigracion;
                }
                set
                {
                    _TiempoMigracion = value;
                }
            }

            [Category("1Seccion_TiempoMigracion")]
            [GestorClase.ObligatorioAttribute(true)]
            public TipoUnidadTiempoMigracion UnidadesMigracion
            {
                get
                {
                    return this._UnidadesMigracion;
                }
                set
                {
                    this._UnidadesMigracion = value;
                }
            }

            [Category("1Seccion_TiempoMigracion")]
            [GestorClase.ObligatorioAttribute(true)]
            public int HoraMigracion
            {
                get
                {
                    return _HoraMigracion;
                }
                set
                {
                    _HoraMigracion = value;
                }
            }

            /// <summary>
            /// Outer index is the connection number, inner items are the tables to probe on that
            /// connection; the subclasses below rebuild the array on each read.
            /// </summary>
            public abstract string[][] tablas { get; }

            /// <summary>
            /// Template whose {0} is the column list and {1} the table; only index 0 is used in
            /// this file.
            /// </summary>
            public virtual string[] formatoSQL { get { return new string[] { "SELECT {0} FROM {1}" }; } }

            /// <summary>
            /// Empty by default; nothing in this file overrides or reads it.
            /// </summary>
            public virtual KeyValuePair<string, int>[] CamposFtp { get { return new KeyValuePair<string, int>[0]; } }

            /// <summary>
            /// Builds a query template that still has a {0} for the table, since "{0}" is passed as
            /// the table argument. Registros 50 with count false gives "SELECT TOP 50 * FROM {0}".
            /// count true gives "SELECT COUNT (*) FROM {0}". Null or ≤ 0 Registros gives "SELECT *
            /// FROM {0}".
            /// </summary>
            public virtual string FormatoBD(bool count)
            {
                string r = "";
                if (Registros.HasValue)
                    r = Registros.Value > 0 ? $"TOP {Registros.Value} " : "";

                return string.Format(formatoSQL[0], count ? "COUNT (*)" : $"{r}*", "{0}");
            }

            /// <summary>
            /// Row limit for the migration queries; null or 0 means no limit.
            /// </summary>
            [Category("2Seccion_NumeroRegistros")]
            public int? Registros { get; set; }

            /// <summary>
            /// Interval rule in minutes: Minutos 1, Horas 60, anything else 1440, and the product
            /// must be at least 5; HoraMigracion must be 0–23 only in the days case.
            /// </summary>
            public override void Validar()
            {
                int minutos;
                switch (UnidadesMigracion)
                {
                    case TipoUnidadTiempoMigracion.Minutos:
                        minutos = 1;
                        break;
                    case TipoUnidadTiempoMigracion.Horas:
                        minutos = 60;
                        break;
                    default:
                        minutos = 60 * 24;
                        if (HoraMigracion < 0 || HoraMigracion > 23)
                        {
                            throw new Exception(Resources.ServicioMigracion_LaHoraDeMigracionDebeEstarComprendidaEntreLas0_Etc);
                        }
                        break;
                }
                if ((minutos * TiempoMigracion) < 5)
                {
                    throw new Exception(Resources.ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc);
                }
            }

            /// <summary>
            /// Works out the password fields from tablas. With none it masks PasswordFTP; with n
            /// connections it masks PasswordBD, PasswordBD2 … PasswordBDn and throws if any is
            /// missing. It then puts the test button after the last one: for three connections,
            /// after PasswordBD3.
            /// </summary>
            public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
            {
                var count = tablas.Length;
                // Field stem; an empty tablas switches every name used below to the FTP fields.
                var str = (count == 0) ? "PasswordFTP" : "PasswordBD";

                // The FTP case still runs the loop once, for PasswordFTP.
                if (count == 0)
                    count = 1;

                // Suffix of the last password field: "" when there is a single field, otherwise
                // the count, for example "3".
                var str2 = (count > 1) ? count.ToString() : "";

                for (int i = 0; i < count; i++)
                {
                    // Connection 0 has no suffix and connection i has i+1: "", "2", "3".
                    string c = (i == 0) ? "" : (i + 1).ToString();
                    Campo campo = gc[str + c];
                    if (campo == null)
                        throw new Exception("Error de configuración de " + str + c);

                    ((CampoTexto)campo).Password = true;
                }

                // Se inserta campo de lanzamiento de prueba de conexión bd
                CampoBoton campo2 = new CampoBoton();
                campo2.Nombre = "ComprobarConexion";
                campo2.Etiqueta = Resources.ServicioMigracion_ComprobarConexionConBD;
                campo2.TextoAyuda = Resources.ServicioMigracion_PulseEnElBotonParaComprobarSiLaInformacionDeCo_Etc;
                campo2.TextoBoton = Resources.ServicioMigracion_PulseAquiParaValidarLaConexion;
                // Each call adds one more BotonClick subscription, and the handler filters on the
                // button name.
                gc.BotonClick += new GestorClase.Delegate_BotonClick(gc_BotonClick);
                gc.Configuracion.Insert(gc.Configuracion.IndexOf(gc[str + str2]) + 1, campo2);

                return true;
            }

            /// <summary>
            /// Hooks the unit field and applies the current unit at once, so HoraMigracion starts
            /// with the right visibility.
            /// </summary>
            protected virtual void PostLayoutGestorClase(GestorClase gc)
            {
                if (gc["UnidadesMigracion"] != null)
                {
                    gc["UnidadesMigracion"].ValorCambiado += ConfiguracionServicioMigracion_UnidadesCambiado;
                }
                ActualizarHorariosMigracion(gc);
            }

            /// <summary>
            /// HoraMigracion is shown only for Dias, the one unit for which Validar checks it.
            /// </summary>
            protected virtual void ActualizarHorariosMigracion(GestorClase gc)
            {
                if ((TipoUnidadTiempoMigracion)gc["UnidadesMigracion"].Valor == TipoUnidadTiempoMigracion.Dias)
                {
                    gc["HoraMigracion"].Visible = true;
                }
                else
                {
                    gc["HoraMigracion"].Visible = false;
                }
            }

            /// <summary>
            /// Attached to the UnidadesMigracion field; the GestorClase comes from sender.
            /// </summary>
            protected virtual void ConfiguracionServicioMigracion_UnidadesCambiado(object sender, Campo campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;
                if (campo.Nombre == "UnidadesMigracion")
                {
                    ActualizarHorariosMigracion(gc);
                }
            }

            /// <summary>
            /// Sets the wait cursor and hands the test button to ComprobarConexion, which restores
            /// the cursor when it finishes.
            /// </summary>
            protected virtual void gc_BotonClick(object sender, CampoBoton campo, EventArgs e)
            {
                GestorClase gc = sender as GestorClase;

                Cursor.Current = Cursors.WaitCursor;

                if (campo.Nombre == "ComprobarConexion")
                {
                    ComprobarConexion(gc);
                }
            }

            /// <summary>
            /// Tests every connection in turn and keeps going after a failure, so one message
            /// reports them all. For each connection it checks the fields, builds the connection
            /// string, opens the connection and runs one query per table. The result is true only
            /// when no connection had an error.
            /// </summary>
            protected static bool ComprobarTablas(GestorClase gc, string[][] tablas, string format, out string msg)
            {
                var numConexiones = tablas.Count();
                msg = "";
                var r = new System.Text.StringBuilder("");
                var error = false;

                for (int c = 0; c < numConexiones; c++)
                {
                    r.Clear();
                    // Layout with several connections: a blank line between blocks and a "Conexión
                    // N:" header before each one.
                    if (c > 0) msg += "\n";
                    if (numConexiones > 1)
                        msg += $"Conexión {c + 1}:\n\n";

                    // Field suffix for connection c: c = 0 gives "ServidorBD", c = 1 gives
                    // "ServidorBD2".
                    string id = c == 0 ? "" : (c + 1).ToString();
                    SqlConnection sqlcon = null;
                    string srv = null;
                    string bd = null;
                    string usr = null;
                    string pwd = null;

                    // Se valida los valores de servidor y bd
                    try
                    {
                        // Only a null Valor, whose ToString throws, counts as missing; each
                        // missing field adds its own line to r.
                        srv = gc["ServidorBD" + id].Valor.ToString();
                    }
                    catch (Exception)
                    {
                        r.Append(Resources.ServicioMigracion_ElNombreDelServidorDeBaseDeDatosNoPuedeEstarVa_Etc + "\n");
                    }

                    // Se valida la base de datos...
                    try
                    {
                        bd = gc["BaseDatos" + id].Valor.ToString();
                    }
                    catch (Exception)
                    {
                        r.Append(Resources.ServicioMigracion_ElNombreDeLaBaseDeDatosNoPuedeEstarVacio + "\n");
                    }

                    // Se valida el usuario...
                    try
                    {
                        usr = gc["UsuarioBD" + id].Valor.ToString();
                    }
                    catch (Exception)
                    {
                        r.Append(Resources.ServicioMigracion_ElNombreDeUsuarioDeLaBaseDeDatosNoPuedeEstarVa_Etc + "\n");
                    }

                    // Se valida la contraseña...
                    try
                    {
                        pwd = gc["PasswordBD" + id].Valor.ToString();
                    }
                    catch (Exception)
                    {
                        // La contraseña puede ser vacía según los parámetros...
                    }

                    // Missing fields skip the connection attempt for this connection only; the
                    // loop goes on to the next one.
                    if (r.Length > 0)
                    {
                        error = true;
                        msg += r.ToString();
                        continue;
                    }

                    // Se crea la cadena de conexión
                    string connstring = null;

                    try
                    {
                        connstring = GestionBD.CrearCadenaConexion(srv, bd, usr, pwd);
                    }
                    catch (Exception)
                    {
                        msg += Resources.ServicioMigracion_ErrorCreandoLaCadenaDeConexionALaBaseDeDatosDe_Etc + "\n";
                        error = true;
                        continue;
                    }

                    // se conecta a la base de datos...
                    try
                    {
                        sqlcon = new SqlConnection(connstring);
                        sqlcon.Open();
                    }
                    catch (Exception)
                    {
                        msg += Resources.ServicioMigracion_ErrorConectandoALaBaseDeDatosReviseLosParametr_Etc + "\n";
                        error = true;
                        continue;
                    }

                    try
                    {
                        // se hacen pruebas de acceso a las tablas necesarias para la migración
                        foreach (string t in tablas[c])
                        {
                            // format comes from FormatoBD(true), so table T gives "SELECT COUNT
                            // (*) FROM T" in the base class; the reader is closed without reading,
                            // because success only proves T can be queried.
                            using (SqlCommand sqlc = new SqlCommand(
                                string.Format(format, t),
                                sqlcon))
                            {

                                SqlDataReader sqlr = sqlc.ExecuteReader();
                                sqlr.Close();
                            }
                        }
                        // Written once per connection, after all of its tables answered.
                        msg += Resources.ServicioMigracion_LaConexionConLaBaseDeDatosEsCorrecta + "\n";
                    }
                    catch (Exception)
                    {
                        msg += Resources.ServicioMigracion_LaBaseDeDatosSeleccionadaNoContieneInformacion0_Etc + "\n";
                        error = true;
                    }
                }
                return !error;
            }

            /// <summary>
            /// An empty tablas selects the FTP test, otherwise the SQL test with the count template
            /// of FormatoBD. The collected message is shown as information on success or as a
            /// warning, and the cursor is restored afterwards.
            /// </summary>
            protected void ComprobarConexion(GestorClase gc)
            {
                string msg;
                var retval = tablas.Length == 0 ? ComprobarConexionFtp(gc, out msg) : ComprobarTablas(gc, tablas, FormatoBD(true), out msg);

                if (retval)
                    PGMessageBox.Informar(msg);
                else
                    PGMessageBox.Avisar(msg);

                Cursor.Current = Cursors.Default;
            }

            /// <summary>
            /// Checks that the FTP fields have values, reusing the database messages for missing
            /// ones; PasswordFTP may be missing and stays "". It then connects and disposes at
            /// once. Because msg only gets text on an error, an empty msg at the end means success,
            /// and it is then replaced by the success text.
            /// </summary>
            bool ComprobarConexionFtp(GestorClase gc, out string msg)
            {
                string srv = "";
                string usr = "";
                string pwd = "";
                msg = "";

                // Se valida los valores de servidor y bd
                try
                {
                    srv = gc["ServidorFTP"].Valor.ToString();
                }
                catch (Exception)
                {
                    msg += Resources.ServicioMigracion_ElNombreDelServidorDeBaseDeDatosNoPuedeEstarVa_Etc + "\n";
                }

                // Se valida el usuario...
                try
                {
                    usr = gc["UsuarioFTP"].Valor.ToString();
                }
                catch (Exception)
                {
                    msg += Resources.ServicioMigracion_ElNombreDeUsuarioDeLaBaseDeDatosNoPuedeEstarVa_Etc + "\n";
                }

                // Se valida la contraseña...
                try
                {
                    pwd = gc["PasswordFTP"].Valor.ToString();
                }
                catch (Exception)
                {
                    // La contraseña puede ser vacía según los parámetros...
                }

                if (string.IsNullOrEmpty(msg))
                {
                    try
                    {
                        // Connecting is the whole test: the using block disposes the client at
                        // once, which ends the session.
                        using (var conn = ConectaFTP(srv, usr, pwd))
                        {
                        }
                    }
                    catch (Exception)
                    {
                        msg += Resources.ServicioMigracion_ErrorConectandoALaBaseDeDatosReviseLosParametr_Etc;
                    }
                }

                var r = string.IsNullOrEmpty(msg);
                if (r)
                    msg = Resources.ServicioMigracion_LaConexionConLaBaseDeDatosEsCorrecta;

                return r;
            }

            /// <summary>
            /// Virtual hook that picks a file from an FTP listing; it returns null by default, and
            /// no class in this file overrides it.
            /// </summary>
            public virtual string NombreArchivoFTP(FtpListItem[] lista)
            {
                return null;
            }

            /// <summary>
            /// Connects before returning and lets any connection error through; the caller receives
            /// an open client and disposes it.
            /// </summary>
            public static FtpClient ConectaFTP(string host, string user, string pass)
            {
                FtpClient conn = new FtpClient();
                conn.Host = host;
                conn.Credentials = new System.Net.NetworkCredential(user, pass);
                conn.DataConnectionType = FtpDataConnectionType.AutoActive;
                conn.Connect();
                return conn;
            }

            /// <summary>
            /// Opens a new connection with the given credentials, assigning it to the by-value
            /// parameter fc, and reads the named file through it.
            /// </summary>
            public static Stream LeeArchivoFTP(FtpClient fc, string host, string user, string pass, string nombre)
            {
                fc = ConectaFTP(host, user, pass);
                return LeeArchivoFTP(fc, nombre);

            }
            /// <summary>
            /// Returns the download stream of the named file from an already connected client; the
            /// stream is the caller's to dispose.
            /// </summary>
            public static Stream LeeArchivoFTP(FtpClient fc, string nombre)
            {
                return fc.OpenRead(nombre);
            }
        }

        /// <summary>
        /// One SQL connection with two tables, queried through an OPENQUERY on the linked server
        /// named in formatoSQL; the count template therefore becomes a query sent on through that
        /// linked server.
        /// </summary>
        public class ConfiguracionServicioMigracionTASY : ConfiguracionServicioMigracionBase
        {
            public override string[][] tablas => new string[][] {
                new string[] {
                    "HM_ATENDIMENTO_PACIENTE_V",
                    "HM_PESSOA_FISICA_USUARIO_V"
                }
            };

            public override string[] formatoSQL => new string[] { "select * from openquery (LSTASY,'SELECT {0} FROM TASY.{1}')" };

            /// <summary>
            /// Appends the row limit after the table placeholder instead of using TOP: "{{0}}"
            /// yields a literal "{0}". Registros 100 gives "…SELECT * FROM TASY.{0} WHERE rownum
            /// &lt;= 100')". The limit is added for count queries as well, so the test count is
            /// bounded too.
            /// </summary>
            public override string FormatoBD(bool count)
            {
                string r = "";
                if (Registros.HasValue)
                    r = Registros.Value > 0 ? $" WHERE rownum <= {Registros.Value}" : "";

                return string.Format(formatoSQL[0], count ? "COUNT (*)" : $"*",  $"{{0}}{r}");
            }

            /// <summary>
            /// The connection fields are declared in each subclass; the base class only reads them
            /// by name through the GestorClase, as ServidorBD, BaseDatos, UsuarioBD and PasswordBD.
            /// </summary>
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string ServidorBD { get; set; }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string BaseDatos { get; set; }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string UsuarioBD { get; set; }
            [Category("4Seccion_BaseDatos")]
            public virtual string PasswordBD { get; set; }
        }

        /// <summary>
        /// Three SQL connections with one table each; the 2 and 3 suffixes on the properties below
        /// match the names built in InicializarConfiguracion and ComprobarTablas.
        /// </summary>
        public class ConfiguracionServicioMigracionRHPro : ConfiguracionServicioMigracionBase
        {

            /// <summary>
            /// Three inner arrays mean three connection tests and three masked password fields.
            /// </summary>
            public override string[][] tablas => new string[][] {
                new string[] { "vista_HELPNEX" } ,
                new string[] { "getSituacionActualCamas" },
                new string[] { "tarjetas_Helpnex" }
            };

            [Category("4Seccion_RHPro")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string ServidorBD { get; set; }
            [Category("4Seccion_RHPro")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string BaseDatos { get; set; }
            [Category("4Seccion_RHPro")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string UsuarioBD { get; set; }
            [Category("4Seccion_RHPro")]
            public virtual string PasswordBD { get; set; }

            /// <summary>
            /// Second connection, found as ServidorBD2 … PasswordBD2.
            /// </summary>
            [Category("5Seccion_RHPro")]
            [GestorClase.ObligatorioAttribute(true)]
            public string ServidorBD2 { get; set; }
            [Category("5Seccion_RHPro")]
            [GestorClase.ObligatorioAttribute(true)]
            public string BaseDatos2 { get; set; }
            [Category("5Seccion_RHPro")]
            [GestorClase.ObligatorioAttribute(true)]
            public string UsuarioBD2 { get; set; }
            [Category("5Seccion_RHPro")]
            public string PasswordBD2 { get; set; }

            /// <summary>
            /// Third connection, found as ServidorBD3 … PasswordBD3; the test button goes after
            /// PasswordBD3.
            /// </summary>
            [Category("6Seccion_RHPro")]
            [GestorClase.ObligatorioAttribute(true)]
            public string ServidorBD3 { get; set; }
            [Category("6Seccion_RHPro")]
            [GestorClase.ObligatorioAttribute(true)]
            public string BaseDatos3 { get; set; }
            [Category("6Seccion_RHPro")]
            [GestorClase.ObligatorioAttribute(true)]
            public string UsuarioBD3 { get; set; }
            [Category("6Seccion_RHPro")]
            public string PasswordBD3 { get; set; }
        }

        /// <summary>
        /// One SQL connection whose only table is the user's Tabla value, read again on each access
        /// to tablas.
        /// </summary>
        public class ConfiguracionServicioMigracionIMED : ConfiguracionServicioMigracionBase
        {
            /// <summary>
            /// Rebuilt on each read, so the connection test uses the Tabla value saved at that
            /// moment.
            /// </summary>
            public override string[][] tablas => new string[][]
            {
                new string[] { Tabla }
            };

            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string ServidorBD { get; set; }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string BaseDatos { get; set; }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string Tabla { get; set; }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string UsuarioBD { get; set; }
            /// <summary>
            /// Unlike the other SQL classes here, the password is marked required.
            /// </summary>
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string PasswordBD { get; set; }
        }

        /// <summary>
        /// Settings for a source reached through a web service: access credentials,
        /// initial-migration flags, and door-opening settings. The inherited database fields stay
        /// declared but are hidden. Its InicializarConfiguracion does not call the base method, so
        /// no password is masked and no test button is added.
        /// </summary>
        public class ConfiguracionServicioMigracionDALLAVEL : ConfiguracionServicioMigracionBase
        {
            /// <summary>
            /// Backing field of NombreAccesoWS.
            /// </summary>
            private string _NombreAccesoWS;

            /// <summary>
            /// Nombre del usuario del operador con el que se accede al WebService.
            /// </summary>
            [Category("502Seccion_WebService")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Nombre del usuario del operador con el que se accede al WebService.")]
            public virtual string NombreAccesoWS
            {
                get { return _NombreAccesoWS; }
                set { _NombreAccesoWS = value; }
            }

            private string _PasswordAccesoWS;

            /// <summary>
            /// Contraseña del usuario.
            /// </summary>
            [Category("502Seccion_WebService")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Contraseña del usuario.")]
            public virtual string PasswordAccesoWS
            {
                get { return _PasswordAccesoWS; }
                set { _PasswordAccesoWS = value; }
            }


            /// <summary>
            /// Dirección IP dónde se ubica el Web Service de DALLAVEL.
            /// </summary>
            [Category("502Seccion_WebService")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Dirección IP dónde se ubica el Web Service de DALLAVEL.")]
            public virtual string ServidorWS { get; set; }


            /// <summary>
            /// Puerto de conexión utilizado por el Web Service de DALLAVEL.
            /// </summary>
            [Category("502Seccion_WebService")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Puerto de conexión utilizado por el Web Service de DALLAVEL.")]
            public virtual int PuertoServidorWS { get; set; }


            /// <summary>
            /// Backing field of ExportacionesEnTiempoReal.
            /// </summary>
            private bool _ExportacionesEnTiempoReal;

            /// <summary>
            /// Habilita la exportación a DALLAVEL en tiempor real. Los cambios en los recursos asociados a DALLAVEL se sincronizarán inmediatamente, 
            /// sin esperar a la siguiente migración periódica.
            /// </summary>
            [Category("501Seccion_MigracionDALLAVEL")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Habilita la exportación a DALLAVEL en tiempor real. Los cambios en los recursos asociados a DALLAVEL se sincronizarán " +
                "inmediatamente, sin esperar a la siguiente migración periódica.")]
            public virtual bool ExportacionesEnTiempoReal
            {
                get { return _ExportacionesEnTiempoReal; }
                set { _ExportacionesEnTiempoReal = value; }
            }

            /// <summary>
            /// Bloquea la migración inicial.
            /// </summary>
            [Category("501Seccion_MigracionDALLAVEL")]
            [Description("Bloquea la migración inicial.")]
            [System.ComponentModel.Browsable(false)]
            public virtual bool BloquearMigracionInicial { get; set; }

            /// <summary>
            /// Backing field of HabilitarMigracionInicial; InicializarConfiguracion makes that
            /// property read-only when BloquearMigracionInicial is true.
            /// </summary>
            private bool _HabilitarMigracionInicial;

            /// <summary>
            /// Ejecuta la migración inicial desde DALLAVEL. Sólo tiene efecto la primera vez.
            /// </summary>
            [Category("501Seccion_MigracionDALLAVEL")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Ejecuta la migración inicial desde DALLAVEL. Sólo tiene efecto la primera vez.")]
            public virtual bool HabilitarMigracionInicial
            {
                get { return _HabilitarMigracionInicial; }
                set { _HabilitarMigracionInicial = value; }
            }

            private bool _HabilitarCreacionCamposPersonalizados;

            /// <summary>
            /// Crea campos personalizados para los datos de DALLAVEL que no tienen correspondencia en HelpNex.
            /// </summary>
            [Category("501Seccion_MigracionDALLAVEL")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Crea campos personalizados para los datos de DALLAVEL que no tienen correspondencia en HelpNex.")]
            public virtual bool HabilitarCreacionCamposPersonalizados
            {
                get { return _HabilitarCreacionCamposPersonalizados; }
                set { _HabilitarCreacionCamposPersonalizados = value; }
            }

            private bool _ModoPrueba;

            /// <summary>
            /// Cuando se activa, no se escriben datos en la base de datos de HelpNex.
            /// </summary>
            [Category("501Seccion_MigracionDALLAVEL")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Cuando se activa, no se escriben datos en la base de datos de HelpNex.")]
            public virtual bool ModoPrueba
            {
                get { return _ModoPrueba; }
                set { _ModoPrueba = value; }
            }

            /// <summary>
            /// Campo personalizado de DALLAVEL en el que se guardará el DNI.
            /// </summary>
            [Category("501Seccion_MigracionDALLAVEL")]
            [System.ComponentModel.Description("Campo personalizado de DALLAVEL en el que se guardará el DNI.")]
            public virtual CampoAdicionalDallavel? CampoDestinoDNI { get; set; }

            /// <summary>
            /// Tiempo entre migración de registros de aperturas de puerta (En segundos)
            /// </summary>
            [Category("503Seccion_MigracionAperturas")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Tiempo entre migración de registros de aperturas de puerta (En segundos)")]
            public virtual int TiempoAperturas { get; set; } = 2;

            /// <summary>
            /// Estado de apertura a evaluar para disparar inicio de sesión
            /// </summary>
            [Category("503Seccion_MigracionAperturas")]
            [System.ComponentModel.Description("Estado de apertura a evaluar para disparar inicio de sesión")]
            [GestorClase.ComboAttribute("DataSource_EstadoAperturas", "Texto", "Valor")]
            public virtual int EstadoApertura { get; set; }
            /// <summary>
            /// Tiempo de vigencia de la apertura (En segundos)
            /// </summary>
            [Category("503Seccion_MigracionAperturas")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Tiempo de vigencia de la apertura (En segundos)")]
            public virtual int VigenciaApertura { get; set; } = 15;

            /// <summary>
            /// Defaults to true; it sits in the door-opening section with the settings below.
            /// </summary>
            [Category("503Seccion_MigracionAperturas")]
            [GestorClase.ObligatorioAttribute(true)]
            [Description("Los accesos solo inician sesión")]
            public virtual bool SoloInicioSesion { get; set; } = true;

            /// <summary>
            /// Number of seconds, 30 by default; it has no range check in Validar.
            /// </summary>
            [Category("503Seccion_MigracionAperturas")]
            public int SegundosTrasPresencia { get; set; } = 30;

            [Category("503Seccion_MigracionAperturas")]
            public bool GenerarAlarmaConAudio { get; set; } = true;

            /// <summary>
            /// Each default fits its StringLengthAttribute: "Apertura nocturna" has 17 characters,
            /// within 100 and 20, and "Apertura" has exactly 8.
            /// </summary>
            [Category("503Seccion_MigracionAperturas")]
            [GestorClase.StringLengthAttribute(100)]
            public string TextoAlarmaLargo { get; set; } = "Apertura nocturna";

            [Category("503Seccion_MigracionAperturas")]
            [GestorClase.StringLengthAttribute(20)]
            public string TextoAlarmaMedio { get; set; } = "Apertura nocturna";

            [Category("503Seccion_MigracionAperturas")]
            [GestorClase.StringLengthAttribute(8)]
            public string TextoAlarmaCorto { get; set; } = "Apertura";

            /// <summary>
            /// Options of the EstadoApertura combo, named in its ComboAttribute; hidden and not
            /// serialized. Each read opens a new BDDataContext, and ToList runs the query before
            /// the using block disposes the context.
            /// </summary>
            [System.ComponentModel.Browsable(false)] 
            [XmlIgnore()]
            [GestorClase.ObligatorioAttribute(false)]
            public List<ParCombo> DataSource_EstadoAperturas
            {
                get
                {
                    using (BDDataContext bd = new BDDataContext())
                    {                       
                        return bd.ACC_TipoEstadoAccesos.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
                    }
                }
            }

            /// <summary>
            /// Only hours and minutes are shown, through the hh_mm format; the date part of the
            /// DateTime is not edited on the form.
            /// </summary>
            [Category("503Seccion_MigracionAperturas")]
            [GestorClase.FormatoFechaAttribute(PGFormatoFecha.hh_mm)]
            public DateTime HoraInicioApertura { get; set; }

            [Category("503Seccion_MigracionAperturas")]
            [GestorClase.FormatoFechaAttribute(PGFormatoFecha.hh_mm)]
            public DateTime HoraFinalApertura { get; set; }

            /// <summary>
            /// Still one inner array, so the base code sees one connection even though the database
            /// fields are hidden.
            /// </summary>
            public override string[][] tablas => new string[][]
            {
                new string[] { Tabla }
            };

            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string ServidorBD { get; set; }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string BaseDatos { get; set; }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string Tabla { get; set; }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string UsuarioBD { get; set; }
            [Category("4Seccion_BaseDatos")]
            [GestorClase.ObligatorioAttribute(true)]
            public virtual string PasswordBD { get; set; }

            /// <summary>
            /// Always returns true, and does not call the base method. The GestorClase lookups
            /// below use the indexer result directly.
            /// </summary>
            public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
            {  

                // DALLAVEL is reached through its web service, so the web service fields are shown and
                // the inherited database fields and sections are hidden. Section names are looked
                // up like fields.
                gc["NombreAccesoWS"].Visible = true;
                gc["PasswordAccesoWS"].Visible = true;
                gc["ServidorWS"].Visible = true;
                gc["PuertoServidorWS"].Visible = true;

                // Se deshabilitan los campos que no se emplean

                gc["ServidorBD"].Visible = false;
                gc["BaseDatos"].Visible = false;
                gc["Tabla"].Visible = false;
                gc["UsuarioBD"].Visible = false;
                gc["PasswordBD"].Visible = false;
                // Registros is hidden together with its section, so no row limit can be set for
                // this source on the form.
                gc["Registros"].Visible = false;
                gc["2Seccion_NumeroRegistros"].Visible = false;
                gc["4Seccion_BaseDatos"].Visible = false;

                // BloquearMigracionInicial is not browsable, so it is set outside the form; it
                // makes HabilitarMigracionInicial read-only.
                if (BloquearMigracionInicial)
                {
                    gc["HabilitarMigracionInicial"].SoloLectura = true;
                }

                return true;
            }
                            
            /// <summary>
            /// Runs the base interval check first. Both second-based values must lie in 0–86400 (24
            /// × 60 × 60). A positive TiempoAperturas needs a chosen state (≥ 0) and a non-zero
            /// VigenciaApertura; for example 2 s with a vigencia of 0 fails. A TiempoAperturas of 0
            /// turns door openings off.
            /// </summary>
            public override void Validar()
            {
                base.Validar();

                if (TiempoAperturas < 0 || TiempoAperturas > 24 * 60 * 60)
                {
                    throw new Exception(Resources.ServicioMigracion_RangoSegundosAperturas);
                }

                if (VigenciaApertura < 0 || VigenciaApertura > 24 * 60 * 60)
                {
                    throw new Exception(Resources.ServicioMigracion_RangoSegundosAperturas);
                }

                if (TiempoAperturas > 0)
                {
                    if (EstadoApertura < 0)
                    {
                        throw new Exception(Resources.ServicioMigracion_EstadoNoSeleccionadoApertura);
                    }

                    if (VigenciaApertura == 0)
                    {
                        throw new Exception(Resources.ServicioMigracion_VigenciaAperturaNoSeleccionada);
                    }
                }
                else
                {
                    // Validation also writes: with door openings off, EstadoApertura is reset to
                    // -1, whatever state was chosen.
                    EstadoApertura = -1;
                }
            }

            /// <summary>
            /// Values 0–4; CampoDestinoDNI is nullable, so null and NingunCampoAdicional (0) are
            /// different values.
            /// </summary>
            public enum CampoAdicionalDallavel
            {
                /// <summary>
                /// No se almacena en ningun campo adicional en DALLAVEL.
                /// </summary>
                NingunCampoAdicional = 0,
                /// <summary>
                /// Se almacena en el campo adicional 1
                /// </summary>
                CampoAdicional1 = 1,
                /// <summary>
                /// Se almacena en el campo adicional 2
                /// </summary>
                CampoAdicional2 = 2,
                /// <summary>
                /// Se almacena en el campo adicional 3
                /// </summary>
                CampoAdicional3 = 3,
                /// <summary>
                /// Se almacena en el campo adicional 4
                /// </summary>
                CampoAdicional4 = 4
            }
        }
        /// <summary>
        /// Numbered from 1, so default(TipoMigracion), which is 0, is not one of the named members.
        /// </summary>
        public enum TipoMigracion
        {
            ResiPlus = 1,
            Gesterapia = 2,
            ResiPlusWS = 3,
        }

        /// <summary>
        /// Numbered from 1. Validar in every settings class treats any value other than Minutos and
        /// Horas as days, including an undefined 0, and then also checks HoraMigracion.
        /// </summary>
        public enum TipoUnidadTiempoMigracion
        {
            Minutos = 1,
            Horas = 2,
            Dias = 3
        }
    }
}
