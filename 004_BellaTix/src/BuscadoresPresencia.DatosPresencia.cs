/*
 * Holds the per-worker rows that presence reports are built from. ClasePresenciaBasica's
 * constructor reads a worker entity once, copying identity, PIN, joined group names, active status
 * and the profile whose history overlaps the requested dates. Its subclasses add report-specific
 * data: daily theoretical and worked minutes per weekday, lists of day types, where-is flags and
 * partial vacation fractions. DatosPresenciaPlanilla is not tied to a worker: it maps every day
 * type in the database to a newline-joined text of names for one date. The database context is
 * only touched during construction and in the day-type listing; every other member works on values
 * already loaded in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Contenedores para los datos de los informes
/// </summary>
namespace BellaTix
{
    public static partial class Buscadores
    {
        public partial class BuscadoresPresencia
        {
            public partial class ClasePresenciaBasica
            {
                /// <summary>
                /// Fills the shared fields from the worker entity and its related rows. A null
                /// start date means today and a null end date means tomorrow, so the default window
                /// covers the current day. It reads PAC_Persona and PGT_Usuario directly, so both
                /// must be loaded for the worker.
                /// </summary>
                public ClasePresenciaBasica(BD.TRA_Trabajador trabajador, DateTime? fechaIni = null, DateTime? fechaFin = null)
                {
                    Trabajador = trabajador.NombreCompleto;
                    IDTrabajador = trabajador.IDPersona;
                    Nombre = trabajador.PAC_Persona.Nombre;
                    Apellidos = trabajador.PAC_Persona.Apellidos;
                    Usuario = trabajador.PGT_Usuario.Login;
                    Centro = trabajador.CentroId;

                    // Stays null unless a history row overlaps the window; the branch below uses
                    // that to choose between real profile data and empty values.
                    BD.PREA_Perfil perfilForzado = null;

                    if (fechaIni == null)
                    {
                        fechaIni = DateTime.Today;
                    }
                    if (fechaFin == null)
                    {
                        fechaFin = DateTime.Today.AddDays(1D);
                    }

                    try
                    {
                        // Keeps history rows that start on or before the window end and have no
                        // end or end on or after the window start, then takes the one with the
                        // latest start. For example, with the default window of today to tomorrow,
                        // a row that began last month with no end matches. When no row matches,
                        // FirstOrDefault yields null and reading PREA_Perfil throws; the empty
                        // catch swallows that, so perfilForzado stays null.
                        perfilForzado = trabajador.PREA_Perfil_Trabajador_Historicos
                            .Where(x => x.FechaInicio <= fechaFin && (x.FechaFin == null || x.FechaFin >= fechaIni))
                            .OrderByDescending(x => x.FechaInicio)
                            .FirstOrDefault()
                            .PREA_Perfil;
                    }
                    catch { }

                    // A found profile must have a SedeAsociada, because its name and ID are read
                    // with no null check.
                    if (perfilForzado != null)
                    {
                        Perfil = perfilForzado.Nombre;
                        IDPerfil = perfilForzado.ID;
                        Sede = perfilForzado.SedeAsociada.Nombre;
                        IDSede = perfilForzado.SedeAsociada.ID;
                        // In this branch, IDGrupo and Grupo are only assigned when the worker has
                        // a clock-in group; with no group they keep whatever value they had
                        // before.
                        if (trabajador.GrupoFichajesAsociado != null)
                        {
                            IDGrupo = trabajador.GrupoFichajesAsociado.ID;
                            Grupo = trabajador.GrupoFichajesAsociado.Nombre;
                        }
                    }
                    else
                    {
                        // With no overlapping profile, the profile and site fields are set to an
                        // empty string and 0, and the group falls back to the same empty values
                        // when there is none.
                        Perfil = "";
                        IDPerfil = 0;
                        Sede = "";
                        IDSede = 0;
                        if (trabajador.GrupoFichajesAsociado != null)
                        {
                            IDGrupo = trabajador.GrupoFichajesAsociado.ID;
                            Grupo = trabajador.GrupoFichajesAsociado.Nombre;
                        }
                        else
                        {
                            IDGrupo = 0;
                            Grupo = "";
                        }
                    }

                    PIN = trabajador.PAC_Persona.PIN;

                    // Ahora se carga el grupo de trabajadores
                    string stGrupo = "";
                    // Joins the names of all the worker's groups with ';' and no trailing
                    // separator. For example, groups "Cocina" and "Sala" give "Cocina;Sala", and
                    // no groups give "".
                    foreach (BD.TRA_GrupoTrabajador grupo in trabajador.ListaGruposTrabajadores)
                    {
                        if (!string.IsNullOrEmpty(stGrupo))
                            stGrupo += ";";
                        stGrupo += grupo.Nombre;
                    }
                    GrupoTrab = stGrupo;

                    // Active status is checked against the current moment on both bounds, not
                    // against fechaIni and fechaFin.
                    Alta = trabajador.EstaDeAlta(DateTime.Now, DateTime.Now);
                }

            }


            /// <summary>
            /// One worker's row for a date or period. Weekday minute totals are kept in two private
            /// dictionaries, filled through the Asignar methods and read as formatted strings.
            /// </summary>
            public class DatosPresencia : ClasePresenciaBasica
            {
                public DateTime Fecha { get; set; }
                public string DiaSemana
                {
                    get
                    {
                        try
                        {
                            // Gives the abbreviated day name of Fecha in the thread's current UI
                            // culture. Any exception becomes an empty string.
                            return System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(Fecha.DayOfWeek);
                        }
                        catch { return ""; }
                    }
                }
                public string HorarioTeorico { get; set; }
                public string Marcajes { get; set; }

                public int IDTipoJornada { get; set; }
                public string TipoJornada { get; set; }

                /// <summary>
                /// Each of the seven theoretical-time properties formats the stored minutes for one
                /// weekday. A day that was never assigned is read as 0.
                /// </summary>
                public string LunesTeorico
                {
                    get { return Info_Contador.MinutosToString(GetHorasTeoricasDiaSemana(DayOfWeek.Monday), false); }
                }
                public string MartesTeorico
                {
                    get { return Info_Contador.MinutosToString(GetHorasTeoricasDiaSemana(DayOfWeek.Tuesday), false); }
                }
                public string MiercolesTeorico
                {
                    get { return Info_Contador.MinutosToString(GetHorasTeoricasDiaSemana(DayOfWeek.Wednesday), false); }
                }
                public string JuevesTeorico
                {
                    get { return Info_Contador.MinutosToString(GetHorasTeoricasDiaSemana(DayOfWeek.Thursday), false); }
                }
                public string ViernesTeorico
                {
                    get { return Info_Contador.MinutosToString(GetHorasTeoricasDiaSemana(DayOfWeek.Friday), false); }
                }
                public string SabadoTeorico
                {
                    get { return Info_Contador.MinutosToString(GetHorasTeoricasDiaSemana(DayOfWeek.Saturday), false); }
                }
                public string DomingoTeorico
                {
                    get { return Info_Contador.MinutosToString(GetHorasTeoricasDiaSemana(DayOfWeek.Sunday), false); }
                }

                /// <summary>
                /// Worked-time properties follow the same pattern, reading the worked-minutes
                /// dictionary.
                /// </summary>
                public string LunesTrabajado
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Monday), false); }
                }
                public string MartesTrabajado
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Tuesday), false); }
                }
                public string MiercolesTrabajado
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Wednesday), false); }
                }
                public string JuevesTrabajado
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Thursday), false); }
                }
                public string ViernesTrabajado
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Friday), false); }
                }
                public string SabadoTrabajado
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Saturday), false); }
                }
                public string DomingoTrabajado
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Sunday), false); }
                }

                /// <summary>
                /// Balance is worked minus theoretical for the day, so it is negative when fewer
                /// minutes were worked. For example, 420 worked against 480 theoretical passes -60
                /// to MinutosToString.
                /// </summary>
                public string LunesSaldo
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Monday) - GetHorasTeoricasDiaSemana(DayOfWeek.Monday), false); }
                }
                public string MartesSaldo
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Tuesday) - GetHorasTeoricasDiaSemana(DayOfWeek.Tuesday), false); }
                }
                public string MiercolesSaldo
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Wednesday) - GetHorasTeoricasDiaSemana(DayOfWeek.Wednesday), false); }
                }
                public string JuevesSaldo
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Thursday) - GetHorasTeoricasDiaSemana(DayOfWeek.Thursday), false); }
                }
                public string ViernesSaldo
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Friday) - GetHorasTeoricasDiaSemana(DayOfWeek.Friday), false); }
                }
                public string SabadoSaldo
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Saturday) - GetHorasTeoricasDiaSemana(DayOfWeek.Saturday), false); }
                }
                public string DomingoSaldo
                {
                    get { return Info_Contador.MinutosToString(GetHorasTrabajadasDiaSemana(DayOfWeek.Sunday) - GetHorasTeoricasDiaSemana(DayOfWeek.Sunday), false); }
                }

                public int NumSemana { get; set; }
                public DateTime FechaIniPeriodo { get; set; }
                public DateTime FechaFinPeriodo { get; set; }

                /// <summary>
                /// Counter values for the row. It starts as an empty list so that adding to it
                /// works without a setter call.
                /// </summary>
                private List<Info_Contador> _ListaTH = new List<Info_Contador>();
                public List<Info_Contador> ListaTH
                {
                    get { return _ListaTH; }
                    set { _ListaTH = value; }
                }

                private string _InformacionIncidencias;
                public string InformacionIncidencias
                {
                    get { return _InformacionIncidencias; }
                    set { _InformacionIncidencias = value; }
                }


                /// <summary>
                /// Tiempos teoricos de un trabajador para cada dia de la semana
                /// </summary>
                private Dictionary<DayOfWeek, int> _MinutosTeoricosPorDia = new Dictionary<DayOfWeek, int>();
                /// <summary>
                /// Tiempos trabajados de un trabajador para cada dia de la semana
                /// </summary>
                private Dictionary<DayOfWeek, int> _MinutosTrabajadosPorDia = new Dictionary<DayOfWeek, int>();

                /// <summary>
                /// Passes the dates to the base constructor unchanged, so a null date falls back to
                /// today or tomorrow there.
                /// </summary>
                public DatosPresencia(BD.TRA_Trabajador trabajador, DateTime? fechaIni, DateTime? fechaFin)
                    : base(trabajador, fechaIni, fechaFin)
                { }

                /// <summary>
                /// Creates the row and replaces ListaTH with a fresh empty list, so the row starts
                /// with no counters.
                /// </summary>
                public static DatosPresencia CrearJornadaBasica(BD.TRA_Trabajador trabajador, DateTime? fechaIni, DateTime? fechaFin)
                {
                    DatosPresencia res = new DatosPresencia(trabajador, fechaIni, fechaFin);
                    res.ListaTH = new List<Info_Contador>();
                    return res;
                }

                /// <summary>
                /// Builds a copy of datos for the given worker. Because the worker's fields are
                /// reloaded, the copy can carry another worker's identity over the same day data.
                /// The period dates go to the constructor as non-null values, so the profile lookup
                /// uses datos' period and not the today default. NumSemana and
                /// InformacionIncidencias are not set here and keep their defaults.
                /// </summary>
                public static DatosPresencia CrearJornadaBasica(BD.TRA_Trabajador trabajador, DatosPresencia datos)
                {
                    DatosPresencia nuevoDato = DatosPresencia.CrearJornadaBasica(trabajador, datos.FechaIniPeriodo, datos.FechaFinPeriodo);
                    nuevoDato.Fecha = datos.Fecha;
                    nuevoDato.Marcajes = datos.Marcajes;
                    nuevoDato.HorarioTeorico = datos.HorarioTeorico;
                    nuevoDato.IDTipoJornada = datos.IDTipoJornada;
                    nuevoDato.TipoJornada = datos.TipoJornada;
                    nuevoDato.FechaIniPeriodo = datos.FechaIniPeriodo;
                    nuevoDato.FechaFinPeriodo = datos.FechaFinPeriodo;

                    // Each counter is rebuilt as a new Info_Contador, so changing a counter value
                    // in the copy leaves the source row's counter objects unchanged.
                    foreach (Info_Contador contador in datos.ListaTH)
                    {
                        Info_Contador nuevoContador = new Info_Contador(contador.ID, contador.Nombre, contador.Codigo, contador.Tipo, contador.EsCampoHorario, contador.IDContadorAsociado);
                        nuevoContador.ValorContadorAsociado = contador.ValorContadorAsociado;
                        nuevoContador.Valor = contador.Valor;

                        nuevoDato.ListaTH.Add(nuevoContador);
                    }

                    // Copies all seven weekdays through the getters, which return 0 for days
                    // missing in datos. The copy therefore has an entry for every day, with 0
                    // where the source had none.
                    nuevoDato.AsignarHorasTeoricasDiaASemana(DayOfWeek.Monday, datos.GetHorasTeoricasDiaSemana(DayOfWeek.Monday));
                    nuevoDato.AsignarHorasTeoricasDiaASemana(DayOfWeek.Tuesday, datos.GetHorasTeoricasDiaSemana(DayOfWeek.Tuesday));
                    nuevoDato.AsignarHorasTeoricasDiaASemana(DayOfWeek.Wednesday, datos.GetHorasTeoricasDiaSemana(DayOfWeek.Wednesday));
                    nuevoDato.AsignarHorasTeoricasDiaASemana(DayOfWeek.Thursday, datos.GetHorasTeoricasDiaSemana(DayOfWeek.Thursday));
                    nuevoDato.AsignarHorasTeoricasDiaASemana(DayOfWeek.Friday, datos.GetHorasTeoricasDiaSemana(DayOfWeek.Friday));
                    nuevoDato.AsignarHorasTeoricasDiaASemana(DayOfWeek.Saturday, datos.GetHorasTeoricasDiaSemana(DayOfWeek.Saturday));
                    nuevoDato.AsignarHorasTeoricasDiaASemana(DayOfWeek.Sunday, datos.GetHorasTeoricasDiaSemana(DayOfWeek.Sunday));

                    nuevoDato.AsignarHorasTrabajadasDiaASemana(DayOfWeek.Monday, datos.GetHorasTrabajadasDiaSemana(DayOfWeek.Monday));
                    nuevoDato.AsignarHorasTrabajadasDiaASemana(DayOfWeek.Tuesday, datos.GetHorasTrabajadasDiaSemana(DayOfWeek.Tuesday));
                    nuevoDato.AsignarHorasTrabajadasDiaASemana(DayOfWeek.Wednesday, datos.GetHorasTrabajadasDiaSemana(DayOfWeek.Wednesday));
                    nuevoDato.AsignarHorasTrabajadasDiaASemana(DayOfWeek.Thursday, datos.GetHorasTrabajadasDiaSemana(DayOfWeek.Thursday));
                    nuevoDato.AsignarHorasTrabajadasDiaASemana(DayOfWeek.Friday, datos.GetHorasTrabajadasDiaSemana(DayOfWeek.Friday));
                    nuevoDato.AsignarHorasTrabajadasDiaASemana(DayOfWeek.Saturday, datos.GetHorasTrabajadasDiaSemana(DayOfWeek.Saturday));
                    nuevoDato.AsignarHorasTrabajadasDiaASemana(DayOfWeek.Sunday, datos.GetHorasTrabajadasDiaSemana(DayOfWeek.Sunday));

                    return nuevoDato;
                }
                /// <summary>
                /// Adds or overwrites the worked minutes for that weekday; a second call for the
                /// same day replaces the value rather than adding to it.
                /// </summary>
                public void AsignarHorasTrabajadasDiaASemana(DayOfWeek diaSemana, int minutos)
                {
                    _MinutosTrabajadosPorDia[diaSemana] = minutos;
                }
                /// <summary>
                /// Adds or overwrites the theoretical minutes for that weekday, with the same
                /// replace-on-repeat rule.
                /// </summary>
                public void AsignarHorasTeoricasDiaASemana(DayOfWeek diaSemana, int minutos)
                {
                    _MinutosTeoricosPorDia[diaSemana] = minutos;
                }

                /// <summary>
                /// Reading a day with no entry throws KeyNotFoundException, which is caught and
                /// returned as 0. Unset days therefore format as zero time and do not fail the
                /// report.
                /// </summary>
                private int GetHorasTeoricasDiaSemana(DayOfWeek dia)
                {
                    try
                    {
                        return _MinutosTeoricosPorDia[dia];
                    }
                    catch
                    {
                        return 0;
                    }
                }
                /// <summary>
                /// Same fallback for worked minutes: a missing weekday yields 0.
                /// </summary>
                private int GetHorasTrabajadasDiaSemana(DayOfWeek dia)
                {
                    try
                    {
                        return _MinutosTrabajadosPorDia[dia];
                    }
                    catch
                    {
                        return 0;
                    }
                }

            }

            /// <summary>
            /// Worker row that carries a list of day types for a period. ListaJornadas starts empty
            /// and is filled by the caller.
            /// </summary>
            public class DatosPresenciaTipoJornada : ClasePresenciaBasica
            {
                public DateTime FechaIniPeriodo { get; set; }
                public DateTime FechaFinPeriodo { get; set; }

                private List<TJornada> _ListaJornadas = new List<TJornada>();
                public List<TJornada> ListaJornadas
                {
                    get { return _ListaJornadas; }
                    set { _ListaJornadas = value; }
                }

                public DatosPresenciaTipoJornada(BD.TRA_Trabajador trabajador, DateTime? fechaIni, DateTime? fechaFin)
                    : base(trabajador, fechaIni, fechaFin)
                { }

                /// <summary>
                /// Enumerates every row of PREA_TipoJornadas in the given context and wraps each
                /// one in a new TJornada with Contador at 0. Each call returns new objects, even
                /// for the same day types.
                /// </summary>
                public static List<TJornada> CrearListaTodosTiposJornada(BD.BDDataContext dc)
                {
                    List<TJornada> lista = new List<TJornada>();
                    foreach (BD.PREA_TipoJornada tipo in dc.PREA_TipoJornadas)
                    {
                        TJornada nuevaJornada = new TJornada(tipo.ID, tipo.Nombre, tipo.Codigo);
                        lista.Add(nuevaJornada);
                    }

                    return lista;
                }

                /// <summary>
                /// Day type with a count field. It does not override Equals or GetHashCode, so
                /// dictionaries keyed by it compare instances by reference and not by ID.
                /// </summary>
                public class TJornada
                {
                    public int ID { get; set; }
                    public string Nombre { get; set; }
                    public string Codigo { get; set; }
                    public int Contador { get; set; }

                    public string NombreDataTable
                    {
                        // Builds a table name from the ID, turning a minus sign into 'M'. For
                        // example, ID 12 gives "TJ_12" and ID -5 gives "TJ_M5".
                        get { return "TJ_" + IDToString(this.ID); }
                    }
                    private String IDToString(int identificador)
                    {
                        // Math.Abs throws OverflowException for int.MinValue, so that ID cannot be
                        // turned into a name.
                        if (identificador < 0)
                            return "M" + Math.Abs(identificador);
                        else
                            return identificador.ToString();
                    }

                    public TJornada(int id, string nombre, string codigo)
                    {
                        ID = id;
                        Nombre = nombre;
                        Codigo = codigo;
                    }
                }
            }

            /// <summary>
            /// Worker row with three presence flags. The class sets none of them and nothing here
            /// ties them together, so callers must keep them consistent.
            /// </summary>
            public class DondeEsta : ClasePresenciaBasica
            {
                public bool EstaDentroCentro
                {
                    get;
                    set;
                }
                public bool EstaFueraCentro
                {
                    get;
                    set;
                }
                public bool DeberiaEstarDentroCentro
                {
                    get;
                    set;
                }

                public DondeEsta(BD.TRA_Trabajador trabajador, DateTime? fechaIni, DateTime? fechaFin)
                    : base(trabajador, fechaIni, fechaFin)
                { }
            }

            /// <summary>
            /// One date's roster: for each day type, the names of the workers assigned to it,
            /// joined by newlines. Fecha defaults to today until InicializarPlanilla sets it.
            /// </summary>
            public class DatosPresenciaPlanilla
            {
                private DateTime _Fecha = DateTime.Today;
                public DateTime Fecha
                {
                    get { return _Fecha; }
                    set { _Fecha = value; }
                }
                public string DiaSemana
                {
                    // Unlike DatosPresencia.DiaSemana, this getter has no try/catch, so a culture
                    // error would propagate.
                    get { return System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(_Fecha.DayOfWeek); }
                }

                /// <summary>
                /// Keyed by TJornada instances, so a lookup by day-type ID must scan the keys; the
                /// two methods below do that with FirstOrDefault.
                /// </summary>
                private Dictionary<DatosPresenciaTipoJornada.TJornada, string> _ListaTurnos = new Dictionary<DatosPresenciaTipoJornada.TJornada, string>();
                public Dictionary<DatosPresenciaTipoJornada.TJornada, string> ListaTurnos
                {
                    get { return _ListaTurnos; }
                    set { _ListaTurnos = value; }
                }

                public DatosPresenciaPlanilla() { }

                /// <summary>
                /// Sets the date and adds an empty-text entry for every day type in the database.
                /// The dictionary is not cleared and the new TJornada objects are distinct
                /// instances, so calling this again adds a second set of keys alongside the first
                /// instead of resetting them.
                /// </summary>
                public void InicializarPlanilla(DateTime fecha, BD.BDDataContext dc)
                {
                    _Fecha = fecha;
                    List<DatosPresenciaTipoJornada.TJornada> listaTJ = DatosPresenciaTipoJornada.CrearListaTodosTiposJornada(dc);
                    foreach (DatosPresenciaTipoJornada.TJornada tipo in listaTJ)
                    {
                        _ListaTurnos[tipo] = ""; //Vacio a todo el mundo de momento
                    }
                }
                /// <summary>
                /// Appends a name to the text of the day type with that ID, adding a newline only
                /// when text already exists. For example, "Ana" then "Luis" give "Ana" + NewLine +
                /// "Luis". An ID with no matching key is ignored.
                /// </summary>
                public void AsociarTrabajadorAJornada(int idTJ, string nombre)
                {
                    DatosPresenciaTipoJornada.TJornada tipo = _ListaTurnos.Select(x=>x.Key).FirstOrDefault(x=>x.ID == idTJ);
                    if (tipo == null)
                        return;
                    else
                    {
                        string st = _ListaTurnos[tipo];
                        if(!string.IsNullOrEmpty(st))
                            st += Environment.NewLine;
                        st += nombre;
                        _ListaTurnos[tipo] = st;
                    }
                }

                /// <summary>
                /// Returns the joined names for the day type with that ID, or an empty string when
                /// no key has that ID.
                /// </summary>
                public string DaTrabajadoresJornada(int idTJ)
                {
                    DatosPresenciaTipoJornada.TJornada tipo = _ListaTurnos.Select(x => x.Key).FirstOrDefault(x => x.ID == idTJ);
                    if (tipo == null)
                        return "";
                    else
                    {
                        try
                        {
                            return _ListaTurnos[tipo];
                        }
                        catch { }

                        return "";
                    }
                }
            }

            /// <summary>
            /// Worker row for one vacation day that may cover only part of the day. While
            /// DiaCompleto is true, the minute properties show zero time and Vacaciones counts as
            /// one whole day.
            /// </summary>
            public class DatosPresenciaVacacionesParciales : ClasePresenciaBasica
            {
                //VACACIONES MENOR DIA--->
                private bool _DiaCompleto = true;
                public bool DiaCompleto
                {
                    get { return _DiaCompleto; }
                    set { _DiaCompleto = value; }
                }
                private int _MinutosVacaciones;
                /// <summary>
                /// The setter parses the text as whole minutes with int.Parse, so text that is not
                /// an integer throws FormatException. The getter returns formatted text instead, so
                /// the value read back is not in the form the setter accepts.
                /// </summary>
                public string MinutosVacaciones
                {
                    get
                    {
                        if (_DiaCompleto)
                            return Info_Contador.MinutosToString(0, false);
                        else
                            return Info_Contador.MinutosToString(_MinutosVacaciones, false);
                    }
                    set
                    {
                        _MinutosVacaciones = int.Parse(value);
                    }
                }
                private int _MinutosTeoricosDia;
                /// <summary>
                /// Theoretical minutes for the day follow the same rule: the setter takes integer
                /// text and the getter shows formatted time, or zero when the day is complete.
                /// </summary>
                public string MinutosTeoricosDia
                {
                    get
                    {
                        if (_DiaCompleto)
                            return Info_Contador.MinutosToString(0, false);
                        else
                            return Info_Contador.MinutosToString(_MinutosTeoricosDia, false);
                    }
                    set
                    {
                        _MinutosTeoricosDia = int.Parse(value);
                    }
                }
                /// <summary>
                /// Fraction of a day taken, rounded to two decimals with decimal Math.Round's
                /// default to-even midpoint rule. For example, 240 of 480 theoretical minutes gives
                /// 0.5, and 120 of 420 gives 0.29. When the theoretical minutes are 0, a 480-minute
                /// day is used as the divisor, so division by zero cannot happen.
                /// </summary>
                public decimal Vacaciones
                {
                    get
                    {
                        if (_DiaCompleto)
                            return 1;
                        else if (_MinutosTeoricosDia == 0)
                            return Math.Round(_MinutosVacaciones/480M, 2);
                        else
                            return Math.Round(_MinutosVacaciones / (decimal)_MinutosTeoricosDia, 2);
                    }
                }
                //VACACIONES MENOR DIA<---

                public DateTime Fecha { get; set; }

                public DatosPresenciaVacacionesParciales(BD.TRA_Trabajador trabajador, DateTime? fechaIni, DateTime? fechaFin)
                    : base(trabajador, fechaIni, fechaFin)
                { }


            }

            #region PRIVADA
            /// <summary>
            /// Protected plain holder for an ID, a counter type and two flags. It has no behavior
            /// of its own, and its parameterless constructor leaves every property at its default.
            /// </summary>
            protected class EstructurasALeer
            {
                public int ID { get; set; }
                public Info_Contador.TipoContador Tipo { get; set; }
                public bool HayQueLeerSuValor { get; set; }
                public bool InfoAmpliada { get; set; }

                public EstructurasALeer()
                { }
            }
            #endregion
        }
    }
}
