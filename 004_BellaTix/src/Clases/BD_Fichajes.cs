/*
 * Turns database rows of the BD model into the timekeeping objects of ProcesadorFichajesLib and
 * builds per-worker lists of real marks, theoretical marks, links between them and per-day minute
 * totals for a date range. The single-row factories copy fields and keep the source row in
 * Parametro, and the list methods query the data context or the worker's collections and pass each
 * row through those factories. Theoretical marks are grouped per day into numbered alternatives,
 * one group chosen per day type, and these are aligned across days so that list N holds
 * alternative N of every day. The per-day totals generate theoretical marks from the calendar and
 * run a ProcesadorFichajes over them to add up minutes.
 */
using BD;
using Newtonsoft.Json;
using PelveBex;
using PelveBex.ExtensionesGDI;
using ProcesadorFichajesLib;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.Linq;

namespace BellaTix.Clases
{
    public static class BD_Fichajes
    {
        /// <summary>
        /// Returns null for a null row, so callers can pass optional references straight in. Slot 0
        /// holds the stored colour. Slot 1 holds the same colour with its brightness set to 0.9.
        /// The correction factor is narrowed to float.
        /// </summary>
        public static TipoHora CrearTipoHora(BD.PREA_TipoHora tipoHora)
        {
            if (tipoHora == null)
            {
                return null;
            }
            TipoHora th = new TipoHora {
                Abreviatura = tipoHora.Codigo,
                Descripcion = tipoHora.Nombre,
                Identificador = tipoHora.ID
            };
            th.SetColor(0, tipoHora.Color.ConvertirStringAColor());
            Color hsllight = tipoHora.Color.ConvertirStringAColor().SetBrightness(0.9);
            th.SetColor(1, hsllight);
            th.Parametro = tipoHora;
            th.Factor = (float)tipoHora.FactorCorreccion;
            return th;
        }

        /// <summary>
        /// Expects a non-null row, because the first property access would throw on null. Both
        /// colour slots get the same colour. IDTipoAccion is cast straight to the TipoAccion enum,
        /// so stored ids must match that enum's numeric values.
        /// </summary>
        public static TipoIncidencia CrearTipoincidencia(BD.PREA_TipoIncidencia tipoIncidencia) {
            TipoIncidencia ti = new TipoIncidencia();
            ti.Identificador = tipoIncidencia.ID;
            ti.Nombre = tipoIncidencia.Nombre;
            ti.SetColor(0, tipoIncidencia.Color.ConvertirStringAColor());
            ti.SetColor(1, tipoIncidencia.Color.ConvertirStringAColor());
            ti.Accion = (TipoIncidencia.TipoAccion)tipoIncidencia.IDTipoAccion;
            // Equivalent to calling CrearTipoHora directly, since it already maps null to null.
            if (tipoIncidencia.PREA_TipoHora == null)
            {
                ti.TipoHora = null;
            }
            else
            {
                ti.TipoHora = CrearTipoHora(tipoIncidencia.PREA_TipoHora);
            }
            ti.Parametro = tipoIncidencia;
            return ti;
        }

        /// <summary>
        /// Builds a model theoretical mark from a stored one. The time comes from the day plus a
        /// minute offset, and the assignment windows and out-of-day hour types come from the period
        /// mark that produced it.
        /// </summary>
        public static FichajeTeorico CrearFichajeTeorico(PREA_FichajeTeorico fichajeBD) {
            FichajeTeorico fichaje= new FichajeTeorico();
            fichaje.Identificador = fichajeBD.ID;
            fichaje.TipoHora = CrearTipoHora(fichajeBD.PREA_TipoHora);
            fichaje.TipoIncidencia = CrearTipoincidencia(fichajeBD.PREA_TipoIncidencia);
            // Minutos is an offset from midnight of the stored day: 510 gives 8 hours plus 30
            // minutes, that is 08:30. An offset of 1500 rolls Fecha to 01:00 of the next day,
            // while FechaReferencia below keeps the original day.
            fichaje.Fecha = fichajeBD.Fecha.Date.AddHours(fichajeBD.Minutos / 60).AddMinutes(fichajeBD.Minutos % 60);
            fichaje.FechaReferencia = fichajeBD.Fecha.Date;

            bool ignorarMarcasOptativas = false;
            if (fichajeBD.PREA_MarcaPeriodoTipoJornada.PREA_GrupoMarcaPeriodoTipoJornada.PREA_TipoJornada.IgnorarMarcasOptativas.HasValue)
            {
                ignorarMarcasOptativas = fichajeBD.PREA_MarcaPeriodoTipoJornada.PREA_GrupoMarcaPeriodoTipoJornada.PREA_TipoJornada.IgnorarMarcasOptativas.Value;
            }
            // False only when the day type asks to ignore optional marks and this incidence is
            // optional. A missing IgnorarMarcasOptativas counts as false, so the mark then takes
            // part in the calculation.
            fichaje.AplicarCalculoTeorico = !ignorarMarcasOptativas || !fichajeBD.PREA_TipoIncidencia.IncidenciaOptativa;

            // With a period mark, Dcha takes the POST minutes and Izda the PRE minutes. Without
            // one, both windows default to 30 minutes and there are no pre- or post-day hour
            // types.
            if (fichajeBD.PREA_MarcaPeriodoTipoJornada != null) {
                fichaje.MinutosAsignacionDcha = fichajeBD.PREA_MarcaPeriodoTipoJornada.MinutosAsignacionPOST;
                fichaje.MinutosAsignacionIzda = fichajeBD.PREA_MarcaPeriodoTipoJornada.MinutosAsignacionPRE;
                fichaje.TipoHoraPostJornada = CrearTipoHora(fichajeBD.PREA_MarcaPeriodoTipoJornada.IDTipoHoraFueraJornadaPREA_TipoHora);
                fichaje.TipoHoraPreJornada = CrearTipoHora(fichajeBD.PREA_MarcaPeriodoTipoJornada.IDTipoHoraPrevioJornadaPREA_TipoHora);
            } else {
                fichaje.MinutosAsignacionDcha = fichaje.MinutosAsignacionIzda = 30;
                fichaje.TipoHoraPostJornada = fichaje.TipoHoraPreJornada = null;
            }
            fichaje.Optativo = fichajeBD.PREA_TipoIncidencia.IncidenciaOptativa;
            // A null Automatico is read as false.
            fichaje.Automatico = fichajeBD.PREA_MarcaPeriodoTipoJornada.Automatico.GetValueOrDefault();
            fichaje.Parametro = fichajeBD;
            return fichaje;
        }
        /// <summary>
        /// Seconds and smaller units are dropped when the time is rebuilt, so marks taken within
        /// the same minute get equal Fecha values. A null Deshabilitado is treated as enabled.
        /// </summary>
        public static FichajeReal CrearFichajeReal(BD.PREA_Fichaje fichajeBD) {
            FichajeReal fichaje = new FichajeReal();
            fichaje.Identificador = fichajeBD.ID;
            fichaje.Fecha = new DateTime(fichajeBD.Fecha.Year, fichajeBD.Fecha.Month, fichajeBD.Fecha.Day,
                                        fichajeBD.Fecha.Hour, fichajeBD.Fecha.Minute, 0);
            if (fichajeBD.Deshabilitado.HasValue)
            {
                fichaje.Deshabilitado = fichajeBD.Deshabilitado.Value;
            }
            else
            {
                fichaje.Deshabilitado = false;
            }

            if (fichajeBD.PREA_TipoIncidencia != null)
            {
                fichaje.TipoIncidencia = CrearTipoincidencia(fichajeBD.PREA_TipoIncidencia);
            }
            else
            {
                fichaje.TipoIncidencia = null;
            }
            
            fichaje.Parametro = fichajeBD;
            fichaje.EsManual = fichajeBD.EsFichajeManual;

            return fichaje;
        }
        /// <summary>
        /// Copies only the ids of the real and theoretical marks; neither mark is loaded or
        /// converted here.
        /// </summary>
        public static RelacionFichajes CrearRelacionFichajes(PREA_Fichaje_FichajeTeorico relacionFichajesBD)
        {
            RelacionFichajes rf = new RelacionFichajes();
            rf.Identificador = relacionFichajesBD.ID;
            rf.IdFichajeReal = relacionFichajesBD.IDFichajeReal;
            rf.IdFichajeTeorico = relacionFichajesBD.IDFichajeTeorico;
            rf.Parametro = relacionFichajesBD;

            return rf;
        }
        /// <summary>
        /// The range is inclusive and compared by calendar day, so the time parts of fechaIni and
        /// fechaFin do not matter. The early return on no rows is needed because
        /// ListaFichajesTeoricos takes Min and Max of the dates, which throw on an empty sequence.
        /// </summary>
        public static List<FichajesTeoricos> GetListaFichajesTeoricos(BD.BDDataContext dc, BD.TRA_Trabajador trabajador, DateTime fechaIni, DateTime fechaFin)
        {
            List<PREA_FichajeTeorico> listaFichajes = dc.PREA_FichajeTeoricos.Where(x=>x.IDTrabajador==trabajador.IDPersona && x.Fecha.Date>=fechaIni.Date && x.Fecha.Date<=fechaFin.Date).ToList();
            if (listaFichajes.Count == 0)
            {
                return new List<FichajesTeoricos>();
            }

            return ListaFichajesTeoricos(listaFichajes);
        }
        /// <summary>
        /// Returns only the names and ids of the alternative groups for one day, with no marks in
        /// them. The out values are 0 when nothing is found. The filter compares the stored Fecha
        /// to fecha.Date exactly, so only rows whose Fecha has no time part match.
        /// </summary>
        public static List<FichajesTeoricos> GetFichajesTeoricosByFechaReferencia(BD.TRA_Trabajador trabajador, DateTime fecha, out int idAlternativa, out int idTipoJornada)
        {
            List<FichajesTeoricos> ret = new List<FichajesTeoricos>();
            idAlternativa = 0;
            idTipoJornada = 0;
            List<PREA_FichajeTeorico> lFichajes = trabajador.PREA_FichajeTeoricos.Where(x=>x.Fecha==fecha.Date).ToList();
            if (lFichajes.Count == 0)
            {
                return ret;
            }

            List<PREA_GrupoMarcaPeriodoTipoJornada> lgrupos = lFichajes.Select(x=>x.PREA_MarcaPeriodoTipoJornada.PREA_GrupoMarcaPeriodoTipoJornada).Distinct().ToList();
            List<BD.PREA_TipoJornada> ltipoJornada = lgrupos.Select(x=>x.PREA_TipoJornada).Distinct().ToList();
            BD.PREA_TipoJornada tipoJornada = null;

            // With one day type it is used as is. With several, the chosen one belongs to the
            // first group whose marks include one at or before and one at or after the time of day
            // in fecha. For 10:15 that is 615 minutes, which a group with marks at 480 and 840
            // satisfies. Otherwise the first group's type is used.
            if (ltipoJornada.Count == 0)
            {
                return ret;
            } else if (ltipoJornada.Count == 1)
            {
                tipoJornada = ltipoJornada.First();
            } else {
                PREA_GrupoMarcaPeriodoTipoJornada aux = lgrupos.FirstOrDefault(y=>y.PREA_MarcaPeriodoTipoJornadas.Any(m=>m.Minutos<=fecha.Hour*60+fecha.Minute) && y.PREA_MarcaPeriodoTipoJornadas.Any(m=>m.Minutos>=fecha.Hour*60+fecha.Minute));
                if (aux != null)
                {
                    tipoJornada = aux.PREA_TipoJornada;
                } else
                {
                    tipoJornada = lgrupos.First().PREA_TipoJornada;
                }
            }

            idTipoJornada = tipoJornada.ID;

            // Also offers the first non-deleted group of this day type that has no marks at all,
            // so an alternative without marks is always listed when one exists.
            PREA_GrupoMarcaPeriodoTipoJornada grupo = tipoJornada.PREA_GrupoMarcaPeriodoTipoJornadas.FirstOrDefault(x=>x.Eliminado.GetValueOrDefault()==false && x.PREA_MarcaPeriodoTipoJornadas.Count==0);
            if (grupo != null) {
                lgrupos.Add(grupo);
            }

            // Only groups of the chosen day type become entries. Identificador here is the group's
            // database ID, not the 1-based alternative number that ListaFichajesTeoricos assigns.
            foreach (BD.PREA_GrupoMarcaPeriodoTipoJornada alternativa in lgrupos.Where(x=>x.IDTipoJornada == tipoJornada.ID))
            {
                FichajesTeoricos ft = new FichajesTeoricos();
                ft.Identificador = alternativa.ID;
                ft.Nombre = alternativa.Nombre;
                ret.Add(ft);
            }

            // idAlternativa reports the group fixed for this worker, day and day type, or stays 0.
            PREA_GrupoMarcasFijado gm = trabajador.PREA_GrupoMarcasFijados.FirstOrDefault(x=>x.Fecha.Date==fecha.Date && x.IDTipoJornada == tipoJornada.ID);
            if (gm != null)
            {
                idAlternativa = gm.IDGrupoMarca;
            }

            return ret;
        }
        /// <summary>
        /// Builds unsaved theoretical rows for one date from each day type's non-deleted marks,
        /// then converts them like stored ones.
        /// </summary>
        public static List<FichajesTeoricos> GetListaFichajesTeoricos(List<PREA_TipoJornada> tiposJornada, DateTime fecha)
        {
            List<PREA_FichajeTeorico> lFichajes = new List<PREA_FichajeTeorico>();

            foreach (PREA_TipoJornada tj in tiposJornada)
            {
                lFichajes.AddRange(tj.ListaMarcasJornada.Where(x=>!x.Eliminada.GetValueOrDefault()).Select(x=>PREA_FichajeTeorico.CrearFichajeTeorico(fecha, x)));
            }

            if (lFichajes.Count == 0)
            {
                return new List<FichajesTeoricos>();
            }

            List<FichajesTeoricos> ret = ListaFichajesTeoricos(lFichajes);

            // The temporary rows lose their references after conversion. The model objects keep
            // the hour types and incidences already built from them, but their Parametro still
            // points at these rows, whose references now read null.
            foreach (PREA_FichajeTeorico ft in lFichajes)
            {
                ft.PREA_TipoHora = null;
                ft.PREA_TipoIncidencia = null;
                ft.PREA_MarcaPeriodoTipoJornada = null;
                ft.TRA_Trabajador = null;
            }
            return ret;
        }
        /// <summary>
        /// Returns one FichajesTeoricos per alternative, numbered from 1. Each list holds that
        /// alternative's marks for every day in the range.
        /// </summary>
        private static List<FichajesTeoricos> ListaFichajesTeoricos(List<BD.PREA_FichajeTeorico> lFichajes)
        {
            List<FichajesTeoricos> ret = new List<FichajesTeoricos>();

            //LLEGAR AL DÍA CON MÁS ALTERNATIVAS
            FichajesTeoricos ft = new FichajesTeoricos();
            // Largest number of alternatives found on any single day. It sets how many lists are
            // returned.
            int alternativasMax = 0;
            Dictionary<DateTime, Dictionary<int, List<PREA_FichajeTeorico>>> lDia = new Dictionary<DateTime, Dictionary<int, List<PREA_FichajeTeorico>>>();
            // Min and Max need a non-empty list; both public callers return early when there are
            // no marks.
            DateTime min = lFichajes.Min(x=>x.Fecha).Date;
            DateTime max = lFichajes.Max(x=>x.Fecha).Date;
            for(DateTime dia = min; dia <= max; dia = dia.AddDays(1))
            {
                List<PREA_FichajeTeorico> listaFichajesDia = lFichajes.Where(x=>x.Fecha.Date == dia).ToList();

                if (listaFichajesDia.Count == 0)
                {
                    continue;
                }

                List<PREA_GrupoMarcaPeriodoTipoJornada> lgrupos = new List<PREA_GrupoMarcaPeriodoTipoJornada>();
                List<PREA_TipoJornada> ltipoJornada = new List<PREA_TipoJornada>();

                // If a projection throws, for example when a mark has no period mark, the list
                // stays empty. The day then gets an empty set of alternatives and adds no marks.
                try
                {
                    lgrupos = listaFichajesDia.Select(x=>x.PREA_MarcaPeriodoTipoJornada.PREA_GrupoMarcaPeriodoTipoJornada).Distinct().ToList();
                } catch {}

                try
                {
                    ltipoJornada = lgrupos.Select(x=>x.PREA_TipoJornada).Distinct().ToList();
                } catch {}

                Dictionary<int, List<PREA_FichajeTeorico>> dAux;

                foreach (PREA_TipoJornada tj in ltipoJornada)
                {
                    try
                    {
                        //PRIORIZAR SI EXISTE LA ALTERNATIVA ESCOGIDA
                        PREA_GrupoMarcasFijado gm = listaFichajesDia.First().TRA_Trabajador.PREA_GrupoMarcasFijados.FirstOrDefault(x => x.IDTipoJornada == tj.ID && x.Fecha.Date == listaFichajesDia.First().Fecha.Date);
                        if (gm != null)
                        {
                            // A fixed group replaces every group of its day type, including those
                            // that own marks that day. Only one alternative then remains for that
                            // type, and it holds only the marks that belong to the fixed group.
                            lgrupos.RemoveAll(x => x.IDTipoJornada == tj.ID);
                            lgrupos.Add(gm.PREA_GrupoMarcaPeriodoTipoJornada);
                        }
                        else
                        {
                            PREA_GrupoMarcaPeriodoTipoJornada grupo = tj.PREA_GrupoMarcaPeriodoTipoJornadas.FirstOrDefault(x => x.Eliminado.GetValueOrDefault() == false && x.PREA_MarcaPeriodoTipoJornadas.Count == 0);
                            if (grupo != null)
                            {
                                lgrupos.Add(grupo);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        PREA_GrupoMarcaPeriodoTipoJornada grupo = tj.PREA_GrupoMarcaPeriodoTipoJornadas.FirstOrDefault(x => x.Eliminado.GetValueOrDefault() == false && x.PREA_MarcaPeriodoTipoJornadas.Count == 0);
                        if (grupo != null)
                        {
                            lgrupos.Add(grupo);
                        }
                    }
                }

                // CargarFichajesAlternativos removes groups from lgrupos as it recurses, so the
                // list is consumed here and not read again.
                dAux = CargarFichajesAlternativos(listaFichajesDia, lgrupos);

                if (alternativasMax < dAux.Count)
                {
                    alternativasMax = dAux.Count;
                }

                lDia[dia] = dAux;
            }

            for (int i = 0; i < alternativasMax; i++)
            {
                ft = new FichajesTeoricos();
                ft.Lista = new List<FichajeTeorico>();
                ft.Identificador = i + 1;
                ret.Add(ft);
            }

            // Second pass: alternative k of a day goes into list k. When a day has fewer
            // alternatives than the maximum, the remaining lists repeat its alternative 1. For
            // example, if day A has 2 alternatives and day B has 1, lists 1 and 2 both get B's
            // only set.
            for (DateTime dia = min; dia <= max; dia = dia.AddDays(1))
            {
                if (lDia.ContainsKey(dia))
                {
                    Dictionary<int, List<PREA_FichajeTeorico>> dic = lDia[dia];
                    int i = 1;
                    foreach (KeyValuePair<int, List<PREA_FichajeTeorico>> kp in dic.OrderBy(x => x.Key))
                    {
                        // The lookup always succeeds, because i never exceeds the day's count,
                        // which never exceeds alternativasMax.
                        ret.FirstOrDefault(x => x.Identificador == i).Lista.AddRange(CargarFichajesTeoricos(kp.Value, i));
                        i++;
                    }
                    while (dic.Count > 0 && i <= alternativasMax)
                    {
                        // Alternative 1 exists whenever the dictionary is not empty, because
                        // CargarFichajesAlternativos numbers from 1. A day stored with an empty
                        // dictionary skips this loop and adds no marks.
                        ret.FirstOrDefault(x => x.Identificador == i).Lista.AddRange(CargarFichajesTeoricos(dic.First(x => x.Key == 1).Value, i));
                        i++;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Recursively builds every combination that takes one group per day type and numbers them
        /// from 1 with no gaps. Day types A (a1, a2) and B (b1, b2) give four entries: two pair a1
        /// with each B group and two pair a2 with each. An empty group list ends the recursion with
        /// an empty dictionary.
        /// </summary>
        private static Dictionary<int, List<PREA_FichajeTeorico>> CargarFichajesAlternativos(List<PREA_FichajeTeorico> lFichajes, List<PREA_GrupoMarcaPeriodoTipoJornada> lg)
        {
            Dictionary<int, List<PREA_FichajeTeorico>> ret = new Dictionary<int, List<PREA_FichajeTeorico>>();

            if (lg.Count == 0)
            {
                return ret;
            }

            PREA_TipoJornada tj = lg.First().PREA_TipoJornada;
            // Groups are matched to the first group's day type by object reference and removed
            // from the caller's list before recursing, so each day type is handled exactly once.
            List<PREA_GrupoMarcaPeriodoTipoJornada> grupos = lg.Where(x=> x.PREA_TipoJornada == tj).ToList();
            lg.RemoveAll(x=>grupos.Contains(x));

            int key = 0;
            Dictionary<int, List<PREA_FichajeTeorico>> dicAux = CargarFichajesAlternativos(lFichajes, lg);

            // Groups are ordered by Principal descending, so principal groups get the lowest
            // numbers and the principal combination lands in alternative 1.
            foreach (PREA_GrupoMarcaPeriodoTipoJornada g in grupos.OrderByDescending(x=>x.Principal))
            {
                // A group without marks on this day contributes an empty list, so that alternative
                // adds only the marks of the other day types.
                List<PREA_FichajeTeorico> ftActual = lFichajes.Where(x=>x.PREA_MarcaPeriodoTipoJornada.PREA_GrupoMarcaPeriodoTipoJornada == g).ToList();

                if (dicAux.Count == 0)
                {
                    ret[key+1] = new List<PREA_FichajeTeorico>();
                    ret[key+1].AddRange(ftActual);
                    key++;
                } else {  
                    foreach (KeyValuePair<int, List<PREA_FichajeTeorico>> kp in dicAux)
                    {
                        ret[key+1] = new List<PREA_FichajeTeorico>();
                        ret[key+1].AddRange(ftActual);
                        ret[key+1].AddRange(kp.Value);
                        key++;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Converts each row and stamps it with the number of the alternative list it belongs to.
        /// </summary>
        private static List<FichajeTeorico> CargarFichajesTeoricos(List<PREA_FichajeTeorico> listaFichajes, int idFichaje)
        {
            List<FichajeTeorico> ret = new List<FichajeTeorico>();

            foreach (PREA_FichajeTeorico f in listaFichajes)
            {
                FichajeTeorico ft = CrearFichajeTeorico(f);
                ft.IdFichajesTeoricos = idFichaje;
                ret.Add(ft);
            }
            return ret;
        }
        /// <summary>
        /// Same inclusive day range as the theoretical query. Results are ordered by the
        /// minute-truncated time, and OrderBy is stable, so marks in the same minute keep the
        /// query's order.
        /// </summary>
        public static List<FichajeReal> GetListaFichajesReales(BD.BDDataContext dc, BD.TRA_Trabajador trabajador, DateTime fechaIni, DateTime fechaFin)
        {
            List<FichajeReal> lfr = new List<FichajeReal>();

            List<PREA_Fichaje> lFichajes = dc.PREA_Fichajes.Where(x=>x.IDTrabajador == trabajador.IDPersona && x.Fecha.Date>=fechaIni.Date && x.Fecha.Date <= fechaFin.Date).ToList();
            foreach (PREA_Fichaje f in lFichajes)
            {
                lfr.Add(CrearFichajeReal(f));
            }

            return lfr.OrderBy(x => x.Fecha).ToList();
        }
        /// <summary>
        /// Links are selected by the real mark's worker and date, not by the theoretical mark's.
        /// </summary>
        public static List<RelacionFichajes> GetListaRelacionesFichajes(BD.BDDataContext dc, BD.TRA_Trabajador trabajador, DateTime fechaIni, DateTime fechaFin)
        {
            List<RelacionFichajes> lrf = new List<RelacionFichajes>();

            PGLog.LogInfoDebug($"Buscando los fichajes");
            List<PREA_Fichaje_FichajeTeorico> lFichajes = dc.PREA_Fichaje_FichajeTeoricos.Where(x=>x.PREA_Fichaje.IDTrabajador == trabajador.IDPersona && x.PREA_Fichaje.Fecha.Date>=fechaIni.Date && x.PREA_Fichaje.Fecha.Date <= fechaFin.Date).ToList();
            foreach (PREA_Fichaje_FichajeTeorico f in lFichajes)
            {
                lrf.Add(CrearRelacionFichajes(f));
            }

            PGLog.LogInfoDebug($"Final de la creación de relaciones");

            return lrf;
        }
          
        /// <summary>
        /// For each day in the inclusive range this yields at most one entry per calendar entry,
        /// and none when the calendar has no day type there. A day without a calendar entry yields
        /// one only if the worker's profile is a free schedule with daily minutes. Calendar entries
        /// yield one only for day types without marks. Real minutes are zero for flexible days and
        /// otherwise mirror the theoretical ones.
        /// </summary>
        public static List<DiaEspecial> GetListaDiasEspeciales(BD.BDDataContext dc, BD.TRA_Trabajador trabajador, DateTime inicial, DateTime final)
        {
            List<DiaEspecial> ldt = new List<DiaEspecial>();

            List<PREA_Perfil_Trabajador_Historico> lPerfilesTrabajador = trabajador.DaListaAsignacionPerfiles(inicial, final, true);

            // Without any profile assignment in the range, no day can be evaluated, so the result
            // is empty.
            if (lPerfilesTrabajador.Count == 0)
            {
                return ldt;
            }

            // One processor serves all days. Hour types with IDs -2 and -1 become its error and
            // normal types. Main list 1 matches the Identificador of the first alternative that
            // ListaFichajesTeoricos produces.
            ProcesadorFichajes pf = new ProcesadorFichajes();
            pf.TipoHoraError = CrearTipoHora(dc.PREA_TipoHoras.FirstOrDefault(x=>x.ID==-2)); 
            pf.TipoHoraNormal = CrearTipoHora(dc.PREA_TipoHoras.FirstOrDefault(x=>x.ID==-1));
            pf.IdListaTeoricaPrincipal = 1;
            List<PREA_DiasCalendario> lCalendarioTrabajador = trabajador.ListaJornadas(dc, inicial, final, true).Where(x=>x.PREA_TipoJornada!=null).ToList();

            for (DateTime dt = inicial.Date; dt.Date <= final.Date; dt = dt.AddDays(1))
            {
                List<PREA_DiasCalendario> lCalendarioDia = lCalendarioTrabajador.Where(x=>x.Fecha.Date == dt.Date).ToList();
                if (lCalendarioDia.Count == 0)
                {
                    PREA_Perfil perfilActual = null;
                    try
                    {
                        // A profile is valid when it starts on or before the day and has no end or
                        // ends on or after it. When no profile matches, dereferencing the null
                        // result throws, and the catch skips the day like the null check does.
                        perfilActual = lPerfilesTrabajador.FirstOrDefault(x => x.FechaInicio <= dt && (x.FechaFin == null || x.FechaFin >= dt)).PREA_Perfil;
                        if (perfilActual == null)
                        {
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                        continue;
                    }

                    if (perfilActual.EsHorarioLibre)
                    {
                        if (perfilActual.MinutosTeoricosDia != null)
                        {
                            // The weighted total is the minutes times the profile hour type's
                            // factor, truncated to int: 480 minutes at 1.25 gives 600.
                            DiaEspecial dia = new DiaEspecial() { Fecha = dt, HoraRealesValidas = false, MinutosTeoricos = (int)perfilActual.MinutosTeoricosDia, MinutosTeoricosFactor = (int)(perfilActual.MinutosTeoricosDia* perfilActual.PREA_TipoHora.FactorCorreccion) };
                            dia.MinutosReales = dia.MinutosRealesFactor = 0;
                            ldt.Add(dia);
                        }
                    }
                    continue;
                } 

                // Day types that use marks fall through every branch below and add nothing.
                foreach (PREA_DiasCalendario diaCalendario in lCalendarioDia)
                {
                    if (diaCalendario.PREA_TipoJornada == null)
                    {
                        continue;
                    }

                    if (diaCalendario.PREA_TipoJornada.JornadaSinMarcas)
                    {
                        DiaEspecial dia = new DiaEspecial();
                        dia.Fecha = dt.Date;
                        dia.HoraRealesValidas = true;
                        if (diaCalendario.PREA_TipoJornada.PREA_TipoHora != null)
                        {
                            dia.TipoHora = CrearTipoHora(diaCalendario.PREA_TipoJornada.PREA_TipoHora);
                        } else {
                            dia.TipoHora = pf.TipoHoraNormal;
                        }
                        // A non-working day counts no theoretical minutes, but its entry is still
                        // added.
                        if (!diaCalendario.PREA_TipoJornada.JornadaLaboral)
                        {
                            dia.MinutosTeoricos =  dia.MinutosTeoricosFactor = 0;
                        } else {
                            PREA_Perfil perfilActual = null;
                            try
                            {
                                perfilActual = lPerfilesTrabajador.FirstOrDefault(x => x.FechaInicio <= dt && (x.FechaFin == null || x.FechaFin >= dt)).PREA_Perfil;
                                if (perfilActual == null)
                                {
                                    // This continue and the one in the catch skip only this
                                    // calendar entry, so no entry is added for it.
                                    continue;
                                }
                            }
                            catch (Exception ex)
                            {
                                continue;
                            }
                            if (perfilActual.EsHorarioLibre)
                            {
                                if (perfilActual.MinutosTeoricosDia == null)
                                {
                                    // A free schedule without a daily figure gives no entry for
                                    // this calendar entry.
                                    continue;
                                }
                                dia.MinutosTeoricos = (int)perfilActual.MinutosTeoricosDia;
                                dia.MinutosTeoricosFactor = (int)(perfilActual.MinutosTeoricosDia * perfilActual.PREA_TipoHora.FactorCorreccion);
                            } else {
                                // The theoretical schedule comes from the profile's own calendar
                                // for this date, not from the worker's calendar entry being looped
                                // over.
                                List<PREA_DiasCalendario> lc = perfilActual.CalendarioAsociado.BuscarListaDiasCalendario(dc, new List<DateTime>(){dt});
                                List<PREA_DiasCalendario> lJornadas = lc.Where(x=>x.PREA_TipoJornada!=null).ToList();
                                if (lJornadas.Count == 0 )
                                {
                                    dia.MinutosTeoricosFactor = dia.MinutosRealesFactor = dia.MinutosTeoricos = dia.MinutosReales = 0;
                                    ldt.Add(dia);
                                    continue;
                                }
                                List<FichajesTeoricos> ft = GetListaFichajesTeoricos(lJornadas.Select(x=>x.PREA_TipoJornada).ToList(), dt);
                                if (ft.Count == 0)
                                {
                                    dia.MinutosTeoricosFactor = dia.MinutosRealesFactor = dia.MinutosTeoricos = dia.MinutosReales = 0;
                                    ldt.Add(dia);
                                    continue;
                                }
                                // Only alternative 1 is kept, so the processor computes just the
                                // main theoretical schedule.
                                FichajesTeoricos aux = ft[0];
                                ft.Clear();
                                ft.Add(aux);

                                // The shared processor is cleared before each day, so marks from
                                // an earlier day do not leak into this one.
                                pf.EliminarFichajesTeoricos();
                                pf.ConjuntoFichajesTeoricos = ft;
                                pf.Run(dt);
                                List<PeriodoTrabajado> periodosTeoricos = pf.PeriodosTeoricos;
                                
                                dia.MinutosTeoricos = dia.MinutosTeoricosFactor = 0;
                                // Only periods whose reference day is this day are counted, which
                                // leaves out periods from neighbouring days.
                                foreach (var item in periodosTeoricos.Where(x=>x.FechaReferencia.Date == dt.Date))
                                {
                                    if (diaCalendario.PREA_TipoJornada != null)
                                    {
                                        bool? ignorarMarcasOptativas = diaCalendario.PREA_TipoJornada.IgnorarMarcasOptativas;
                                        // A period bounded by optional marks at both ends is
                                        // skipped unless the day type sets IgnorarMarcasOptativas
                                        // to true.
                                        if (ignorarMarcasOptativas != true && item.FichajeInicial.Teorico.Optativo && item.FichajeFinal.Teorico.Optativo)
                                        {
                                            continue;
                                        }
                                    }

                                    // Minutes are truncated per period. From 08:00 to 14:30 gives
                                    // 390 minutes, and with a factor of 1.5 the weighted total is
                                    // 585.
                                    dia.MinutosTeoricos += (int)((item.Final - item.Inicial).TotalMinutes);
                                    dia.MinutosTeoricosFactor += (int)((item.Final - item.Inicial).TotalMinutes * item.TipoHora.Factor);
                                }
                            }
                        }
                        
                        // A flexible day reports zero real minutes and sets the flag. Any other
                        // day copies the theoretical totals into the real ones.
                        if (diaCalendario.PREA_TipoJornada.JornadaFlexible.GetValueOrDefault() == true)
                        {
                            dia.MinutosReales = dia.MinutosRealesFactor = 0;
                            dia.Flexible = true;
                        } else {
                            dia.MinutosReales = dia.MinutosTeoricos;
                            dia.MinutosRealesFactor = dia.MinutosTeoricosFactor;
                            dia.Flexible = false;
                        }

                        ldt.Add(dia);
                    }
                }
            }
            
            return ldt;
        }
        /// <summary>
        /// Values are numbered from 0 in declaration order: F1 to F4 are 0 to 3, and ExtTipo1 to
        /// ExtTipo40 are 4 to 43.
        /// </summary>
        public enum Tipo_CodigoVirdi
        {
            F1,
            F2,
            F3,
            F4,
            ExtTipo1,
            ExtTipo2,
            ExtTipo3,
            ExtTipo4,
            ExtTipo5,
            ExtTipo6,
            ExtTipo7,
            ExtTipo8,
            ExtTipo9,
            ExtTipo10,
            ExtTipo11,
            ExtTipo12,
            ExtTipo13,
            ExtTipo14,
            ExtTipo15,
            ExtTipo16,
            ExtTipo17,
            ExtTipo18,
            ExtTipo19,
            ExtTipo20,
            ExtTipo21,
            ExtTipo22,
            ExtTipo23,
            ExtTipo24,
            ExtTipo25,
            ExtTipo26,
            ExtTipo27,
            ExtTipo28,
            ExtTipo29,
            ExtTipo30,
            ExtTipo31,
            ExtTipo32,
            ExtTipo33,
            ExtTipo34,
            ExtTipo35,
            ExtTipo36,
            ExtTipo37,
            ExtTipo38,
            ExtTipo39,
            ExtTipo40

        }
    }
    
}
