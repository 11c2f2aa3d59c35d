/*
 * Turns database calendar rows into the presence calendar's display objects, and maps those
 * objects back to rows. CrearListaJornadasTrabajador and CrearListaJornadasPerfilSedeCentro load
 * the day rows for a date window and pass them to CrearListaJornadas. That method converts each
 * distinct shift type once through CrearListaTipoJornada and CrearTipoJornadaPresencia, builds one
 * Jornada per date with CrearJornada, and then adds exchange details from the worker's original
 * days. CrearRuedaTurnos builds a rotation from the same shift-type conversion.
 * ObtenerListaTiposJornada goes the other way, looking up the PREA_TipoJornada rows for a
 * Jornada's types by ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using ComponentFactory.Krypton.Toolkit;

using BD;
using PelveBex;
using static BellaTix.Controles.PACalendarioPresencia;

namespace BellaTix.Clases
{
    public static class BD_Calendario
    {
        /// <summary>
        /// The level of calendar a day row belongs to; CrearJornada picks it with worker first,
        /// then profile, then sede, then centre.
        /// </summary>
        public enum TipoCalendario
        {
            CalendarioCentro = 0,
            CalendarioPerfil = 1,
            CalendarioTrabajador = 2,
            CalendarioSede = 3,
        }

        /// <summary>
        /// Converts one shift-type row into a TipoJornadaPresencia, returning null for null input;
        /// the work intervals come only from the principal group of marks.
        /// </summary>
        public static TipoJornadaPresencia CrearTipoJornadaPresencia(PREA_TipoJornada tj)
        {
            if (tj == null)
            {
                return null;
            }

            TipoJornadaPresencia tp = new TipoJornadaPresencia();

            tp.Codigo = tj.Codigo;
            tp.Nombre = tj.Nombre;
            tp.Descripcion = tj.Descripcion;
            tp.ColorTipo = tj.Color.ConvertirStringAColor();
            tp.ID = tj.ID;
            tp.DiaCompleto = tj.DiaCompleto;
            // Tag keeps the source entity so later code can get back to the row.
            tp.Tag = tj;

            tp.ListaHorarioTrabajo = new List<TipoJornadaPresencia.HorarioTrabajo>();
            // Acts as a toggle: true while waiting for an entry mark that opens an interval, false
            // while waiting for an exit mark that closes it.
            bool inicio = true;
            TipoJornadaPresencia.HorarioTrabajo ht = new TipoJornadaPresencia.HorarioTrabajo();
            if (tj.PREA_GrupoMarcaPeriodoTipoJornadas.Count > 0)
            {
                // When no group is flagged as principal, the first one is flagged; this change is
                // made on the entity itself, not on a copy.
                if (!tj.PREA_GrupoMarcaPeriodoTipoJornadas.Any(x => x.Principal))
                {
                    tj.PREA_GrupoMarcaPeriodoTipoJornadas.First().Principal = true;
                }

                // The marks are walked in order of Minutos. For example, entry 480, exit 840,
                // entry 900 and exit 1080 give the intervals 480–840 and 900–1080. A second entry
                // before an exit, or any other action type, is ignored, and a final entry with no
                // exit adds nothing.
                foreach (PREA_MarcaPeriodoTipoJornada mp in tj.PREA_GrupoMarcaPeriodoTipoJornadas.First(x => x.Principal).PREA_MarcaPeriodoTipoJornadas.OrderBy(x => x.Minutos))
                {
                    if(inicio)
                    {
                        // 1Entrada 0Sin tipo son entradas
                        if (mp.PREA_TipoIncidencia.IDTipoAccion == 1 || mp.PREA_TipoIncidencia.IDTipoAccion == 0)
                        {
                            ht = new TipoJornadaPresencia.HorarioTrabajo();
                            ht.MinutosInicio = mp.Minutos;
                            inicio = false;

                            //Comprobar si el tipo de incidencia es optativo
                            if (mp.PREA_TipoIncidencia.IncidenciaOptativa)
                            {
                                // The interval is marked optional when the incidence type of its
                                // opening mark is optional.
                                ht.Opcional = true;
                            }
                        }
                    }
                    else
                    {
                        //2 salidas 4 vuelta de comida
                        if (mp.PREA_TipoIncidencia.IDTipoAccion == 2 || mp.PREA_TipoIncidencia.IDTipoAccion == 4)
                        {
                            ht.MinutosFin = mp.Minutos;
                            inicio = true;
                            // An interval is added only once it is closed, so every listed
                            // interval has both its start and its end set.
                            tp.ListaHorarioTrabajo.Add(ht);
                        }
                    }
                }
            }
            return tp;
        }

        /// <summary>
        /// Builds a rotation whose shift types follow the Orden of its entries. Each type is
        /// converted anew, and a null type gives a null entry.
        /// </summary>
        public static RuedaTurnos CrearRuedaTurnos(PREA_RuedaTurno rt)
        {
            RuedaTurnos r = new RuedaTurnos();
            r.ID = rt.ID;
            r.Nombre = rt.Nombre;
            r.Descripcion = rt.DescripcionJornadas;
            r.ListaTipoJornada = new List<TipoJornada>();
            foreach (PREA_RuedaTurnosJornada j in rt.PREA_RuedaTurnosJornadas.OrderBy(x => x.Orden))
            {
                r.ListaTipoJornada.Add(CrearTipoJornadaPresencia(j.PREA_TipoJornada));
            }
            return r;
        }


        /// <summary>
        /// Merges all the rows for one date into a single Jornada and returns null when the list is
        /// empty. Each row's type goes into the same Jornada, while Calendario is overwritten on
        /// each row, so the last row decides it.
        /// </summary>
        public static Jornada CrearJornada(List<PREA_DiasCalendario> diasCalendario, List<TipoJornada> listaTJ)
        {
            Jornada jo = null;
            if (diasCalendario.Count > 0)
            {
                jo = new Jornada();
                jo.Fecha = diasCalendario.First().Fecha;
                foreach (PREA_DiasCalendario dia in diasCalendario)
                {
                    // Looks the type up in the list that was already converted. tj is null when no
                    // entry has the row's IDTipoJornada.
                    TipoJornada tj = listaTJ.FirstOrDefault(x => x.ID == dia.IDTipoJornada );
                    jo.AsignarTipoJornada(tj);

                    if(dia.AplicarATrabajadores == true)
                    {
                        jo.AsignarTipoJornadaAplicableTodosTrabajadores(tj);
                    }

                    if(dia.TieneIntercambios)
                    {
                        jo.ListaTipoJornadaIntercambiado.Add(tj);
                    }

                    // Worker takes precedence over profile, profile over sede, and a calendar with
                    // none of the three counts as the centre calendar.
                    if(dia.PREA_Calendario.TrabajadorAsociado != null)
                    {
                        jo.Calendario = TipoCalendario.CalendarioTrabajador;
                    }
                    else if (dia.PREA_Calendario.PerfilAsociado != null)
                    {
                        jo.Calendario = TipoCalendario.CalendarioPerfil;
                    }
                    else if (dia.PREA_Calendario.SedeAsociada != null)
                    {
                        jo.Calendario = TipoCalendario.CalendarioSede;
                    }
                    else
                    {
                        jo.Calendario = TipoCalendario.CalendarioCentro;
                    }
                }
            }
            return jo;
        }

        /// <summary>
        /// Converts each row in order; null rows give null entries.
        /// </summary>
        public static List<TipoJornada> CrearListaTipoJornada(List<PREA_TipoJornada> tiposJornada)
        {
            List<TipoJornada> ltj = new List<TipoJornada>();
            foreach (PREA_TipoJornada tj in tiposJornada)
            {
                ltj.Add(CrearTipoJornadaPresencia(tj));
            }
            return ltj;
        }

        /// <summary>
        /// Covers 1 December of anyo-1 through 31 December of anyo+maxAnyosAsignacion; with a year
        /// N and a limit of 1 that is 1 December N-1 to 31 December N+1. No exchange lookup is done
        /// because false and null are passed.
        /// </summary>
        public static List<Jornada> CrearListaJornadasPerfilSedeCentro(BDDataContext dc, PREA_Calendario calendario, int anyo, int maxAnyosAsignacion)
        {
            return CrearListaJornadas(calendario.BuscarListaDiasCalendario(dc, new DateTime(anyo - 1, 12, 1), new DateTime(anyo + maxAnyosAsignacion, 12, 31)), false, null);
        }

        /// <summary>
        /// Uses the same window as CrearListaJornadasPerfilSedeCentro, but passes the worker and
        /// true so that exchange details are added.
        /// </summary>
        public static List<Jornada> CrearListaJornadasTrabajador(BDDataContext dc, TRA_Trabajador trabajador, int anyo, int maxAnyosAsignacion)
        {
            PGLog.LogInfo("BD_CAlendario_CrearListaJornadasTrabajador: Creando lista de jornadas");
            List<PREA_DiasCalendario> dias = trabajador.ListaJornadas(dc, new DateTime(anyo - 1, 12, 1), new DateTime(anyo + maxAnyosAsignacion, 12, 31),false);
            PGLog.LogInfo("BD_CAlendario_CrearListaJornadasTrabajador: Lista creada");
            return CrearListaJornadas(dias, true, trabajador);
        }
        
        /// <summary>
        /// Returns one Jornada for every date from the earliest row to the latest, including dates
        /// with no rows. An empty input gives an empty list.
        /// </summary>
        public static List<Jornada> CrearListaJornadas(List<PREA_DiasCalendario> listaDias, bool buscarTurnosOriginales, TRA_Trabajador trabajador)
        {
            PGLog.LogInfo("BD_Calendario_CrearListaJornadas: iniciando");
            List<Jornada> lj = new List<Jornada>();
            if (listaDias.Count == 0)
            {
                return lj;
            }

            //Ordenamos por día de forma ascendente y nos guardamos todos los días
            List<PREA_DiasCalendario> diasCalendario = listaDias.OrderBy(x => x.Fecha).ToList();

            PGLog.LogInfo("BD_Calendario_CrearListaJornadas: calculando fechas max y min");
            //guardamos las fechas que vamos a generar como jornadas
            DateTime fechaIni = diasCalendario.First().Fecha;
            DateTime fechaFin = diasCalendario.Last().Fecha;

            PGLog.LogInfo("BD_Calendario_CrearListaJornadas: Calculando los días originales del trabajador");
            //Buscamos los días originales del trabajador
            List<PREA_DiasCalendario> diasCalendarioOriginales = new List<PREA_DiasCalendario>();
            if (buscarTurnosOriginales && trabajador != null)// este método no tiene en cuenta se los días originales han cambiado en el último momento entre trabajadores
            {
                // Original days are kept only within the same date range as the generated
                // jornadas.
                diasCalendarioOriginales = IntercambioTurnos.DiasOriginalesTrabajador(trabajador).Where(x => x.Fecha.Date >= fechaIni.Date && x.Fecha.Date <= fechaFin.Date).ToList();
            }
            PGLog.LogInfo("BD_Calendario_CrearListaJornadas: Días originales calculados");

            PGLog.LogInfo("BD_Calendario_CrearListaJornadas: Creando lista de tipos de jornada");
            //Buscamos todos los tipos de jornadas
            List<TipoJornada> ltj = BD_Calendario.CrearListaTipoJornada(listaDias.Where(x => x.PREA_TipoJornada != null).Select(x => x.PREA_TipoJornada).Distinct().ToList());
            PGLog.LogInfo("BD_Calendario_CrearListaJornadas: Lista de tipos de jornada creada");

            int contador = 1;
            diasCalendario.RemoveAt(0);
            Jornada jornada = null;
            // dia starts with the time of day of the first row, so the row filters compare .Date
            // only.
            for (DateTime dia = fechaIni; dia <= fechaFin; dia = dia.AddDays(1))
            {
                try
                {
                    // Filters the unsorted input on each date, so the work grows with dates times
                    // rows.
                    jornada = CrearJornada(listaDias.Where(x => x.Fecha.Date == dia.Date).ToList(), ltj);
                    if (jornada == null)
                    {
                        // A date with no rows still gets an empty Jornada, which keeps the list
                        // continuous.
                        jornada = new Jornada(dia, (TipoJornada)null);
                    }
                    lj.Add(jornada);
                }
                catch (Exception ex)
                {
                    // A date whose conversion throws is only logged and is left out of the list,
                    // so a gap is possible there.
                    PGLog.LogInfo("BellaTix.Clases.BD_Calendario_CrearListaJornadas: " + ex.Message);
                }
                contador++;
            }

            PGLog.LogInfo("BD_Calendario_CrearListaJornadas: " + contador + " jornadas creadas");
            //Buscamos si hay intercambios de jornadas e informamos en las jornadas que hemos modificado el día
            PGLog.LogInfo("BD_Calendario_CrearListaJornadas: Hay " + diasCalendarioOriginales.Count + " dias originales");
            foreach (PREA_DiasCalendario original
                in diasCalendarioOriginales)
            {
                // Each original day is matched to its generated Jornada by date; original days
                // outside the list are skipped.
                jornada = lj.FirstOrDefault(x => x.Fecha.Date == original.Fecha.Date);
                if (jornada != null)
                {
                    //Buscamos el primer intercambio no liberado de ese día. Siempre debe de haber solo 1 activo, aunque en la bd pueda existir + de 1
                    PREA_IntercambioTurno pit = original.DaPrimerIntercambio;
                    if (pit != null)
                    {
                        Intercambio intercambio = new Intercambio();
                        //añadimos la fecha del intercambio, el nombre del trabajador y el tipo jornada original
                        intercambio.FechaCambio = pit.FechaSolicitudIntercambio;
                        // Compares references: the day on the exchange's own side means this
                        // worker gave the shift away, so the other worker's name and this day's
                        // type are shown. Otherwise the worker took someone else's shift, and the
                        // requester's name and the other day's type are shown.
                        if (pit.PREA_DiasCalendario == original)
                        {// si el día está en el campo DiasCalendario siguniufica que ha cedido su puesto a otro, por lo que mostraremos la información del primer campo
                            intercambio.NombreTrabajadorCambio = pit.IDTrabajadorCambioTRA_Trabajador.NombreCompleto;
                            intercambio.Original = CrearTipoJornadaPresencia(pit.PREA_DiasCalendario.PREA_TipoJornada);
                        }
                        else
                        {// si el día está en el campo IDDiasCalendarioCambioPREA_DiasCalendario significa que ha cogido el puesto de otro, por lo que mostraremos la información de otro trabajador                               
                            intercambio.NombreTrabajadorCambio = pit.TRA_Trabajador.NombreCompleto;
                            intercambio.Original = CrearTipoJornadaPresencia(pit.IDDiasCalendarioCambioPREA_DiasCalendario.PREA_TipoJornada);
                        }
                        jornada.ListaTipoJornadaOriginal.Add(intercambio);
                    }
                }
            }
            PGLog.LogInfo("BD_Calendario_CrearListaJornadas: Fin de días originales");
            return lj;
        }

        /// <summary>
        /// Maps a Jornada's types back to database rows by ID with one query per type. An empty
        /// result gives a list holding a single null, and null types, or IDs not found, also give
        /// null entries.
        /// </summary>
        public static List<PREA_TipoJornada> ObtenerListaTiposJornada(Jornada j, BDDataContext dc)
        {
            List<PREA_TipoJornada> lpt = new List<PREA_TipoJornada>();
            List<TipoJornada> ltj = j.DarListaTiposJornada(true);
            if (ltj.Count == 0)
            {
                lpt.Add(null);
            }
            else
            {
                foreach (TipoJornada tj in ltj)
                {
                    if (tj == null)
                    {
                        lpt.Add(null);
                    }
                    else
                    {
                        lpt.Add(dc.PREA_TipoJornadas.FirstOrDefault(x => x.ID == tj.ID));
                    }
                }
            }
            return lpt;
        }
    }
}
