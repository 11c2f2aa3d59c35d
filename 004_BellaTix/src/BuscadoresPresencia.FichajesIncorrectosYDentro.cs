/*
 * Builds two presence searches: a report of days with incorrect clockings, and a snapshot of who
 * is inside the workplace at a given moment. For the first, the search's fill callback reads the
 * "Fecha" range and loads the workers. It processes each worker's clockings once over the whole
 * search window, then splits the results into report ranges and emits one row per faulty day. For
 * the second, the callback reads one date-time and asks, for each worker, whether processed
 * periods cover it and whether the theoretical schedule brackets it. Both report progress through
 * the client container when one exists and turn the object lists into DataTables.
 */
using BD;
using BellaTix.Clases;
using PelveBex;
using ProcesadorFichajesLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using INT = InterfazBD;

namespace BellaTix
{
    public static partial class Buscadores
    {
        public partial class BuscadoresPresencia
        {

            /// <summary>
            /// Returns one row per incorrect day in each report range, sorted by period start. A
            /// worker with no current presence profile gets an empty list, and a missing end date
            /// means today.
            /// </summary>
            public static List<DatosPresencia> LeerFichajesIncorrectos(BDDataContext dc, TipoInforme tipoInforme, TRA_Trabajador trabajador, DateTime fIni, DateTime? fFin, bool insertarMarcaAhora, bool mostrarIncidencias)
            {
                // This checks the worker's current profile, not the profile that applied on the
                // searched dates.
                if (trabajador.PerfilPresenciaAsociado == null)
                {
                    return new List<DatosPresencia>();
                }
                if (!fFin.HasValue)
                {
                    fFin = DateTime.Today;
                }

                // Splits fIni..fFin into ranges according to tipoInforme, and hands back through
                // the out values the overall window whose clockings must be processed.
                List<RangoFechas> rangos = BuscadoresPresencia.DaListaRangosPeriodo(fIni, fFin.Value, tipoInforme, out var fechaIniBuscar, out var fechaFinBuscar);
                List<DatosPresencia> listaDevolver = new List<DatosPresencia>();
                // These empty lists are replaced by the out arguments of ProcesarFichajes, which
                // runs once for the whole window before the per-range loop.
                List<PeriodoTrabajado> periodosProcesados = new List<PeriodoTrabajado>();
                List<FichajeProcesado> fichajesProcesados = new List<FichajeProcesado>();

                // Procesar
                Clases.ProcesamientoFichajes.ProcesarFichajes(dc, trabajador, fechaIniBuscar.Date, fechaFinBuscar.Date, insertarMarcaAhora, DateTime.Now.AddMinutes(-30), out periodosProcesados, out fichajesProcesados);

                foreach (RangoFechas rango in rangos)
                {
                    // Both filters compare only the date part and include both ends. For a range
                    // of 1 to 7 March, a clocking at 23:59 on 7 March belongs to it.
                    CalcularAnomalias(trabajador, fichajesProcesados.Where(x => x.Fecha.Date >= rango.FechaIni.Date && x.Fecha.Date <= rango.FechaFin.Date).ToList(), periodosProcesados.Where(x => x.FechaReferencia.Date >= rango.FechaIni.Date && x.FechaReferencia.Date <= rango.FechaFin.Date).ToList(), out List<DateTime> diasIncorrectos);
                    foreach (DateTime diaIncorrecto in diasIncorrectos)
                    {
                        // Every row from the same range carries that range's bounds as its period,
                        // so only Fecha tells the faulty days apart.
                        DatosPresencia d = DatosPresencia.CrearJornadaBasica(trabajador, rango.FechaIni, rango.FechaFin);
                        d.Fecha = diaIncorrecto;

                        listaDevolver.Add(d);
                    }

                }

                // OrderBy is stable, so rows sharing a period start keep the order in which
                // CalcularAnomalias listed the days.
                return listaDevolver.OrderBy(x => x.FechaIniPeriodo).ToList();
            }

            /// <summary>
            /// Both range dates must resolve to values, because .Value is read on them below. The
            /// rows of all listed workers are concatenated and then sorted by period start.
            /// </summary>
            private static List<DatosPresencia> CargarFichajesIncorrectos(BDDataContext dc, PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango, TipoInforme tipo, string nombreTabla)
            {
                List<DatosPresencia> lista = new List<DatosPresencia>();

                DevolverFechasRango(campoRango, tipo, out DateTime? fI, out DateTime? fF);


                if (PGFContenedorCliente.IContenedorCliente != null)
                {
                    PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion(BellaTix.Properties.Resources.Buscadores_LeyendoFichajes);
                }
                // The worker list is filtered by the search's session, the resolved dates and the
                // search itself.
                List<TRA_Trabajador> trabajadores = ListaTrabajadores(dc, buscador.Sesion, fI.Value, fF.Value, buscador);
                int cont = 1;
                foreach (TRA_Trabajador trabajador in trabajadores)
                {
                    if (PGFContenedorCliente.IContenedorCliente != null)
                    {
                        // Because cont starts at 1, the last worker reports 100. With 4 workers
                        // the updates are 25, 50, 75 and 100 by integer division. An empty list
                        // never enters the loop, so there is no division by zero.
                        PGFContenedorCliente.IContenedorCliente.ActualizarProgresoAccion((cont * 100 / trabajadores.Count));
                    }
                    try
                    {
                        // Runs without inserting a "now" mark and with incidents shown. If one
                        // worker throws, only that worker's rows are lost and the loop goes on.
                        lista.AddRange(LeerFichajesIncorrectos(dc, tipo, trabajador, fI.Value, fF.Value, false, true));
                    }
                    catch (Exception ex)
                    {
                        string s = ex.Message;
                    }
                    cont++;
                }
                if (PGFContenedorCliente.IContenedorCliente != null)
                {
                    // The progress caption switches to "processing", which covers the sort and the
                    // table conversion that follow.
                    PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion(BellaTix.Properties.Resources.Buscadores_ProcesandoInformacion);
                }
                return lista.OrderBy(x => x.FechaIniPeriodo).ToList();
            }

            /// <summary>
            /// Opens its own data context. The rows are fully built into a list before the context
            /// is disposed at the end of the using block.
            /// </summary>
            private static DataTable CargarFichajesIncorrectosTabla(PGConfigBuscadorDataTablePresencia buscador, PGCampoBusqueda_RangoFecha campoRango, TipoInforme tipo, string nombreTabla)
            {
                using (BDDataContext dc = new BDDataContext())
                {
                    List<DatosPresencia> datos = CargarFichajesIncorrectos(dc, buscador, campoRango, tipo, nombreTabla);
                    return BDDataContext.LINQToDataTable(nombreTabla, datos);
                }
            }

            /// <summary>
            /// Starts from the basic period search without counters, bound to the "FichajesDiarios"
            /// table and the fill callback below. It then hides the name, schedule, marks and
            /// period-bound columns and skips the intermediate list.
            /// </summary>
            public static PGConfigBuscador PREA_BuscadorFichajesIncorrectos()
            {
                PGConfigBuscadorDataTablePresencia buscador = BuscadorBasicoFichajesPeriodoSinContadores(
                    BellaTix.Properties.Resources.Buscadores_FichajesConError,
                    BellaTix.Properties.Resources.Buscadores_VistaConLosFichajesIncorrectosNoRealizados,
                    "FichajesDiarios", BuscadorFichajesIncorrectos_RellenarDataTable, "Fecha", PGFormatoFecha.FechaConFormato);
                // RemoveAll simply removes nothing when a column is absent, so each of these
                // removals can run on any base configuration.
                buscador.CamposResultado.RemoveAll(x => x.Campo == "Nombre");
                buscador.CamposResultado.RemoveAll(x => x.Campo == "Apellidos");
                buscador.CamposResultado.RemoveAll(x => x.Campo == "IDTipoJornada");
                buscador.CamposResultado.RemoveAll(x => x.Campo == "TipoJornada");
                buscador.CamposResultado.RemoveAll(x => x.Campo == "Marcajes");
                buscador.CamposResultado.RemoveAll(x => x.Campo == "HorarioTeorico");
                buscador.CamposResultado.RemoveAll(x => x.Campo == "FechaIniPeriodo");
                buscador.CamposResultado.RemoveAll(x => x.Campo == "FechaFinPeriodo");
                buscador.BusquedaListaIntermedia = PGConfigBuscador.TipoBusquedaListaIntermedia.NoMostrarLista;
                return buscador;
            }


            /// <summary>
            /// The sender must be the presence search itself. The "Fecha" search field is cast to a
            /// date range, and an unmatched field reaches the loader as null.
            /// </summary>
            public static DataTable BuscadorFichajesIncorrectos_RellenarDataTable(object sender, DataTable tabla)
            {
                PGConfigBuscadorDataTablePresencia buscador = sender as PGConfigBuscadorDataTablePresencia;

                PGCampoBusqueda_RangoFecha campoRango = (PGCampoBusqueda_RangoFecha)buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Fecha");

                // Always reports by period, into a table named "FichajesDiarios".
                return CargarFichajesIncorrectosTabla(buscador, campoRango, TipoInforme.Periodo, "FichajesDiarios");


            }
            #region Quien se halla en el centro

            /// <summary>
            /// Uses the latest-starting profile assignment that covers fecha, and answers false
            /// when there is none. A fixed schedule processes clockings from 15 days before fecha.
            /// A free schedule processes them from the start of the assignment.
            /// </summary>
            private static bool EstaDentro(BDDataContext dc, DateTime fecha, TRA_Trabajador trabajador)
            {
                PREA_Perfil_Trabajador_Historico perfilAsociadoAntes = trabajador.DaListaAsignacionPerfiles(fecha, fecha).OrderByDescending(x => x.FechaInicio).ToList().FirstOrDefault();
                if (perfilAsociadoAntes == null)
                {
                    return false;
                }
                PREA_Perfil perfilPresencia = perfilAsociadoAntes.PREA_Perfil;
                List<PeriodoTrabajado> periodosProcesados = new List<PeriodoTrabajado>();
                List<FichajeProcesado> fichajesProcesados = new List<FichajeProcesado>();

                if (!perfilPresencia.EsHorarioLibre)
                {
                    // Procesar
                    Clases.ProcesamientoFichajes.ProcesarFichajes(dc, trabajador,
                        fecha.Date.AddDays(-15),
                        fecha.Date,
                        true, DateTime.Now.AddMinutes(-30), out periodosProcesados, out fichajesProcesados);
                }
                else
                {
                    // Procesar
                    Clases.ProcesamientoFichajes.ProcesarFichajes(dc, trabajador,
                        perfilAsociadoAntes.FechaInicio.Date
                        , fecha.Date,
                        true, DateTime.Now.AddMinutes(-30), out periodosProcesados, out fichajesProcesados);
                }

                // Tests the minute before fecha. For fecha 10:00 the test instant is 09:59, so a
                // period from 08:00 to 09:59 counts while one ending at 09:58 does not. Periods
                // whose hour type is -2 never count.
                return periodosProcesados.Any(x => x.FichajeInicial.Fecha <= fecha.AddMinutes(-1) && x.FichajeFinal.Fecha >= fecha.AddMinutes(-1) && x.IdTipoHora != -2);

            }
            /// <summary>
            /// Only fixed-schedule profiles can yield true. The check needs a theoretical clocking
            /// strictly before fecha and another strictly after it; a theoretical clocking exactly
            /// at fecha is matched by neither search.
            /// </summary>
            private static bool DeberiaEstarDentro(BDDataContext dc, DateTime fecha, TRA_Trabajador trabajador)
            {
                PREA_Perfil_Trabajador_Historico perfilAsociadoAntes = trabajador.DaListaAsignacionPerfiles(fecha, fecha).OrderByDescending(x => x.FechaInicio).ToList().FirstOrDefault();
                if (perfilAsociadoAntes == null)
                {
                    return false;
                }

                if (!perfilAsociadoAntes.PREA_Perfil.EsHorarioLibre)
                {
                    // A theoretical clocking's time is Fecha plus Minutos. All of the worker's
                    // theoretical clockings are searched, with no date window.
                    PREA_FichajeTeorico fichajeAntes = trabajador.PREA_FichajeTeoricos.Where(x =>
                                                                            x.Fecha.AddMinutes(x.Minutos) < fecha)
                                                                            .OrderByDescending(x => x.Fecha.AddMinutes(x.Minutos))
                                                                            .FirstOrDefault();
                    if (fichajeAntes == null)
                    {
                        return false;
                    }

                    PREA_FichajeTeorico siguienteFichaje = trabajador.PREA_FichajeTeoricos.Where(x =>
                                                                            x.Fecha.AddMinutes(x.Minutos) > fecha)
                                                                            .OrderBy(x => x.Fecha.AddMinutes(x.Minutos))
                                                                            .FirstOrDefault();
                    if (siguienteFichaje == null)
                    {
                        return false;
                    }

                    // True only when the previous action type is 0, 1 or 3 and the next one is 2,
                    // 3 or 4.
                    return (fichajeAntes.PREA_TipoIncidencia.IDTipoAccion == 1 || fichajeAntes.PREA_TipoIncidencia.IDTipoAccion == 0 || fichajeAntes.PREA_TipoIncidencia.IDTipoAccion == 3) &&
                           (siguienteFichaje.PREA_TipoIncidencia.IDTipoAccion == 2 || siguienteFichaje.PREA_TipoIncidencia.IDTipoAccion == 4 || siguienteFichaje.PREA_TipoIncidencia.IDTipoAccion == 3);

                }
                // Free-schedule profiles fall through to here.
                return false;
            }
            /// <summary>
            /// Replaces the inherited "Fecha" range field with a mandatory single date-time field
            /// matched by equality. It then adds inside, outside and should-be-inside columns. The
            /// initial table is built from an empty DondeEsta list so that its columns exist before
            /// any search.
            /// </summary>
            public static PGConfigBuscador PREA_BuscadorQuienEstaDentro()
            {
                PGConfigBuscadorDataTablePresencia buscador = Buscadores.BuscadoresPresencia.BuscadorBasicoPresencia(BellaTix.Properties.Resources.Clases_EstaDentroDelCentro,
                    BellaTix.Properties.Resources.Buscadores_IndicaSiUnTrabajadorHaFichadoIndicandoQueEstaD_Etc, "Dentro", BuscadorDentro_RellenarDataTable, "Fecha", PGFormatoFecha.FechaConFormato);
                buscador.CamposBusqueda.Remove(buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Fecha"));

                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Fecha("Fecha", BellaTix.Properties.Resources.Buscadores_Fecha,
                    null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, PGFormatoFecha.fechaConMinutosYSegundos), BellaTix.Properties.Resources.Buscadores_FechaEnLaQueBuscarSiUnTrabajadorDebeEstarEnElC_Etc));
                // The lookup finds the newly added field, because the old one was removed above.
                buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Fecha").Obligatorio = true;

                buscador.CamposResultado.Add(new PGCampoResultado("EstaDentroCentro", BellaTix.Properties.Resources.Buscadores_DentroDelCentro));
                buscador.CamposResultado.Add(new PGCampoResultado("EstaFueraCentro", BellaTix.Properties.Resources.Buscadores_FueraDelCentro));
                buscador.CamposResultado.Add(new PGCampoResultado("DeberiaEstarDentroCentro", BellaTix.Properties.Resources.Buscadores_DeberiaEstarEnElCentro));
                buscador.Tabla = BDDataContext.LINQToDataTable("Dentro", new List<DondeEsta>());
                return buscador;
            }

            /// <summary>
            /// Falls back to the current time when the field is missing, empty or not a DateTime.
            /// Any of these makes the unboxing cast throw, and the catch handles it.
            /// </summary>
            public static DataTable BuscadorDentro_RellenarDataTable(object sender, DataTable tabla)
            {
                PGConfigBuscadorDataTablePresencia buscador = sender as PGConfigBuscadorDataTablePresencia;
                DateTime fecha = DateTime.Now;
                PGCampoBusqueda campo = buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "Fecha");
                try
                {
                    fecha = (DateTime)campo.Valor;
                }
                catch (Exception)
                {
                    fecha = DateTime.Now;
                }
                List<DondeEsta> lista = new List<DondeEsta>();
                using (BDDataContext dc = new BDDataContext())
                {
                    // The same instant serves as both ends of the worker filter.
                    List<TRA_Trabajador> trabajadores = ListaTrabajadores(dc, buscador.Sesion, fecha, fecha, buscador);
                    int cont = 1;
                    if (PGFContenedorCliente.IContenedorCliente != null)
                    {
                        PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion(BellaTix.Properties.Resources.Buscadores_LeyendoFichajes);
                    }
                    foreach (TRA_Trabajador trabajador in trabajadores)
                    {
                        if (PGFContenedorCliente.IContenedorCliente != null)
                        {
                            // The post-increment sits inside the expression, so the first worker
                            // reports 100/n and the last one reports 100.
                            PGFContenedorCliente.IContenedorCliente.ActualizarProgresoAccion((cont++ * 100 / trabajadores.Count));
                        }
                        try
                        {
                            DondeEsta d = new DondeEsta(trabajador, fecha, fecha);
                            d.EstaDentroCentro = EstaDentro(dc, fecha, trabajador);
                            // "Outside" is just the negation of "inside" and does not depend on
                            // any separate check.
                            d.EstaFueraCentro = !d.EstaDentroCentro;
                            d.DeberiaEstarDentroCentro = DeberiaEstarDentro(dc, fecha, trabajador);
                            // A worker whose checks throw is left out of the table without any
                            // message.
                            lista.Add(d);
                        }
                        catch
                        { }

                    }
                    if (PGFContenedorCliente.IContenedorCliente != null)
                    {
                        PGFContenedorCliente.IContenedorCliente.ComenzarProgresoAccion(BellaTix.Properties.Resources.Buscadores_ProcesandoInformacion);
                    }
                    return BDDataContext.LINQToDataTable("Donde", lista);
                }
            }

            #endregion
        }

    }

}
