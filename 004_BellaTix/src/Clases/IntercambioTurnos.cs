/*
 * Validates and carries out shift swaps between two employees, and lists which calendar days an
 * employee held before or after swaps. Both public swap methods first reject the swap if either
 * day has a later swap request. Then, for each employee, they load that employee's days from one
 * day before to one day after the day they would receive, drop the day they give away, and run the
 * overlap check. Only when both checks pass are the two calendar updates made. The overlap check
 * measures every day in minutes from the earliest listed date, so shifts on neighbouring days are
 * compared on one scale. Failures are reported by throwing an Exception with a localized message.
 */
using static BellaTix.Controles.PACalendarioPresencia;
using BellaTix.Properties;
using PelveBex;
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Windows.Forms;
using static BellaTix.Controles.PACalendarioPresencia.TipoJornadaPresencia;

namespace BellaTix.Clases
{
    public static class IntercambioTurnos
    {
        /// <summary>
        /// Adapter from database calendar rows. A day with no shift type has nothing to clash with,
        /// so the method returns at once. Otherwise the rows become Jornada objects, the day's type
        /// becomes a TipoJornada, and only the date part of the day is passed on.
        /// </summary>
        public static void ComprobarTurnosSolapados(List<BD.PREA_DiasCalendario> listaDias, BD.PREA_DiasCalendario diaAAnyadir, string nombreTrabajador, bool mostrarFechas)
        {
            if (diaAAnyadir.PREA_TipoJornada == null)
            {
                return;
            }
            ComprobarTurnosSolapados(
                BD_Calendario.CrearListaJornadas(listaDias, false, null),
                diaAAnyadir.Fecha.Date,
                BD_Calendario.CrearTipoJornadaPresencia(diaAAnyadir.PREA_TipoJornada),
                nombreTrabajador,
                mostrarFechas);
        }

        /// <summary>
        /// Throws if the new shift type cannot coexist with the listed days and returns normally
        /// otherwise; a null type or an empty list passes. On the same date a whole-day type cannot
        /// sit with any other type. Across all listed days, no work period of an existing presence
        /// type may overlap a work period of the new type.
        /// </summary>
        public static void ComprobarTurnosSolapados(List<Jornada> listaJornadas, DateTime fecha, TipoJornada tipoJornadaAAnyadir, string nombreTrabajador, bool mostrarFechas)
        {
            if (tipoJornadaAAnyadir == null)
            {
                return;
            }
            if (listaJornadas.Count == 0)
            {
                return;
            }
            // All times are counted in minutes from midnight of the earliest listed date. With the
            // list starting on the 9th and the new shift on the 10th, minutosFecha is 1440.
            DateTime fechaMin = listaJornadas.Select(x => x.Fecha.Date).Min();
            double minutosFecha = (fecha.Date - fechaMin).TotalMinutes;
            string textoErrorErrorMostrar = "";
            foreach (Jornada jornada in listaJornadas)
            {
                List<TipoJornada> lista = jornada.DarListaTiposJornada(false);
                // Days with no shift types have nothing to clash with and are skipped.
                if (lista.Count == 0)
                {
                    continue;
                }
                if (jornada.Fecha.Date == fecha.Date)
                {
                    // A whole-day type added to a date that already has any type fails here,
                    // whatever the name and flag.
                    if (tipoJornadaAAnyadir.DiaCompleto)
                    {
                        throw new Exception(Resources.ModuloPresencia_ElTipoDeJornada + " " + tipoJornadaAAnyadir.Nombre + " " + Resources.ModuloPresencia_DuraTodaLaJornadaYNoPuedeAsignarseAUnDiaQueYaT_Etc);
                    }
                    else if (lista.Any(x => x.DiaCompleto))
                    {
                        var jor = lista.FirstOrDefault(x => x.DiaCompleto);
                        // Here mostrarFechas decides the message first. With dates, the message
                        // names the date and, if given, the worker; without dates, it names the
                        // existing whole-day type instead.
                        if (mostrarFechas)
                        {
                            if (!string.IsNullOrEmpty(nombreTrabajador))
                            {
                                textoErrorErrorMostrar = String.Format(Resources.ModuloPresencia_ElDia0ElTrabajador1, fecha.ToShortDateString(), nombreTrabajador);
                            }
                            else
                            {
                                textoErrorErrorMostrar = String.Format(Resources.ModuloPresencia_ElDia0, fecha.ToShortDateString());
                            }
                            throw new Exception(textoErrorErrorMostrar + Resources.ModuloPresencia_TieneAsociadoUnTipoDeJornadaQueDuraTodoElDiaYP_Etc);
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(nombreTrabajador))
                            {
                                textoErrorErrorMostrar = String.Format(Resources.ModuloPresencia_ElTrabajador0TieneAsignadoElTipoDeJornada1Que, nombreTrabajador, jor.Nombre);
                            }
                            else
                            {
                                textoErrorErrorMostrar = Resources.ModuloPresencia_ElTipoDeJornada + " " + jor.Nombre;
                            }
                            throw new Exception(textoErrorErrorMostrar + " " + Resources.ModuloPresencia_DuraTodaLaJornadaYPorLoTantoNingpnOtroTipoDeJo_Etc);
                        }
                    }
                }
                // Same-date days that passed the whole-day checks still fall through to the period
                // overlap test below.
                double minutosJornada = (jornada.Fecha.Date - fechaMin).TotalMinutes;
                // Only the first type in the list is tested for being a presence type; the new
                // type is then cast to TipoJornadaPresencia to read its work periods.
                if (lista.First() is TipoJornadaPresencia)
                {
                    foreach (TipoJornadaPresencia tJornada in lista)
                    {
                        if (tJornada == null)
                        {
                            continue;
                        }
                        foreach (HorarioTrabajo horaTrabajoJ in tJornada.ListaHorarioTrabajo)
                        {
                            foreach (HorarioTrabajo horaTrabajoAAnyadir in ((TipoJornadaPresencia)tipoJornadaAAnyadir).ListaHorarioTrabajo)
                            {
                                // Two periods clash unless one ends at or before the other starts,
                                // so periods that only touch pass. Example: an existing period on
                                // the 9th has MinutosInicio 1320 and MinutosFin 1800, and a new
                                // period on the 10th starts at 360, giving 1440 + 360 = 1800.
                                // Since 1800 <= 1800, there is no clash.
                                if (!(minutosJornada + horaTrabajoJ.MinutosFin <= (minutosFecha + horaTrabajoAAnyadir.MinutosInicio) ||
                                    minutosJornada + horaTrabajoJ.MinutosInicio >= (minutosFecha + horaTrabajoAAnyadir.MinutosFin)))
                                {
                                    // Here a given worker name takes priority over mostrarFechas
                                    // in choosing the message. The first clash found throws and
                                    // ends the search.
                                    if (!string.IsNullOrEmpty(nombreTrabajador))
                                    {
                                        textoErrorErrorMostrar = String.Format(Resources.ModuloPresencia_ElTrabajador0NoPuedeRealizarElNuevoTurno1ElDia_Etc, nombreTrabajador, tipoJornadaAAnyadir.NombreConCodigo, fecha.ToShortDateString(), tJornada.NombreConCodigo, jornada.Fecha.ToShortDateString());
                                    }
                                    else if (mostrarFechas)
                                    {
                                        textoErrorErrorMostrar = String.Format(Resources.ModuloPresencia_NoSePuedeModificarElTurnoDeTipo0ElDia1PorqueSe_Etc, tipoJornadaAAnyadir.NombreConCodigo, fecha.ToShortDateString(), tJornada.NombreConCodigo, jornada.Fecha.ToShortDateString());
                                    }
                                    else
                                    {
                                        textoErrorErrorMostrar = String.Format(Resources.ModuloPresencia_ElTipoDeJornada0SeSolapariaConElTurno1, tipoJornadaAAnyadir.NombreConCodigo, tJornada.NombreConCodigo);
                                    }
                                    throw new Exception(textoErrorErrorMostrar);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rejects the action if either day of the swap appears, as requesting or counterpart day,
        /// in any swap with a later request date. An action therefore goes ahead only when no later
        /// request touches its days; equal request dates pass.
        /// </summary>
        static void ComprobarIntercambiosPosteriores(BD.BDDataContext dc, BD.PREA_IntercambioTurno intercambio)
        {
            if (intercambio.PREA_DiasCalendario.PREA_IntercambioTurnos.Any(x => x.FechaSolicitudIntercambio > intercambio.FechaSolicitudIntercambio)
                || intercambio.PREA_DiasCalendario.PREA_IntercambioTurno_PREA_DiasCalendario1s.Any(x => x.FechaSolicitudIntercambio > intercambio.FechaSolicitudIntercambio))
            {
                throw new Exception(String.Format(Resources.ModuloPresencia_LaAccionNoSePuedeRealizarPorqueElTurno0DelDia1_Etc, intercambio.PREA_DiasCalendario.PREA_TipoJornada.Nombre, intercambio.PREA_DiasCalendario.Fecha.ToShortDateString()));
            }
            if (intercambio.IDDiasCalendarioCambioPREA_DiasCalendario.PREA_IntercambioTurnos.Any(x => x.FechaSolicitudIntercambio > intercambio.FechaSolicitudIntercambio)
               || intercambio.IDDiasCalendarioCambioPREA_DiasCalendario.PREA_IntercambioTurno_PREA_DiasCalendario1s.Any(x => x.FechaSolicitudIntercambio > intercambio.FechaSolicitudIntercambio))
            {
                throw new Exception(String.Format(Resources.ModuloPresencia_LaAccionNoSePuedeRealizarPorqueElTurno0DelDia1_Etc, intercambio.IDDiasCalendarioCambioPREA_DiasCalendario.PREA_TipoJornada.Nombre, intercambio.IDDiasCalendarioCambioPREA_DiasCalendario.Fecha.ToShortDateString()));
            }
        }

        static void ValidarIntercambioTurnos(BD.BDDataContext dc, BD.PREA_IntercambioTurno intercambio)
        {
            // Stops before any overlap check if a later swap involves either day.
            ComprobarIntercambiosPosteriores(dc, intercambio);

            dc.PREA_Calendarios.FirstOrDefault(x => x.ID == -1);
            // The requester receives the counterpart day, so their three-day window is built
            // around that date.
            DateTime fecha = intercambio.IDDiasCalendarioCambioPREA_DiasCalendario.Fecha.Date;
            var diasAIterar = intercambio.TRA_Trabajador.ListaJornadas(dc, fecha.AddDays(-1), fecha.AddDays(1), true).ToList();

            // The day the requester gives away is removed so it is not reported as clashing with
            // the day they receive.
            diasAIterar.Remove(intercambio.PREA_DiasCalendario);

            ComprobarTurnosSolapados(diasAIterar, intercambio.IDDiasCalendarioCambioPREA_DiasCalendario,
                intercambio.TRA_Trabajador.NombreCompleto, true);

            // Mirror check for the counterpart, who receives the requester's day and gives up
            // their own.
            fecha = intercambio.PREA_DiasCalendario.Fecha.Date;
            diasAIterar = intercambio.IDTrabajadorCambioTRA_Trabajador.ListaJornadas(dc, fecha.AddDays(-1), fecha.AddDays(1), true).ToList();

            diasAIterar.Remove(intercambio.IDDiasCalendarioCambioPREA_DiasCalendario);

            ComprobarTurnosSolapados(diasAIterar, intercambio.PREA_DiasCalendario,
                intercambio.IDTrabajadorCambioTRA_Trabajador.NombreCompleto, true);
        }

        static void ValidarCancelacionIntercambio(BD.BDDataContext dc, BD.PREA_IntercambioTurno intercambio)
        {
            ComprobarIntercambiosPosteriores(dc, intercambio);

            dc.PREA_Calendarios.FirstOrDefault(x => x.ID == -1);
            // Cancelling hands each employee their original day back. The requester is checked
            // around their own original date, with the counterpart day they now hold removed.
            DateTime fecha = intercambio.PREA_DiasCalendario.Fecha.Date;
            var diasAIterar = intercambio.TRA_Trabajador.ListaJornadas(dc, fecha.AddDays(-1), fecha.AddDays(1), true).ToList();

            diasAIterar.Remove(intercambio.IDDiasCalendarioCambioPREA_DiasCalendario);

            ComprobarTurnosSolapados(diasAIterar, intercambio.PREA_DiasCalendario,
                intercambio.TRA_Trabajador.NombreCompleto, true);

            // Mirror check for the counterpart, who gets back their original day and loses the
            // requester's day.
            fecha = intercambio.IDDiasCalendarioCambioPREA_DiasCalendario.Fecha.Date;
            diasAIterar = intercambio.IDTrabajadorCambioTRA_Trabajador.ListaJornadas(dc, fecha.AddDays(-1), fecha.AddDays(1), true).ToList();

            diasAIterar.Remove(intercambio.PREA_DiasCalendario);

            ComprobarTurnosSolapados(diasAIterar, intercambio.IDDiasCalendarioCambioPREA_DiasCalendario,
                intercambio.IDTrabajadorCambioTRA_Trabajador.NombreCompleto, true);
        }

        public static void RealizarIntercambioTurnos(BD.BDDataContext dc, BD.PREA_IntercambioTurno intercambio)
        {
            // Validation throws before either calendar update, so a rejected swap reaches neither
            // call.
            ValidarIntercambioTurnos(dc, intercambio);

            // The two calls pass the workers in opposite order, each with one of the two days of
            // the swap.
            BD.PREA_Calendario.IntercambiarDiaCalendario(dc, intercambio.TRA_Trabajador,
                intercambio.IDTrabajadorCambioTRA_Trabajador, intercambio.PREA_DiasCalendario);
            BD.PREA_Calendario.IntercambiarDiaCalendario(dc, intercambio.IDTrabajadorCambioTRA_Trabajador,
                intercambio.TRA_Trabajador, intercambio.IDDiasCalendarioCambioPREA_DiasCalendario);
        }

        public static void CancelarIntercambioTurnos(BD.BDDataContext dc, BD.PREA_IntercambioTurno intercambio)
        {
            ValidarCancelacionIntercambio(dc, intercambio);

            // Same worker order as RealizarIntercambioTurnos, but with the two days exchanged
            // between the calls.
            BD.PREA_Calendario.IntercambiarDiaCalendario(dc, intercambio.TRA_Trabajador,
                intercambio.IDTrabajadorCambioTRA_Trabajador, intercambio.IDDiasCalendarioCambioPREA_DiasCalendario);
            BD.PREA_Calendario.IntercambiarDiaCalendario(dc, intercambio.IDTrabajadorCambioTRA_Trabajador,
                intercambio.TRA_Trabajador, intercambio.PREA_DiasCalendario);
        }

        /// <summary>
        /// Keeps the days the employee held before swapping. For each day from a swap where the
        /// employee was requester or counterpart, the earliest request on that day is read. The day
        /// is kept when that request lists the employee as its holder: requester for the requesting
        /// day, counterpart for the counterpart day.
        /// </summary>
        public static List<BD.PREA_DiasCalendario> DiasOriginalesTrabajador(BD.TRA_Trabajador trabajador)
        {
            List<BD.PREA_DiasCalendario> diasDeIntercambios = new List<BD.PREA_DiasCalendario>();
            var listaIn = trabajador.PREA_IntercambioTurnos.ToList();
            // Requesting days come from swaps the employee asked for, and counterpart days from
            // swaps where they were the counterpart.
            diasDeIntercambios.AddRange(listaIn.Select(x => x.PREA_DiasCalendario));
            listaIn = trabajador.IDPersonaPREA_IntercambioTurnos.ToList();
            // A day that is in several of the employee's swaps is collected once per swap, and
            // each copy that passes is added, so the result can hold the same day more than once.
            diasDeIntercambios.AddRange(listaIn.Select(x => x.IDDiasCalendarioCambioPREA_DiasCalendario));
            List<BD.PREA_DiasCalendario> diasTrabajadorInicial = new List<BD.PREA_DiasCalendario>();
            foreach (BD.PREA_DiasCalendario dia in diasDeIntercambios)
            {
                // Any exception while reading a day skips that day without a message.
                try
                {
                    // Ascending order makes this the earliest swap on the day, despite the
                    // variable name; Union joins the day's swaps from both roles.
                    BD.PREA_IntercambioTurno ultimoIntercambio = dia.PREA_IntercambioTurnos.Union(dia.PREA_IntercambioTurno_PREA_DiasCalendario1s).OrderBy(x => x.FechaSolicitudIntercambio).FirstOrDefault();
                    if (ultimoIntercambio.PREA_DiasCalendario == dia)
                    {
                        if (ultimoIntercambio.TRA_Trabajador == trabajador)
                        {
                            diasTrabajadorInicial.Add(dia);
                        }
                    }
                    else if (ultimoIntercambio.IDDiasCalendarioCambioPREA_DiasCalendario == dia && ultimoIntercambio.IDTrabajadorCambioTRA_Trabajador == trabajador)
                    {
                        diasTrabajadorInicial.Add(dia);
                    }
                }
                catch
                {
                }
            }
            return diasTrabajadorInicial;
        }

        /// <summary>
        /// Keeps the days whose latest request, by request date, hands them to this employee.
        /// </summary>
        public static List<BD.PREA_DiasCalendario> DiasIntercambiadoTrabajador(BD.TRA_Trabajador trabajador)
        {
            // The same day collection as DiasOriginalesTrabajador, so duplicates can occur here
            // too.
            List<BD.PREA_DiasCalendario> diasDeIntercambios = new List<BD.PREA_DiasCalendario>();
            var listaIn = trabajador.PREA_IntercambioTurnos.ToList();
            diasDeIntercambios.AddRange(listaIn.Select(x => x.PREA_DiasCalendario));
            listaIn = trabajador.IDPersonaPREA_IntercambioTurnos.ToList();
            diasDeIntercambios.AddRange(listaIn.Select(x => x.IDDiasCalendarioCambioPREA_DiasCalendario));
            List<BD.PREA_DiasCalendario> diasTrabajadorFinal = new List<BD.PREA_DiasCalendario>();
            foreach (BD.PREA_DiasCalendario dia in diasDeIntercambios)
            {
                try
                {
                    // Descending order picks the most recent request on the day, which decides who
                    // holds it now.
                    BD.PREA_IntercambioTurno ultimoIntercambio = dia.PREA_IntercambioTurnos.Union(dia.PREA_IntercambioTurno_PREA_DiasCalendario1s).OrderByDescending(x => x.FechaSolicitudIntercambio).FirstOrDefault();
                    if (ultimoIntercambio.PREA_DiasCalendario == dia)
                    {
                        // On the requesting day the counterpart is the receiver; on the
                        // counterpart day the requester is.
                        if (ultimoIntercambio.IDTrabajadorCambioTRA_Trabajador == trabajador)
                        {
                            diasTrabajadorFinal.Add(dia);
                        }
                    }
                    else if (ultimoIntercambio.IDDiasCalendarioCambioPREA_DiasCalendario == dia && ultimoIntercambio.TRA_Trabajador == trabajador)
                    {
                        diasTrabajadorFinal.Add(dia);
                    }
                }
                catch
                {
                }
            }

            return diasTrabajadorFinal;
        }
    }
}
