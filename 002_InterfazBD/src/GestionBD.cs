using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Configuration;
using System.Transactions;
using System.Text;
using System.Text.RegularExpressions;

using System.Drawing;
using System.Drawing.Imaging;
using BD;

namespace InterfazBD
{
    public static class GestionBD
    {
        #region Constantes y variables locales
        private static string _CadenaConexion = String.Empty;
        private static int _Version = -1;
        private const string _MascaraFicherosActualizacion = @"ActualizacionDesdeVersion*.sql";
        private const string _RutaFicherosActualización = @".";
        #endregion

        /// <summary>
        /// Muestra la ventana para configurar la conexión a la BD
        /// </summary>
        /// <returns>Devuelve verdadero si se ha modificado la conexión</returns>
        public static bool MostrarVentanaSeleccionBD()
        {
            try
            {
                bool bCadenaAModificada = false;

                _FGestionBD dlgEditar = new _FGestionBD();
                dlgEditar.CadenaCodificacion = BD.Properties.Settings.Default.ConexionBD;
                dlgEditar.ShowDialog();

                // The connection is stored only when the dialog returns OK and the string really
                // changed.
                if (dlgEditar.DialogResult == DialogResult.OK)
                {
                    string strCadena = BD.Properties.Settings.Default.ConexionBD;
                    if (strCadena != dlgEditar.CadenaCodificacion)
                    {
                        EstablecerCadenaConexion(dlgEditar.CadenaCodificacion);
                    }
                    bCadenaAModificada = (strCadena != dlgEditar.CadenaCodificacion);
                }

                dlgEditar.Dispose();
                return bCadenaAModificada;
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message,
                                Properties.Resources.MostrarVentanaBD);
            }
            return false;
        }



        /// <summary>
        /// Establece la nueva cadena de conexión con la base de datos 
        /// </summary>
        /// <param name="cadena"></param>
        public static void EstablecerCadenaConexion(string cadena)
        {
            try
            {
                BD.Properties.Settings.Default.PropertyValues["ConexionBD"].PropertyValue = cadena;
            }
            catch { }

            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            ConnectionStringsSection section = (ConnectionStringsSection)config.GetSection("connectionStrings");

            // Remove then Add replaces the entry. ProtectSection encrypts connectionStrings in the
            // exe config with the named provider before saving.
            section.ConnectionStrings.Remove("BD.Properties.Settings.ConexionBD");
            section.ConnectionStrings.Add(new ConnectionStringSettings("BD.Properties.Settings.ConexionBD", cadena));
            section.SectionInformation.ProtectSection("PGProtectedConfigurationProvider");
            config.AppSettings.SectionInformation.ForceSave = true;
            config.Save(ConfigurationSaveMode.Modified);
            // Reloads the section, so later ConfigurationManager reads see the new string.
            ConfigurationManager.RefreshSection("connectionStrings");
        }

        /// <summary>
        /// Crea la cadena de conexión a partir de sus 4 componentes
        /// </summary>
        /// <param name="servidor"></param>
        /// <param name="bd"></param>
        /// <param name="usuario"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string CrearCadenaConexion(string servidor, string bd, string usuario, string password)
        {
            try
            {
                if (String.IsNullOrEmpty(servidor)) throw new ArgumentException(Properties.Resources.ErrorNombreServidorBDVacio);
                if (String.IsNullOrEmpty(bd)) throw new ArgumentException(Properties.Resources.ErrorNombreBDVacio);
                if (String.IsNullOrEmpty(usuario)) throw new ArgumentException(Properties.Resources.ErrorUsuarioBDVacio);

                SqlConnectionStringBuilder strConexion = new SqlConnectionStringBuilder();
                strConexion.DataSource = servidor;
                strConexion.UserID = usuario;
                strConexion.Password = password;
                strConexion.InitialCatalog = bd;
                // The password stays in the connection string after opening, so
                // ObtenerParametrosConexionDeCadena can read it back.
                strConexion.PersistSecurityInfo = true;
                // Pooling is off, so MaxPoolSize has no effect.
                strConexion.Pooling = false;
                strConexion.MaxPoolSize = 300;

                return strConexion.ConnectionString;
            }
            catch (Exception e)
            {
                MessageBox.Show(Properties.Resources.CrearCadenaConexionError + e.Message,
                                Properties.Resources.CrearCadenaConexion,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Lee la versión de la base de datos
        /// </summary>
        /// <returns>Devuelve el valor de la versión leída o -1 si hay error.</returns>
        public static int LeerVersionBD(string servidor, string bd, string usuario, string password)
        {
            try
            {
                string strConexion = CrearCadenaConexion(servidor, bd, usuario, password);
                if (String.IsNullOrEmpty(strConexion)) return -1;

                return ObtenerVersionBD(strConexion);

            }
            catch (Exception e)
            {
                MessageBox.Show(Properties.Resources.LeerVersionBDError + e.Message,
                                Properties.Resources.LeerVersionBD,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return -1;
            }
        }

        /// <summary>
        /// Lee la versión del tipo de la BD
        /// </summary>
        /// <returns>Devuelve el valor del tipo leído o null si hay error.</returns>
        public static string LeerTipoBD()
        {
            try
            {
                return ObtenerTipoBD();

            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Actualiza la base de datos en caso de que sea necesario
        /// </summary>
        public static bool ActualizarBD(string servidor, string bd, string usuario, string password, out Dictionary<int, List<string>> mensajes)
        {
            mensajes = new Dictionary<int, List<string>> {{-1, new List<string>()}};
            try
            {
                string strConexion = CrearCadenaConexion(servidor, bd, usuario, password);
                if (String.IsNullOrEmpty(strConexion))
                {
                    mensajes[-1].Add(Properties.Resources.ErrorParamsConexion);
                    return false;
                }
                // The out parameter is replaced here with the dictionary AplicarActualizaciones
                // builds. The -1 list added to afterwards is that new list.
                bool bActualizado = AplicarActualizaciones(strConexion, out mensajes);
    
                // Generación de iconos pequeños para las imagenes grandes anteriores a la versión 39.8.8
                using (BDDataContext db = new BDDataContext(strConexion))
                {
                    // Only these formats can be decoded into a bitmap. Other formats are left
                    // without an icon and without sizes.
                    var listaFormatosImagenes = new List<string> { "JPG", "PNG", "BMP", "EMF" };
                    foreach (var imagenSinIconosGrandes in db.PAC_Imagens.Where(i => listaFormatosImagenes.Contains(i.Formato.ToUpper()) && i.Icono32 == null))
                    {
                        MemoryStream stmDatosIcono32 = new MemoryStream();
                        // An image that cannot be decoded is skipped and left with a null Icono32,
                        // so it is retried on every upgrade.
                        try
                        {
                            Utilidades.GenerarBitmapDeImagen(Utilidades.LeerImagen(imagenSinIconosGrandes), new Size(32, 32)).Save(stmDatosIcono32, ImageFormat.Png);
                            // GetBuffer returns the whole internal buffer, which can be longer
                            // than the written PNG. The stored bytes may therefore have trailing
                            // zeros.
                            imagenSinIconosGrandes.Icono32 = stmDatosIcono32.GetBuffer();
                        }
                        catch
                        {
                        }
                        stmDatosIcono32.Close();
                    }
                    // Thumbnails are saved before the size pass so that a failure there does not
                    // lose them. This runs outside any transaction.
                    db.SubmitChanges();

                    // Generación de tamaños X,Y para las imagenes sin esta información en su registro
                    foreach (var imagenSinTamanyos in db.PAC_Imagens.Where(i => listaFormatosImagenes.Contains(i.Formato.ToUpper()) && i.Imagen != null && i.TamX == null))
                    {
                        try
                        {
                            var imagenBinaria = Utilidades.LeerImagen(imagenSinTamanyos);
                            imagenSinTamanyos.TamX = imagenBinaria.Width;
                            imagenSinTamanyos.TamY = imagenBinaria.Height;
                        }
                        catch
                        {
                        }
                    }
                    db.SubmitChanges();

                    if (bActualizado)
                    {
                        mensajes[-1].Add(Properties.Resources._FGestionBD_ActualizacionBDOK);
                    }
                    else
                    {
                        mensajes[-1].Add(Properties.Resources.ErrorActualizandoBD);
                    }

                    // Actualización del idioma utilizado en la BD (para no perder dicho idioma en caso de "borra todo y empieza a grabar nuevo") :)
                    try
                    {
                        // A missing version row or a null Idioma throws here and is swallowed, so
                        // translation is skipped rather than failing the upgrade.
                        var nuevoIdioma = (Idioma.EnumIdioma) (db.PGT_VersionBDs.FirstOrDefault().Idioma.Value);
                        // Spanish (es = 1) is the language the scripts create, so only other
                        // languages need the translation script reapplied after an upgrade.
                        if (nuevoIdioma != Idioma.EnumIdioma.es)
                        {
                            TraducirBD(servidor, bd, usuario, password, nuevoIdioma, false);
                            // The translation message is put first, ahead of the upgrade result.
                            mensajes[-1].Insert(0, Properties.Resources.SeHaAplicadoElParcheDeTraduccion);
                        }
                    }
                    catch { }
                }
                return bActualizado;
            }
            catch (System.Exception e)
            {
                mensajes[-1].Add(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Crea una base de datos desde cero
        /// </summary>
        public static bool CrearBD(string servidor, string bd, string usuario, string password, out Dictionary<int, List<string>> mensajes)
        {
            mensajes = new Dictionary<int, List<string>> {{-1, new List<string>()}};
            try
            {
                if (String.IsNullOrEmpty(bd))
                {
                    mensajes[-1].Add(Properties.Resources.ErrorNombreBDVacio);
                    return false;
                }

                // CREATE DATABASE has to run while connected to master, because the target does
                // not exist yet.
                string strConexion = CrearCadenaConexion(servidor, "master", usuario, password);
                if (String.IsNullOrEmpty(strConexion))
                {
                    mensajes[-1].Add(Properties.Resources.ErrorParamsConexion);
                    return false;
                }

                using (DataContext db = new DataContext(strConexion))
                {
                    // A closing bracket is doubled so the name stays inside the bracketed
                    // identifier.
                    string strCreate = "CREATE DATABASE [" + bd.Replace("]", "]]") + "];";
                    db.ExecuteCommand(strCreate);

                    strConexion = CrearCadenaConexion(servidor, bd, usuario, password);
                    if (String.IsNullOrEmpty(strConexion))
                    {
                        mensajes[-1].Add(Properties.Resources.ErrorParamsConexion);
                        return false;
                    }

                    // If the creation script fails, the empty database just created is dropped.
                    // Nothing is left half built.
                    if (!CrearNuevaBD(strConexion, out mensajes))
                    {
                        using (DataContext dbBorrar = new DataContext(strConexion))
                        {
                            dbBorrar.DeleteDatabase();
                        }
                        return false;
                    }
                    return true;
                }
            }
            catch (System.Exception e)
            {
                mensajes[-1].Add(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Comprueba si existe una tabla
        /// </summary>
        public static bool ExisteTabla(string servidor, string bd, string usuario, string password, string tabla)
        {
            try
            {
                string strConexion = CrearCadenaConexion(servidor, bd, usuario, password);
                if (String.IsNullOrEmpty(strConexion)) return false;
                return ExisteTablaBD(new DataContext(strConexion), tabla);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Properties.Resources.ActualizacionBD, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Ejecuta el fichero de consultas sql pasado como parámetro
        /// </summary>
        public static void EjecutarScript(DataContext bd, string script)
        {
            // Batches are split on GO lines, as SSMS does, because ExecuteCommand cannot run a
            // script containing GO. Only a line holding just the uppercase "GO", with blanks or a
            // trailing "--" comment, is recognised. A line like "go" is sent to the server unchanged.
            string[] strScripts = Regex.Split(script.Replace("\r\n", "\n"), "^[ \t]*GO[ \t]*(?:--.*)?$", RegexOptions.Multiline).Where(s => s.Trim().Length != 0).ToArray();
            int numScript = 0;
            try
            {
                foreach (string strScript in strScripts)
                {
                    // Each batch runs in order on the same context, so it joins any ambient
                    // TransactionScope the caller opened.
                    bd.ExecuteCommand(strScript);
                    ++numScript;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Comprueba si se puede conectar con la base de datos
        /// </summary>
        /// <remarks>Puede devolver communication error o nombre de usuario o password incorrecto si no se puede conectar con la base de datos.</remarks>
        public static bool PuedeConectarConBD()
        {
            try
            {
                return ComprobarTablas(new BDDataContext());
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Comprueba si se puede conectar con la base de datos pasada por parámetro
        /// </summary>
        /// <remarks>Puede devolver communication error o nombre de usuario o password incorrecto si no se puede conectar con la base de datos.</remarks>
        public static bool PuedeConectarConBD(string cadenaConexion)
        {
            try
            {
                return ComprobarTablas(new DataContext(cadenaConexion));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Comprueba si hay nuevas actualizaciones dispinibles en la base de datos indicada
        /// </summary>
        /// <returns>Devuelve true en caso de que haya actualizaciones sin aplicar</returns>
        public static bool HayActualizacionesBDDisponibles(string servidor, string bd, string usuario, string password)
        {
            try
            {
                if (String.IsNullOrEmpty(servidor)) throw new ArgumentException(Properties.Resources.ErrorNombreServidorBDVacio);
                if (String.IsNullOrEmpty(bd)) throw new ArgumentException(Properties.Resources.ErrorNombreBDVacio);
                if (String.IsNullOrEmpty(usuario)) throw new ArgumentException(Properties.Resources.ErrorUsuarioBDVacio);

                int iVersion = LeerVersionBD(servidor, bd, usuario, password);
                // The comparison is >= because the script keyed at the current version is the one
                // that upgrades from it. Any key at or above the current version counts as
                // pending.
                return iVersion != -1 && LeerMaximaVersionDisponible() >= iVersion;
            }
            catch (Exception e)
            {
                MessageBox.Show(Properties.Resources.CrearCadenaConexionError + e.Message,
                                Properties.Resources.CrearCadenaConexion,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Extrae los parametros de conexion del valor "cadenaConexion" pasado como parametro
        /// </summary>
        /// <param name="cadenaConexion"></param>
        /// <param name="servidor"></param>
        /// <param name="bd"></param>
        /// <param name="usuario"></param>
        /// <param name="password"></param>
        public static void ObtenerParametrosConexionDeCadena(string cadenaConexion, out string servidor, out string bd, out string usuario, out string password)
        {
            SqlConnectionStringBuilder strConexion = new SqlConnectionStringBuilder(cadenaConexion);
            servidor = strConexion.DataSource;
            bd = strConexion.InitialCatalog;
            usuario = strConexion.UserID;
            password = strConexion.Password;
        }

        /// <summary>
        /// Extrae los parametros de conexion del valor de "ConexionBD" de las opciones de configuración actuales
        /// </summary>
        public static void ObtenerParametrosConexionDeCadena(out string servidor, out string bd, out string usuario, out string password)
        {
            ObtenerParametrosConexionDeCadena(BD.Properties.Settings.Default.ConexionBD, out servidor, out bd, out usuario, out password);
        }

        /// <summary>
        /// Traduce la base de datos a determinado idioma
        /// </summary>
        public static void TraducirBD(string servidor, string bd, string usuario, string password, Idioma.EnumIdioma? idioma, bool MostrarMensajes)
        {
            BDDataContext db = new BDDataContext(CrearCadenaConexion(servidor, bd, usuario, password));

            // Si no se ha indicado idioma, obtejemos el idioma actual de la bd (Si la tabla PGT_VersionBD no existe en la BD, se queda en idioma == Idioma.Idioma.es)
            Idioma.EnumIdioma nuevoIdioma;
            if (!idioma.HasValue)
            {
                // When no language is given, the database's stored one is reapplied. If it cannot
                // be read, Spanish is used.
                try { nuevoIdioma = (Idioma.EnumIdioma)(db.PGT_VersionBDs.FirstOrDefault().Idioma.Value); }
                catch (System.Exception) { nuevoIdioma = Idioma.EnumIdioma.es; }
            }
            else
            {
                nuevoIdioma = idioma.Value;
            }

            string nombre = "Traduccion_" + nuevoIdioma.ToString();
            string script = Properties.Resources.ResourceManager.GetString(nombre);
            // Languages without a Traduccion_ resource are silently left untouched.
            if (script == null) return;
            try
            {
                using (TransactionScope transaccion = new TransactionScope())
                {
                    EjecutarScript(db, script);
                    // The stored language is changed in the same transaction as the translation
                    // script. The two stay consistent.
                    db.ExecuteCommand(String.Format("UPDATE PGT_VersionBD SET Idioma = {0}", (int)nuevoIdioma));

                    transaccion.Complete();
                }
                if (MostrarMensajes)
                {
                    MessageBox.Show(Properties.Resources.GestionBD_LaInformacionDeLaBaseDeDatosSeHaTraducidoCorre_Etc,
                                    Properties.Resources.GestionBD_TraduccionDeBaseDeDatos,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                if (MostrarMensajes)
                {
                    MessageBox.Show(Properties.Resources.GestionBD_SeHanProducidoErroresAlTraducirLaBaseDeDatos,
                                    Properties.Resources.GestionBD_TraduccionDeBaseDeDatos,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Comprueba la conexión a las tablas de una instancia
        /// </summary>
        private static bool ComprobarTablas(DataContext dc)
        {
            try
            {
                // TOP 0 needs only that PGT_Perfil exists and is readable. Any error, including a
                // login failure, is reported as false.
                dc.ExecuteQuery<PGT_Perfil>("SELECT TOP 0 * FROM PGT_Perfil").FirstOrDefault();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        
        internal static void GuardarInfoDialog(string servidor, string bd, string usuario, string password, int version)
        {
            _CadenaConexion = CrearCadenaConexion(servidor, bd, usuario, password);
            _Version = version;
        }

        /// <summary>
        /// Dice los nombres de todas las base de datos a las que el usuario tiene acceso
        /// </summary>
        /// <returns></returns>
        internal static List<String> LeerListaBdUsuario(string servidor, string usuario, string password)
        {
            try
            {
                string strConexion = CrearCadenaConexion(servidor, "master", usuario, password);
                if (String.IsNullOrEmpty(strConexion)) return null;

                List<String> listaRetorno = new List<string>();
                using (DataContext db = new DataContext(strConexion))
                {
                    db.CommandTimeout = 2;
                    // dbid values below 5 are the system databases. The 2 second timeout keeps the
                    // dialog responsive with an unreachable server.
                    listaRetorno.AddRange(db.ExecuteQuery<String>("SELECT name FROM dbo.sysdatabases WHERE dbid >= 5 ORDER BY name"));
                }
                return listaRetorno;

            }
            catch (Exception e)
            {
                MessageBox.Show(Properties.Resources.LeerTodasBDError + e.Message,
                                Properties.Resources.LeerTodasBD,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Comprueba si existe una tabla
        /// </summary>
        private static bool ExisteTablaBD(DataContext bd, string tabla)
        {
            try
            {
                List<String> listaRetorno = new List<string>();
                // The name is passed as a parameter. xtype 'U' limits the match to user tables.
                listaRetorno.AddRange(bd.ExecuteQuery<String>("SELECT name FROM sysobjects WHERE xtype = 'U' AND Name = {0}", tabla));
                return listaRetorno.Count != 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Lee la versión de la base de datos y la devuelve en formato entero 0xMMmmpp (00-99).(00-99).(00-99)
        /// </summary>
        /// <param name="cadenaConexion"></param>
        /// <returns>Devuelve el valor de la versión leída o -1 si hay error.</returns>
        private static int ObtenerVersionBD(string cadenaConexion)
        {
            try
            {
                BDDataContext bd = new BDDataContext(cadenaConexion);
                // Comprobamos la tabla de version
                if (!ExisteTablaBD(bd, "PGT_VersionBD")) throw new InvalidDataException(Properties.Resources.LeerVersionBDNoEstructura);

                try
                {
                    PGT_VersionBD vbd = bd.PGT_VersionBDs.FirstOrDefault();
                    if (vbd == null) throw new InvalidDataException(Properties.Resources.LeerVersionBDNoVersion);
                    // The stored integer is converted to text and back. This maps legacy small
                    // values (below 46) into the packed 0xMMmmpp0 format that upgrade script keys
                    // use.
                    return GetVersionDesdeString(GetVersionCompletaDesdeEntero(vbd.Version));
                }
                catch (Exception)
                {
                    return -1;
                }
            }
            catch (Exception e)
            {
                // InvalidDataException marks a database without version structure. -1 is returned
                // quietly, while other errors are also shown to the user.
                if (!(e is InvalidDataException))
                {
                    MessageBox.Show(Properties.Resources.LeerVersionBDError + e.Message,
                                    Properties.Resources.LeerVersionBD,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                return -1;
            }
        }

        /// <summary>
        /// Lee el tipo de la base de datos.
        /// </summary>
        /// <returns>Devuelve el valor del tipo de la versión leída o null si hay error.</returns>
        private static string ObtenerTipoBD()
        {
            try
            {
                BDDataContext bd = new BDDataContext();
                // Comprobamos la tabla de version
                if (!ExisteTablaBD(bd, "PGT_VersionBD")) throw new InvalidDataException(Properties.Resources.LeerVersionBDNoEstructura);

                try
                {
                    PGT_VersionBD vbd = bd.PGT_VersionBDs.FirstOrDefault();
                    if (vbd == null) return null;
                    return vbd.Tipo;
                }
                catch (Exception)
                {
                    // If the mapped entity cannot be read, Tipo is read with raw SQL. This lets it
                    // work against an older table shape.
                    return bd.ExecuteQuery<string>("SELECT Tipo FROM PGT_VersionBD").First();
                }
            }
            catch (Exception e)
            {
                if (!(e is InvalidDataException))
                {
                    MessageBox.Show(Properties.Resources.LeerVersionBDError + e.Message,
                                    Properties.Resources.LeerVersionBD,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                return null;
            }
        }

        /// <summary>
        /// Aplica las actualizaciones necesarias a la BD que tiene la versión pasada como parámetro
        /// </summary>
        /// <returns>Devuelve true si todo ha sido correcto, devuelve false en caso de error</returns>
        private static bool AplicarActualizaciones(string cadenaConexion, int version, out Dictionary<int, List<string>> listaMensajes)
        {
            listaMensajes = new Dictionary<int, List<string>> {{-1, new List<string>()}};
            // -1 comes from ObtenerVersionBD when the version table or row is missing. Upgrading
            // such a database is refused.
            if (version == -1)
            {
                listaMensajes[-1].Add(Properties.Resources.ActualizacionBDEstructuraIncorrecta);
                return false;
            }

            // The check classes are loaded by file name from InterfazBD.dll, which is resolved
            // against the current directory.
            SortedDictionary<string,Type> lista = LeerEnsamblado.LeerSubClasesFichero("InterfazBD.dll", typeof(ComprobarBD));
            // Sacamos la lista de los tipos o Types que implementan la interfaz ComprobarBD
            List<ComprobarBD> listaComprobacionBD = new List<ComprobarBD>();
            foreach (Type t in lista.Values)
            {
                ComprobarBD c = (ComprobarBD)Activator.CreateInstance(t);
                listaComprobacionBD.Add(c);
            }

            // Localizamos los ficheros QuerysActualizacion y aplicamos la última actualización que toque
            foreach (var actualizacion in BuscarScriptsActualizacionBD())
            {
                // Every script whose key is at or above the current version runs, not only the
                // next one. The script named after the current version is the one that upgrades
                // it. The stored version is never compared again inside the loop, so each script
                // must update PGT_VersionBD itself.
                if (version <= actualizacion.Key)
                {
                    List<string> listaMsgsActualizacion = new List<string>();
                    // The PRE code, the script and the POST code for one version share a
                    // transaction. A failure rolls back only that version, and the exception
                    // escapes to the caller. Earlier versions stay committed.
                    using (TransactionScope transaccion = new TransactionScope())
                    {
                        BDDataContext bd = new BDDataContext(cadenaConexion);
                        // Pairs an optional ComprobarBD subclass with a script by its Version
                        // value. With no match, only the SQL script runs.
                        ComprobarBD dll = listaComprobacionBD.FirstOrDefault(x => x.Version == actualizacion.Key);
                        
                        // Dentro de la transacción ejecutamos las querys necesarias y guardamos la nueva versión
                        if (dll != null)
                        {
                            dll.EjecutarCodigoPRE(bd);
                            // DaListaMensajes is read after both PRE and POST. If it does not
                            // clear between calls, the PRE messages appear twice.
                            listaMsgsActualizacion.AddRange(dll.DaListaMensajes());
                        }

                        EjecutarScript(bd, actualizacion.Value);

                        if (dll != null)
                        {
                            dll.EjecutarCodigoPOST(bd);
                            listaMsgsActualizacion.AddRange(dll.DaListaMensajes());
                        }

                        transaccion.Complete();
                        listaMsgsActualizacion.Add(Properties.Resources.ActualizacionBaseDeDatosAVersion0OK);
                        // Messages are keyed by the packed version. Key -1 holds general messages
                        // shared with the callers.
                        listaMensajes[actualizacion.Key] = listaMsgsActualizacion;
                    }
                    // Lets the UI repaint between versions, because long upgrade runs happen on
                    // the UI thread.
                    Application.DoEvents();
                }
            }
            return true;
        }

        /// <summary>
        /// igual que el anterior, pero determinando la versión de la BD antes de aplicar actualizaciones
        /// </summary>
        private static bool AplicarActualizaciones(string cadenaConexion, out Dictionary<int, List<string>> listaMensajes )
        {
            listaMensajes = new Dictionary<int, List<string>> {{-1, new List<string>()}};
            try
            {
                int version = ObtenerVersionBD(cadenaConexion);
                return AplicarActualizaciones(cadenaConexion, version, out listaMensajes);
            }
            catch (System.Exception e)
            {
                listaMensajes[-1].Add(Properties.Resources.ActualizacionBD + ": " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Crea una base de datos desde cero a la última versión conocida
        /// </summary>
        private static bool CrearNuevaBD(string cadenaConexion, out Dictionary<int, List<string>> listaMensajes)
        {
            listaMensajes = new Dictionary<int, List<string>> {{-1, new List<string>()}};
            try
            {
                // Leemos el Script de Creación de la BD
                string script = Properties.Resources.ResourceManager.GetString("ScriptCreacion");

                // Tratamos el script como una transacción: Si hay error devolvemos mensaje con error ocurrido
                using (TransactionScope transaccion = new TransactionScope())
                {
                    EjecutarScript(new BDDataContext(cadenaConexion), script);
                    transaccion.Complete();
                }
                return true;
            }
            catch (Exception e)
            {
                listaMensajes[-1].Add(Properties.Resources.CreacionBD + ": " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Devuelve la última versión disponible
        /// </summary>
        /// <returns></returns>
        internal static int LeerMaximaVersionDisponible()
        {
            var listaActualizaciones = BuscarScriptsActualizacionBD();
            if (listaActualizaciones.Count == 0) return -1;
            return listaActualizaciones.Keys.Max();
        }

        /// <summary>
        /// Busca en Recursos los scripts almacenados como LINK ActualizarBaseDeDatosDesdeVersionMM_mm_pp
        /// </summary>
        private static SortedDictionary<int, string> BuscarScriptsActualizacionBD()
        {
            // Sacamos la lista de los scripts
            SortedDictionary<int, string> listaFicherosActualizacionBD = new SortedDictionary<int, string>();

            try
            {
                bool salirBucleActualizacion = false;
                bool salirBucleParche = false;

                // The resource names are probed as ActualizacionDesdeVersionP_AA_VV. The first
                // part has no padding, and the second and third are padded to two digits, so
                // "1_00_05" and "1_00_123" both match. Each loop stops at the first gap.
                for (int itParche = 1; itParche < 1000; ++itParche)
                {
                    salirBucleParche = false;
                    for (int itActualizacion = 0; itActualizacion < 1000; ++itActualizacion)
                    {
                        salirBucleActualizacion = false;
                        for (int itVersion = 1; itVersion < 1000; ++itVersion)
                        {
                            string strVersiones = String.Format("{0}_{1:D2}_{2:D2}", itParche, itActualizacion, itVersion);
                            string strCadenaScript = Properties.Resources.ResourceManager.GetString("ActualizacionDesdeVersion" + strVersiones);
                            if (strCadenaScript == null)
                            {
                                // If the first step of a minor version (_01) is missing, that
                                // minor version is taken to have no scripts. The inner loop stops
                                // at any gap, so a script after a missing number is never found.
                                if (itVersion == 1)
                                {
                                    salirBucleActualizacion = true;
                                }
                                break;
                            }
                            // The key is the packed integer, so the SortedDictionary yields
                            // scripts in ascending version order. AplicarActualizaciones relies on
                            // this order to apply them one after another.
                            listaFicherosActualizacionBD[GetVersionDesdeString(String.Format("{0}.{1}.{2}", itParche, itActualizacion, itVersion))] = strCadenaScript;
                        }
                        // If even minor 00 has no _01 script, no more major versions are probed. A
                        // major version that skips minor 00 therefore ends the whole search.
                        if (salirBucleActualizacion && itActualizacion == 0)
                        {
                            salirBucleParche = true;
                            break;
                        }
                    }
                    if (salirBucleParche) break;
                }
                return listaFicherosActualizacionBD;
            }
            catch (Exception)
            {
                return listaFicherosActualizacionBD;
            }
        }

        /// <summary>
        /// Dada una versión hexadecimal completa la devuelve en formato sencillo
        /// </summary>
        /// <param name="valor">Devuelve la versión en formato completo = 0xMMmmpp (00-99).(00-99).(00-99)</param>
        public static string GetVersionCompletaDesdeEntero(int valor)
        {
            if (valor == -1) return "-1";

            // Si es menor que 46 es una versión anterior a la 1.0.46 y se coge en pequeño
            if (valor < 46) return "1.0." + valor.ToString();

            // The mask 0xff000000 is a uint, so the shift is unsigned and major stays in 0..255
            // even when the sign bit is set. The low byte, which holds any fourth part, is
            // dropped, so a round trip through text loses it.
            int major = (int)((valor & 0xff000000) >> 24);
            int minor = (valor & 0xff0000) >> 16;
            int patch = (valor & 0x00ff00) >> 8;
            return String.Format("{0}.{1}.{2}", major, minor, patch);
        }

        /// <summary>
        /// Dada una versión de texto devuelve el entero representado por la misma
        /// </summary>
        /// <param name="valor">Major "." Minor "." Patch</param>
        public static int GetVersionDesdeString(string valor)
        {
            int valorPequeno;
            try
            {
                // A bare number is an old-style version below 1.0.46 and maps to major 1, minor 0,
                // with that number as the patch. For example "40" gives 0x01000000 + (40 << 8) =
                // 0x01002800.
                if (int.TryParse(valor, out valorPequeno)) return 0x01000000 + (valorPequeno << 8);

                string[] aModulos = valor.Split('.');
                if (aModulos.Count() == 3 || aModulos.Count() == 4)
                {
                    // Each part is shifted into its own byte: "39.8.8" gives (39 << 24) + (8 <<
                    // 16) + (8 << 8) = 0x27080800. Parts above 255 spill into the next byte, and a
                    // first part above 127 makes the result negative.
                    int major = int.Parse(aModulos[0]) << 24;
                    int minor = int.Parse(aModulos[1]) << 16;
                    int patch = int.Parse(aModulos[2]) << 8;
                    int patchSub = 0;
                    // An optional fourth part lands in the low byte. It is added unshifted, so
                    // values above 255 overlap the patch byte.
                    if (aModulos.Count() == 4) patchSub = int.Parse(aModulos[3]);
                    return major + minor + patch + patchSub;
                }
                // Any text that is not a plain integer and has neither three nor four
                // dot-separated parts yields -1. The same -1 means "structure not valid" to the
                // callers.
                return -1;
            }
            catch
            {
                return -1;
            }
        }

        public static class Idioma
        {
            public enum EnumIdioma
            {
                //El número es el identificador del idioma en la bd
                es = 1,
                en = 2,
                pt_pt = 3,
                fr = 4,
                x_es_re = 5,
                x_es_ho = 6,
                ca = 7
            }

            private static readonly string _Cad_Castellano_Hospitales = Properties.Resources.GestionBD_CastellanoHospitales;
            private static readonly string _Cad_Castellano_Residencias = Properties.Resources.GestionBD_CastellanoResidencias;

            public static string EnumToCadena(EnumIdioma idioma)
            {
                switch (idioma)
                {
                    case EnumIdioma.es:
                        return Properties.Resources.GestionBD_Castellano;
                    case EnumIdioma.en:
                        return Properties.Resources.GestionBD_Ingles;
                    case EnumIdioma.pt_pt:
                        return Properties.Resources.GestionBD_Portugues;
                    case EnumIdioma.fr:
                        return Properties.Resources.GestionBD_Frances;
                    case EnumIdioma.x_es_ho:
                        return _Cad_Castellano_Hospitales;
                    case EnumIdioma.x_es_re:
                        return _Cad_Castellano_Residencias;
                    case EnumIdioma.ca:
                        return Properties.Resources.GestionBD_Catalan;
                    default:
                        return Properties.Resources.GestionBD_Castellano;
                }
            }

            public static EnumIdioma CadenaToEnumIdioma(string cadena)
            {
                if (cadena == Properties.Resources.GestionBD_Castellano)
                {
                    return EnumIdioma.es;
                }
                else if (cadena == Properties.Resources.GestionBD_Ingles)
                {
                    return EnumIdioma.en;
                }
                else if (cadena == Properties.Resources.GestionBD_Portugues)
                {
                    return EnumIdioma.pt_pt;
                }
                else if (cadena == Properties.Resources.GestionBD_Frances)
                {
                    return EnumIdioma.fr;
                }
                else if (cadena == Properties.Resources.GestionBD_Catalan)
                {
                    return EnumIdioma.ca;
                }
                else if (cadena == _Cad_Castellano_Hospitales)
                {
                    return EnumIdioma.x_es_ho;
                }
                else if (cadena == _Cad_Castellano_Residencias)
                {
                    return EnumIdioma.x_es_re;
                }
                else
                {
                    // Unknown text falls back to Spanish, matching EnumToCadena's default.
                    return EnumIdioma.es;
                }
            }
        }
    }
}
