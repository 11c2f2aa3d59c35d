/*
 * Produces per-worker presence report data: anomaly counts from processed clock-ins, theoretical
 * schedule strings, and calendar day counts grouped by day type, plus the setup of the basic
 * presence search. For the day-type report, CargarTiposJornadaTabla opens a data context and calls
 * CargarTiposJornada, which resolves the date range and workers and calls LeerPresenciaTipoJornada
 * once per worker. The resulting rows are optionally filtered by the IDTipoJornada search field
 * and then widened with one text column per day type. BuscadorBasicoPresencia builds the search
 * configuration whose RellenarDataTable event receives the caller's fill function.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using PelveBex;
using BD;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace BellaTix
{
    public static partial class Buscadores
    {
        public partial class BuscadoresPresencia
        {
            /// <summary>
            /// Works in two modes. With no presence profile or a free-schedule profile, it returns
            /// the number of enabled clock-ins not marked CumpleTeorico, so one day with three such
            /// clock-ins counts 3. Otherwise it returns the number of distinct days that have an
            /// anomaly. In both modes lFechas gets the distinct affected dates.
            /// </summary>
            private static int CalcularAnomalias(TRA_Trabajador tr, List<ProcesadorFichajesLib.FichajeProcesado> lFichajes, List<ProcesadorFichajesLib.PeriodoTrabajado> lPeriodo, out List<DateTime> lFechas)
            {
                // The out parameter is assigned before any branch so that every return, including
                // the catch, has a list to report.
                lFechas = new List<DateTime>();
                if (tr.PerfilPresenciaAsociado == null || tr.PerfilPresenciaAsociado.EsHorarioLibre)
                {
                    int contador = 0;
                    foreach (ProcesadorFichajesLib.FichajeProcesado fp in lFichajes)
                    {
                        // Disabled clock-ins are ignored, and clock-ins that meet the theoretical
                        // schedule are not anomalies.
                        if (!fp.Deshabilitado && fp.Estado != ProcesadorFichajesLib.FichajeProcesado.TipoEstado.CumpleTeorico)
                        {
                            contador++;
                            if (!lFechas.Contains(fp.Fecha.Date))
                                lFechas.Add(fp.Fecha.Date);
                        }
                    }
                    lFechas = lFechas.Distinct().ToList();
                    return contador;
                }

                // If lPeriodo is empty, Min throws before lFechas is reassigned, so the catch
                // returns 0 from the empty list.
                try
                {
                    DateTime fRefMin = lPeriodo.Min(x => x.FechaReferencia);
                    DateTime fRefMax = lPeriodo.Max(x => x.FechaReferencia);
                    // Periods whose IdTipoHora is -2 add their reference date directly.
                    lFechas = lPeriodo.Where(x => x.IdTipoHora == -2).Select(x => x.FechaReferencia).ToList();
                    // A clock-in is anomalous when it lies inside the reference date span of the
                    // periods but outside every period's Inicial–Final window. For example, a
                    // 14:00 clock-in with periods 08:00–13:00 and 15:00–19:00 adds its date.
                    lFechas.AddRange(lFichajes.Where(x => !x.Deshabilitado && 
                        x.FechaReferencia >= fRefMin && x.FechaReferencia <= fRefMax && // que esté en la fecha buscada
                        lPeriodo.All(y => x.Fecha < y.Inicial || x.Fecha > y.Final)) // que no pertenezca a un periodo válido
                        .Select(x => x.Fecha.Date));
                    // The same day can come from both sources, so Distinct makes the returned
                    // count a count of days.
                    lFechas = lFechas.Distinct().ToList();
                    return lFechas.Count;
                }
                catch
                {
                    return lFechas.Count;
                }
            }

            /// <summary>
            /// Builds a text such as "08:00-13:00/15:00-19:00" from the non-optional theoretical
            /// marks of the periods' boundary clock-ins. Only marks whose action is Entrada or
            /// ForzadoEntrada are used. Times are taken in chronological order: even positions open
            /// a pair, odd positions close it with "-", and "/" separates pairs. An empty period
            /// list returns "".
            /// </summary>
            private static string CalcularHorarioTeorico(List<ProcesadorFichajesLib.PeriodoTrabajado> lPeriodos)
            {
                int cont = 0;
                string cad = "";
                string ultCad = "";

                // Both the initial and final clock-ins are collected so that sorting by Fecha
                // interleaves them in time order.
                List<ProcesadorFichajesLib.FichajeProcesado> lFichajes = new List<ProcesadorFichajesLib.FichajeProcesado>();
                lFichajes.AddRange(lPeriodos.Select(x => x.FichajeInicial));
                lFichajes.AddRange(lPeriodos.Select(x => x.FichajeFinal));

                foreach (ProcesadorFichajesLib.FichajeProcesado fp in lFichajes.OrderBy(x => x.Fecha))
                {
                    if (fp.Teorico != null && !fp.Teorico.Optativo)
                    {
                        if (fp.Teorico.TipoAccion == ProcesadorFichajesLib.TipoIncidencia.TipoAccion.Entrada ||
                            fp.Teorico.TipoAccion == ProcesadorFichajesLib.TipoIncidencia.TipoAccion.ForzadoEntrada)
                        {
                            string sHora = string.Format("{0:D2}:{1:D2}", fp.Teorico.Fecha.Hour, fp.Teorico.Fecha.Minute);
                            // Duplicates are skipped only against the last accepted time, so a
                            // time repeated later, after a different one, is kept.
                            if (ultCad != sHora)
                            {
                                ultCad = sHora;
                                // cont counts the accepted times. An odd value means a range is
                                // open and this time closes it.
                                if (cont % 2 == 1)
                                {
                                    cad += "-" + sHora;
                                }
                                else
                                {
                                    // No separator goes before the first range.
                                    if (cont > 0)
                                        cad += "/";
                                    cad += sHora;
                                }
                                cont++;
                            }
                        }
                    }
                }

                return cad;
            }

            /// <summary>
            /// A null end date defaults to today. The worker's calendar days in the range are
            /// loaded, and each day type's Contador is set to the number of those days with that
            /// IDTipoJornada, so types with no days get 0.
            /// </summary>
            private static DatosPresenciaTipoJornada LeerPresenciaTipoJornada(BDDataContext dc, TRA_Trabajador trabajador, DateTime fIni, DateTime? fFin,
                bool insertarMarcaAhora, bool mostrarIncidencias)
            {
                if (fFin == null)
                    fFin = DateTime.Today;
                DateTime fReferencia = fIni;
                DateTime maxFechaCalculo = fFin.Value;

                DatosPresenciaTipoJornada dp =
                    new DatosPresenciaTipoJornada(trabajador, fIni, fFin.Value);
                dp.FechaIniPeriodo = fReferencia.Date;
                dp.FechaFinPeriodo = maxFechaCalculo.Date;
                List<PREA_DiasCalendario> jornadas = trabajador.ListaJornadas(dc, fReferencia, maxFechaCalculo, true);

                // Every worker receives the full list of day types, not only the ones they have,
                // so all rows share the same set of types.
                dp.ListaJornadas = DatosPresenciaTipoJornada.CrearListaTodosTiposJornada(dc);

                #region Por tipos de jornada
                foreach (var tj in dp.ListaJornadas)
                {
                    tj.Contador = jornadas.Count(x => x.IDTipoJornada == tj.ID);
                }
                #endregion

                return dp;
                
            }

            /// <summary>
            /// Requires DevolverFechasRango to resolve both dates, because .Value on a null
            /// DateTime? throws. Each worker returned for the session, range and search filters
            /// becomes one entry, in the order ListaTrabajadores yields them.
            /// </summary>
            private static List<DatosPresenciaTipoJornada> CargarTiposJornada(BDDataContext dc, PGConfigBuscadorDataTablePresencia buscador,
                PGCampoBusqueda_RangoFecha campoRango, TipoInforme tipo, string nombreTabla)
            {
                List<DatosPresenciaTipoJornada> lDatos = new List<DatosPresenciaTipoJornada>();
                DateTime? fIni = null;
                DateTime? fFin = null;

                DevolverFechasRango(campoRango, tipo, out fIni, out fFin);

                var Trabajadores = ListaTrabajadores(dc, buscador.Sesion, fIni.Value, fFin.Value, buscador);
                foreach (TRA_Trabajador tr in Trabajadores)
                {
                    lDatos.Add(LeerPresenciaTipoJornada(dc, tr, fIni.Value, fFin.Value, false, true));
                }

                return lDatos;
            }

            /// <summary>
            /// Disposes the data context after building the table. Row i of the result matches
            /// filtered entry i, and the day-type columns are taken from the first worker's list,
            /// or from a fresh list when there are no workers, so the table keeps its columns even
            /// when empty.
            /// </summary>
            private static DataTable CargarTiposJornadaTabla(PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango, TipoInforme tipo, string nombreTabla)
            {
                using (BDDataContext dc = new BDDataContext())
                {
                    List<DatosPresenciaTipoJornada> lDatos = CargarTiposJornada(dc, buscador,
                        campoRango, tipo, nombreTabla);

                    List<DatosPresenciaTipoJornada> lDatos2 = new List<DatosPresenciaTipoJornada>();

                    List<DatosPresenciaTipoJornada.TJornada> l;
                    if (lDatos.Count == 0)
                        l = DatosPresenciaTipoJornada.CrearListaTodosTiposJornada(dc);
                    else
                        l = lDatos.First().ListaJornadas;
                    
                    #region JORNADAS
                    List<int> idsJornadas = new List<int>();
                    // If the search has no IDTipoJornada field, or its values do not cast to int,
                    // the exception is swallowed and the empty list means no day-type filter.
                    try
                    {
                        idsJornadas = buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDTipoJornada").Valores.Cast<int>().ToList();
                    }
                    catch { }
                    // A worker is kept if any selected type has a nonzero count. For example, with
                    // {3,5} selected, a worker with 0 days of type 3 and 2 of type 5 is kept once,
                    // because of the break.
                    if (idsJornadas.Count > 0)
                    {
                        foreach (DatosPresenciaTipoJornada dp in lDatos)
                        {
                            for (int i = 0; i < idsJornadas.Count; i++)
                            {
                                if (dp.ListaJornadas.FirstOrDefault(x => x.ID == idsJornadas[i]).Contador != 0)
                                {
                                    lDatos2.Add(dp);
                                    break;
                                }
                            }
                        }
                    }
                    else
                        lDatos2 = lDatos;
                    #endregion

                    // The table rows are created from lDatos2 in list order, which the indexed
                    // loop below relies on to pair rows with entries.
                    DataTable dtTotal = BDDataContext.LINQToDataTable(nombreTabla, lDatos2);
                    foreach (DatosPresenciaTipoJornada.TJornada tj in l)
                    {
                        DataColumn dc1 = new DataColumn(tj.NombreDataTable, typeof(string));
                        // Cells never assigned show "-". Assigned counts, including 0, are stored
                        // as text because the column is of type string.
                        dc1.DefaultValue = "-";
                        dtTotal.Columns.Add(dc1);
                    }

                    for (int i = 0; i < dtTotal.Rows.Count; i++)
                    {
                        DataRow dr = dtTotal.Rows[i];
                        foreach (DatosPresenciaTipoJornada.TJornada tj in lDatos2[i].ListaJornadas)
                        {
                            dr[tj.NombreDataTable] = tj.Contador;
                        }
                    }

                    return dtTotal;
                }
            }

            /// <summary>
            /// The date field is named by the caller, who also supplies the row fill delegate. The
            /// initial table schema comes from an empty DatosPresencia list, so the result columns
            /// exist before any search runs.
            /// </summary>
            public static PelveBex.PGConfigBuscadorDataTablePresencia BuscadorBasicoPresencia(string titulo, string descripcion,
                string nombreTabla, PGConfigBuscadorDataTableDelegate.Delegate_RellenarDataTable funcion,
                string nombreCampoFecha, PGFormatoFecha formatoFecha = PGFormatoFecha.Fecha)
            {
                PGConfigBuscadorDataTablePresencia buscador = new PGConfigBuscadorDataTablePresencia();

                buscador.Titulo = titulo;
                buscador.Descripcion = descripcion;
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Trabajador", Properties.Resources.Clases_Trabajador, ""), Properties.Resources.BuscadorTrabajador_IntroduzcaElNombreDelTrabajadorOUnaParte));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Usuario", Properties.Resources.BuscadorPresencia_Usuario), Properties.Resources.BuscadorPresencia_UsuarioDesc));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDGrupoTrab", Properties.Resources.Buscadores_GrupoTrabajadores, null, default(PGCampoBusqueda.TipoOperadorCampoBusqueda), typeof(TRA_GrupoTrabajador), "ID", "Nombre"), Properties.Resources.Buscadores_GrupoDeTrabajadoresAlQuePerteneceElTrabajador));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDPerfil", Properties.Resources.Entidad_PerfilDePresencia, null, default(PGCampoBusqueda.TipoOperadorCampoBusqueda), typeof(PREA_Perfil), "ID", "Nombre"), Properties.Resources.Buscadores_PerfilDePresenciaConElQueRealizaraLaBpsqueda));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDGrupo", Properties.Resources.Acciones_Apartado_Grupo, null, default(PGCampoBusqueda.TipoOperadorCampoBusqueda), typeof(PREA_Grupo), "ID", "Nombre"), Properties.Resources.Buscadores_GrupoDePresenciaConElQueRealizaraLaBpsqueda));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDSede", Properties.Resources.Entidad_PerfilPresencia_Sede, null, default(PGCampoBusqueda.TipoOperadorCampoBusqueda), typeof(PREA_Sede), "ID", "Nombre"), Properties.Resources.Buscadores_SedeConLaQueRealizaraLaBpsqueda));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("PIN", "PIN", ""), Properties.Resources.Buscadores_PINDelTrabajador));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", "Alta"), Properties.Resources.Buscadores_MarcarParaBuscarLosTrabajadoresQueEstanDeAltaE_Etc));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_RangoFecha(nombreCampoFecha,
                    Properties.Resources.Buscadores_Fecha, null, default(PGCampoBusqueda.TipoOperadorCampoBusqueda), formatoFecha), Properties.Resources.Clases_SeleccioneElRangoDeFechasParaRealizarLaBpsqued_Etc));
                // The lookup returns the first field with this name. If nombreCampoFecha matched
                // an earlier field such as "Trabajador", that field would be made mandatory
                // instead of the date range.
                buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == nombreCampoFecha).Obligatorio = true;
                buscador.CamposResultado.Add(new PGCampoResultado("IDTrabajador", "IDTrabajador", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Trabajador", Properties.Resources.Clases_Trabajador));
                buscador.CamposResultado.Add(new PGCampoResultado("Usuario", Properties.Resources.BuscadorPresencia_Usuario));
                buscador.CamposResultado.Add(new PGCampoResultado("Nombre", Properties.Resources.Buscadores_Nombre));
                buscador.CamposResultado.Add(new PGCampoResultado("Apellidos", Properties.Resources.Clases_Apellidos));
                buscador.CamposResultado.Add(new PGCampoResultado("PIN", Properties.Resources.BuscadorTrabajador_PIN));
                buscador.CamposResultado.Add(new PGCampoResultado("IDPerfil", "IDPerfil", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Perfil", Properties.Resources.Buscadores_Perfil));
                buscador.CamposResultado.Add(new PGCampoResultado("IDSede", "IDSede", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Sede", Properties.Resources.Entidad_PerfilPresencia_Sede));
                buscador.CamposResultado.Add(new PGCampoResultado("IDGrupo", "IDGrupo", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Grupo", "Grupo"));
                buscador.CamposResultado.Add(new PGCampoResultado("GrupoTrab", "Grupo Trabajadores"));
                buscador.CamposResultado.Add(new PGCampoResultado("Alta", "Alta"));
                // The Centro column is added only when the configuration read from the database is
                // multi-centre.
                if (PGConfiguracionNucleo.DeBD().EsMulticentro) buscador.CamposResultado.Add(new PGCampoResultado("Centro", "Centro", true));

                // Rows are identified by IDTrabajador, the same key used below for the
                // personalized information access.
                buscador.CampoID = "IDTrabajador";
                buscador.BuscarAlIniciar = true;
                buscador.CampoOrden = nombreCampoFecha;
                buscador.OrdenarAscendente = true;
                buscador.BusquedaPorCamposVisible = true;
                buscador.BusquedaGlobalVisible = false;
                buscador.BusquedaListaIntermedia = PGConfigBuscador.TipoBusquedaListaIntermedia.Trabajador;

                buscador.Tabla = BDDataContext.LINQToDataTable(nombreTabla, new List<Buscadores.BuscadoresPresencia.DatosPresencia>());
                // The fill function is attached as an event handler, so it supplies the rows for
                // each search.
                buscador.RellenarDataTable += funcion;

                // Links the personalized information view to the worker entity through the
                // IDTrabajador column of each row.
                PGConfigBuscador.AccesoInfoPersonalizada acceso = new PGConfigBuscador.AccesoInfoPersonalizada();
                acceso.CampoID = "IDTrabajador";
                acceso.Entidad = PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Trabajador;
                buscador.InformacionPersonalizada = acceso;

                return buscador;
            }
        }
    }
}
