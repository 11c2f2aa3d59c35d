/*
 * Builds two SQL-backed search configurations for the presence module, one over clock-in records
 * and one over shift swaps, plus the small types that carry presence data. Each searcher method
 * returns a new PGConfigBuscadorSQL whose VistaSQL produces column aliases. Its search fields and
 * result fields refer to those aliases by name, so the query and the field lists must change
 * together. Info_Contador describes one counter column: CrearListaTodosTipos loads the entries
 * from the data context, and their properties produce display text and prefixed DataTable column
 * names. RangoFechas and ClasePresenciaBasica only hold values.
 */
using BD;
using PelveBex;
using BellaTix.Properties;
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
            #region Buscadores

            /// <summary>
            /// Returns a new configuration on every call, with nothing cached. Trabajador,
            /// Supervisor, RecursoLector, TipoIncidencia, TipoIdentificacion, IDPerfil, Perfil,
            /// IDSede, Sede, IDGrupo, Grupo and Alta are aliases produced by the joins. The
            /// remaining field names such as Fecha, EsFichajeManual and Deshabilitado must exist as
            /// columns of PREA_Fichaje through f.*. The Alta search field defaults to true and
            /// filters on p.Activo.
            /// </summary>
            public static PGConfigBuscador PREA_BuscadorFichajes()
            {
                // Only the join to PAC_Persona is inner, so a record whose IDTrabajador has no
                // person row never appears. The lookup joins are LEFT, so a missing supervisor,
                // reader, incidence type or identification type just leaves that column null.
                // Profile, site and group are reached through link tables, so rows multiply per
                // combination. For example, a worker with 2 profiles of one site each and 3 groups
                // yields 6 rows per clock-in, and those rows all share the ID used as CampoID.
                return new PGConfigBuscadorSQL()
                {
                    Titulo = Resources.BuscadorFichajes,
                    Descripcion = Resources.BuscadorFichajes_D,

                    VistaSQL = @"SELECT f.*,  p.NombreCompleto AS Trabajador, ti.Nombre as TipoIncidencia,
                    ident.nombre as TipoIdentificacion, r.Nombre as RecursoLector, t1.NombreCompleto AS Supervisor, 
                    perfil.ID as IDPerfil, perfil.Nombre as Perfil, s.ID as IDSede, s.Nombre as Sede, g.ID as IDGrupo, g.Nombre as Grupo, p.Activo as Alta
                    FROM PREA_Fichaje f
                    
                    JOIN PAC_Persona p ON f.IDTrabajador = p.ID 
                    LEFT JOIN PAC_Persona t1 ON f.IDTrabajadorSupervisor = t1.ID 
                    LEFT JOIN REC_Recurso r on f.IDRecursoLector = r.ID 
                    LEFT JOIN PREA_TipoIncidencia ti ON f.IDTipoIncidencia = ti.ID
                    LEFT JOIN ACC_TipoIdentificacion ident on f.IDTipoIdentificacion = ident.ID

                    LEFT JOIN PREA_Perfil_Trabajador pt ON pt.IDTrabajador = P.ID
                    LEFT JOIN PREA_Perfil perfil ON perfil.ID = pt.IDPerfil
                    LEFT JOIN PREA_Perfil_Sede ps ON ps.IDPerfil = perfil.ID
                    LEFT JOIN PREA_Sede s ON ps.IDSede = s.ID
                    LEFT JOIN PREA_Grupo_Trabajador gt ON gt.IDTrabajador = p.ID
                    LEFT JOIN PREA_Grupo g ON g.ID = gt.IDGrupo ",

                    CamposBusqueda = {
                        new PGCampoBusqueda_Cadena(
                                    "Trabajador",
                                    Resources.Clases_Trabajador
                                ),
                        new PGCampoBusqueda_RangoFecha(
                                    "Fecha",
                                    Resources.Buscadores_Fecha,
                                    formatoFecha: PGFormatoFecha.FechaHTML5
                                ),
                        new PGCampoBusqueda_ComboBox(
                                    "IDTipoIncidencia",
                                    Resources.Clases_TipoDeIncidencia,
                                    tabla: typeof(BD.PREA_TipoIncidencia),
                                    textMember: "Nombre",
                                    valueMember: "ID"
                                ),
                        new PGCampoBusqueda_Cadena(
                                    "RecursoLector",
                                    Resources.Buscadores_LectorUtilizado
                                ),
                        new PGCampoBusqueda_ComboBox(
                                    "IDTipoIdentificacion",
                                    Resources.Acciones_Apartado_Identificacion,
                                    tabla: typeof(BD.ACC_TipoIdentificacion),
                                    textMember: "Nombre",
                                    valueMember: "ID"
                                ),

                        new PGCampoBusqueda_Cadena(
                                    "Supervisor",
                                    Resources.Buscadores_TrabajadorSupervisor
                                ),
                        new PGCampoBusqueda_SiNo(
                                    "EsFichajeManual",
                                    Resources.FichajeManual
                                ),
                        new PGCampoBusqueda_SiNo(
                                    "Deshabilitado",
                                    Resources.FichajeDeshabilitado
                                ),


                        new PGCampoBusqueda_ComboBox(
                                    "IDPerfil",
                                    Resources.Entidad_PerfilDePresencia,
                                    tabla: typeof(BD.PREA_Perfil),
                                    textMember: "Nombre",
                                    valueMember: "ID"
                                ),
                        new PGCampoBusqueda_ComboBox(
                                    "IDSede",
                                    Resources.Entidad_PerfilPresencia_Sede,
                                    tabla: typeof(BD.PREA_Sede),
                                    textMember: "Nombre",
                                    valueMember: "ID"
                                ),
                        new PGCampoBusqueda_ComboBox(
                                    "IDGrupo",
                                    Resources.Acciones_Apartado_Grupo,
                                    tabla: typeof(BD.PREA_Grupo),
                                    textMember: "Nombre",
                                    valueMember: "ID"
                                ),

                        PGCampoBusqueda.InsertarDescripcion(
                            new PGCampoBusqueda_SiNo(
                                    "Alta",
                                    Resources.Buscadores_Alta,
                                    valorDefecto: true
                                ), Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja
                        )
                    },
                    CamposResultado = {
                         new PGCampoResultado(
                                    "ID",
                                    Resources.Buscadores_Fecha,
                                    false
                                ),
                         new PGCampoResultado(
                                    "IDTrabajador",
                                    "IDTrabajador",
                                    false
                                ),
                        new PGCampoResultado(
                                    "Trabajador",
                                    Resources.Clases_Trabajador
                                ),
                        new PGCampoResultado(
                                    "Fecha",
                                    Resources.Buscadores_Fecha
                                ),
                        new PGCampoResultado(
                                    "IDTipoIncidencia",
                                    "IDTipoIncidencia",
                                    false
                                ),
                        new PGCampoResultado(
                                    "TipoIncidencia",
                                    Resources.Clases_TipoDeIncidencia
                                ),
                        new PGCampoResultado(
                                    "IDRecursoLector",
                                    "IDRecursoLector",
                                    false
                                ),
                        new PGCampoResultado(
                                    "RecursoLector",
                                    Resources.Buscadores_LectorUtilizado
                                ),
                        new PGCampoResultado(
                                    "IDTipoIdentificacion",
                                    "IDTipoIdentificacion",
                                    false
                                ),
                        new PGCampoResultado(
                                    "TipoIdentificacion",
                                    Resources.Acciones_Apartado_Identificacion
                                ),
                        new PGCampoResultado(
                                    "IDTrabajadorSupervisor",
                                    "IDTrabajadorSupervisor",
                                    false
                                ),
                        new PGCampoResultado(
                                    "Supervisor",
                                    Resources.Buscadores_TrabajadorSupervisor
                                ),
                        new PGCampoResultado(
                                    "EsFichajeManual",
                                    Resources.FichajeManual
                                ),
                        new PGCampoResultado(
                                    "Deshabilitado",
                                    Resources.FichajeDeshabilitado
                                ),
                        new PGCampoResultado(
                                    "IDPerfil",
                                    "IDPerfil",
                                    false
                                ),
                        new PGCampoResultado(
                                    "Perfil",
                                    Resources.Entidad_PerfilDePresencia
                                ),
                        new PGCampoResultado(
                                    "IDSede",
                                    "IDSede",
                                    false
                                ),
                        new PGCampoResultado(
                                    "Sede",
                                    Resources.Entidad_PerfilPresencia_Sede
                                ),
                        new PGCampoResultado(
                                    "IDGrupo",
                                    "IDGrupo",
                                    false
                                ),
                         new PGCampoResultado(
                                    "Grupo",
                                    Resources.Acciones_Apartado_Grupo
                                )
                    },
                    CampoID = "ID",
                    CampoOrden = "Fecha",
                    OrdenarAscendente = true,
                    BusquedaPorCamposVisible = true,
                    BusquedaGlobalVisible = true
                };
            }
            


            /// <summary>
            /// Each row is one swap request seen from two sides. Side 1 is the requesting worker
            /// and the calendar day they give up. Side 2 is the worker and day taken in exchange.
            /// The numeric suffix on every alias tells which side a column belongs to.
            /// </summary>
            public static PGConfigBuscador PREA_BuscadorIntercambioTurnos()
            {
                // Every join is LEFT, so a swap stays listed even if a person, calendar day or day
                // type is missing. When the day has no day type, the Jornada column shows the
                // fixed text 'Libre', which does not come from Resources. Otherwise it shows
                // Nombre followed by Codigo in parentheses, so "Noche" with code "N" gives
                // "Noche(N)". Results are keyed on IDIntercambio and sorted by request date,
                // oldest first.
                return new PGConfigBuscadorSQL()
                {
                    Titulo = Resources.BuscadorIntercambioTurnos,
                    Descripcion = Resources.BuscadorIntercambioTurnos_D,

                    VistaSQL = @"select 
i.ID as IDIntercambio, i.FechaSolicitudIntercambio as FechaSolicitud, 
    
d1.ID as IDTurno1, d1.Fecha as Fecha1,  
    
	j1.ID as  IDTipoJornada1, 
	CASE when j1.id is null then 'Libre' else CONCAT(j1.Nombre, '(', j1.Codigo, ')') end as Jornada1, 
	
	p1.ID as IDTrabajador1,  p1.NombreCompleto as Trabajador1, 
	  
d2.ID as IDTurno2, d2.Fecha as Fecha2, 
    
	j2.ID as IDTipoJornada2, 
	CASE when j2.id is null then 'Libre' else CONCAT(j2.Nombre, '(', j2.Codigo, ')') end as Jornada2, 
	
	p2.ID as IDTrabajador2, p2.NombreCompleto as Trabajador2
	
from
	prea_intercambioturno i
	left join pac_persona p1 on i.idTrabajadorOrigen = p1.ID
	left join PREA_DiasCalendario d1 on i.IDDiasCalendarioOrigen = d1.ID
	left join PREA_TipoJornada j1 on d1.IDTipoJornada = j1.ID
	
	left join pac_persona p2 on i.IDTrabajadorCambio = p2.ID
	left join PREA_DiasCalendario d2 on i.IDDiasCalendarioCambio = d2.ID
	left join PREA_TipoJornada j2 on d2.IDTipoJornada = j2.ID",

                    CamposBusqueda = {

                        new PGCampoBusqueda_RangoFecha(
	                        "FechaSolicitud",
	                        Resources.FechaSolicitud,
	                        formatoFecha: PGFormatoFecha.FechaHTML5
                        ),
                        new PGCampoBusqueda_Cadena(
	                        "Trabajador1",
	                        Resources.Solicitante
                        ),
                        new PGCampoBusqueda_ComboBox(
	                        "IDTipoJornada1",
	                        Resources.TurnoOriginal,
	                        tabla: typeof(PREA_TipoJornada),
	                        textMember: "Nombre",
	                        valueMember: "ID"
                        ),
                        new PGCampoBusqueda_RangoFecha(
	                        "Fecha1",
	                        Resources.FechaTurnoOriginal,
	                        formatoFecha: PGFormatoFecha.FechaHTML5
                        ),
                        new PGCampoBusqueda_Cadena(
	                        "Trabajador2",
	                        Resources.TrabajadorCambio
                        ),
                        new PGCampoBusqueda_ComboBox(
	                        "IDTipoJornada2",
	                        Resources.TurnoRealizar,
	                        tabla: typeof(PREA_TipoJornada),
	                        textMember: "Nombre",
	                        valueMember: "ID"
                        ),
                        new PGCampoBusqueda_RangoFecha(
	                        "Fecha2",
	                        Resources.FecharTurnoRealizar,
	                        formatoFecha: PGFormatoFecha.FechaHTML5
                        ),
                    },
                    CamposResultado = {
                        new PGCampoResultado(
	                        "IDIntercambio",
	                        "IDIntercambio", false
                        ),
                        new PGCampoResultado(
	                        "FechaSolicitud",
	                        Resources.FechaSolicitud
                        ),
                        new PGCampoResultado(
	                        "IDTurno1",
	                        "IDTurno1", false
                        ),
                        new PGCampoResultado(
	                        "IDTipoJornada1",
	                        "IDTipoJornada1", false
                        ),
                        new PGCampoResultado(
	                        "Jornada1",
	                        Resources.TurnoOriginal
                        ),
                        new PGCampoResultado(
	                        "IDTrabajador1",
	                        "IDTrabajador1", false
                        ),
                        new PGCampoResultado(
	                        "Trabajador1",
	                        Resources.Solicitante
                        ),
                        new PGCampoResultado(
	                        "Fecha1",
	                        Resources.FechaTurnoOriginal
                        ),
                        new PGCampoResultado(
	                        "IDTurno2",
	                        "IDTurno2", false
                        ),
                        new PGCampoResultado(
	                        "IDTipoJornada2",
	                        "IDTipoJornada2", false
                        ),
                        new PGCampoResultado(
	                        "Jornada2",
	                        Resources.TurnoRealizar
                        ),
                        new PGCampoResultado(
	                        "IDTrabajador2",
	                        "IDTrabajador2", false
                        ),
                        new PGCampoResultado(
	                        "Trabajador2",
	                        Resources.TrabajadorCambio
                        ),
                        new PGCampoResultado(
	                        "Fecha2",
	                        Resources.FecharTurnoRealizar
                        )
                    },
                    CampoID = "IDIntercambio",
                    CampoOrden = "FechaSolicitud",
                    OrdenarAscendente = true,
                    BusquedaPorCamposVisible = true,
                    BusquedaGlobalVisible = true
                };
            }
            #endregion

            #region Clases para respuestas del servidor
            /// <summary>
            /// Pairs a start date and an end date for server responses.
            /// </summary>
            public class RangoFechas
            {
                public DateTime FechaIni { get; set; }
                public DateTime FechaFin { get; set; }

                /// <summary>
                /// Stores both values exactly as given. It does not check that ini is not after
                /// fin, and it does not strip the time of day.
                /// </summary>
                public RangoFechas(DateTime ini, DateTime fin)
                {
                    FechaIni = ini;
                    FechaFin = fin;
                }
            }
            
            #region Contadores
            /// <summary>
            /// One counter column in presence results. Tipo together with ID identifies the column,
            /// because a hour type and a counter can have the same numeric ID. Valor holds the
            /// computed amount, read as minutes when EsCampoHorario is true. The computed
            /// properties turn these values into display text and DataTable column names.
            /// </summary>
            public class Info_Contador
            {
                // IDs de los contadores básicos (PREA_Contador.EnumTipoSistema)
                public const int BIDTotalHorasPerfil = (int)PREA_Contador.EnumTipoSistema.HorasTeoricas;
                /// <summary>
                /// Casting each enum member to int makes it a compile-time constant, so it can be
                /// used as a case label or compared directly with an int ID. Its value follows
                /// PREA_Contador.EnumTipoSistema and changes if that enum is renumbered.
                /// </summary>
                public const int BIDTotalHorasTrabajadas = (int)PREA_Contador.EnumTipoSistema.HorasReales;
                public const int BIDTotalHorasHorasMenosHorasTrabajadas = (int)PREA_Contador.EnumTipoSistema.HorasSaldo;
                public const int BIDNoAsignada = (int)PREA_Contador.EnumTipoSistema.HorasSaldoInt;
                public const int BIDTardanzas = (int)PREA_Contador.EnumTipoSistema.Retraso;
                public const int BIDTotalDiasRetraso = (int)PREA_Contador.EnumTipoSistema.Contador_Retraso;
                public const int BIDTardanzasDias = (int)PREA_Contador.EnumTipoSistema.Ausencia;
                public const int BIDTotalDiasAusenciaColapsable = (int)PREA_Contador.EnumTipoSistema.Contador_Ausencia;
                public const int BIDTotalDiasRetrasoSinCompensacion = (int)PREA_Contador.EnumTipoSistema.RetrasoSinCompensacion;
                public const int BIDTotalDiasAnomalias = (int)PREA_Contador.EnumTipoSistema.Anomalias;
                public const int BIDTotalDiasVacaciones = (int)PREA_Contador.EnumTipoSistema.ContadorVacacionesTotales;
                public const int BIDVacacionesAsignadas = (int)PREA_Contador.EnumTipoSistema.ContadorVacacionesUsadas;
                public const int BIDVacacionesPendientesDisfrutar = (int)PREA_Contador.EnumTipoSistema.ContadorVacacionesRestantes;
                public const int BIDTotalDiasLaborables = (int)PREA_Contador.EnumTipoSistema.Contador_Laborables;
                public int ID { get; set; }
                public string Nombre { get; set; }
                public string Codigo { get; set; }
                /// <summary>
                /// Set by the caller after construction. For hour fields, Tiempo treats it as a
                /// number of minutes.
                /// </summary>
                public decimal Valor { get; set; }
                /// <summary>
                /// CrearListaTodosTipos sets this to true for every hour type. For plain counters
                /// it copies the value from the PREA_Contador row.
                /// </summary>
                public bool EsCampoHorario { get; set; }
                // Indica si el contador es de un tipo de jornada o de un Contador
                public TipoContador Tipo { get; set; }
                /// <summary>
                /// CrearListaTodosTipos creates only TipoHora and Contador entries.
                /// NombreParaDataTable sends any value other than the first two to the "C_" prefix.
                /// </summary>
                public enum TipoContador
                {
                    TipoHora,
                    TipoJornada,
                    Contador,
                }
                // Id del contador asocitado, por ejemplo del tipohora
                public int? IDContadorAsociado { get; set; }
                // Valor del contador asociado. En caso de no tener ningun contador asociado, el valor es 0
                public int ValorContadorAsociado { get; set; }


                /// <summary>
                /// Returns ValorContadorAsociado as text, with 0 shown as "-". The constructor
                /// never sets that value, so this reads "-" until a caller assigns one. A negative
                /// value such as -2 is shown as "-2".
                /// </summary>
                public string ContadorAsociado
                {
                    get
                    {
                        if (ValorContadorAsociado != 0)
                            return ValorContadorAsociado.ToString();

                        return "-";
                    }
                }

                /// <summary>
                /// For hour fields, Valor is converted to double minutes and formatted with the
                /// empty-time flag on, so 0 shows "-" and 135 shows "2:15". Other counters use
                /// decimal.ToString under the current culture, so 0 shows "0" and fractions use the
                /// culture's decimal separator.
                /// </summary>
                public string Tiempo
                {
                    get
                    {
                        if (EsCampoHorario)
                            return MinutosToString(Convert.ToDouble(Valor), true);

                        return Valor.ToString();
                    }
                }

                /// <summary>
                /// Builds the column name from a type prefix and IDToString(ID). For example,
                /// TipoHora with ID 7 gives "TH_7", TipoJornada with 4 gives "TJ_4", and Contador
                /// with -3 gives "C_M3". The prefix keeps a hour type and a counter that share an
                /// ID in separate columns.
                /// </summary>
                public string NombreParaDataTable
                {
                    get
                    {
                        switch (Tipo)
                        {
                            case TipoContador.TipoHora:
                                return "TH_" + IDToString(ID);
                            case TipoContador.TipoJornada:
                                return "TJ_" + IDToString(ID);
                            default:
                                return "C_" + IDToString(ID);
                        }
                    }
                }

                /// <summary>
                /// Gives a name only when IDContadorAsociado has a value and Tipo is TipoHora or
                /// TipoJornada. For example, TipoHora with associated counter 12 gives "CTH_12".
                /// Contador entries, and entries without an associated ID, return an empty string,
                /// which therefore means there is no associated column.
                /// </summary>
                public string NombreContadorAsociadoParaDataTable
                {
                    get
                    {
                        if (IDContadorAsociado.HasValue)
                        {
                            switch (Tipo)
                            {
                                case TipoContador.TipoHora:
                                    return "CTH_" + IDToString(IDContadorAsociado.Value);
                                case TipoContador.TipoJornada:
                                    return "CTJ_" + IDToString(IDContadorAsociado.Value);
                                default:
                                    return "";
                            }
                        }

                        return "";
                    }
                }

                /// <summary>
                /// Valor and ValorContadorAsociado are not parameters, so both start at 0 until
                /// assigned.
                /// </summary>
                public Info_Contador(int id, string nombre, string cod, TipoContador tipo, bool esHora, int? idContador)
                {
                    ID = id;
                    Nombre = nombre;
                    Codigo = cod;
                    Tipo = tipo;
                    EsCampoHorario = esHora;
                    IDContadorAsociado = idContador;
                }

                /// <summary>
                /// Runs two reads through dc. First it reads counters not tied to any hour type,
                /// then every hour type. Contadores come first in the list, then hour types, each
                /// in whatever order the query returns, since no ordering is applied. A counter
                /// that has IDTipoHora appears only as its hour type's associated counter, never as
                /// a Contador entry of its own. Valor is left at 0 in every entry, and empty tables
                /// give an empty list.
                /// </summary>
                public static List<Info_Contador> CrearListaTodosTipos(BDDataContext dc)
                {
                    List<Info_Contador> listaContadores = new List<Info_Contador>();

                    //CONTADORES
                    foreach (PREA_Contador con in dc.PREA_Contadors.Where(x => x.IDTipoHora == null))
                    {
                        // Plain counters never get an associated counter, so their
                        // NombreContadorAsociadoParaDataTable is empty.
                        listaContadores.Add(new Info_Contador(con.ID, con.Nombre, con.Codigo, Info_Contador.TipoContador.Contador, con.EsCampoHorario, null));
                    }

                    //TIPOS DE HORA
                    foreach (PREA_TipoHora th in dc.PREA_TipoHoras)
                    {
                        int? IDContador = null;

                        PREA_Contador contador = null;
                        // If an hour type has several linked counters, only the first one returned
                        // is kept. With none, IDContador stays null and no associated column name
                        // is produced.
                        if (th.PREA_Contadors.Count > 0)
                        {
                            contador = th.PREA_Contadors.First();
                            IDContador = contador.ID;
                        }

                        // Hour types are always flagged as time fields, so Tiempo formats their
                        // value as hours and minutes.
                        listaContadores.Add(new Info_Contador(th.ID, th.Nombre, th.Codigo, Info_Contador.TipoContador.TipoHora, true, IDContador));
                    }

                    return listaContadores;
                }
                /// <summary>
                /// Formats a signed number of minutes as hours:minutes. Hours are not wrapped at
                /// 24, and any fraction of a minute is dropped. For example, 135 gives "2:15", -135
                /// gives "-2:15", 1500 gives "25:00" and 90.7 gives "1:30".
                /// </summary>
                public static string MinutosToString(double minutos, bool mostrarTiempoVacio)
                {
                    // The comparison is exact. A zero value with the flag set returns "-", with
                    // the flag clear it returns "0:00", and 0.0001 returns "0:00".
                    if (minutos == 0 && mostrarTiempoVacio)
                        return "-";

                    int hours = 0;
                    int minutes = 0;

                    // Despite its name, this holds the whole hours. The int cast truncates toward
                    // zero before Abs removes the sign, so both 135 and -135 give 2, and -30 gives
                    // 0.
                    minutes = System.Math.Abs((int)(minutos / 60));
                    // Despite its name, this holds the leftover minutes. The C# remainder keeps
                    // the dividend's sign, so -135 % 60 is -15 and Abs makes it 15.
                    hours = System.Math.Abs((int)(minutos % 60));

                    // Hours print without padding and minutes print with two digits. For example,
                    // 2 hours and 5 minutes give "2:05".
                    string resultado = String.Format("{0:D}:{1:D2}", minutes, hours);

                    // The sign is added once to the whole string, because the two parts lost it
                    // through Abs. So -30 gives "-0:30" instead of "0:30".
                    if (minutos < 0)
                        resultado = "-" + resultado;

                    return resultado;
                }

                /// <summary>
                /// Turns a negative ID into "M" followed by its absolute value, so -5 gives "M5".
                /// This keeps minus signs out of column names and keeps the result apart from "5"
                /// for ID 5. Zero and positive IDs are returned unchanged.
                /// </summary>
                private string IDToString(int identificador)
                {
                    if (identificador < 0)
                        return "M" + Math.Abs(identificador).ToString();

                    return identificador.ToString();
                }
            }
            #endregion

            #region Clase básica para respuestas del servidor
            public partial class ClasePresenciaBasica
            {
                /// <summary>
                /// The property names match aliases in the clock-in view, such as IDPerfil, Perfil,
                /// IDSede, Sede, IDGrupo, Grupo and Alta.
                /// </summary>
                public int IDTrabajador { get; set; }
                public string Trabajador { get; set; }
                public string Nombre { get; set; }
                public string Apellidos { get; set; }
                public string Usuario { get; set; }
                public int IDPerfil { get; set; }
                public string Perfil { get; set; }
                public int IDSede { get; set; }
                public string Sede { get; set; }
                public int IDGrupo { get; set; }
                public string Grupo { get; set; }
                public string GrupoTrab { get; set; }
                public string PIN { get; set; }
                public bool Alta { get; set; }
                public string Centro { get; set; }
            }
            #endregion
            #endregion
        }
    }
}
