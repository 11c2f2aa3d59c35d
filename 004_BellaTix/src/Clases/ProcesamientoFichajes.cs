/*
 * Loads one worker's scheduled punches, real punches, punch relations and special days from the
 * database, feeds them to a single shared punch processor, and returns the worked periods and
 * processed punches it produces. ProcesarFichajes must run first, because the Info methods only
 * query the results the processor kept from its most recent run. Every caller shares that one
 * processor, so each new run replaces the data those queries read. InfoHorasVacacionesDiarias
 * chains both steps: it runs the processing for a range and then builds one vacation entry per day
 * from the same results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProcesadorFichajesLib;
using BD;
using BellaTix.Clases;
using PelveBex;

namespace BellaTix.Clases
{
    public static class ProcesamientoFichajes
    {
        #region procesador
        /// <summary>
        /// Single processor instance shared by all methods and callers; its loaded lists and
        /// results persist between calls until the next ProcesarFichajes clears and reloads them.
        /// </summary>
        private static ProcesadorFichajesLib.ProcesadorFichajes procesador = new ProcesadorFichajesLib.ProcesadorFichajes();
        #endregion procesador
        #region funciones exportadas

        public static void ProcesarFichajes(BD.BDDataContext dc, BD.TRA_Trabajador trabajador, DateTime fechaInicial, DateTime? fechaFin, bool InsertarMarcaAhora, DateTime fechaUltimoFichajeRealEsperado, out List<ProcesadorFichajesLib.PeriodoTrabajado> lPeriodos, out List<ProcesadorFichajesLib.FichajeProcesado> lFichajes)
        {
            List<ProcesadorFichajesLib.FichajeReal> listaFichajesReales;
            List<ProcesadorFichajesLib.RelacionFichajes> listaRelacionesFichajes;
            List<ProcesadorFichajesLib.DiaEspecial> listaDiasEspeciales;
            List<ProcesadorFichajesLib.FichajesTeoricos> fichajesSinDuplicados;
            PGLog.LogInfoDebug("creando tipos de hora básicos");
            // Hour type records with ID -2 and -1 become the processor's error and normal hour
            // types; FirstOrDefault gives null to CrearTipoHora if a record is absent.
            procesador.TipoHoraError = BD_Fichajes.CrearTipoHora(dc.PREA_TipoHoras.FirstOrDefault(x => x.ID == -2));
            procesador.TipoHoraNormal = BD_Fichajes.CrearTipoHora(dc.PREA_TipoHoras.FirstOrDefault(x => x.ID == -1));

            // Clears the real punches, scheduled punches and relations left from the previous run,
            // so data from another worker or range is not mixed into this one.
            procesador.EliminarFichajesReales();
            procesador.EliminarFichajesTeoricos();
            procesador.EliminarRelacionesFichajes();

            // An open-ended range runs up to the current moment.
            if (!fechaFin.HasValue) fechaFin = DateTime.Now;
            //creamos las listas con lo que devuelve DAMiddle
            //se cogen 5 días extra por lo de las 24 horas abierto

            PGLog.LogInfoDebug("creando lista de fichajes teóricos");
            // All four queries use the same widened window, e.g. fechaInicial on the 10th and
            // fechaFin on the 20th load data from the 5th to the 25th.
            fichajesSinDuplicados = BD_Fichajes.GetListaFichajesTeoricos(dc,
                                                            trabajador,
                                                            fechaInicial.AddDays(-5),
                                                            fechaFin.Value.AddDays(5));

            PGLog.LogInfoDebug("creando lista de relaciones");
            listaRelacionesFichajes = BD_Fichajes.GetListaRelacionesFichajes(dc,
                                                            trabajador,
                                                            fechaInicial.AddDays(-5),
                                                            fechaFin.Value.AddDays(5));

            PGLog.LogInfoDebug("creando lista de fichajes reales");
            listaFichajesReales = BD_Fichajes.GetListaFichajesReales(dc,
                                                            trabajador,
                                                            fechaInicial.AddDays(-5),
                                                            fechaFin.Value.AddDays(5));

            PGLog.LogInfoDebug("creando lista de días especiales");
            listaDiasEspeciales = BD_Fichajes.GetListaDiasEspeciales(dc,
                                                            trabajador,
                                                            fechaInicial.AddDays(-5),
                                                            fechaFin.Value.AddDays(5));
            PGLog.LogInfoDebug("fin de creación de cosas");

            //si hay q insertar la marca de ahora en el fichaje real, la inserta y la mete en la lista
            if (InsertarMarcaAhora)
            {
                // Builds a synthetic real punch at now plus 10 seconds with ID -10000, so an entry
                // still open is closed at the present time; it is added only to the in-memory list
                // given to the processor.
                PREA_Fichaje f = new PREA_Fichaje();
                
                f.ACC_TipoIdentificacion = dc.ACC_TipoIdentificacions.FirstOrDefault(x => x.ID == 0);
                f.EsFichajeManual = false;
                f.Fecha = DateTime.Now.AddSeconds(10);
                f.ID = -10000;
                f.REC_Recurso = null;
                f.PREA_TipoIncidencia = dc.PREA_TipoIncidencias.FirstOrDefault(x => x.ID == -2);

                listaFichajesReales.Add(BD_Fichajes.CrearFichajeReal(f));

            }

            //se mete a pelo el ID de la lista principal
            procesador.ConjuntoFichajesTeoricos = fichajesSinDuplicados;
            procesador.FichajesReales = listaFichajesReales;
            procesador.RelacionesFichajes = listaRelacionesFichajes;
            procesador.IdListaTeoricaPrincipal = 1;
            procesador.DiasEspeciales = listaDiasEspeciales;

            //se crea esto porque lo necesita el procesador
            PREA_Perfil perfil = trabajador.DaListaAsignacionPerfiles(fechaInicial, (fechaFin == null) ? DateTime.Now : fechaFin.Value, true).OrderByDescending(x => x.FechaInicio).Select(x => x.PREA_Perfil).FirstOrDefault();
            if (perfil != null)
            {
                procesador.TipoHoraHorarioLibre = BD_Fichajes.CrearTipoHora(perfil.PREA_TipoHora);

                // If either the start or the end minute of the working day is missing, the centre
                // is treated as open at all hours.
                if (perfil.MinutosInicioJornada == null || perfil.MinutosFinJornada == null)
                {
                    procesador.SiempreAbierto();
                }
                else
                {
                    int apertura = 0;
                    int cierre = 0;

                    if (perfil.MinutosInicioJornada != null) apertura = perfil.MinutosInicioJornada.Value;
                    if (perfil.MinutosFinJornada != null)
                    {
                        // Opening length wraps past midnight, e.g. start 1320 (22:00) and end 360
                        // (06:00) give 360 - 1320 = -960, plus 1440 = 480, so opening 22:00 for 8
                        // h 0 min.
                        cierre = perfil.MinutosFinJornada.Value - apertura;
                        if (cierre < 0) cierre += 1440;
                    }
                    else
                    {
                        cierre = 1439 - apertura;
                    }

                    procesador.SetHoraApertura((uint)(apertura / 60), (uint)(apertura % 60));
                    procesador.SetHorasCentroAbierto((uint)cierre / 60, (uint)cierre % 60);
                }
            }
            else
            {
                // Without a profile, hours worked on the free schedule are counted with the normal
                // hour type.
                procesador.TipoHoraHorarioLibre = procesador.TipoHoraNormal;
            }
            
            PGLog.LogInfoDebug("Iniciando el procesamiento de fichajes con el método de Ramiro");
            //se corre el procesador
            procesador.Run(fechaUltimoFichajeRealEsperado);
            PGLog.LogInfoDebug("Fin del procesamiento de fichajes con el método de Ramiro");
            //se cogen las listas procesadas y se devuelven
            lFichajes = procesador.FichajesProcesados;
            lPeriodos = procesador.PeriodosTrabajados;
        }

        /// <summary>
        /// Returns totals for one hour type between the dates, taken from the last ProcesarFichajes
        /// run.
        /// </summary>
        public static void InfoPorTipoHora(DateTime ini, DateTime fin, int idTipoHora, out int minutosReales, out int minutosRealesFactor, out int minutosTeoricas, out int minutosTeoricasFactor, out int contador)
        {
            procesador.GetInfoEntreFechasByTipoHora(ini, fin, idTipoHora, out minutosReales, out minutosRealesFactor, out minutosTeoricas, out minutosTeoricasFactor, out contador);
        }

        /// <summary>
        /// Working-day count between the dates, from the last run.
        /// </summary>
        public static void InfoDiasLaborables(DateTime ini, DateTime fin, out int contador)
        {
            contador = 0;
            contador = procesador.GetNumDiasLaboralesEntreFechas(ini, fin);
        }

        public static void InfoPeriodo(DateTime ini, DateTime fin, out int minutosReales, out int minutosRealesFactor, out int minutosTeoricas, out int minutosTeoricasFactor)
        {
            procesador.GetInfoEntreFechas(ini, fin, out minutosReales, out minutosRealesFactor, out minutosTeoricas, out minutosTeoricasFactor);
        }

        public static int InfoRetrasoSinCompensacionFechas(DateTime ini, DateTime fin, int? flexibilidad)
        {
            // A null flexibility is passed as 0.
            return procesador.GetNumRetrasosNaturalesEntreFechas(ini, fin, flexibilidad ?? 0);
        }
        
        /// <summary>
        /// Walks each calendar day from ini.Date to fin.Date inclusive and asks the processor for
        /// that day's absence when ID is -100006, otherwise for that day's delay; -1 means nothing
        /// was found. Found values are summed, e.g. days giving 5, -1 and 10 return 15.
        /// </summary>
        public static int InfoAusenciaRetrasoFechas(DateTime ini, DateTime fin, int ID, int? flexibilidad, out int contador)
        {
            int retraso = 0;
            int retrasoEncontrado = 0;
            if (flexibilidad == null) flexibilidad = 0;
            contador = 0;
            for (DateTime f = ini.Date; f <= fin.Date; f = f.AddDays(1))
            {
                retrasoEncontrado = 0;
                if (ID == -100006)
                {
                    procesador.GetAusenciaByFecha(f, 0, out retrasoEncontrado);
                    // When any day has a record, contador holds the count for the whole ini to fin
                    // range once, so a shift running past midnight still pairs its start and end.
                    if (retrasoEncontrado != -1) contador = procesador.GetNumAusenciasEntreFechas(ini, fin, flexibilidad.Value);
                }
                else
                {
                    procesador.GetRetrasoByFecha(f, 0, out retrasoEncontrado);
                    // Recomputed over the whole range on every day with a record, so contador ends
                    // with that range count, or 0 if no day had one.
                    if (retrasoEncontrado != -1) contador = procesador.GetNumRetrasosEntreFechas(ini, fin, flexibilidad.Value);
                }

                if (retrasoEncontrado != -1)
                {
                    retraso += retrasoEncontrado;
                }
            }
            return retraso;
        }

        /// <summary>
        /// Runs a fresh processing with its own data context and without the synthetic current
        /// punch, then keeps the periods whose reference date lies in the range and whose hour type
        /// is idHorasVacaciones.
        /// </summary>
        public static List<HorasVacaciones> InfoHorasVacacionesDiarias(BD.TRA_Trabajador trabajador, DateTime ini, DateTime fin, int idHorasVacaciones, ConfiguracionModuloPresencia.SeleccionVacacionesParciales calculo)
        {
            List<ProcesadorFichajesLib.PeriodoTrabajado> lPeriodos = new List<PeriodoTrabajado>();
            List<ProcesadorFichajesLib.FichajeProcesado> lFichajes = new List<FichajeProcesado>();

            using (BD.BDDataContext dc_proc = new BD.BDDataContext())
            {
                ProcesarFichajes(dc_proc, trabajador, ini, fin, false, DateTime.Now, out lPeriodos, out lFichajes);
            }

            TRA_Trabajador t = trabajador;
            List<ProcesadorFichajesLib.PeriodoTrabajado> p = lPeriodos.Where(x => x.FechaReferencia >= ini && x.FechaReferencia <= fin && x.IdTipoHora == idHorasVacaciones).ToList();
            int i = idHorasVacaciones;
            // With the JornadaCalendario option, each day's theoretical minutes come from the
            // processor; any other option fixes them at 480.
            int? theor = calculo == ConfiguracionModuloPresencia.SeleccionVacacionesParciales.JornadaCalendario ? null : 480;
            return DaVacacionesDiarias(t, p, i, theor);
        }



        #endregion funciones exportadas

        #region funciones privadas

        /// <summary>
        /// Builds at most one entry per calendar date of the given periods; a later period whose
        /// date is already in the result is skipped.
        /// </summary>
        private static List<HorasVacaciones> DaVacacionesDiarias(TRA_Trabajador trabajador, List<PeriodoTrabajado> lPeriodo, int idTipoHora, int? minutosTeoricos)
        {
            List<HorasVacaciones> lResultado = new List<HorasVacaciones>();
            foreach (PeriodoTrabajado p in lPeriodo)
            {
                if (!lResultado.Select(x => x.Fecha.Date).Contains(p.FechaReferencia.Date))
                {
                    int minutosVacaciones;
                    int ini, fin, minutosReales, minutosTeoricos2;
                    // Queries the single day; the variable names do not match their outputs:
                    // minutosVacaciones gets the real minutes, ini the factored real minutes and
                    // fin the counter.
                    InfoPorTipoHora(p.FechaReferencia.Date, p.FechaReferencia.Date, idTipoHora, out minutosVacaciones, out ini, out minutosReales, out minutosTeoricos2, out fin);
                    // Days with no real minutes of this hour type give no entry.
                    if (minutosVacaciones > 0)
                    {
                        // Fecha keeps the period's full reference value, including its time, while
                        // the duplicate check compares only dates.
                        HorasVacaciones hv = new HorasVacaciones() { Trabajador = trabajador, Fecha = p.FechaReferencia, MinutosVacaciones = minutosVacaciones };
                        if (minutosTeoricos == null)
                        {
                            int a, b;
                            // Here ini receives InfoPeriodo's fourth output, the factored
                            // theoretical minutes for the day; a result of 0 falls back to 480.
                            InfoPeriodo(p.FechaReferencia, p.FechaReferencia, out a, out b, out minutosTeoricos2, out ini);
                            if (ini == 0) hv.MinutosTeoricosDia = 480;
                            else hv.MinutosTeoricosDia = ini;
                        }
                        else hv.MinutosTeoricosDia = minutosTeoricos.Value;
                        lResultado.Add(hv);
                    }
                }
            }
            return lResultado;
        }
        #endregion funciones privadas


        #region clases privadas
        /// <summary>
        /// Result row of InfoHorasVacacionesDiarias: one worker, one date, the vacation minutes
        /// found and the theoretical minutes of that day.
        /// </summary>
        public class HorasVacaciones
        {
            public DateTime Fecha { get; set; }
            public int MinutosVacaciones { get; set; }
            public int MinutosTeoricosDia { get; set; }
            public BD.TRA_Trabajador Trabajador { get; set; }
            public HorasVacaciones()
            {

            }
        }
        #endregion clases privadas
    }
}
