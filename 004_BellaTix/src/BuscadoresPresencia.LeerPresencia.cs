/*
 * Builds one presence record per day or per week for a worker between fIni and fFin, holding
 * marking text, theoretical schedule, day type, weekly breakdowns and a list of counter values.
 * The range list from DaListaRangosPeriodo drives everything. One call to ProcesarFichajes covers
 * the span of all ranges and yields worked periods and processed markings. Each range then filters
 * those results and queries ProcesamientoFichajes for per-type and per-period totals. Which values
 * are computed depends on the columns the search configuration asks for, except for a fixed set of
 * basic counters that are always built. Results come back sorted by period start.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BD;

namespace BellaTix
{
    public static partial class Buscadores
    {
        public partial class BuscadoresPresencia
        {
            /// <summary>
            /// Devuelve la lista de datos de presencia por periodo (diario o semanal) para un trabajador, leyendo solo los campos que pide la configuración del buscador.
            /// </summary>
            public static List<DatosPresencia> LeerPresencia(BDDataContext dc, PelveBex.PGConfigBuscador buscador, TipoInforme tipoInforme, TRA_Trabajador trabajador
                , DateTime fIni, DateTime? fFin, bool insertarMarcaAhora, bool mostrarIncidencias)
            {
                // A missing end date means "up to today", so the ranges and the free-schedule
                // history lookup below both get a concrete end.
                if (fFin == null)
                {
                    fFin = DateTime.Today;
                }

                DateTime fechaIniNecesaria = fIni;
                PelveBex.PGLog.LogInfoDebug($"\nIniciando Lectura de info de presencia de {trabajador.NombreCompleto}");
                //Devuelve la lista de rangos entre fIni y fFin.
                var rangos = DaListaRangosPeriodo(fIni, fFin.Value, tipoInforme, out fechaIniNecesaria, out DateTime fechaFinNecesaria);
                PelveBex.PGLog.LogInfoDebug($"Los rangos de búsqueda son de {fechaIniNecesaria.ToString()} a {fechaFinNecesaria.ToString()}. Se han devuelto {rangos.Count()} rangos");

                // Returning an empty list here skips reading configuration and all database work
                // when the period yields no ranges.
                if (rangos.Count == 0)
                {
                    return new List<DatosPresencia>();
                }

                Clases.ConfiguracionModuloPresencia conf = LeerConfiguracion();

                // Hour types in this list are excluded from the extended incidence text built for
                // the "InformacionIncidencias" column.
                List<int> listaTipoHoraIgnorar = conf.ListaTiposHoraIgnorarInfoExtra;

                PelveBex.PGLog.LogInfoDebug($"Configuración leida");

                // Day entries are read once for the whole span from the earliest range start to
                // the latest range end. Each range later filters them by date.
                List<PREA_DiasCalendario> jornadas =
                    trabajador.ListaJornadas(dc, rangos.Select(x => x.FechaIni).Min(), rangos.Select(x => x.FechaFin).Max(), true);

                PelveBex.PGLog.LogInfoDebug($"Jornadas leidas");
                // Looks for a free-schedule profile history that starts on or before fIni and
                // either has no end or ends on or after fFin. Only the first match is used.
                PREA_Perfil_Trabajador_Historico histLibre = trabajador.PREA_Perfil_Trabajador_Historicos
                    .FirstOrDefault(x => x.PREA_Perfil.EsHorarioLibre && x.FechaInicio.Date <= fIni.Date && (x.FechaFin == null || x.FechaFin.Value >= fFin.Value.Date));
                if (histLibre != null)
                {
                    //Buscamos el primer fichaje real dentro del periodo con horario libre.
                    PREA_Fichaje last;
                    // An open-ended history searches real markings (IDTipoIncidencia -1) strictly
                    // after its start and up to fIni's date. A closed history searches by date
                    // within its own start and end.
                    if (histLibre.FechaFin == null)
                    {
                        last = trabajador.PREA_Fichajes.Where(x => x.Fecha > histLibre.FechaInicio && x.Fecha <= fIni.Date && x.IDTipoIncidencia == -1)
                        .OrderBy(x => x.Fecha).FirstOrDefault();
                    }
                    else
                    {
                        last = trabajador.PREA_Fichajes.Where(x => x.Fecha.Date >= histLibre.FechaInicio && x.Fecha.Date <= histLibre.FechaFin.Value && x.IDTipoIncidencia == -1)
                         .OrderBy(x => x.Fecha).FirstOrDefault();
                    }

                    // The start date needed later becomes the first real marking in that window.
                    // Without one, it falls back to the history start, so the profile assignments
                    // cover the whole free-schedule stretch.
                    if (last == null)
                    {
                        fechaIniNecesaria = histLibre.FechaInicio;
                    }
                    else
                    {
                        fechaIniNecesaria = last.Fecha.Date;
                    }
                }
                else
                {
                    //Si el trabajador no tiene fichajes teóricos, se parte del último fichaje real anterior a fIni.
                    PREA_Fichaje lastMarcaAntesDeINI = null;
                    // This branch runs only for workers with no theoretical markings at all.
                    // Workers that have them keep the start date from DaListaRangosPeriodo.
                    if (dc.PREA_FichajeTeoricos.Count(x => x.IDTrabajador == trabajador.IDPersona) == 0)
                    {
                        DateTime? ultimafecha = null;
                        // The latest real marking strictly before fIni comes first. Failing that,
                        // the earliest marking of any incidence type for the worker is used, and
                        // failing that, fIni itself.
                        lastMarcaAntesDeINI = dc.PREA_Fichajes.Where(x => x.IDTrabajador == trabajador.IDPersona && x.Fecha < fIni && x.IDTipoIncidencia == -1).OrderByDescending(x => x.Fecha).FirstOrDefault();
                        if (lastMarcaAntesDeINI != null)
                        {
                            ultimafecha = lastMarcaAntesDeINI.Fecha;
                        }
                        else
                        {
                            lastMarcaAntesDeINI = dc.PREA_Fichajes.Where(x => x.IDTrabajador == trabajador.IDPersona).OrderBy(x => x.Fecha).FirstOrDefault();
                            if (lastMarcaAntesDeINI != null)
                            {
                                ultimafecha = lastMarcaAntesDeINI.Fecha;
                            }
                            else
                            {
                                ultimafecha = fIni;
                            }
                        }

                        fechaIniNecesaria = ultimafecha.Value;
                    }
                }

                PelveBex.PGLog.LogInfoDebug($"Jornadas leidas");

                List<EstructurasALeer> listaCamposALeer = new List<EstructurasALeer>();

                List<DatosPresencia> listaDatosPresencia = new List<DatosPresencia>();

                List<ProcesadorFichajesLib.PeriodoTrabajado> periodosTrabajados = new List<ProcesadorFichajesLib.PeriodoTrabajado>();

                List<ProcesadorFichajesLib.FichajeProcesado> fichajesProcesados = new List<ProcesadorFichajesLib.FichajeProcesado>();

                PelveBex.PGLog.LogInfoDebug($"Inicio de procesamiento de fichajes");
                // Processes markings once for the whole span, using dates only. The cut-off passed
                // is now minus 30 minutes. Its two outputs replace the empty lists above and feed
                // every range in the loop below.
                Clases.ProcesamientoFichajes.ProcesarFichajes(dc, trabajador, rangos.Select(x => x.FechaIni).Min().Date,
                    rangos.Select(x => x.FechaFin).Max().Date, insertarMarcaAhora, DateTime.Now.AddMinutes(-30), out periodosTrabajados, out fichajesProcesados);
                PelveBex.PGLog.LogInfoDebug($"Fichajes procesados");
                //Cargo las asignaciones de perfiles
                trabajador.DaListaAsignacionPerfiles(fechaIniNecesaria, fechaFinNecesaria, true);
                PelveBex.PGLog.LogInfoDebug($"Obtenida la lista de asignación de prefiles");

                // Extended incidence text is only prepared when that column is requested and the
                // ignore list has at least one entry.
                bool hayQueCalcularIncidencias = HayQueLeerCampo(buscador, "InformacionIncidencias") && listaTipoHoraIgnorar.Count > 0;

                // Builds one read descriptor per counter and hour type. Each descriptor starts as
                // not read and without extended info, and the rules below decide which ones get
                // flagged.
                foreach (var item in Info_Contador.CrearListaTodosTipos(dc))
                {
                    var e = new EstructurasALeer();
                    e.ID = item.ID;
                    e.Tipo = item.Tipo;
                    e.InfoAmpliada = false;
                    e.HayQueLeerSuValor = false;
                    listaCamposALeer.Add(e);

                    //Los contadores básicos se leen siempre.
                    if (item.ID == Info_Contador.BIDTotalHorasPerfil
                        || item.ID == Info_Contador.BIDTotalHorasTrabajadas
                        || item.ID == Info_Contador.BIDTotalHorasHorasMenosHorasTrabajadas
                        || item.ID == Info_Contador.BIDNoAsignada
                        || item.ID == -100003
                        || item.ID == -100004
                        || item.ID == Info_Contador.BIDTardanzasDias
                        || item.ID == Info_Contador.BIDTardanzas
                        || item.ID == Info_Contador.BIDTotalDiasRetrasoSinCompensacion
                        || item.ID == Info_Contador.BIDTotalDiasAnomalias
                        || item.ID == Info_Contador.BIDTotalDiasVacaciones
                        || item.ID == Info_Contador.BIDVacacionesPendientesDisfrutar
                        || item.ID == Info_Contador.BIDVacacionesAsignadas
                        || item.ID == Info_Contador.BIDTotalDiasAusenciaColapsable
                        || item.ID == Info_Contador.BIDTotalDiasRetraso
                        || item.ID == Info_Contador.BIDTotalDiasLaborables
                        )
                    {
                        // These basic counters are flagged here, but the per-type loop later skips
                        // them. Their values are computed separately after that loop, so a new
                        // basic counter has to be added in both lists.
                        e.HayQueLeerSuValor = true;
                    }
                    else
                    {
                        // A type is read when its own column or its associated counter's column is
                        // requested. It is only flagged if the first out value, queried over the
                        // widened window from fechaIniNecesaria, is above zero.
                        if (HayQueLeerCampo(buscador, item.NombreParaDataTable)
                            || (!string.IsNullOrEmpty(item.NombreContadorAsociadoParaDataTable) && HayQueLeerCampo(buscador, item.NombreContadorAsociadoParaDataTable))
                            )
                        {
                            int horasTeoricas, horasTrabajadas, anomalias, horasTrabajadasConAnomalia, horasTeoricasContador;
                            Clases.ProcesamientoFichajes.InfoPorTipoHora(fechaIniNecesaria.Date, fechaFinNecesaria.Date, item.ID, out horasTeoricas, out horasTrabajadas, out anomalias, out horasTrabajadasConAnomalia, out horasTeoricasContador);
                            if (horasTeoricas > 0)
                            {
                                e.HayQueLeerSuValor = true;
                            }
                            else
                            {
                                e.HayQueLeerSuValor = false;
                            }
                        }
                        else if (hayQueCalcularIncidencias)
                        {
                            // For types not shown as columns, only hour types outside the ignore
                            // list get extended info. They also need a positive first out value
                            // over the same widened window.
                            if (item.Tipo == Info_Contador.TipoContador.TipoHora && !listaTipoHoraIgnorar.Contains(item.ID))
                            {
                                int horasTeoricas, horasTrabajadas, anomalias, horasTrabajadasConAnomalia, horasTeoricasContador;
                                Clases.ProcesamientoFichajes.InfoPorTipoHora(fechaIniNecesaria.Date, fechaFinNecesaria.Date, item.ID, out horasTeoricas, out horasTrabajadas, out anomalias, out horasTrabajadasConAnomalia, out horasTeoricasContador);
                                if (horasTeoricas > 0)
                                {
                                    e.HayQueLeerSuValor = true;
                                    e.InfoAmpliada = true;
                                }
                            }
                        }
                    }
                }

                //Los contadores y tipos de horas de los filtros, pasarán a ser para leerlos siempre.
                if (buscador != null)
                {
                    // An hour type chosen in a search filter is always read, even if no column
                    // asks for it. An existing descriptor is just flagged, while an ID missing
                    // from the list gets a new descriptor.
                    var campoTipoHora = buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDTipoHora");
                    if (campoTipoHora != null)
                    {
                        for (int i = 0; i < campoTipoHora.Valores.Count; i++)
                        {
                            // Filter values are stored as objects and cast to int. The match is on
                            // both type and ID, so a counter with the same numeric ID is not
                            // touched.
                            var existente = listaCamposALeer.FirstOrDefault(x => x.Tipo == Info_Contador.TipoContador.TipoHora && x.ID == (int)campoTipoHora.Valores[i]);
                            if (existente != null)
                            {
                                existente.HayQueLeerSuValor = true;
                            }
                            else
                            {
                                var e = new EstructurasALeer();
                                e.ID = (int)campoTipoHora.Valores[i];
                                e.Tipo = Info_Contador.TipoContador.TipoHora;
                                e.InfoAmpliada = false;
                                e.HayQueLeerSuValor = true;
                                listaCamposALeer.Add(e);
                            }
                        }
                    }

                    var campoContador = buscador.CamposBusqueda.FirstOrDefault(x => x.Campo == "IDContador");
                    if (campoContador != null)
                    {
                        for (int i = 0; i < campoContador.Valores.Count; i++)
                        {
                            // Counters from the filter are appended only when absent. Unlike hour
                            // types, an existing counter descriptor keeps whatever read flag it
                            // already had.
                            if (!listaCamposALeer.Any(x => x.Tipo == Info_Contador.TipoContador.Contador && x.ID == (int)campoContador.Valores[i]))
                            {
                                var e = new EstructurasALeer();
                                e.ID = (int)campoContador.Valores[i];
                                e.Tipo = Info_Contador.TipoContador.Contador;
                                e.InfoAmpliada = false;
                                e.HayQueLeerSuValor = true;
                                listaCamposALeer.Add(e);
                            }
                        }
                    }
                }

                // Caches reader serial numbers by resource ID across all ranges. Each reader is
                // looked up in the database only once per call, except when the resource is not
                // found, which is not cached.
                Dictionary<int, string> listaDiccionarioLectoresNSerie = new Dictionary<int, string>();

                foreach (var r in rangos)
                {
                    // A fresh counter list is created per range. Values assigned to its objects
                    // therefore belong only to this range's record and do not carry over to the
                    // next one.
                    List<Info_Contador> listaRetorno = Info_Contador.CrearListaTodosTipos(dc);

                    DatosPresencia item = DatosPresencia.CrearJornadaBasica(trabajador, r.FechaIni, r.FechaFin);

                    item.FechaIniPeriodo = r.FechaIni.Date;
                    item.FechaFinPeriodo = r.FechaFin.Date;

                    //Jornadas con tipo de jornada incluidas en el rango.
                    var jornadasIncluidas = jornadas.Where(x => x.PREA_TipoJornada != null
                            && ((x.Fecha.Date >= r.FechaIni.Date && x.Fecha.Date <= r.FechaFin.Date)))
                        .ToList();

                    // This filter depends on FechaIniPeriodo and FechaFinPeriodo having been set
                    // from the range just above. It compares reference dates by day, with both
                    // ends inclusive.
                    var periodosTrabajadosIncluidos = periodosTrabajados.Where(x => x.FechaReferencia.Date >= item.FechaIniPeriodo.Date && x.FechaReferencia.Date <= item.FechaFinPeriodo.Date).ToList();

                    if (tipoInforme == TipoInforme.Diario)
                    {
                        item.Fecha = r.FechaIni.Date;
                        // A daily record has one day, so the period start, end and Fecha all
                        // collapse to the range start date.
                        item.FechaFinPeriodo = item.FechaIniPeriodo = item.Fecha;
                        if (HayQueLeerCampo(buscador, "Marcajes"))
                        {
                            string texto = "";

                            //Se muestran los fichajes procesados, no los fichajes reales de la tabla.
                            List<int> identificadoresInsertados = new List<int>();

                            // The list is built from the real start and end markings of each
                            // worked period in the range, plus enabled processed markings that
                            // have a real marking but no theoretical one.
                            List<ProcesadorFichajesLib.FichajeProcesado> fichajesParaMostrar = new List<ProcesadorFichajesLib.FichajeProcesado>();

                            foreach (var periodo in periodosTrabajadosIncluidos)
                            {
                                if (periodo.FichajeInicial.Real != null)
                                {
                                    fichajesParaMostrar.Add(periodo.FichajeInicial);
                                }
                                if (periodo.FichajeFinal.Real != null)
                                {
                                    fichajesParaMostrar.Add(periodo.FichajeFinal);
                                }
                            }

                            // The lower bound is the range start date at midnight, while the upper
                            // bound uses FechaFin as given, including any time of day.
                            fichajesParaMostrar.AddRange(fichajesProcesados.Where(x => x.Real != null && !x.Deshabilitado && x.Teorico == null
                            && x.Real.Fecha >= r.FechaIni.Date && x.Real.Fecha <= r.FechaFin));

                            //Ordenamos por fecha
                            foreach (var f in fichajesParaMostrar.OrderBy(x => x.Real.Fecha))
                            {
                                // A marking can appear both as a period boundary and in the
                                // processed list. Deduplicating by the real marking's identifier
                                // prints each one once.
                                if (!identificadoresInsertados.Contains(f.Real.Identificador))
                                {
                                    identificadoresInsertados.Add(f.Real.Identificador);

                                    string lectorNSerie = "";
                                    if (conf.AdjuntarLectorAFichajes)
                                    {
                                        // Reader info is fetched per marking from the markings
                                        // table. With no reader, a processed marking flagged
                                        // manual gets a short manual label.
                                        int? idLector = dc.PREA_Fichajes.FirstOrDefault(x => x.ID == f.Real.Identificador)?.IDRecursoLector;
                                        if (idLector == null)
                                        {
                                            if (f.EsManual)
                                                lectorNSerie = "Fich. manual";
                                        }
                                        else
                                        {
                                            if (!listaDiccionarioLectoresNSerie.ContainsKey((int)idLector))
                                            {
                                                REC_Recurso lector = dc.REC_Recursos.FirstOrDefault(x => x.ID == idLector);
                                                if (lector != null)
                                                {
                                                    // The serial number is stored in the cache and used
                                                    // for this marking in the same assignment.
                                                    lectorNSerie = listaDiccionarioLectoresNSerie[(int)idLector] = lector.NSerie;
                                                }
                                                else
                                                {
                                                    lectorNSerie = "Desconocido";
                                                }
                                            }
                                            else
                                            {
                                                lectorNSerie = listaDiccionarioLectoresNSerie[(int)idLector];
                                            }
                                        }

                                        // If no label came from the reader lookup, a second check
                                        // on the real marking's own manual flag supplies a longer
                                        // manual label.
                                        if (string.IsNullOrEmpty(lectorNSerie))
                                        {
                                            if (f.Real.EsManual)
                                                lectorNSerie = "Fichaje manual";
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(texto))
                                    {
                                        texto += "\r\n";
                                    }

                                    // Each line is tagged entry, exit or neither, then the time.
                                    // For example, "(E) 08:00 (serial)" is followed after a line
                                    // break by "(S) 14:00".
                                    if (f.MarcaEntrada)
                                    {
                                        texto += "(E) ";
                                    }
                                    else if (f.MarcaSalida)
                                    {
                                        texto += "(S) ";
                                    }
                                    else
                                    {
                                        texto += "(N) ";
                                    }
                                    texto += f.Real.Fecha.ToString("HH:mm");

                                    if (!string.IsNullOrEmpty(lectorNSerie))
                                    {
                                        texto = texto + " (" + lectorNSerie + ")";
                                    }
                                }
                            }

                            item.Marcajes = texto;

                        }
                        else
                        {
                            item.Marcajes = "";
                        }

                        if (HayQueLeerCampo(buscador, "HorarioTeorico"))
                        {
                            // The theoretical schedule text comes only from the worked periods
                            // that fall on this day.
                            item.HorarioTeorico = CalcularHorarioTeorico(periodosTrabajadosIncluidos);
                        }
                        else
                        {
                            item.HorarioTeorico = "";
                        }



                        if (HayQueLeerCampo(buscador, "IDTipoJornada") || HayQueLeerCampo(buscador, "TipoJornada"))
                        {
                            // Takes the type of the first day entry that has one in this range. A
                            // day with no typed entry gets ID 0 and an empty name.
                            PREA_TipoJornada tj =
                                jornadasIncluidas.Where(x => x.PREA_TipoJornada != null).Select(x => x.PREA_TipoJornada)
                                    .FirstOrDefault();
                            if (tj != null)
                            {
                                item.IDTipoJornada = tj.ID;
                                item.TipoJornada = tj.Nombre;
                            }
                            else
                            {
                                item.IDTipoJornada = 0;
                                item.TipoJornada = "";
                            }
                        }
                        else
                        {
                            item.IDTipoJornada = 0;
                            item.TipoJornada = "";
                        }
                    }
                    else //semanal
                    {
                        item.Fecha = r.FechaIni.Date;
                        if (tipoInforme == TipoInforme.Semanal)
                        {
                            // Passing the range's own start weekday as the first day of the week,
                            // with the FirstDay rule, numbers weeks so that week 1 is the one
                            // containing 1 January, aligned to that weekday.
                            item.NumSemana = CultureInfo.CurrentUICulture.Calendar.GetWeekOfYear(r.FechaIni.Date, CalendarWeekRule.FirstDay,
                                r.FechaIni.DayOfWeek);
                            // Walks every day of the week range and stores each day's values under
                            // its weekday. A value of -1 from InfoPeriodo is stored as 0.
                            for (DateTime dia = r.FechaIni; dia <= r.FechaFin; dia = dia.AddDays(1))
                            {
                                int segsTrabajados;
                                int segsAnomalia;
                                int horasTeoricasContador;
                                int segsTeoricasMostrar;

                                Clases.ProcesamientoFichajes.InfoPeriodo(dia, dia, out segsAnomalia, out segsTrabajados, out segsTeoricasMostrar, out horasTeoricasContador);
                                segsTrabajados = segsTrabajados == -1 ? 0 : segsTrabajados;
                                // The theoretical time shown per day is taken from the fourth out
                                // value, not from segsTeoricasMostrar as returned.
                                segsTeoricasMostrar = horasTeoricasContador == -1 ? 0 : horasTeoricasContador;

                                item.AsignarHorasTeoricasDiaASemana(dia.DayOfWeek, segsTeoricasMostrar);
                                item.AsignarHorasTrabajadasDiaASemana(dia.DayOfWeek, segsTrabajados);
                            }
                        }
                    }

                    // Accumulates extended incidence text for every flagged hour type in this
                    // range. It is only written to the record if something was added.
                    string numHExtraInfo = "";

                    // Ordering by ID fixes the order in which non-basic counters and hour types
                    // land in ListaTH. The basic counters are appended afterwards in their own
                    // fixed order.
                    foreach (var itemLeer in listaCamposALeer.OrderBy(x => x.ID))
                    {
                        Info_Contador item2;
                        if (itemLeer.ID != Info_Contador.BIDTotalHorasPerfil
                            && itemLeer.ID != Info_Contador.BIDTotalHorasTrabajadas
                            && itemLeer.ID != Info_Contador.BIDTotalHorasHorasMenosHorasTrabajadas
                            && itemLeer.ID != Info_Contador.BIDNoAsignada
                            && itemLeer.ID != -100003
                            && itemLeer.ID != -100004
                            && itemLeer.ID != Info_Contador.BIDTardanzasDias
                            && itemLeer.ID != Info_Contador.BIDTardanzas
                            && itemLeer.ID != Info_Contador.BIDTotalDiasRetrasoSinCompensacion
                            && itemLeer.ID != Info_Contador.BIDTotalDiasAnomalias
                            && itemLeer.ID != Info_Contador.BIDTotalDiasVacaciones
                            && itemLeer.ID != Info_Contador.BIDVacacionesPendientesDisfrutar
                            && itemLeer.ID != Info_Contador.BIDVacacionesAsignadas
                            && itemLeer.ID != Info_Contador.BIDTotalDiasAusenciaColapsable
                            && itemLeer.ID != Info_Contador.BIDTotalDiasRetraso
                            && itemLeer.ID != Info_Contador.BIDTotalDiasLaborables)
                        {
                            item2 = listaRetorno.FirstOrDefault(x => x.ID == itemLeer.ID);
                            item.ListaTH.Add(item2);
                            // Unread types are still added to ListaTH, but keep the values
                            // CrearListaTodosTipos gave them.
                            if (itemLeer.HayQueLeerSuValor)
                            {
                                int totalSegundosTeoricos, totalSegundosTrabajados, totalSegundosAnomalia, totalSegundosTrabajadosCOnAnomalia, totalSegundosTeoricosContador;
                                Clases.ProcesamientoFichajes.InfoPorTipoHora(r.FechaIni, r.FechaFin, item2.ID, out totalSegundosTrabajados, out totalSegundosTeoricos
                                        , out totalSegundosAnomalia, out totalSegundosTrabajadosCOnAnomalia, out totalSegundosTeoricosContador);

                                // -1 means no data and becomes 0. When the whole span has a single
                                // day entry whose type defines no marks, the value received in
                                // totalSegundosTeoricos is shown. Otherwise the value received in
                                // totalSegundosTrabajados is shown.
                                if (totalSegundosTeoricos == -1)
                                {
                                    item2.Valor = 0;
                                }
                                else if (jornadas.Count == 1 && jornadas[0].PREA_TipoJornada.ListaMarcasJornada.Count == 0)
                                {
                                    item2.Valor = totalSegundosTeoricos;
                                }
                                else
                                {
                                    item2.Valor = totalSegundosTrabajados;
                                }

                                //Asignamos el valor del contador asociado al campo "Valor" del objeto de lista del tipo de hora.
                                if (item2.Tipo == Info_Contador.TipoContador.TipoHora)
                                {
                                    item2.ValorContadorAsociado = totalSegundosTeoricosContador;
                                }

                                if (itemLeer.InfoAmpliada)
                                {
                                    // Each worked period of this hour type in the range adds
                                    // "start-end:Name", using short time strings from the current
                                    // culture. Entries are separated by five spaces.
                                    foreach (var perio in periodosTrabajadosIncluidos.Where(x => x.IdTipoHora == item2.ID))
                                    {
                                        if (!string.IsNullOrEmpty(numHExtraInfo))
                                            numHExtraInfo += "     ";
                                        numHExtraInfo += $"{perio.Inicial.ToShortTimeString()}-{perio.Final.ToShortTimeString()}:{item2.Nombre}";
                                    }
                                }
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(numHExtraInfo))
                        item.InformacionIncidencias = numHExtraInfo;

                    Info_Contador tipoHoraTrabajado = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTotalHorasTrabajadas);
                    Info_Contador tipoHorasExigidas = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTotalHorasPerfil);
                    Info_Contador tipoHorasSaldo = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTotalHorasHorasMenosHorasTrabajadas);
                    Info_Contador tipoSaldoPositivo = listaRetorno.FirstOrDefault(x => x.ID == -100003);
                    Info_Contador tipoSaldoNegativo = listaRetorno.FirstOrDefault(x => x.ID == -100004);
                    Info_Contador tipoHorasNoAsignada = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDNoAsignada);

                    int totalSegundosFechasTrabajados, totalSegundosFechasTeoricos, totalSegundosFechasAnomalia, totalFechasSegundosTrabajadosCOnAnomalia;
                    // Period-wide totals for the range. Required time is clamped at 0 when
                    // negative, and worked time uses the with-anomaly total, with -1 treated as 0.
                    Clases.ProcesamientoFichajes.InfoPeriodo(r.FechaIni, r.FechaFin, out totalSegundosFechasTrabajados, out totalSegundosFechasTeoricos, out totalSegundosFechasAnomalia, out totalFechasSegundosTrabajadosCOnAnomalia);

                    tipoHorasExigidas.Valor = totalSegundosFechasTeoricos < 0 ? 0 : totalSegundosFechasTeoricos;
                    tipoHoraTrabajado.Valor = totalFechasSegundosTrabajadosCOnAnomalia == -1 ? 0 : totalFechasSegundosTrabajadosCOnAnomalia;

                    // The balance and the unassigned counter share one value, required minus
                    // worked. For example, 28800 required and 27000 worked give 1800 in both.
                    tipoHorasSaldo.Valor = tipoHorasNoAsignada.Valor = tipoHorasExigidas.Valor - tipoHoraTrabajado.Valor;

                    // Counters -100003 and -100004 act as 0/1 flags for the sign of that balance.
                    // A balance of 1800 sets the first to 1 and leaves the second at 0, and a zero
                    // balance leaves both at 0.
                    tipoSaldoPositivo.Valor = tipoSaldoNegativo.Valor = 0;
                    if (tipoHorasSaldo.Valor > 0)
                    {
                        tipoSaldoPositivo.Valor = 1;
                    }
                    else if (tipoHorasSaldo.Valor < 0)
                    {
                        tipoSaldoNegativo.Valor = 1;
                    }

                    item.ListaTH.Add(tipoHoraTrabajado);
                    item.ListaTH.Add(tipoHorasExigidas);
                    item.ListaTH.Add(tipoHorasSaldo);
                    item.ListaTH.Add(tipoSaldoPositivo);
                    item.ListaTH.Add(tipoSaldoNegativo);
                    item.ListaTH.Add(tipoHorasNoAsignada);

                    // The flexibility margin comes from the worker's associated presence profile.
                    // It is 0 when there is no profile or no value.
                    int margen = (trabajador.PerfilPresenciaAsociado?.MinutosFlexibilidad == null) ? 0 : trabajador.PerfilPresenciaAsociado.MinutosFlexibilidad.Value;
                    int saldo_no_compensable;

                    //Más adelante solo se calcula si hay que calcular esos campos (que son la gran parte)
                    Info_Contador contAusencias = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTardanzas),
                        contAusenciasSalIrregular = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTotalDiasRetraso);

                    // These two counters are computed only when either column is requested.
                    // Otherwise they are still appended below with their initial values.
                    if (HayQueLeerCampo(buscador, contAusencias.NombreParaDataTable) || HayQueLeerCampo(buscador, contAusenciasSalIrregular.NombreParaDataTable))
                    {
                        contAusencias.Valor = Clases.ProcesamientoFichajes.InfoAusenciaRetrasoFechas(r.FechaIni, r.FechaFin, contAusencias.ID, margen, out saldo_no_compensable);

                        if (contAusencias.Valor == -1)
                            contAusencias.Valor = 0;

                        // A total that is positive but within the margin is cleared when the
                        // balance is not negative. For example, 8 with a margin of 10 and a
                        // balance of 0 becomes 0.
                        if (contAusencias.Valor > 0 && contAusencias.Valor <= margen)
                        {
                            if (tipoHorasSaldo.Valor >= 0)
                                contAusencias.Valor = 0;
                        }

                        // The out value from the same call fills the second counter. It is only
                        // assigned on this branch, so it is read only here.
                        contAusenciasSalIrregular.Valor = saldo_no_compensable;
                    }

                    item.ListaTH.Add(contAusencias);
                    item.ListaTH.Add(contAusenciasSalIrregular);

                    Info_Contador contRetrasosSinComp = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTotalDiasRetrasoSinCompensacion);
                    if (HayQueLeerCampo(buscador, contRetrasosSinComp.NombreParaDataTable))
                    {
                        // Same clamping as above: -1 becomes 0, and a value within the margin is
                        // cleared when the balance is not negative.
                        contRetrasosSinComp.Valor = Clases.ProcesamientoFichajes.InfoRetrasoSinCompensacionFechas(r.FechaIni, r.FechaFin, margen);

                        if (contRetrasosSinComp.Valor == -1)
                            contRetrasosSinComp.Valor = 0;

                        if (contRetrasosSinComp.Valor > 0 && contRetrasosSinComp.Valor <= margen)
                        {
                            if (tipoHorasSaldo.Valor >= 0)
                                contRetrasosSinComp.Valor = 0;
                        }
                    }

                    item.ListaTH.Add(contRetrasosSinComp);

                    Info_Contador contAusenciasDia = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTardanzasDias);
                    Info_Contador contAusenciasSalDia = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTotalDiasAusenciaColapsable);
                    if (HayQueLeerCampo(buscador, contAusenciasDia.NombreParaDataTable) || HayQueLeerCampo(buscador, contAusenciasSalDia.NombreParaDataTable))
                    {
                        // Unlike the counter above, the per-day version has no margin-based
                        // clearing. Only -1 is turned into 0.
                        contAusenciasDia.Valor = Clases.ProcesamientoFichajes.InfoAusenciaRetrasoFechas(r.FechaIni, r.FechaFin, contAusenciasDia.ID, margen, out saldo_no_compensable);
                        if (contAusenciasDia.Valor == -1)
                            contAusenciasDia.Valor = 0;

                        contAusenciasSalDia.Valor = saldo_no_compensable;
                    }

                    item.ListaTH.Add(contAusenciasDia);
                    item.ListaTH.Add(contAusenciasSalDia);

                    Info_Contador contAnomalias = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTotalDiasAnomalias);
                    if (HayQueLeerCampo(buscador, contAnomalias.NombreParaDataTable))
                    {
                        // Anomalies are counted from processed markings and worked periods
                        // filtered to this range by day. The list of anomaly days returned is not
                        // kept.
                        contAnomalias.Valor = CalcularAnomalias(trabajador, fichajesProcesados.Where(x => x.Fecha.Date >= r.FechaIni.Date && x.Fecha.Date <= r.FechaFin.Date).ToList(), periodosTrabajados.Where(x => x.FechaReferencia.Date >= r.FechaIni.Date && x.FechaReferencia.Date <= r.FechaFin.Date).ToList(), out List<DateTime> listaDiasAnomalias);
                    }

                    item.ListaTH.Add(contAnomalias);


                    Info_Contador contVacAsig = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTotalDiasVacaciones);
                    Info_Contador contVacDisGen = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDVacacionesAsignadas);
                    Info_Contador contVacConsu = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDVacacionesPendientesDisfrutar);
                    if (HayQueLeerCampo(buscador, contVacAsig.NombreParaDataTable) || HayQueLeerCampo(buscador, contVacDisGen.NombreParaDataTable)
                        || HayQueLeerCampo(buscador, contVacConsu.NombreParaDataTable))
                    {
                        // All three are zeroed first. An exception inside the try is swallowed,
                        // and the counters keep whatever they hold at that point.
                        contVacConsu.Valor = contVacDisGen.Valor = contVacAsig.Valor = 0;
                        decimal vacacionesDesglosadas = 0;
                        if (conf.HorasVacaciones)
                        {
                            // Each day contributes its vacation minutes divided by its theoretical
                            // minutes. For example, 240 of 480 adds 0.5 to the vacation days.
                            vacacionesDesglosadas = Clases.ProcesamientoFichajes.InfoHorasVacacionesDiarias(trabajador, r.FechaIni.Date, r.FechaFin.Date, conf.IDTipoHoraVacaciones.Value, conf.CalculoVacacionesParciales.Value)
                                .Sum(x => (decimal)x.MinutosVacaciones / x.MinutosTeoricosDia);
                            decimal.Round(vacacionesDesglosadas, 2);

                        }
                        try
                        {
                            // Vacation days taken are the day entries in the range with type ID
                            // -1, plus the fractional days from hours.
                            contVacAsig.Valor = jornadasIncluidas.Where(x => x.PREA_TipoJornada != null && x.IDTipoJornada == -1).Count() + vacacionesDesglosadas;
                            // Fractional totals are kept to two decimals. Whole totals are rounded
                            // to 0 decimals, so for example 3.00 becomes 3.
                            if (contVacAsig.Valor % 1 != 0)
                            {
                                contVacAsig.Valor = decimal.Round(contVacAsig.Valor, 2);
                            }
                            else
                            {
                                contVacAsig.Valor = decimal.Round(contVacAsig.Valor, 0);
                            }

                            // Generated vacation days are summed over every calendar year the
                            // range touches. A week that crosses into a new year adds both years.
                            for (int anyo = r.FechaIni.Year; anyo <= r.FechaFin.Year; anyo++)
                            {
                                contVacDisGen.Valor += trabajador.BuscarDiasVacacionesAnyo(dc, anyo);
                            }
                            if (contVacDisGen.Valor % 1 != 0)
                            {
                                contVacDisGen.Valor = decimal.Round(contVacDisGen.Valor, 2);
                            }
                            else
                            {
                                contVacDisGen.Valor = decimal.Round(contVacDisGen.Valor, 0);
                            }
                            // Pending days are generated minus taken.
                            contVacConsu.Valor = contVacDisGen.Valor - contVacAsig.Valor;

                            if (contVacConsu.Valor % 1 != 0)
                            {
                                contVacConsu.Valor = decimal.Round(contVacConsu.Valor, 2);
                            }
                            else
                            {
                                contVacConsu.Valor = decimal.Round(contVacConsu.Valor, 2);
                            }
                        }
                        catch
                        {
                            //Devolvemos los valores por defecto de arriba
                        }
                    }
                    item.ListaTH.Add(contVacAsig);
                    item.ListaTH.Add(contVacDisGen);
                    item.ListaTH.Add(contVacConsu);

                    Info_Contador contTotalDiasLaborables = listaRetorno.FirstOrDefault(x => x.ID == Info_Contador.BIDTotalDiasLaborables);
                    if (HayQueLeerCampo(buscador, contTotalDiasLaborables.NombreParaDataTable))
                    {
                        // The out variable is reused here to receive the working-day count.
                        Clases.ProcesamientoFichajes.InfoDiasLaborables(r.FechaIni, r.FechaFin, out saldo_no_compensable);
                        contTotalDiasLaborables.Valor = saldo_no_compensable;
                    }
                    item.ListaTH.Add(contTotalDiasLaborables);

                    listaDatosPresencia.Add(item);
                }
                PelveBex.PGLog.LogInfoDebug($"Fin del procesamiento de los fichajes");
                // Sorting by period start orders the records by day or week, whatever order the
                // ranges came in.
                return listaDatosPresencia.OrderBy(x => x.FechaIniPeriodo).ToList();
            }
        }
    }
}
