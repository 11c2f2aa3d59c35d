/*
 * Builds and checks the list of workdays (Jornada) that a calendar assignment will apply, as
 * nested classes of the PACalendarioPresencia control. Each subclass supplies CrearListaJornadas
 * to produce candidate days from a count, a date list, a date range or a given list of Jornada.
 * VerificarJornadas first stores the forbidden types and the current calendar that the subclasses
 * read. It then runs the candidates through the validations in turn and stores the survivors in
 * _ListaJornadas. PostComprobarListaJornadas then gets a final pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using PelveBex;

namespace BellaTix.Controles
{
    public partial class PACalendarioPresencia : UserControl, IDisposable
    {
        /// <summary>
        /// Handler signatures for the control's events; the list arguments carry the affected
        /// Jornada objects or dates.
        /// </summary>
        public delegate void Delegate_AnyoAnterior(object sender);
        public delegate void Delegate_AnyoSiguiente(object sender);
        public delegate void Delegate_AsignacionJornadas(object sender, List<Jornada> lista);
        public delegate void Delegate_IntercambiarJornada(object sender, Jornada jornada);
        public delegate void Delegate_MostrarCalendarioCentroModificado(object sender, bool mostrar);
        public delegate void Delegate_MostrarCalendarioPerfilModificado(object sender, bool mostrar);
        public delegate void Delegate_MostrarCalendarioSedeModificada(object sender, bool mostrar);
        public delegate void Delegate_MostrarCalendarioTrabajadorModificado(object sender, bool mostrar);
        public delegate void Delegate_RestaurarJornadas(object sender, List<Jornada> lista);
        public delegate void Delegate_DarPrioridadJornada(object sender, List<DateTime> lista);
        public delegate void Delegate_QuitarPrioridadJornada(object sender, List<DateTime> lista);

        private enum AccionCalendario
        {
            Asignar,
            Limpiar,
            Añadir,
            Quitar
        }
        #region definiciones calendario asignacion
        internal abstract partial class Asignacion
        {
            /// <summary>
            /// Candidate days of this assignment, rebuilt by CrearListaJornadas and replaced by the
            /// filtered result in VerificarJornadas.
            /// </summary>
            protected List<Jornada> _ListaJornadas = new List<Jornada>();
            /// <summary>
            /// Day types the user may not overwrite; AsignacionNumDias skips calendar days whose
            /// first type is in here.
            /// </summary>
            protected List<TipoJornada> _TipoJornadaNoSobreescribir = new List<TipoJornada>();
            /// <summary>
            /// Current calendar contents, used to find swapped days and protected days.
            /// </summary>
            protected List<Jornada> _ListaJornadasCalendario = new List<Jornada>();

            #region funciones privadas
            private Boolean ValidarDiasIntercambiados(List<Jornada> l)
            {
                // Keeps only calendar days that share a date with a candidate and already carry at
                // least one swapped day type.
                List<Jornada> cal = _ListaJornadasCalendario.Where(x => l.Select(y => y.Fecha).Contains(x.Fecha)).Where(x => x.ListaTipoJornadaIntercambiado.Count > 0).ToList();
                if (cal.Count > 0)
                {
                    foreach (Jornada j in cal)
                    {
                        j.DarListaTiposJornada(false);
                        // Each swapped type ID must appear among the types of some candidate in l,
                        // not only the one for the same date; a single missing ID warns the user
                        // and rejects the whole assignment.
                        foreach (TipoJornada tipo in j.ListaTipoJornadaIntercambiado)
                        {
                            //Comprobar que se puede sobreescribir este día.
                            if (!l.SelectMany(x => x.DarListaTiposJornada(false).Select(y => y.ID)).Contains(tipo.ID))
                            {
                                PGMessageBox.Avisar(Properties.Resources.PACalendarioPresencia_NoSePuedeRealizarLaAsignacionDelTipoDeJornadaP_Etc);
                                return false;
                            }
                        }
                    }
                }

                return true;
            }
            #endregion
            #region funciones publicas
            /// <summary>
            /// Both lists must be set here before CrearListaJornadas runs, because the
            /// AsignacionNumDias day list reads them.
            /// </summary>
            public void VerificarJornadas(List<TipoJornada> tipoJornadaNoSobreescribir, List<Jornada> listaJornadasCalendario)
            {
                _TipoJornadaNoSobreescribir = tipoJornadaNoSobreescribir;
                _ListaJornadasCalendario = listaJornadasCalendario;
                //Creamos la lista de Jornadas de Asignación
                CrearListaJornadas();
                //Validmos la asignación de jornadas anteriores al asignador de origen
                List<Jornada> l = ValidarFechasAnterioresAsignacion(_ListaJornadas);
                //Validamos que no se sobreescriban los tipos de jornadas a los que no se tiene permiso
                l = ValidarSobreescrituraTiposJornada(l);
                // The overlap check only runs when earlier checks left at least one day.
                if (l.Count > 0)
                {
                    l = ValidarSolapamientoTiposJornada(l);
                }
                //Validar si el trabajador tiene días intercambiados
                //y le estamos sobreescribiendo los cambios.
                if (!ValidarDiasIntercambiados(l))
                    return;
                // On a failed swap check the method returns before this line, so _ListaJornadas
                // keeps the unfiltered list from CrearListaJornadas.
                _ListaJornadas = l;
                _ListaJornadas = PostComprobarListaJornadas();
            }
            /// <summary>
            /// Hook for a final trim of the validated list; the base class returns it unchanged.
            /// </summary>
            protected virtual List<Jornada> PostComprobarListaJornadas()
            {
                return _ListaJornadas;
            }
            #endregion
        }
        internal abstract class AsignacionDias : Asignacion
        {
            private TipoJornada _Tipo;
            /// <summary>
            /// Defaults to all seven weekdays, so no day is filtered out until the caller narrows
            /// it.
            /// </summary>
            protected List<DayOfWeek> _DiasSemanaAplicables = new List<DayOfWeek>()
            {
                DayOfWeek.Monday,
                DayOfWeek.Tuesday,
                DayOfWeek.Wednesday,
                DayOfWeek.Thursday,
                DayOfWeek.Friday,
                DayOfWeek.Saturday,
                DayOfWeek.Sunday
            };
            protected DateTime _FechaIni;

            #region propiedades
            public TipoJornada Tipo
            {
                get { return _Tipo; }
                set { _Tipo = value; }
            }
            public DateTime FechaIni
            {
                get { return _FechaIni; }
                set { _FechaIni = value; }
            }
            public List<DayOfWeek> DiasSemanaAplicables
            {
                get { return _DiasSemanaAplicables; }
                set { _DiasSemanaAplicables = value; }
            }
            protected abstract List<DateTime> ListaDiasOriginales { get; }
            #endregion
            #region funciones privadas
            #endregion
            #region funciones protegidas
            /// <summary>
            /// One Jornada of the single type _Tipo per date that the subclass yields.
            /// </summary>
            protected override void CrearListaJornadas()
            {
                _ListaJornadas = new List<Jornada>();
                foreach (DateTime d in ListaDiasOriginales)
                {
                    _ListaJornadas.Add(new Jornada(d, _Tipo));
                }
            }
            #endregion
            #region funciones públicas
            #endregion
        }
        internal class AsignacionNumDias : AsignacionDias
        {
            /// <summary>
            /// Left at -1, the count loop below never runs and no days are produced.
            /// </summary>
            private int _NumDias = -1;

            #region propiedades
            public int NumDias
            {
                get { return _NumDias; }
                set { _NumDias = value; }
            }
            	protected override List<DateTime> ListaDiasOriginales
            {
                get
                {
                    // Widens the window until the number of protected days inside it stops
                    // changing, so that each skipped day is made up by another.
                    int extrasMax = 0;
                    int extras = 0;
                    do
                    {
                        extrasMax = extras;
                        // The window end uses calendar days, while the later loop counts only
                        // applicable weekdays. Example: NumDias 3 from a Monday with Tuesday
                        // protected. Pass one scans Monday to Wednesday and finds 1. Pass two
                        // scans Monday to Thursday and finds 1 again, so extrasMax ends at 1.
                        extras = _ListaJornadasCalendario.
                            Where(x => _DiasSemanaAplicables.Contains(x.Fecha.DayOfWeek)).
                            Where(x => x.Fecha >= _FechaIni).
                            Where(x => x.Fecha <= _FechaIni.AddDays(_NumDias - 1 + extrasMax)).
                            OrderBy(x => x.Fecha).
                            Where(x => x.PrimerTipoJornada != null).
                            Where(x => _TipoJornadaNoSobreescribir.Select(y => y.ID).Contains(x.PrimerTipoJornada.ID)).Count();
                    }
                    while (extrasMax != extras);
                    List<DateTime> l = new List<DateTime>();
                    DateTime d = _FechaIni;
                    int i = 1;
                    // Collects NumDias plus extrasMax applicable dates, four in the example. It
                    // needs at least one applicable weekday, since i only advances on a matching
                    // day.
                    while (i <= _NumDias + extrasMax)
                    {
                        if (_DiasSemanaAplicables.Contains(d.DayOfWeek))
                        {
                            l.Add(d);
                            i++;
                        }
                        d = d.AddDays(1);
                    }
                    return l;
                }
            }
            #endregion
            #region funciones privadas
            #endregion
            #region funciones protegidas
            /// <summary>
            /// Keeps the earliest NumDias of the days left after validation, dropping any spare
            /// extras.
            /// </summary>
            protected override List<Jornada> PostComprobarListaJornadas()
            {
                return _ListaJornadas.OrderBy(x => x.Fecha).Take(_NumDias).ToList();
            }
            #endregion
            #region funciones públicas
            #endregion

        }
        internal class AsignacionListaDias : AsignacionDias
        {
            private List<DateTime> _ListaDias = new List<DateTime>();

            #region propiedades
            public List<DateTime> ListaDias
            {
                get { return _ListaDias; }
                set { _ListaDias = value; }
            }
	/// <summary>
	/// Uses the caller's dates in their given order, dropping only those on non-applicable
	/// weekdays.
	/// </summary>
	protected override List<DateTime> ListaDiasOriginales
            {
                get { return _ListaDias.Where(x => _DiasSemanaAplicables.Contains(x.DayOfWeek)).ToList(); }
            }
            #endregion
            #region funciones privadas
            #endregion
            #region funciones protegidas
            #endregion
            #region funciones públicas
            #endregion

        }
        internal class AsignacionDiasFecha : AsignacionDias
        {
            private DateTime _FechaFin;

            #region propiedades
            public DateTime FechaFin
            {
                get { return _FechaFin; }
                set { _FechaFin = value; }
            }
            	/// <summary>
            	/// Both ends are inclusive and compared with their time of day; a FechaFin before
            	/// FechaIni yields an empty list.
            	/// </summary>
            	protected override List<DateTime> ListaDiasOriginales
            {
                get
                {
                    List<DateTime> l = new List<DateTime>();
                    for (DateTime d = _FechaIni; d <= _FechaFin; d = d.AddDays(1))
                    {
                        if (_DiasSemanaAplicables.Contains(d.DayOfWeek))
                            l.Add(d);
                    }
                    return l;
                }
            }
            #endregion
            #region funciones privadas
            #endregion
            #region funciones protegidas
            #endregion
            #region funciones públicas
            #endregion

        }
        internal class AsignacionListaJornadas : Asignacion
        {
            public List<Jornada> Lista { get; set; }
            #region funciones protegidas
            /// <summary>
            /// Takes the caller's list as it is, with its own dates and types, instead of building
            /// new Jornada objects.
            /// </summary>
            protected override void CrearListaJornadas()
            {
                _ListaJornadas = Lista;
            }
            #endregion
        }
        #endregion

    }
}
