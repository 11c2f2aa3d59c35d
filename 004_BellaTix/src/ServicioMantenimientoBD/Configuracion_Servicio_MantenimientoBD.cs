/*
 * Defines the daily database maintenance settings: an execution time and four actions. Three
 * actions delete old rows from the alert, access and visit tables, and one writes SQL Server
 * backups. All actions derive from AccionMantenimientoBD, whose Ejecutar runs an action only while
 * Activo is true; the outer Validar calls each action's abstract Validar. The deletion actions
 * share Eliminacion_Datos, which turns MaxTiempo and TipoUnidad into a cutoff date and records how
 * many rows the last run removed and when. The backup action names its files by date, so name
 * order is age order, and prunes the oldest files beyond MaxNumCopias.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using System.ComponentModel;
using System.Xml.Serialization;
using System.IO;

namespace BellaTix.ServicioMantenimientoBD
{
    public class Configuracion_Servicio_MantenimientoBD : PGConfiguracion
    {
        /// <summary>
        /// Defaults to 04:00; the property is shown with an hour-only format.
        /// </summary>
        private DateTime _HoraEjecucion = new DateTime(2000, 1, 1, 4, 0, 0);
        /// <summary>
        /// All four actions are created here, so a freshly built configuration always has objects
        /// for Validar and Ejecutar to call.
        /// </summary>
        private Eliminacion_Datos_Avisos _EliminacionDatosAvisos = new Eliminacion_Datos_Avisos();
        private Eliminacion_Datos_Accesos _EliminacionDatosAccesos = new Eliminacion_Datos_Accesos();
        private Eliminacion_Datos_Visitas _EliminacionDatosVisitas = new Eliminacion_Datos_Visitas();
        private Accion_CopiasSeguridadBD _CopiasSeguridadBD = new Accion_CopiasSeguridadBD();

        [PelveBex.GestorClase.FormatoFecha(PGFormatoFecha.Hora)]
        [Category("1HoraEjecucionDiaria")]
        public DateTime HoraEjecucion
        {
            get { return _HoraEjecucion; }
            set { _HoraEjecucion = value; }
        }
        [Category("2EliminacionDatosAvisos")]
        [GestorClase.MostrarEtiqueta(false)]
        public Eliminacion_Datos_Avisos EliminacionDatosAvisos
        {
            get { return _EliminacionDatosAvisos; }
            set { _EliminacionDatosAvisos = value; }
        }
        [Category("3EliminacionDatosAccesos")]
        [GestorClase.MostrarEtiqueta(false)]
        public Eliminacion_Datos_Accesos EliminacionDatosAccesos
        {
            get { return _EliminacionDatosAccesos; }
            set { _EliminacionDatosAccesos = value; }
        }
        [Category("3aEliminacionDatosVisitas")]
        [GestorClase.MostrarEtiqueta(false)]
        public Eliminacion_Datos_Visitas EliminacionDatosVisitas
        {
            get { return _EliminacionDatosVisitas; }
            set { _EliminacionDatosVisitas = value; }
        }

        [Category("4CopiasSeguridadBD")]
        [GestorClase.MostrarEtiqueta(false)]
        public Accion_CopiasSeguridadBD CopiasSeguridadBD
        {
            get { return _CopiasSeguridadBD; }
            set { _CopiasSeguridadBD = value; }
        }
        /// <summary>
        /// Validates the actions in this fixed order and stops at the first exception. The deletion
        /// actions' Validar is empty, so in practice only the backup action can throw.
        /// </summary>
        public override void Validar()
        {
            this.EliminacionDatosAvisos.Validar();
            this.EliminacionDatosAccesos.Validar();
            this.EliminacionDatosVisitas.Validar();
            this.CopiasSeguridadBD.Validar();
        }

        //-----------------------------
        //Clase para Configurar las tareas de eliminación de datos
        //-----------------------------
        abstract public class AccionMantenimientoBD
        {
            #region Propiedades

            private bool _Activo;
            /// <summary>
            /// Indica si está activo la eliminación de datos
            /// </summary>
            [Category("Configuracion")]
            public bool Activo
            {
                get { return _Activo; }
                set { _Activo = value; }
            }
            #endregion

            #region Funciones

            /// <summary>
            /// Each concrete action implements its work here against the data context passed to
            /// Ejecutar.
            /// </summary>
            abstract protected void EjecutarAccion(BD.BDDataContext bd);

            /// <summary>
            /// Entry point for running an action: when Activo is false nothing is touched,
            /// including the backup action's folders and files.
            /// </summary>
            public void Ejecutar(BD.BDDataContext bd)
            {
                if (Activo)
                    EjecutarAccion(bd);
            }
            /// <summary>
            /// Valida que los datos de la configuración sean correctos
            /// </summary>
            public abstract void Validar();

            #endregion
        }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        abstract public class Eliminacion_Datos : AccionMantenimientoBD
        {
            #region Propiedades

            public enum TipoUnidadEliminacionDatos { Dias, Meses, Años }
            /// <summary>
            /// With the defaults Años and MaxTiempo 1, data older than one year before today's
            /// midnight is removed.
            /// </summary>
            private TipoUnidadEliminacionDatos _TipoUnidad = TipoUnidadEliminacionDatos.Años;
            [Category("Configuracion")]
            public TipoUnidadEliminacionDatos TipoUnidad
            {
                get { return _TipoUnidad; }
                set { _TipoUnidad = value; }
            }

            /// <summary>
            /// Not range-checked in this class; 0 puts the cutoff at today's midnight, so
            /// everything before today qualifies.
            /// </summary>
            private int _MaxTiempo = 1;
            /// <summary>
            /// Tiempo máximo de la información, expresada en Dias, Meses o Años
            /// </summary>
            [Category("Configuracion")]
            public int MaxTiempo
            {
                get { return _MaxTiempo; }
                set { _MaxTiempo = value; }
            }

            /// <summary>
            /// Null until a run completes; EjecutarAccion updates it together with
            /// NRegistrosEliminados.
            /// </summary>
            private DateTime? _UltimaEjecucion = null;
            /// <summary>
            /// Indica cuando se ejecutó la última vez la eliminación de datos
            /// </summary>
            [Category("Informacion")]
            [ReadOnly(true)]
            [Browsable(false)]
            public DateTime? UltimaEjecucion
            {
                get { return _UltimaEjecucion; }
                set { _UltimaEjecucion = value; }
            }

            private int _NRegistrosEliminados = 0;
            /// <summary>
            /// Nº de registros eliminados en la última ejecución
            /// </summary>
            [Category("Informacion")]
            [ReadOnly(true)]
            [Browsable(false)]
            public int NRegistrosEliminados
            {
                get { return _NRegistrosEliminados; }
                set { _NRegistrosEliminados = value; }
            }

            /// <summary>
            /// Calcula la fecha máxima teniendo en cuenta la fecha actual y el usuario de tiempo y la unidad (dias, meses...)
            /// </summary>
            [XmlIgnore]
            [Browsable(false)]
            public DateTime MaxFecha
            {
                // Subtracts MaxTiempo units from the current local time and truncates the result
                // to midnight. A row stamped exactly at 00:00 on the cutoff day therefore survives
                // the strict < in the DELETE statements. Any unit other than Dias or Meses falls
                // through to years.
                get
                {
                    DateTime fecha;
                    if (this.TipoUnidad == TipoUnidadEliminacionDatos.Dias)
                    {
                        fecha = DateTime.Now;
                        fecha = fecha.AddDays(-MaxTiempo);
                        return fecha.Date;
                    }
                    else if (this.TipoUnidad == TipoUnidadEliminacionDatos.Meses)
                    {
                        fecha = DateTime.Now;
                        // AddMonths clamps to the end of shorter months: the 31st minus one month
                        // lands on the 30th, or on the 28th or 29th when the previous month is
                        // February.
                        fecha = fecha.AddMonths(-MaxTiempo);
                        return fecha.Date;
                    }
                    else
                    {
                        fecha = DateTime.Now;
                        fecha = fecha.AddYears(-MaxTiempo);
                        return fecha.Date;
                    }
                }
            }

            #endregion
            #region Funciones

            abstract protected int EjecutarEliminacion(BD.BDDataContext bd);

            /// <summary>
            /// Repeats the Activo check, so the flag also holds if this override is reached without
            /// going through Ejecutar. The count and time are stored only after EjecutarEliminacion
            /// returns, so an exception leaves the previous run's figures in place.
            /// </summary>
            protected override void EjecutarAccion(BD.BDDataContext bd)
            {
                if (Activo)
                {
                    this._NRegistrosEliminados = EjecutarEliminacion(bd);
                    this._UltimaEjecucion = DateTime.Now;
                }
            }
            public override void Validar()
            {
            }

            #endregion
        }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Eliminacion_Datos_Avisos : Eliminacion_Datos
        {
            protected override int EjecutarEliminacion(BD.BDDataContext bd)
            {
                // Sends one batch of two DELETE statements that share the cutoff as {0}, which
                // DataContext.ExecuteCommand passes as a parameter. Only rows with Vivo = 0 are
                // removed: alerts are aged by FechaCreacion and firings by Fecha. The returned
                // number is what the batch reports as affected.
                return bd.ExecuteCommand(" DELETE FROM SBA_Aviso "+
                                         " WHERE Vivo = 0 AND FechaCreacion<{0} "+
                                         " DELETE FROM SBA_DisparoAviso "+
                                         " WHERE Vivo = 0 AND Fecha<{0}", this.MaxFecha);
            }
        }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Eliminacion_Datos_Accesos : Eliminacion_Datos
        {
            protected override int EjecutarEliminacion(BD.BDDataContext bd)
            {
                // Removes every access row older than the cutoff, with no further filter.
                return bd.ExecuteCommand("DELETE FROM ACC_Acceso WHERE Fecha<{0}", this.MaxFecha);
            }
        }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Eliminacion_Datos_Visitas : Eliminacion_Datos
        {
            protected override int EjecutarEliminacion(BD.BDDataContext bd)
            {
                return bd.ExecuteCommand("DELETE FROM VIS_Visita WHERE FechaInicio<{0}", this.MaxFecha);
            }
        }

        /// <summary>
        /// Clase para Configurar la acción de copias de seguridad de la base de datos
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class Accion_CopiasSeguridadBD : AccionMantenimientoBD
        {
            /// <summary>
            /// Appended to each backup file name; the pruning search pattern matches the same
            /// extension literally.
            /// </summary>
            public const string ExtensionFicheroBackup = ".bak";
            #region Propiedades
            /// <summary>
            /// Nº de copias disponibles en cualquier momento
            /// </summary>
            [Category("Configuracion")]
            public int MaxNumCopias { get; set; }

            /// <summary>
            /// Carpeta donde se realizará la copia de seguridad
            /// </summary>
            [Category("Configuracion")]
            public string CarpetaRepositorio { get; set; }

            /// <summary>
            /// Carpeta donde se realizará la copia de seguridad (opcional)
            /// </summary>
            [Category("Configuracion")]
            public string CarpetaRepositorioAdicional { get; set; }

            #endregion
            #region Constructores
            public Accion_CopiasSeguridadBD()
                : base()
            {
                // Defaults keep seven copies in the main folder; an empty additional folder means
                // backups go to one place only.
                this.MaxNumCopias = 7;
                this.CarpetaRepositorio = @"e:\Fenbenia\Backup_BD";
                this.CarpetaRepositorioAdicional = "";
            }
            #endregion
            #region Funciones

            /// <summary>
            /// Unlike the deletion actions, this override does not recheck Activo and relies on
            /// Ejecutar for that check.
            /// </summary>
            protected override void EjecutarAccion(BD.BDDataContext bd)
            {
                DateTime hoy = DateTime.Now.Date;
                // The zero-padded yyyy_MM_dd stamp makes alphabetical order equal date order,
                // which the pruning below depends on; two runs on the same day target the same
                // file.
                string fichero = "Helpnex_" + hoy.ToString("yyyy_MM_dd") + ExtensionFicheroBackup;
                List<string> carpetas = new List<string> { this.CarpetaRepositorio };
                // The main folder is always used and is created if missing; a CreateDirectory
                // failure here throws out of the method before any backup is taken.
                if (!Directory.Exists(CarpetaRepositorio))
                    Directory.CreateDirectory(CarpetaRepositorio);
                if (!string.IsNullOrEmpty(this.CarpetaRepositorioAdicional))
                {
                    carpetas.Add(this.CarpetaRepositorioAdicional);
                    if (!Directory.Exists(CarpetaRepositorioAdicional))
                        Directory.CreateDirectory(CarpetaRepositorioAdicional);
                }

                //Repetimos el proceso con cada una de las carpetas
                foreach (string carpeta in carpetas)
                {
                    using (System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand())
                    {
                        try
                        {
                            cmd.CommandTimeout = 10 * 50;
                            // The backup runs through ADO.NET, so the context's connection must be
                            // a SqlConnection. Otherwise the cast yields null, ExecuteNonQuery
                            // throws, and the error is logged below.
                            cmd.Connection = bd.Connection as System.Data.SqlClient.SqlConnection;
                            // The database name cannot be a parameter, so it is bracket-quoted
                            // with ] doubled, turning a]b into [a]]b]; the path goes in as @ruta.
                            // WITH FORMAT makes a same-day rerun overwrite the file rather than
                            // append a second backup set.
                            cmd.CommandText = "BACKUP DATABASE [" + bd.Connection.Database.Replace("]", "]]") + "] TO DISK = @ruta WITH FORMAT";
                            cmd.Parameters.AddWithValue("@ruta", carpeta + @"\" + fichero);
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // Backup errors are logged and swallowed, so pruning and the next
                            // folder still run.
                            PelveBex.PGLog.LogError("Copia de seguridad de BD: No se pudo realizar la copia de seguridad de la base de datos en la carpeta " + carpeta, ex);
                        }
                    }
                    //Eliminamos las copias antiguas
                    List<string> copias = (from f in Directory.GetFiles(carpeta, "Helpnex_*.bak", SearchOption.TopDirectoryOnly)
                                           orderby f
                                           select f).ToList(); //asi que la últimas copias son mayores fecha por lo que tendremos las últimas copias ordenadas alfabeticamente
                    // Files are sorted oldest first. For example, MaxNumCopias 7 with 9 matching
                    // files gives NEliminar 2, so the two earliest dates are deleted and 7 remain.
                    int NEliminar = copias.Count() - this.MaxNumCopias;
                    // Requiring more than one file means a lone backup is never deleted. Pruning
                    // runs even when today's backup failed, so older copies can still be removed
                    // down to MaxNumCopias.
                    if (copias.Count() > 1 && NEliminar>0)
                    {
                        foreach (string copia in copias.Take(NEliminar))
                        {
                            // A file that cannot be deleted is logged and skipped; the remaining
                            // files are still attempted.
                            try { File.Delete(copia); }
                            catch (Exception ex)
                            {
                                PelveBex.PGLog.LogError("Copia de seguridad de BD: No se pudo eliminar la copia antigua  " + copia + ".", ex);
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Checks apply only when Activo is true, and then missing folders are created as a
            /// side effect of validating.
            /// </summary>
            public override void Validar()
            {
                this.CarpetaRepositorio.TrimEnd('\\');
                if (!string.IsNullOrEmpty(this.CarpetaRepositorioAdicional))
                    this.CarpetaRepositorioAdicional.TrimEnd('\\');
                if (this.Activo)
                {
                    // Accepts 1 to 100 inclusive.
                    if (this.MaxNumCopias < 1 || this.MaxNumCopias > 100)
                        throw new Exception("El número máximo nº de días debe estar comprendido entre 1 y 100.");
                    // Directory.CreateDirectory throws for a null or empty path, so those cases,
                    // and any folder that cannot be created, end in the generic message.
                    if (this.CarpetaRepositorio == null || this.CarpetaRepositorio == "" || !Directory.Exists(this.CarpetaRepositorio))
                    {
                        try
                        {
                            Directory.CreateDirectory(CarpetaRepositorio);
                        }
                        catch
                        {
                            throw new Exception("La carpeta repositorio debe ser una carpeta válida.");
                        }
                    }
                    // The additional folder is optional: null or empty skips this check entirely.
                    if (this.CarpetaRepositorioAdicional != null && this.CarpetaRepositorioAdicional != "" && !Directory.Exists(this.CarpetaRepositorioAdicional))
                    {
                        try
                        {
                            Directory.CreateDirectory(CarpetaRepositorioAdicional);
                        }
                        catch
                        {
                            throw new Exception("La carpeta repositorio adicional debe ser una carpeta válida o bien dejarla vacía.");
                        }
                    }
                }
            }
            #endregion
        }
    }
}
