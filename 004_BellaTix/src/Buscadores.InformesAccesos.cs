/*
 * Builds search configurations for access reports and fills the data table for one of them.
 * BuscadorUltimaZonaAccedida and VIS_VisitasContratasDentro each return a configuration that holds
 * a SQL source, filter fields, result columns and sort settings.
 * BuscadorTiempoEnOficina_RellenarDataTable is called with a PGConfigBuscadorDataTableAccesos as
 * sender. It reads the profile, name and date filters from that configuration and hands them to
 * CargarTiempoEnOficina. CargarTiempoEnOficina composes calls to table-valued functions, runs them
 * on one connection and applies the result titles as column captions.
 */
using BD;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BellaTix.Clases;
using PelveBex;

namespace BellaTix
{
    public static partial class Buscadores
    {
        /// <summary>
        /// Returns a search configuration listing, for each person, the zone reached through their
        /// most recent permitted access, with the reader used and the access profile.
        /// </summary>
        public static PGConfigBuscadorSQL BuscadorUltimaZonaAccedida()
        {
            // Value/text pairs for the person-type filter. The values are matched against the
            // TipoPersona column, which dbo.PAC_TipoPersona computes.
            List<ParCombo> tiposPersona = new List<ParCombo>()
            {
                new ParCombo("Cliente", Properties.Resources.Cliente),
                new ParCombo("Trabajador", Properties.Resources.Clases_Trabajador),
                new ParCombo("Visita", Properties.Resources.Modulo_GestionVisitas_Visitante),
                new ParCombo("Contrata", Properties.Resources.Buscadores_EmpleadoExterno)
            };

            // The inner subquery finds each person's latest permitted access date, and joining
            // ACC_Acceso again on person and that date recovers the full row. Two accesses at the
            // same latest instant give two rows. A person with several ACC_Persona rows also gives
            // one row each. The inner joins to reader and zone drop accesses whose reader has no
            // destination zone, and give one row per destination zone when the reader has several.
            PGConfigBuscadorSQL configBuscador = new PGConfigBuscadorSQL("SELECT " +
                "acc.ID AS IDAcceso, p.ID AS IDPersona, p.NombreCompleto, dbo.PAC_TipoPersona(p.ID) as TipoPersona, " +
                "acc.Fecha, acc.IDRecurso, r.Nombre AS Lector, z.ID AS IDZona, z.Nombre AS Zona, ap.IDPerfil, perfil.Nombre as Perfil " +
                "FROM dbo.PAC_Persona AS p " +
                "INNER JOIN " +
                "(SELECT " +
                    "IDPersona, MAX(Fecha) AS fecha_maxima " +
                    "FROM dbo.ACC_Acceso AS a " +
                    "WHERE (Permitido = 1) " +
                    "GROUP BY IDPersona) AS acceso ON acceso.IDPersona = p.ID LEFT OUTER JOIN dbo.ACC_Acceso AS acc ON " +
                    "acc.IDPersona = acceso.IDPersona AND acc.Fecha = acceso.fecha_maxima " +
                    "LEFT OUTER JOIN ACC_Persona ap on acc.IDPersona = ap.IDPersona LEFT OUTER JOIN ACC_Perfil perfil ON ap.IDPerfil = perfil.ID and ap.Vigente = 1 " +
                "INNER JOIN dbo.REC_Recurso AS r ON acc.IDRecurso = r.ID " +
                "INNER JOIN dbo.ACC_Lector_ZonasAcceso AS zd ON zd.IDRecurso = r.ID " +
                "INNER JOIN dbo.PLA_Zona AS z ON zd.IDZonaDestino = z.ID");

            configBuscador.Titulo = Properties.Resources.InformeDeUltimaZonaAccedida;
            configBuscador.Descripcion = Properties.Resources.MuestraLaUltimaZonaALaQueAccedioUnTrabajadorParaElloUtilizaLaConfiguracionAntiPassbackDelSistemaDeAccesos;


            configBuscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("NombreCompleto", Properties.Resources.Buscadores_Nombre, "")
                .InsertarDescripcion(Properties.Resources.Buscadores_IntroduzcaElNombreDeLaPersona));
            // The zone combo only offers zones whose IDTipoZona is 35.
            configBuscador.CamposBusqueda.Add(new PGCampoBusqueda_ComboBox("IDZona", Properties.Resources.Buscadores_Zona, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.IGUAL, "SELECT ID, Nombre FROM PLA_Zona WHERE IDTipoZona = 35", "ID", "Nombre")
                .InsertarDescripcion(Properties.Resources.Buscadores_IntroduzcaElNombreDeLaZona));
            // The profile combo takes its choices from the ACC_Perfil type, using its ID and
            // Nombre.
            configBuscador.CamposBusqueda.Add(new PGCampoBusqueda_ComboBox("IDPerfil", "Perfil", null, PGCampoBusqueda.TipoOperadorCampoBusqueda.IGUAL, typeof(ACC_Perfil), "ID", "Nombre")
                .InsertarDescripcion("Seleccione el perfil de accesos"));
            // The pairs above become a DataTable so the combo can bind its "Valor" and "Texto"
            // columns. The filter compares with LIKE rather than equality.
            configBuscador.CamposBusqueda.Add(new PGCampoBusqueda_ComboBox("TipoPersona", "Tipo", null, PGCampoBusqueda.TipoOperadorCampoBusqueda.LIKE, BDDataContext.LINQToDataTable("tipos", tiposPersona), "Valor", "Texto")
                .InsertarDescripcion("Selecciona el tipo de persona"));

            configBuscador.CampoID = "IDAcceso";
        
            // The identifier columns pass false as a third argument, unlike the display columns
            // that follow.
            configBuscador.CamposResultado.Add(new PGCampoResultado("IDAcceso", "IDAcceso", false));
            configBuscador.CamposResultado.Add(new PGCampoResultado("IDPersona", "IDPersona", false));
            configBuscador.CamposResultado.Add(new PGCampoResultado("NombreCompleto", Properties.Resources.Buscadores_Nombre));
            configBuscador.CamposResultado.Add(new PGCampoResultado("TipoPersona", "Tipo"));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Fecha", Properties.Resources.Buscadores_Fecha));
            configBuscador.CamposResultado.Add(new PGCampoResultado("IDRecurso", "IDRecurso", false));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Lector", Properties.Resources.Buscadores_LectorUtilizado));
            configBuscador.CamposResultado.Add(new PGCampoResultado("IDZona", "IDZona", false));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Zona", Properties.Resources.Buscadores_ZonaActual));
            configBuscador.CamposResultado.Add(new PGCampoResultado("IDPerfil", "IDPerfil", false));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Perfil", Properties.Resources.Buscadores_Perfil));

            configBuscador.BusquedaGlobalActiva = true;
            configBuscador.BusquedaPorCamposActiva = true;
            // Sorts by access date with the newest first.
            configBuscador.CampoOrden = "Fecha";
            configBuscador.OrdenarAscendente = false;

            return configBuscador;
        }

        #region buscadorTiempoEnOficina

        /// <summary>
        /// The sender must be a PGConfigBuscadorDataTableAccesos that contains an "IDPerfil" combo
        /// and a "Persona" string field, because both are cast and dereferenced without null
        /// checks.
        /// </summary>
        public static DataTable BuscadorTiempoEnOficina_RellenarDataTable(object sender, DataTable tabla)
        {
            PGConfigBuscadorDataTableAccesos configBuscador = sender as PGConfigBuscadorDataTableAccesos;

            bool diario = false;
            List<int> perfiles = new List<int>();
            // Every selected profile value is cast to int. An empty selection yields an empty
            // list, which later means "no profile filter".
            perfiles = ((PGCampoBusqueda_ComboBox)configBuscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDPerfil")).Valores.Cast<int>().ToList();
            // nombre stays null when the field has no value, and that later switches the SQL to a
            // literal null argument.
            string nombre = ((PGCampoBusqueda_Cadena)configBuscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Persona")).Valor == null ? null : ((PGCampoBusqueda_Cadena)configBuscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Persona")).Valor.ToString();
            // Defaults to the first day of the current month. The assignment is kept only if a
            // FechaInicio field exists and holds a DateTime; otherwise the exception is swallowed
            // and the default remains.
            DateTime fecha1 = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1); try { fecha1 = (DateTime)((PGCampoBusqueda_Fecha)configBuscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "FechaInicio")).Valor; }
            catch { }
            DateTime fecha2 = DateTime.Today;
            // The mere presence of a FechaFin field selects the daily report. Its value replaces
            // today only when it is a valid DateTime.
            if (configBuscador.CamposBusqueda.Any(x => x.Campo == "FechaFin"))
            {
                try { fecha2 = (DateTime)((PGCampoBusqueda_Fecha)configBuscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "FechaFin")).Valor; }
                catch { }
                diario = true;
            }
            return CargarTiempoEnOficina(fecha1, fecha2, perfiles, nombre, configBuscador.LimiteResultados, configBuscador.CampoOrden, configBuscador.CamposResultado, diario);
        }

        /// <summary>
        /// Builds the SQL from date literals, profile ids and an optional name parameter, fills a
        /// table with at most limite rows, and copies result titles into column captions.
        /// </summary>
        private static DataTable CargarTiempoEnOficina(DateTime inicio, DateTime fin, List<int> perfiles, string nombre, int? limite, string campoOrden, List<PGCampoResultado> camposResultado, bool diario)
        {
            string SQL = "";
            // Dates become day/month/year without padding, so 5 March 2024 becomes "5/3/2024". The
            // literal is quoted into the SQL, and the server reads it according to the session's
            // date format setting.
            string inicioDia = string.Format("{0}/{1}/{2}", inicio.Day, inicio.Month, inicio.Year);
            string finDia = string.Format("{0}/{1}/{2}", fin.Day, fin.Month, fin.Year);
            string nombreCompleto = "";
            // The name goes in as the @nombre parameter only when given; otherwise the text null
            // is written straight into the function call.
            if (string.IsNullOrEmpty(nombre))
                nombreCompleto = "null";
            else
                nombreCompleto = "@nombre";
            if (diario)
            {
                // With no profiles there is a single call with a null profile argument. With
                // profiles {3, 7}, the first call uses 3 and a " UNION SELECT" for 7 is appended.
                // UNION also removes duplicate rows across the calls.
                if (perfiles.Count == 0)
                    SQL = string.Format("SELECT * FROM ACC_TiempoDiario('{0}', '{1}', null, {2})", inicioDia, finDia, nombreCompleto);
                else
                {
                    //Lo primero ponemos el primero para luego por UNION añadirle los otros que serán solo necesarios cuando el combo no tenga seleccionado el "Todos"
                    SQL = string.Format("SELECT * FROM ACC_TiempoDiario('{0}', '{1}', {2}, {3})", inicioDia, finDia, perfiles[0].ToString(), nombreCompleto);
                    if (perfiles.Count > 1)
                        for (int i = 1; i < perfiles.Count; i++)
                        {
                            SQL += string.Format(" UNION SELECT * FROM ACC_TiempoDiario('{0}', '{1}', {2}, {3})", inicioDia, finDia, perfiles[i].ToString(), nombreCompleto);
                        }
                }
            }
            else
            {
                // The monthly function only receives the start date, so fin does not affect this
                // branch.
                if (perfiles.Count == 0)
                    SQL = string.Format("SELECT * FROM ACC_TiempoMensual('{0}', null, {1})", inicioDia, nombreCompleto);
                else
                {
                    SQL = string.Format("SELECT * FROM ACC_TiempoMensual('{0}', {1}, {2})", inicioDia, perfiles[0].ToString(), nombreCompleto);
                    if (perfiles.Count > 1)
                        for (int i = 1; i < perfiles.Count; i++)
                        {
                            SQL += string.Format(" UNION SELECT * FROM ACC_TiempoMensual('{0}', {1}, {2})", inicioDia, perfiles[i].ToString(), nombreCompleto);
                    }
                }
            }

            //Logica de busqueda de datos
            SqlConnection conexion = BDDataContext.AsSQLConnection();
            SqlDataAdapter dataAdapter = new SqlDataAdapter(SQL, conexion);
            // A CommandTimeout of 0 lets the query run without a time limit.
            dataAdapter.SelectCommand.CommandTimeout = 0;
            // One @nombre parameter serves every UNION branch, because they all reference the same
            // name.
            if (!string.IsNullOrEmpty(nombre))
                dataAdapter.SelectCommand.Parameters.AddWithValue("@nombre", nombre);

            // CONCAT_NULL_YIELDS_NULL OFF is set on the same connection before the fill, so string
            // concatenations involving NULL keep the non-null part in this session.
            // ExecuteNonQuery requires the connection to be open at this point.
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexion;
            cmd.CommandText = "SET CONCAT_NULL_YIELDS_NULL OFF";
            cmd.ExecuteNonQuery();

            DataTable tabla = new DataTable();
            // Fill(0, limite, tabla) loads only the first limite records returned. Without a
            // limit, the whole result is loaded.
            if (limite != null)
                dataAdapter.Fill(0, (int)limite, tabla);
            else
                dataAdapter.Fill(tabla);
            //Cambiar captions de las columnas
            for (int i = 0; i < camposResultado.Count; i++)
            {
                // Result fields that have no matching column are skipped, so their titles are
                // simply not applied.
                int posColumna = tabla.Columns.IndexOf(camposResultado[i].Campo);
                if (posColumna >= 0)
                {
                    tabla.Columns[posColumna].Caption = camposResultado[i].Titulo;
                }
            }
            // The adapter and command are disposed before the connection is closed and disposed.
            dataAdapter.Dispose();
            cmd.Dispose();
            conexion.Close();
            conexion.Dispose();
            return tabla;
        }
        #endregion

        #region Buscador Visitas Dentro
        /// <summary>
        /// Returns a search configuration over the VACC_VisitasContratasEnInterior view. It runs as
        /// soon as the search opens and sorts by name ascending.
        /// </summary>
        public static PGConfigBuscador VIS_VisitasContratasDentro()
        {
            PGConfigBuscadorSQL configBuscador = new PGConfigBuscadorSQL();

            configBuscador.Titulo = Properties.Resources.InformeVisitasContratasDentro;
            configBuscador.Descripcion = Properties.Resources.InformeVisitasContratasDentro_Desc;
            // The source is set through VistaSQL instead of the constructor used in
            // BuscadorUltimaZonaAccedida.
            configBuscador.VistaSQL = "SELECT * FROM VACC_VisitasContratasEnInterior";

            // Each string filter targets the view column of the same name: document, name, company
            // and card.
            configBuscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Documento", Properties.Resources.ControlDatosPersonales_Documento).
                                                  InsertarDescripcion(Properties.Resources.Buscadores_DocumentoDeIdentificación));
            configBuscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Nombre", Properties.Resources.Buscadores_Nombre).
                                                  InsertarDescripcion(Properties.Resources.Buscadores_NombreDeLaPersona));
            configBuscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Empresa", Properties.Resources.Buscadores_Empresa).
                                                  InsertarDescripcion(Properties.Resources.Buscadores_EmpresaALaQuePerteneceElTrabajador));
            configBuscador.CamposBusqueda.Add(new PGCampoBusqueda_Cadena("Tarjeta", Properties.Resources.BuscadorVisitas_TarjetaRFID).
                                                  InsertarDescripcion(Properties.Resources.Buscadores_TarjetaConLaQueSeRealizóElAcceso));

            configBuscador.CamposResultado.Add(new PGCampoResultado("IDPersona", "IDPersona", false));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Tipo", Properties.Resources.Buscadores_Tipo));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Documento", Properties.Resources.ControlDatosPersonales_Documento));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Nombre", Properties.Resources.Buscadores_Nombre));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Empresa", Properties.Resources.Buscadores_Empresa));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Tarjeta", Properties.Resources.BuscadorVisitas_TarjetaRFID));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Perfil", Properties.Resources.Buscadores_Perfil));
            configBuscador.CamposResultado.Add(new PGCampoResultado("FechaEntrada", Properties.Resources.Clases_FechaDeEntrada));
            configBuscador.CamposResultado.Add(new PGCampoResultado("ultimoAcceso", Properties.Resources.Buscadores_FechaÚltimoAcceso));
            configBuscador.CamposResultado.Add(new PGCampoResultado("Lector", Properties.Resources.Buscadores_LectorÚltimoAcceso));

            configBuscador.CampoID = "ID";

            // BuscarAlIniciar makes the search run when it opens, without waiting for input.
            configBuscador.BuscarAlIniciar = true;

            configBuscador.CampoOrden = "Nombre";
            configBuscador.OrdenarAscendente = true;

            // Both the per-field search and the global search are made visible.
            configBuscador.BusquedaPorCamposVisible = true;
            configBuscador.BusquedaGlobalVisible = true;
            
            return configBuscador;
        }
        #endregion
    }
}
