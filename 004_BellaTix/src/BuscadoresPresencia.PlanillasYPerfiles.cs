/*
 * Builds the presence searches and a day-by-day roster of profile assignments and jornada types.
 * LeerPlanillas creates one DatosPresenciaPlanilla per calendar day and then adds each worker's
 * name to the jornada types they have on that day. CargarPlanilla works out the date range and the
 * list of workers for LeerPlanillas. CargarPlanillaTabla turns the roster into a DataTable with
 * one column per jornada type. The two public methods return SQL search configurations: one for
 * the history of profile assignments within a date window, and one for the people linked to a
 * single profile, built by adapting the contacts search.
 */
using BD;
using ProcesadorFichajesLib;
using PelveBex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BellaTix
{
    public static partial class Buscadores
    {
        public partial class BuscadoresPresencia
        {
            #region Filtradores de Datos Presencia
            /// <summary>
            /// Fills one entry per day from fechaIni to fechaFin inclusive, in ascending order,
            /// before any worker is read. For 1 to 3 March that gives three entries, even if nobody
            /// has jornadas. If fechaIni is after fechaFin, the list stays empty and no worker can
            /// be matched to a day.
            /// </summary>
            private static List<DatosPresenciaPlanilla> LeerPlanillas(BDDataContext dc, List<TRA_Trabajador> trabajadores, DateTime fechaIni, DateTime fechaFin)
            {
                List<DatosPresenciaPlanilla> listaPlanillas = new List<DatosPresenciaPlanilla>();

                //Devolver lista vacia con  todos los días del horario
                for (DateTime dia = fechaIni; dia <= fechaFin; dia = dia.AddDays(1))
                {
                    var nuevaPlanilla = new DatosPresenciaPlanilla();
                    nuevaPlanilla.InicializarPlanilla(dia, dc);
                    listaPlanillas.Add(nuevaPlanilla);
                }


                foreach (var trabajador in trabajadores)
                {
                    // Jornadas without a PREA_TipoJornada are dropped here, and the null-forgiving
                    // access to IDTipoJornada below depends on this filter.
                    foreach (var d in trabajador.ListaJornadas(dc, fechaIni, fechaFin, true).Where(x => x.PREA_TipoJornada != null).ToList())
                    {
                        // Days are matched on the Date part only, so the time of day is ignored on
                        // both sides; a jornada with no matching day in the list is skipped.
                        var planillaReg = listaPlanillas.FirstOrDefault(x => x.Fecha.Date == d.Fecha.Date);
                        if (planillaReg != null)
                        {
                            // Records the worker's full name under that day's jornada type;
                            // DaTrabajadoresJornada later reads it back for the table.
                            planillaReg.AsociarTrabajadorAJornada(d.IDTipoJornada!.Value, trabajador.NombreCompleto);
                        }
                    }
                }

                return listaPlanillas;
            }

            /// <summary>
            /// Takes the range with the Diario report type; the start date must have a value
            /// because .Value is read, while a missing end defaults to today, so a start of 1 June
            /// read on 3 June covers three days.
            /// </summary>
            private static List<DatosPresenciaPlanilla> CargarPlanilla(BDDataContext dc, PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango)
            {
                DevolverFechasRango(campoRango, TipoInforme.Diario, out var fechaInicio, out var fechaFin);

                fechaFin ??= DateTime.Today;

                // Workers are chosen with the same dates and search configuration, so the roster
                // only shows workers that this search selects.
                return LeerPlanillas(dc, ListaTrabajadores(dc, buscador.Sesion, fechaInicio.Value, fechaFin.Value, buscador), fechaInicio.Value, fechaFin.Value);
            }

            private static DataTable CargarPlanillaTabla(PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango, TipoInforme tipo, string nombreTabla)
            {
                // The context lives only for this call, so both the roster and the jornada types
                // must be read before the using block ends.
                using (var dc = new BDDataContext())
                {
                    var listaPlanillas = CargarPlanilla(dc, buscador, campoRango);
                    // The full list of jornada types sets the columns, so each type gets a column
                    // even when no one has it in the range.
                    var tipoJornada = DatosPresenciaTipoJornada.CrearListaTodosTiposJornada(dc);

                    // Starts from a table named nombreTabla with no data columns; every column is
                    // added below.
                    var tablaRes = BDDataContext.LINQToDataTable(nombreTabla, new List<string>());
                    DataColumn columna = new DataColumn("Fecha", typeof(DateTime));
                    tablaRes.Columns.Add(columna);
                    columna = new DataColumn("DiaSemana", typeof(string));
                    tablaRes.Columns.Add(columna);
                    foreach (var tipoJ in tipoJornada)
                    {
                        columna = new DataColumn(tipoJ.NombreDataTable, typeof(string));
                        // NewRow fills each jornada column with "-"; the loop below then sets
                        // every one of these columns on each row.
                        columna.DefaultValue = "-";
                        tablaRes.Columns.Add(columna);
                    }

                    // One row per roster entry in list order, so the rows follow the calendar from
                    // the first day to the last.
                    for (int x = 0; x < listaPlanillas.Count; x++)
                    {
                        var fila = tablaRes.NewRow();
                        var registro = listaPlanillas[x];
                        fila["Fecha"] = registro.Fecha;
                        fila["DiaSemana"] = registro.DiaSemana;
                        foreach (var tipoJ in tipoJornada)
                        {
                            // The column name and the jornada ID come from the same tipoJornada
                            // entry, so each value lands in the column of its own type.
                            fila[tipoJ.NombreDataTable] = registro.DaTrabajadoresJornada(tipoJ.ID);
                        }
                        tablaRes.Rows.Add(fila);
                    }

                    return tablaRes;
                }
            }
            #endregion

            #region Buscadores Presencia
            /// <summary>
            /// Historico de perfiles de trabajadores.
            /// La condición es que las fechas de historico son inclusivas
            /// (Lunes a domingo cubriria la semana siguiente)
            /// </summary>
            public static PGConfigBuscador BuscadorHistoricoPerfilesPresencia(TRA_Trabajador trabajador)
            {
                // Returns a search configuration that runs the SQL below. With a null worker, it
                // adds a free-text worker field and an open intermediate list; with a given
                // worker, it adds the name to the title and limits the query to that worker's ID.
                PGConfigBuscadorSQL buscador = new PGConfigBuscadorSQL();

                buscador.Titulo = Properties.Resources.Clases_BuscadorDeAsignacionesDePerfilesDePresencia;
                buscador.Descripcion = Properties.Resources.Clases_MuestraUnListadoConLasAsignacionesDeLosPerfile_Etc;


                if (trabajador != null)
                {
                    buscador.Titulo += " " + Properties.Resources.Clases_DelTrabajador + " " + trabajador.NombreCompleto;
                }

                if (trabajador == null)
                {
                    // The Campo name "Trabajador" matches the column alias in the query, which
                    // lets the user filter by worker name.
                    buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Trabajador", Properties.Resources.Clases_Trabajador, ""),
                    Properties.Resources.Clases_IntroduzcaElNombreDelTrabajador));
                    buscador.BusquedaListaIntermedia = PGConfigBuscador.TipoBusquedaListaIntermedia.Abierta;
                }

                // The profile, group and sede combos load ID and Nombre from their entity tables;
                // their Campo names match the IDPerfil, IDGrupo and IDSede columns that the query
                // selects.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDPerfil",
                Properties.Resources.Entidad_PerfilDePresencia, null, default(PGCampoBusqueda.TipoOperadorCampoBusqueda), typeof(PREA_Perfil), "ID", "Nombre"),
                Properties.Resources.Clases_IndiqueElPerfilDePresenciaQueDebenTenerAsociad_Etc));

                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDGrupo",
                Properties.Resources.Acciones_Apartado_Grupo, null, default(PGCampoBusqueda.TipoOperadorCampoBusqueda), typeof(PREA_Grupo), "ID", "Nombre"),
                Properties.Resources.Clases_GrupoDePresenciaAlQuePerteneceElTrabajadorQueS_Etc));

                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDSede",
                Properties.Resources.Entidad_PerfilPresencia_Sede, null, default(PGCampoBusqueda.TipoOperadorCampoBusqueda), typeof(PREA_Sede), "ID", "Nombre"),
                Properties.Resources.Clases_SedeALaQuePerteneceElPerfilDelTrabajador));





                // The '@' names tie these fields to the query parameters; they default to 1
                // January and 31 December of the current year.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Fecha("@FechaInicio",
                    Properties.Resources.Clases_FechaDeAsignacion, new DateTime(DateTime.Now.Year, 1, 1)), Properties.Resources.Clases_IndiqueLaFechaDeInicioDeLaBpsquedaDePerfiles));

                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Fecha("@FechaFin",
                    Properties.Resources.Clases_FechaDeLiberacion, new DateTime(DateTime.Now.Year, 12, 31)), Properties.Resources.Clases_IndiqueLaFechaDeFinDelPeriodoDeBpsqueda));

                // Both dates are made mandatory because the WHERE clause compares against both
                // parameters; FirstOrDefault finds them because they were added just above.
                buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "@FechaInicio").Obligatorio = true;
                buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "@FechaFin").Obligatorio = true;


                // The key columns are added with a false third argument, unlike the labelled
                // columns; IDTrabajador is also the column used for the personal-information link
                // further down.
                buscador.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
                buscador.CamposResultado.Add(new PGCampoResultado("IDTrabajador", "IDTrabajador", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Trabajador", Properties.Resources.Clases_Trabajador));
                buscador.CamposResultado.Add(new PGCampoResultado("IDPerfil", "IDPerfil", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Perfil", Properties.Resources.Entidad_PerfilDePresencia));

                buscador.CamposResultado.Add(new PGCampoResultado("IDSede", "IDSede", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Sede", Properties.Resources.Entidad_PerfilPresencia_Sede));


                buscador.CamposResultado.Add(new PGCampoResultado("FechaInicio", Properties.Resources.Clases_FechaDeAsignacion));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaFin", Properties.Resources.Clases_FechaDeLiberacion));



                buscador.BuscarAlIniciar = true;
                buscador.CampoOrden = "FechaInicio";
                buscador.OrdenarAscendente = true;
                buscador.BusquedaPorCamposVisible = true;
                buscador.BuscarAlIniciar = true;

                // An assignment is kept when it starts on or before @FechaFin and is either
                // open-ended or ends on or after @FechaInicio. For a 1 Jan to 31 Dec window, an
                // assignment from 15 Dec to 10 Jan of the next year is kept. Because of the inner
                // joins, one assignment yields one row per sede of the profile and per group of
                // the worker, and assignments with no sede or group are left out.
                string consultaSql = "SELECT pth.ID, pth.IDTrabajador, t.NombreCompleto AS Trabajador, pth.IDPerfil, p.Nombre AS Perfil, s.ID as IDSede, s.Nombre AS Sede, g.ID as IDGrupo, g.Nombre AS Grupo, " +
                "pth.FechaInicio, pth.FechaFin " +
                "FROM PREA_Perfil_Trabajador_Historico pth " +
                "JOIN PAC_Persona t ON  t.ID = pth.IDTrabajador " +
                "JOIN PREA_Perfil p ON p.ID = pth.IDPerfil " +
                "JOIN PREA_Perfil_Sede ps ON ps.IDPerfil = p.ID " +
                "JOIN PREA_Sede s ON s.ID = ps.IDSede " +
                "JOIN PREA_Grupo_Trabajador gt ON t.ID = gt.IDTrabajador " +
                "JOIN PREA_Grupo g ON gt.IDGrupo = g.ID " +
                "WHERE " +
                "(pth.FechaInicio <= @FechaFin) AND ((pth.FechaFin IS NULL) OR (pth.FechaFin >= @FechaInicio))";


                if (trabajador != null)
                {
                   // Appended after the overlap condition, so the results are limited to this
                   // worker's assignments within the window.
                   consultaSql += $" AND pth.idTrabajador = {trabajador.IDPersona}";
                }

                buscador.VistaSQL = consultaSql;

                var infoPersonalizada = new PGConfigBuscador.AccesoInfoPersonalizada();
                // Links each result row to the person record through IDTrabajador.
                infoPersonalizada.CampoID = "IDTrabajador";
                infoPersonalizada.Entidad = PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Persona;
                buscador.InformacionPersonalizada = infoPersonalizada;


                return buscador;
            }

            /// <summary>
            /// Devuelve todas las personas asociadas a un perfil.
            /// </summary>
            public static PGConfigBuscador BuscadorPersonasPerfilPresencia(int idPerfil)
            {
                // Reuses the contacts search configuration as an SQL search and replaces its
                // query, title and description for this profile.
                var buscador = (PGConfigBuscadorSQL)Buscadores.DeContactos;

                buscador.Titulo = Properties.Resources.Clases_ContactosAsociadosAlPerfil;
                buscador.Descripcion = Properties.Resources.Clases_MuestraUnInformeConLasPersonasAsociadasAlPerfi_Etc;

                // The LEFT JOIN keeps every profile-worker row even without a matching person; the
                // person's icon is shown as Imagen and Activo as Alta, and the document-type join
                // adds no selected column.
                buscador.VistaSQL = @$"SELECT p.ID, p.Imagen, p.NombreCompleto, p.Documento, p.Activo as Alta 
                FROM PREA_Perfil_Trabajador pt 
                LEFT JOIN (
                    SELECT p.ID, I.Icono32 AS Imagen,p.NombreCompleto, p.Documento, p.Activo
                    FROM PAC_PERSONA p
                    LEFT JOIN PAC_TipoDocumento td ON p.IDTipoDocumento = td.ID
                    LEFT JOIN PAC_Imagen I ON p.IDImagen = I.ID
                ) AS p ON p.ID = pt.IDTrabajador
                WHERE pt.IDPerfil = {idPerfil}";

                // Removes the search fields for document type and the client and worker flags,
                // none of which this query selects.
                buscador.CamposBusqueda.RemoveAll(x => x.Campo == "IDTipoDocumento");
                buscador.CamposBusqueda.RemoveAll(x => x.Campo == "EsCliente");
                buscador.CamposBusqueda.RemoveAll(x => x.Campo == "EsTrabajador");

                // Removes the matching result columns for the same reason, so the result grid only
                // lists columns the new query returns.
                buscador.CamposResultado.RemoveAll(x => x.Campo == "EsCliente");
                buscador.CamposResultado.RemoveAll(x => x.Campo == "EsTrabajador");
                buscador.CamposResultado.RemoveAll(x => x.Campo == "TipoDocumento");

                buscador.BuscarAlIniciar = true;
                buscador.CampoOrden = "NombreCompleto";
                buscador.OrdenarAscendente = true;
                buscador.BusquedaPorCamposActiva = true;
                var infoPersonalizada = new PelveBex.PGConfigBuscador.AccesoInfoPersonalizada();
                // Here ID is the person's ID from the subquery, so it can key the personal
                // information directly.
                infoPersonalizada.CampoID = "ID";
                infoPersonalizada.Entidad = PelveBex.PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Persona;

                buscador.InformacionPersonalizada = infoPersonalizada;

                return buscador;
            }
            #endregion
        }
    }
}
