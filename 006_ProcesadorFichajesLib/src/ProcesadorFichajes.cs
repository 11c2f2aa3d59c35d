/*
 * Matches expected FichajeTeorico entries against actual FichajeReal entries, then turns the
 * matched sequence into PeriodoTrabajado intervals and into minute, lateness, absence and day
 * totals. Callers fill the input lists through the Set overloads and properties, set the TipoHora
 * categories and the opening window, and then call Run. Run processes each FichajesTeoricos list
 * with ProcesarFichajes and ProcesarFichajesOptativos, merges the results day by day, and applies
 * PostProcesarFichajes. It then calls ProcesarPeriodos for the real periods and
 * CalcularPeriodosTeoricos for the expected ones. The Get query methods read only the result lists
 * and _DiasEspeciales, so they reflect the most recent Run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProcesadorFichajesLib
{
    /// <summary>
    /// Instances keep state between calls: the caller's inputs, the TipoHora and opening
    /// configuration, and the result lists that Run replaces or refills.
    /// </summary>
    public class ProcesadorFichajes
    {
        /// <summary>
        /// Alternative lists of expected entries, each keyed by FichajesTeoricos.Identificador. Run
        /// processes every list and keeps, for each reference day, whichever list's result it
        /// judges to fit the real entries better.
        /// </summary>
        private List<FichajesTeoricos> _ConjuntoFichajesTeoricos;
        /// <summary>
        /// Identifier of the list Run prefers on days where neither candidate has real entries.
        /// When no list carries this identifier, Run uses the identifier of the first list in
        /// _ConjuntoFichajesTeoricos instead.
        /// </summary>
        private int _IdListaTeoricaPrincipal;
        /// <summary>
        /// Rebuilt by Run from the Teorico of every kept processed entry, sorted by Fecha.
        /// CalcularPeriodosTeoricos reads it to simulate full compliance.
        /// </summary>
        private List<FichajeTeorico> _FichajesTeoricosSeleccionados;
        /// <summary>
        /// Actual entries. Run matches copies of this list, adds every real that no processed entry
        /// used as a standalone entry, and at the end reassigns the field to a new list sorted
        /// newest first.
        /// </summary>
        private List<FichajeReal> _FichajesReales;
        /// <summary>
        /// Manual links from a theoretical identifier to a real identifier. ProcesarFichajes
        /// applies them before any time-window matching, and Run's merge prefers the day result
        /// that contains a manually linked theoretical entry.
        /// </summary>
        private List<RelacionFichajes> _RelacionesFichajes;
        /// <summary>
        /// Result of Run. Run assigns a new list to this field more than once, so a reference
        /// obtained before a Run is not updated by it.
        /// </summary>
        private List<FichajeProcesado> _FichajesProcesados;
        /// <summary>
        /// Real worked periods. ProcesarPeriodos clears and refills this same list instance during
        /// Run.
        /// </summary>
        private List<PeriodoTrabajado> _PeriodosTrabajados;
        /// <summary>
        /// Expected periods, computed by CalcularPeriodosTeoricos from a simulated perfect
        /// attendance. The list instance is cleared and refilled rather than replaced.
        /// </summary>
        private List<PeriodoTrabajado> _PeriodosTeoricos;
        /// <summary>
        /// Days whose minute totals are supplied directly rather than derived from periods.
        /// GetInfoEntreFechasByTipoHora and GetNumDiasLaboralesEntreFechas add them, and a flexible
        /// day also overwrites TipoHora on that day's processed entries in Run.
        /// </summary>
        private List<DiaEspecial> _DiasEspeciales;
        /// <summary>
        /// Category stamped on periods that break the expected sequence. ProcesarPeriodos compares
        /// its Identificador directly, so it has to be set before Run whenever such a comparison is
        /// reached.
        /// </summary>
        private TipoHora _TipoHoraError;
        /// <summary>
        /// Fallback category for a theoretical start or a CambioTipoHora entry that carries no
        /// TipoHora. GetInfoEntreFechasByTipoHora also books untyped special days under this
        /// category's identifier.
        /// </summary>
        private TipoHora _TipoHoraNormal;
        /// <summary>
        /// When null, ProcesarPeriodos ignores entries without a Teorico that lie outside
        /// theoretical spans. When set, such entries are paired into free-schedule periods, and
        /// GetTipoHora returns this category when neither end of a pair is typed.
        /// </summary>
        private TipoHora _TipoHoraHorarioLibre;
        /// <summary>
        /// Periods of this category add to the lateness minutes and counts reported by the
        /// GetRetraso and GetNumRetrasos methods. When null, only lateness derived from entry times
        /// is reported.
        /// </summary>
        private TipoHora _TipoHoraRetraso;
        /// <summary>
        /// Periods of this category add to the absence minutes and counts reported by the
        /// GetAusencia and GetNumAusencias methods. When null, only early departures derived from
        /// entry times are reported.
        /// </summary>
        private TipoHora _TipoHoraAusencia;
        /// <summary>
        /// Stored for callers only; no shown method reads it.
        /// </summary>
        private string _Trabajador;
        /// <summary>
        /// Only Hour and Minute are read back from this value. Null means no opening window
        /// applies, so every start and end passes the window checks and free-schedule periods have
        /// no closing limit.
        /// </summary>
        private DateTime? _HoraApertura;
        /// <summary>
        /// Together with _NumMinutosAbierto, gives the length of the opening window that is added
        /// to _HoraApertura to obtain the closing time.
        /// </summary>
        private uint _NumHorasAbierto;
        private uint _NumMinutosAbierto;

        public List<FichajesTeoricos> ConjuntoFichajesTeoricos
        {
            get { return _ConjuntoFichajesTeoricos; }
            set { _ConjuntoFichajesTeoricos = value; }
        }

        public int IdListaTeoricaPrincipal
        {
            get { return _IdListaTeoricaPrincipal; }
            set { _IdListaTeoricaPrincipal = value; }
        }

        public List<FichajeTeorico> FichajesTeoricosSeleccionados
        {
            get { return _FichajesTeoricosSeleccionados; }
            set { _FichajesTeoricosSeleccionados = value; }
        }

        public List<FichajeReal> FichajesReales
        {
            get { return _FichajesReales; }
            set { _FichajesReales = value; }
        }

        public List<RelacionFichajes> RelacionesFichajes
        {
            get { return _RelacionesFichajes; }
            set { _RelacionesFichajes = value; }
        }

        /// <summary>
        /// Read-only view of the result list. Run reassigns the backing field, so read this
        /// property again after each Run instead of keeping the list.
        /// </summary>
        public List<FichajeProcesado> FichajesProcesados { get { return _FichajesProcesados; } }

        public List<PeriodoTrabajado> PeriodosTrabajados { get { return _PeriodosTrabajados; } }

        public List<PeriodoTrabajado> PeriodosTeoricos { get { return _PeriodosTeoricos; } }

        public List<DiaEspecial> DiasEspeciales
        {
            get { return _DiasEspeciales; }
            set { _DiasEspeciales = value; }
        }
        public TipoHora TipoHoraError
        {
            get
            {
                return _TipoHoraError;
            }
            set
            {
                _TipoHoraError = value;
            }
        }

        public TipoHora TipoHoraNormal
        {
            get
            {
                return _TipoHoraNormal;
            }
            set
            {
                _TipoHoraNormal = value;
            }
        }

        public TipoHora TipoHoraHorarioLibre
        {
            get
            {
                return _TipoHoraHorarioLibre;
            }
            set
            {
                _TipoHoraHorarioLibre = value;
            }
        }

        public TipoHora TipoHoraRetraso
        {
            get
            {
                return _TipoHoraRetraso;
            }
            set
            {
                _TipoHoraRetraso = value;
            }
        }

        public TipoHora TipoHoraAusencia
        {
            get
            {
                return _TipoHoraAusencia;
            }
            set
            {
                _TipoHoraAusencia = value;
            }
        }
        
        public string Trabajador
        {
            get { return _Trabajador; }
            set { _Trabajador = value; }
        }
        

        /// <summary>
        /// Sets the daily opening time that EsValidoInicioJornada, EsValidoFinJornada and
        /// GetFechaCierre use. Accepts hours 0 to 23 and minutes 0 to 59, and throws for anything
        /// larger.
        /// </summary>
        public void SetHoraApertura(uint hora, uint minuto)
        {
            if (hora > 23)
            {
                throw new Exception("La hora de apertura no puede ser superior a 24");
            }
            if (minuto > 59)
            {
                throw new Exception("El minuto de apertura no puede ser superior a 60");
            }
            // Only the time of day matters, because every reader rebuilds the opening instant on
            // the date of the entry being checked.
            this._HoraApertura = new DateTime(2000, 1, 1, (int)hora, (int)minuto, 0);
        }
        /// <summary>
        /// Turns the opening window off. The Jornada validity checks then test only the TipoAccion,
        /// and GetFechaCierre returns null, so a free-schedule start can be closed by any later
        /// valid end.
        /// </summary>
        public void SiempreAbierto()
        {
            this._HoraApertura = null;
        }
        /// <summary>
        /// Sets how long the centre stays open after the opening time, from 0:00 up to exactly
        /// 24:00. For example, 24 and 0 is accepted while 24 and 1 throws. The default is 0:00, and
        /// with an opening time set that makes the start window a single instant.
        /// </summary>
        public void SetHorasCentroAbierto(uint horas, uint minutos)
        {
            if (horas > 24)
            {
                throw new Exception("el número de horas que el centro puede estar abierto no puede ser superior a 24");
            }
            if (horas == 24 && minutos > 0)
            {
                throw new Exception("el número de horas que el centro puede estar abierto no puede ser superior 24");
            }
            if (minutos > 59)
            {
                throw new Exception("el número de minutos que el centro puede estar abierto no puede ser superior 60");
            }
            this._NumHorasAbierto = horas;
            this._NumMinutosAbierto = minutos;
        }
        /// <summary>
        /// Appends the entry to the given list; it does not read or change any instance state.
        /// </summary>
        private void Set(FichajeProcesado fichaje, List<FichajeProcesado> fichajesProcesados)
        {
            fichajesProcesados.Add(fichaje);
        }
        /// <summary>
        /// Scans forward from contador to the first entry that is both InicioPeriodo and
        /// Programado, returning its index, or -1 when the scan runs off the end. Because
        /// &amp;&amp; binds tighter than ||, the test means "past the end, or (start and
        /// Programado)".
        /// </summary>
        private int GetIndiceInicioPeriodoLaboralProgramado(int contador, List<FichajeProcesado> fichajesProcesados)
        {
            while(true)
            {
                if (fichajesProcesados.Count <= contador || fichajesProcesados[contador].TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo && fichajesProcesados[contador].Programado)
                {
                    break;
                }
                contador++;
            }
            if (fichajesProcesados.Count <= contador)
            {
                return -1;
            } 
            else
	        {
                return contador;
	        }
        }
        /// <summary>
        /// Mirror of GetIndiceInicioPeriodoLaboralProgramado for FinPeriodo entries that are
        /// Programado. It returns -1 when no such entry exists at or after contador.
        /// </summary>
        private int GetIndiceFinPeriodoLaboralProgramado(int contador, List<FichajeProcesado> fichajeProcesado)
        {
            while(true)
            {
                if (fichajeProcesado.Count <= contador || fichajeProcesado[contador].TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo && fichajeProcesado[contador].Programado)
                {
                    break;
                }
                contador++;
            }
            if (fichajeProcesado.Count <= contador)
            {
                return -1;
            } 
            else
            {
                return contador;
            }
        }
        /// <summary>
        /// Looks through _RelacionesFichajes in list order for relations whose IdFichajeTeorico
        /// equals the entry's identifier. It returns the index of the first real entry matching
        /// such a relation and outputs that relation; otherwise it returns -1 with a null relation.
        /// </summary>
        private int GetIndiceFichajeRelacionado(List<FichajeTeorico> fichajesTeoricos, List<FichajeReal> fichajesReales, FichajeTeorico fichaje, out RelacionFichajes relacionEncontrada)
        {
            foreach(RelacionFichajes relacion in this._RelacionesFichajes)
            {
                if (relacion.IdFichajeTeorico == fichaje.Identificador)
                {
                    for(int i = 0; i < fichajesReales.Count; i++)
                    {
                        if (fichajesReales[i].Identificador == relacion.IdFichajeReal)
                        {
                            relacionEncontrada = relacion;
                            return i;
                        }
                    }
                }
            }
            relacionEncontrada = null;
            return -1;
        }
        /// <summary>
        /// Reverse lookup: starts from a real entry's identifier and returns the index in
        /// fichajesTeoricos of the first theoretical entry linked to it by a relation, or -1 with a
        /// null relation.
        /// </summary>
        private int GetIndiceFichajeRelacionado(List<FichajeTeorico> fichajesTeoricos, List<FichajeReal> fichajesReales, FichajeReal fichaje, out RelacionFichajes relacionEncontrada)
        {
            foreach(RelacionFichajes relacion in this._RelacionesFichajes)
            {
                if (relacion.IdFichajeReal == fichaje.Identificador)
                {
                    for (int i = 0; i < fichajesTeoricos.Count; i++)
                    {
                        if (fichajesTeoricos[i].Identificador == relacion.IdFichajeTeorico)
                        {
                            relacionEncontrada = relacion;
                            return i;
                        }
                    }
                }
            }
            relacionEncontrada = null;
            return -1;
        }

        /// <summary>
        /// Wraps a real entry in a FichajeProcesado whose Teorico is a new FichajeTeorico built at
        /// the real's time. The passed real's own TipoIncidencia is overwritten too, so the
        /// caller's object changes as well.
        /// </summary>
        private FichajeProcesado GetProcesado(FichajeReal fichajeReal, TipoIncidencia tipoIncidencia, TipoHora tipoHora)
        {
            FichajeProcesado procesado = new FichajeProcesado();
            fichajeReal.TipoIncidencia = tipoIncidencia;
            procesado.Real = fichajeReal;
            procesado.Teorico = new FichajeTeorico();
            procesado.Teorico.Fecha = fichajeReal.Fecha;
            procesado.Teorico.TipoIncidencia = tipoIncidencia;
            procesado.Teorico.TipoHora = tipoHora;
            procesado.Estado = FichajeProcesado.TipoEstado.Correcto;
            return procesado;
        }
        /// <summary>
        /// Starts with empty input and result lists, no opening window and a zero open duration.
        /// All TipoHora categories stay null until the caller sets them.
        /// </summary>
        public ProcesadorFichajes()
        {
            this._ConjuntoFichajesTeoricos = new List<FichajesTeoricos>();
            this._FichajesReales = new List<FichajeReal>();
            this._FichajesTeoricosSeleccionados = new List<FichajeTeorico>();
            this._RelacionesFichajes = new List<RelacionFichajes>();
            this._FichajesProcesados = new List<FichajeProcesado>();
            this._PeriodosTrabajados = new List<PeriodoTrabajado>();
            this._PeriodosTeoricos = new List<PeriodoTrabajado>();
            this._HoraApertura = null;
            this._NumHorasAbierto = 0;
            this._NumMinutosAbierto = 0;
            this._DiasEspeciales = new List<DiaEspecial>();
        }
        public void EliminarFichajesTeoricos()
        {
            this._ConjuntoFichajesTeoricos.Clear();
        }
        public void EliminarFichajesReales()
        {
            this._FichajesReales.Clear();
        }
        public void EliminarRelacionesFichajes()
        {
            this._RelacionesFichajes.Clear();
        }
        /// <summary>
        /// RemoveAll drops every relation carrying this Identificador, not just the first one.
        /// </summary>
        public void EliminarRelacionFichajesByIdentificador(int identificador)
        {
            this._RelacionesFichajes.RemoveAll(x=> x.Identificador == identificador);
        }
        /// <summary>
        /// Matches by Identificador, so every stored real entry that shares the given entry's
        /// identifier is removed, whether or not it is the same object.
        /// </summary>
        public void Eliminar(FichajeReal fichaje)
        {
            this._FichajesReales.RemoveAll(x => x.Identificador == fichaje.Identificador);
        }
        /// <summary>
        /// Adds the entry to the list with this identifier, creating and registering an empty list
        /// the first time an identifier is seen. No duplicate check is made.
        /// </summary>
        public void Set(int idLista, FichajeTeorico fichaje)
        {
            FichajesTeoricos conjuntoFichajesTeoricos = this._ConjuntoFichajesTeoricos.FirstOrDefault(x => x.Identificador == idLista);
            if (conjuntoFichajesTeoricos == null)
            {
                conjuntoFichajesTeoricos = new FichajesTeoricos();
                conjuntoFichajesTeoricos.Identificador = idLista;
                conjuntoFichajesTeoricos.Lista = new List<FichajeTeorico>();
                this._ConjuntoFichajesTeoricos.Add(conjuntoFichajesTeoricos);
            }
            conjuntoFichajesTeoricos.Lista.Add(fichaje);
        }
        public void Set(RelacionFichajes relacion)
        {
            this._RelacionesFichajes.Add(relacion);
        }
        public void Set(FichajeReal fichaje)
        {
            this._FichajesReales.Add(fichaje);
        }

        /// <summary>
        /// Builds a simulated real entry at the theoretical time, carrying over the theoretical
        /// identifier. CambioTipoHora entries return null because they only switch the hour type
        /// and are never matched with a real entry.
        /// </summary>
        private FichajeReal TransformarFichajeTeoricoEnReal(FichajeTeorico teorico)
        {
            if (teorico.TipoAccion == TipoIncidencia.TipoAccion.CambioTipoHora)
            {
                return null;
            }
            FichajeReal real = new FichajeReal()
            {
                Fecha = teorico.Fecha,
                Identificador = teorico.Identificador,
                TipoIncidencia = null
            };

            return real;
        }

        /// <summary>
        /// Resolves optional entries in two passes over fichajesTeoricos, which is changed in place
        /// (in Run this is the stored FichajesTeoricos.Lista). It returns true when the list or the
        /// Optativo flags changed, and Run then reprocesses. Pairs are taken in the list's own
        /// order, which this method does not sort.
        /// </summary>
        public bool ProcesarFichajesOptativos(List<FichajeProcesado> fichajesProcesados, List<FichajeTeorico> fichajesTeoricos)
        {
            bool huboDesconfiguracion = false;
            // First pass: optional InicioPeriodo/FinPeriodo entries. An optional start counts only
            // when the very next optional boundary is a FinPeriodo; any boundary that cannot be
            // paired this way loses its Optativo flag.
            List<FichajeTeorico> copiaTeoricos = fichajesTeoricos.Where(x => x.Optativo && (x.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo || x.TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo)).ToList();
            int contador = 0;
            while (contador < copiaTeoricos.Count())
            {
                if (copiaTeoricos[contador].TipoAccion != TipoIncidencia.TipoAccion.InicioPeriodo)
                {
                    copiaTeoricos[contador].Optativo = false;
                    contador++;
                    continue;
                }
                if (contador + 1 >= copiaTeoricos.Count())
                {
                    copiaTeoricos[contador].Optativo = false;
                    contador++;
                    continue;
                }
                if (copiaTeoricos[contador + 1].TipoAccion != TipoIncidencia.TipoAccion.FinPeriodo)
                {
                    copiaTeoricos[contador].Optativo = false;
                    contador++;
                    continue;
                }
                // Lookups are by reference: ProcesarFichajes stores the same FichajeTeorico
                // instance in the FichajeProcesado it builds for it.
                FichajeProcesado procesadoTeorico = fichajesProcesados.FirstOrDefault(x => x.Teorico != null && x.Teorico == copiaTeoricos[contador]);
                FichajeProcesado procesadoTeoricoSiguiente = fichajesProcesados.FirstOrDefault(x => x.Teorico != null && x.Teorico == copiaTeoricos[contador + 1]);
                if (!procesadoTeorico.Realizado || !procesadoTeoricoSiguiente.Realizado)
                {
                    // If either end of the optional span was not done, every theoretical entry
                    // from its start to its end, both included, is removed, so the whole optional
                    // span disappears. For example, an optional span from 18:00 to 20:00 with no
                    // real start drops every entry at 18:00 through 20:00.
                    fichajesTeoricos.RemoveAll(x => x.Fecha >= copiaTeoricos[contador].Fecha && x.Fecha <= copiaTeoricos[contador + 1].Fecha);
                    huboDesconfiguracion = true;
                }
                else
                {
                    // Both ends were done, so the entries strictly inside the span are marked
                    // optional. The second pass then judges any Salida/Entrada break among them by
                    // whether it was done.
                    foreach (FichajeTeorico teorico in fichajesTeoricos.Where(x => x.Fecha > copiaTeoricos[contador].Fecha && x.Fecha < copiaTeoricos[contador + 1].Fecha)) 
                    {
                        teorico.Optativo = true;
                        huboDesconfiguracion = true;
                    }
                }
                contador += 2;
            }

            // Second pass: optional Salida followed directly by an optional Entrada, which is a
            // break in the work. A break that was not fully done is removed from its Salida to its
            // Entrada inclusive, while a completed break simply loses its optional flags.
            copiaTeoricos = fichajesTeoricos.Where(x => x.Optativo && (x.TipoAccion == TipoIncidencia.TipoAccion.Entrada || x.TipoAccion == TipoIncidencia.TipoAccion.Salida)).ToList();
            contador = 0;
            while (contador < copiaTeoricos.Count())
            {
                if (copiaTeoricos[contador].TipoAccion != TipoIncidencia.TipoAccion.Salida)
                {
                    copiaTeoricos[contador].Optativo = false;
                    contador++;
                    continue;
                }
                if (contador + 1 >= copiaTeoricos.Count())
                {
                    copiaTeoricos[contador].Optativo = false;
                    contador++;
                    continue;
                }
                if (copiaTeoricos[contador + 1].TipoAccion != TipoIncidencia.TipoAccion.Entrada)
                {
                    copiaTeoricos[contador].Optativo = false;
                    contador++;
                    continue;
                }
                FichajeProcesado procesadoTeorico = fichajesProcesados.FirstOrDefault(x => x.Teorico != null && x.Teorico == copiaTeoricos[contador]);
                FichajeProcesado procesadoTeoricoSiguiente = fichajesProcesados.FirstOrDefault(x => x.Teorico != null && x.Teorico == copiaTeoricos[contador + 1]);
                if (!procesadoTeorico.Realizado || !procesadoTeoricoSiguiente.Realizado)
                {
                    fichajesTeoricos.RemoveAll(x => x.Fecha >= copiaTeoricos[contador].Fecha && x.Fecha <= copiaTeoricos[contador + 1].Fecha);
                    huboDesconfiguracion = true;
                }
                else
                {
                    copiaTeoricos[contador].Optativo = false;
                    copiaTeoricos[contador + 1].Optativo = false;
                }
                contador += 2;
            }

            return huboDesconfiguracion;
        }

        /// <summary>
        /// Creates a simulated real entry with identifier 0 at the theoretical time for Automatico
        /// entries. It returns null for a null or non-automatic entry.
        /// </summary>
        private FichajeReal GetFichajeReal(FichajeTeorico teorico)
        {
            if (teorico == null)
            {
                return null;
            }
            if (!teorico.Automatico)
            {
                return null;
            }
            return new FichajeReal()
            {
                Identificador = 0,
                Fecha = teorico.Fecha
            };
        }
        /// <summary>
        /// Splits early starts and late finishes so the extra time gets its own type. It iterates a
        /// snapshot, so entries appended here are not revisited and removals do not disturb the
        /// loop. The appended entries are not placed in time order; ProcesarPeriodos sorts the list
        /// again.
        /// </summary>
        public void PostProcesarFichajes(List<FichajeProcesado> fichajesProcesados)
        {
            // flagFinJornada is true between a start and its end. flagEliminarExtras turns on once
            // a CambioTipoHora that has a real entry is met inside that span.
            bool flagFinJornada = false;
            bool flagEliminarExtras = false;
            foreach (var item in fichajesProcesados.ToList())
            {
                // Only entries that have a Teorico and either a Real or the CambioTipoHora action
                // are looked at. So Real is always set for the InicioPeriodo and FinPeriodo cases
                // below.
                if (item.Teorico != null && (item.Real != null || item.TipoAccion == TipoIncidencia.TipoAccion.CambioTipoHora))
                {
                    if (item.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo)
                    {
                        flagFinJornada = true;
                        flagEliminarExtras = false;
                        FichajeProcesado procesadoTeorico = null;
                        // Applies when the real start is earlier than planned and a pre-start type
                        // exists. Example: planned 08:00, real 07:40. The entry moves to 07:40
                        // with TipoHoraPreJornada, and a CambioTipoHora at 08:00 switches back to
                        // the entry's normal TipoHora.
                        if (item.Teorico.TipoHoraPreJornada != null && !(item.Teorico.Fecha <= item.Real.Fecha))
                        {
                            item.Fecha = item.Real.Fecha;
                            item.TipoIncidencia = item.Teorico.TipoIncidencia;
                            item.TipoHora = item.Teorico.TipoHoraPreJornada;
                            item.TipoAccion = TipoIncidencia.TipoAccion.InicioPeriodo;
                            item.Real = item.Real;
                            item.Teorico = item.Teorico;
                            procesadoTeorico = new FichajeProcesado();
                            procesadoTeorico.Fecha = item.Teorico.Fecha;
                            procesadoTeorico.TipoIncidencia = item.Teorico.TipoIncidencia;
                            procesadoTeorico.TipoHora = item.Teorico.TipoHora;
                            procesadoTeorico.TipoAccion = TipoIncidencia.TipoAccion.CambioTipoHora;
                            procesadoTeorico.Real = null;
                            procesadoTeorico.Teorico = item.Teorico;
                            procesadoTeorico.FechaReferencia = item.FechaReferencia;
                            procesadoTeorico.RelacionManual = null;
                            fichajesProcesados.Add(procesadoTeorico);
                        }                        
                    }
                    else if (item.TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo)
                    {
                        flagFinJornada = false;
                        FichajeProcesado procesadoTeorico = null;
                        // Applies when the real end is later than planned, a post-end type exists,
                        // and no real CambioTipoHora was met in the span. Example: planned 17:00,
                        // real 17:30. The end moves to 17:30 with TipoHoraPostJornada, and a
                        // CambioTipoHora at 17:00 starts that type.
                        if (item.Teorico.TipoHoraPostJornada != null && !(item.Teorico.Fecha >= item.Real.Fecha) && !flagEliminarExtras)
                        {
                            item.Fecha = item.Real.Fecha;
                            item.TipoIncidencia = item.Teorico.TipoIncidencia;
                            item.TipoHora = item.Teorico.TipoHoraPostJornada;
                            item.TipoAccion = item.Teorico.TipoAccion;
                            item.Real = item.Real;
                            item.Teorico = item.Teorico;
                            procesadoTeorico = new FichajeProcesado();
                            procesadoTeorico.Fecha = item.Teorico.Fecha;
                            procesadoTeorico.TipoIncidencia = item.Teorico.TipoIncidencia;
                            procesadoTeorico.TipoHora = item.Teorico.TipoHoraPostJornada;
                            procesadoTeorico.TipoAccion = TipoIncidencia.TipoAccion.CambioTipoHora;
                            procesadoTeorico.Real = null;
                            procesadoTeorico.Teorico = item.Teorico;
                            procesadoTeorico.FechaReferencia = item.FechaReferencia;
                            procesadoTeorico.RelacionManual = null;
                            fichajesProcesados.Add(procesadoTeorico);
                        }

                    }
                    else if (item.TipoAccion == TipoIncidencia.TipoAccion.CambioTipoHora)
                    {
                        // Inside a span, once a real type change has been seen, later
                        // theoretical-only type changes of the same span are dropped from the
                        // caller's list.
                        if (flagFinJornada)
                        {
                            if (item.Real == null)
                            {
                                if (flagEliminarExtras)
                                {
                                    fichajesProcesados.Remove(item);
                                }
                            }
                            else
                            {
                                flagEliminarExtras = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one processed entry. The type fields come from the theoretical entry when it
        /// exists, otherwise from the real one. Fecha is the real time when a real exists,
        /// otherwise the theoretical time. At least one of the two entries must be non-null.
        /// FechaReferencia keeps only the date.
        /// </summary>
        private FichajeProcesado CrearFichajeProcesado(DateTime fechaReferencia, FichajeTeorico fichajeTeorico, FichajeReal fichajeReal, RelacionFichajes relacion = null)
        {
            FichajeProcesado item = new FichajeProcesado();
            item.FechaReferencia = fechaReferencia.Date;
            if (fichajeTeorico != null)
            {
                item.TipoIncidencia = fichajeTeorico.TipoIncidencia;
                item.TipoHora = fichajeTeorico.TipoHora;
                item.TipoAccion = fichajeTeorico.TipoAccion;
            }
            else
            {
                item.TipoIncidencia = fichajeReal.TipoIncidencia;
                item.TipoHora = fichajeReal.TipoHora;
                item.TipoAccion = fichajeReal.TipoAccion;
            }
            if (fichajeReal != null)
            {
                item.Fecha = fichajeReal.Fecha;
            }
            else
            {
                item.Fecha = fichajeTeorico.Fecha;
            }
            item.Real = fichajeReal;
            item.Teorico = fichajeTeorico;
            return item;
        }
        /// <summary>
        /// Matches theoretical entries to real ones for each reference day and writes the result
        /// into fichajesProcesadosIni. Every theoretical entry inside a start-to-end span yields
        /// one processed entry, with or without a real. Each real is used at most once, and
        /// leftover reals become entries without a Teorico. It throws when a day's sequence is
        /// malformed.
        /// </summary>
        public void ProcesarFichajes(List<FichajeTeorico> fichajesTeoricosIni, List<FichajeReal> fichajesRealesIni, List<RelacionFichajes> relacionesManualesIni, List<FichajeProcesado> fichajesProcesadosIni)
        {
            List<FichajeProcesado> listaProcesados = new List<FichajeProcesado>();
            // The caller's output list is cleared first, so its previous content is replaced
            // rather than extended.
            fichajesProcesadosIni.Clear();
            // Sorted copies are used so that consumed reals can be removed without touching the
            // caller's lists. The entry objects themselves are shared, not copied.
            List<FichajeReal> copiaReales = fichajesRealesIni.OrderBy(x => x.Fecha).ToList();
            List<FichajeTeorico> copiaTeoricos = fichajesTeoricosIni.OrderBy(x => x.Fecha).ToList();
            FichajeTeorico primerFichajeTeorico = copiaTeoricos.FirstOrDefault();
            FichajeTeorico ultimoFichajeTeorico = copiaTeoricos.LastOrDefault();
            DateTime? fechaTeoricaInicial = null;
            DateTime? fechaTeoricaFinal = null;
            if (primerFichajeTeorico != null)
            {
                fechaTeoricaInicial = primerFichajeTeorico.Fecha;
            }
            if (ultimoFichajeTeorico != null)
            {
                fechaTeoricaFinal = ultimoFichajeTeorico.Fecha;
            }
            
            if (fechaTeoricaInicial.HasValue && fechaTeoricaFinal.HasValue)
            {
                // Both bounds are cut to midnight so the loop visits whole days. For example, a
                // first entry on Monday at 08:00 and a last on Wednesday at 17:00 visits Monday,
                // Tuesday and Wednesday.
                fechaTeoricaFinal = fechaTeoricaFinal.Value.Date;
                fechaTeoricaInicial = fechaTeoricaInicial.Value.Date;
                for(DateTime fecha = fechaTeoricaInicial.Value; fecha <= fechaTeoricaFinal.Value; fecha = fecha.AddDays(1))
                {
                    List<FichajeTeorico> teoricosDia = new List<FichajeTeorico>();
                    // Entries are grouped by FechaReferencia, not by their time, so an entry after
                    // midnight still belongs to its reference day. Only a FechaReferencia exactly
                    // at midnight can equal the loop day.
                    teoricosDia.AddRange(copiaTeoricos.Where(x => x.FechaReferencia == fecha));
                    teoricosDia = teoricosDia.OrderBy(x=> x.Fecha).ToList();
                    // Each round consumes one start-to-end span, since the span's entries are
                    // removed from teoricosDia. The loop ends once the day has no entries left.
                    while (teoricosDia.Count() != 0)
                    {
                        primerFichajeTeorico = teoricosDia.FirstOrDefault();
                        // The earliest remaining entry of the day must start a span; anything
                        // else, such as a stray Entrada, aborts the whole run with an exception.
                        if (primerFichajeTeorico.TipoAccion != TipoIncidencia.TipoAccion.InicioPeriodo)
                        {
                            throw new Exception(string.Format("El primer fichaje el {0} no es un inicio de periodo laboral", fecha.ToString("yyyy.MM.dd")));
                        }
                        // teoricosDia is sorted, so this is the nearest end after the start. A
                        // missing end throws.
                        ultimoFichajeTeorico = teoricosDia.FirstOrDefault(x => x.Fecha > primerFichajeTeorico.Fecha && x.TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo);
                        if (ultimoFichajeTeorico == null)
                        {
                            throw new Exception(string.Format("El último fichaje el {0} no es un fin de periodo laboral", fecha.ToString("yyyy.MM.dd")));
                        }
                        // A second InicioPeriodo before that end means nested spans, which throw.
                        if (teoricosDia.Where(x => x.Fecha > primerFichajeTeorico.Fecha && x.Fecha < ultimoFichajeTeorico.Fecha && x.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo).Count() != 0)
                        {
                            throw new Exception(string.Format("Hay dos inicios de periodo laboral seguidos el {0}", fecha.ToString("yyyy.MM.dd")));
                        }
                        // The span includes both its start and its end.
                        List<FichajeTeorico> teoricosEnPeriodoLaboral = teoricosDia.Where(x => x.Fecha >= primerFichajeTeorico.Fecha && x.Fecha <= ultimoFichajeTeorico.Fecha).OrderBy(x => x.Fecha).ToList();

                        FichajeProcesado primerProcesado = null;
                        FichajeProcesado ultimoProcesado = null;
                        
                        foreach (FichajeTeorico fichajeTeorico in teoricosEnPeriodoLaboral)
                        {
                            // A manual relation takes priority over the time window; only the
                            // first relation naming this theoretical entry is used.
                            RelacionFichajes relacionProcesar = relacionesManualesIni.FirstOrDefault(x => x.IdFichajeTeorico == fichajeTeorico.Identificador);
                            teoricosDia.Remove(fichajeTeorico);
                            FichajeProcesado procesado = null;
                            if (relacionProcesar != null)
                            {
                                FichajeReal real = copiaReales.FirstOrDefault(x => x.Identificador == relacionProcesar.IdFichajeReal);
                                if (real == null)
                                {
                                    // Throws when the linked real is absent from the remaining
                                    // copies, which also covers a real already consumed by an
                                    // earlier entry.
                                    throw new Exception(string.Format("Hay una relacion manual sin fecha real asociado el {0}", fecha.ToString("yyyy.MM.dd")));
                                }
                                procesado = CrearFichajeProcesado(fecha, fichajeTeorico, real, relacionProcesar);
                                copiaReales.Remove(real);
                            }
                            else
                            {
                                FichajeReal realSeleccionado = null;
                                // The candidate window runs from MinutosAsignacionIzda minutes
                                // before the theoretical time to MinutosAsignacionDcha minutes
                                // after. For example, 09:00 with 30 and 15 gives 08:30 to 09:15.
                                // Candidates are tried earliest first, and the first one
                                // EsAsignable reports as Correcto wins; every other result keeps
                                // the search going.
                                foreach (FichajeReal real in copiaReales.Where(x => x.Fecha >= fichajeTeorico.Fecha.AddMinutes(-fichajeTeorico.MinutosAsignacionIzda) && x.Fecha <= fichajeTeorico.Fecha.AddMinutes(fichajeTeorico.MinutosAsignacionDcha)).OrderBy(x => x.Fecha).ToList())
                                {
                                    switch ((AsignacionFichajeResultado)fichajeTeorico.EsAsignable(real))
                                    {
                                        case AsignacionFichajeResultado.Correcto:
                                            realSeleccionado = real;
                                            break;
                                        case AsignacionFichajeResultado.AntesInicioRango:
                                            break;
                                        case AsignacionFichajeResultado.DespuesRango:
                                            break;
                                        case AsignacionFichajeResultado.FueraDeTolerancia:
                                            break;
                                        default:
                                            break;
                                    }
                                    if (realSeleccionado != null)
                                    {
                                        break;
                                    }
                                }
                                // With no candidate accepted, the entry is still recorded with a
                                // null Real, which later stages treat as not done.
                                procesado = CrearFichajeProcesado(fecha, fichajeTeorico, realSeleccionado, relacionProcesar);
                                if (realSeleccionado != null)
                                {
                                    copiaReales.Remove(realSeleccionado);
                                }
                            }
                            if (procesado != null)
                            {
                                listaProcesados.Add(procesado);
                                if (primerProcesado == null)
                                {
                                    primerProcesado = procesado;
                                }
                                ultimoProcesado = procesado;
                            }
                        }
                        if (primerProcesado != null)
                        {
                            // Unassigned reals lying between the span's first and last processed
                            // times are kept as extra entries of the same reference day. Those
                            // times are the real times where a match exists, otherwise the
                            // theoretical ones.
                            List<FichajeReal> extrasReales = copiaReales.Where(x => x.Fecha >= primerProcesado.Fecha && x.Fecha <= ultimoProcesado.Fecha).ToList();
                            foreach (FichajeReal real in extrasReales)
                            {
                                FichajeProcesado procesado = CrearFichajeProcesado(fecha, null, real, null);
                                listaProcesados.Add(procesado);
                                copiaReales.Remove(real);
                            }
                        }
                    }
                }
            }
            // Reals outside every span become standalone entries whose reference day is their own
            // date.
            foreach (FichajeReal item in copiaReales)
            {
                FichajeProcesado procesado = CrearFichajeProcesado(item.Fecha, null, item, null);
                listaProcesados.Add(procesado);
            }
            // OrderBy is stable, so entries with equal Fecha keep the order in which they were
            // added.
            listaProcesados = listaProcesados.OrderBy(x => x.Fecha).ToList();
            fichajesProcesadosIni.AddRange(listaProcesados);
        }
        /// <summary>
        /// Every call in ProcesarPeriodos passes true, so each new period waits in the pending
        /// list. It reaches periodosTrabajados only when one of the ProcesarPendientes methods
        /// moves it there, and that call decides its final type.
        /// </summary>
        private void incluirPeriodo(List<PeriodoTrabajado> periodosTrabajados, List<PeriodoTrabajado> periodosPendientes, PeriodoTrabajado periodo, bool incluirPendientes)
        {
            if(incluirPendientes)
            {
                    periodosPendientes.Add(periodo);
                    return;
            }
            periodosTrabajados.Add(periodo);
            
        }

        /// <summary>
        /// Moves every pending period to the output and forces the error type on all of them,
        /// whatever type they had.
        /// </summary>
        private void ProcesarPendientesError(List<PeriodoTrabajado> periodosTrabajados, List<PeriodoTrabajado> cambiosHora)
        {
            foreach (PeriodoTrabajado item in cambiosHora)
            {
                item.TipoHora = this._TipoHoraError;
                periodosTrabajados.Add(item);
            }
            cambiosHora.Clear();
        }
        /// <summary>
        /// Moves every pending period to the output, keeping the type each already has; only
        /// untyped periods get the error type.
        /// </summary>
        private void ProcesarPendientesIn(List<PeriodoTrabajado> periodosTrabajados, List<PeriodoTrabajado> cambiosHora)
        {
            foreach (PeriodoTrabajado item in cambiosHora)
            {
                if (item.TipoHora == null)
                {
                    item.TipoHora = this.TipoHoraError;
                }
                periodosTrabajados.Add(item);
            }
            cambiosHora.Clear();
        }

        /// <summary>
        /// Moves every pending period to the output and gives all of them tipoHora, including any
        /// period just added. When tipoHora is null they get the error type instead.
        /// </summary>
        private void ProcesarPendientesOut(List<PeriodoTrabajado> periodosTrabajados, List<PeriodoTrabajado> cambiosHora, TipoHora tipoHora)
        {
            foreach (PeriodoTrabajado item in cambiosHora)
            {
                item.TipoHora = tipoHora;
                if (tipoHora == null)
                {
                    item.TipoHora = this.TipoHoraError;
                } 
                periodosTrabajados.Add(item);
            }
            cambiosHora.Clear();
        }
        /// <summary>
        /// Accepts only InicioPeriodo or AccionPorDefecto entries that fall inside the opening
        /// window of their own date. Example: opening 07:00 for 14:30 accepts 07:00 through 21:30
        /// inclusive, and rejects 06:59 and 21:31. A start never borrows the previous day's window.
        /// </summary>
        private bool EsValidoInicioJornada(FichajeProcesado fichaje)
        {
            if (fichaje.TipoAccion != TipoIncidencia.TipoAccion.InicioPeriodo && fichaje.TipoAccion != TipoIncidencia.TipoAccion.AccionPorDefecto)
            {
                return false;
            }
            if (this._HoraApertura != null)
            {
                DateTime fechaHoraApertura = (new DateTime(fichaje.Fecha.Year, fichaje.Fecha.Month, fichaje.Fecha.Day, this._HoraApertura.Value.Hour, this._HoraApertura.Value.Minute, 0));
                if (fechaHoraApertura > fichaje.Fecha)
                {
                    return false;
                }
                DateTime fechaHoraCierre = fechaHoraApertura.AddHours(this._NumHorasAbierto).AddMinutes(this._NumMinutosAbierto);
                if (fechaHoraCierre < fichaje.Fecha)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Closing time for a start: the opening time on the start's date plus the open duration.
        /// Example: opening 22:00 for 10:00 gives 08:00 on the next day. It returns null when no
        /// opening time is set.
        /// </summary>
        private DateTime? GetFechaCierre(FichajeProcesado fichaje)
        {
            if (this._HoraApertura == null)
            {
                return null;
            }
            DateTime fechaHoraApertura = (new DateTime(fichaje.Fecha.Year, fichaje.Fecha.Month, fichaje.Fecha.Day, this._HoraApertura.Value.Hour, this._HoraApertura.Value.Minute, 0));
            DateTime fechaHoraCierre = fechaHoraApertura.AddHours(this._NumHorasAbierto).AddMinutes(this._NumMinutosAbierto);
            return fechaHoraCierre;
        }
        /// <summary>
        /// Like EsValidoInicioJornada, but an end earlier than today's opening is measured against
        /// the previous day's window, so overnight windows work. Example: opening 22:00 for 10:00
        /// accepts 05:00, because the window opened the evening before and closes at 08:00. It
        /// rejects 09:00, because that window closed at 08:00.
        /// </summary>
        private bool EsValidoFinJornada(FichajeProcesado fichaje)
        {
            if (fichaje.TipoAccion != TipoIncidencia.TipoAccion.FinPeriodo && fichaje.TipoAccion != TipoIncidencia.TipoAccion.AccionPorDefecto)
            {
                return false;
            }
            if (this._HoraApertura != null)
            {
                DateTime fechaHoraApertura = (new DateTime(fichaje.Fecha.Year, fichaje.Fecha.Month, fichaje.Fecha.Day, this._HoraApertura.Value.Hour, this._HoraApertura.Value.Minute, 0));
                if (fechaHoraApertura > fichaje.Fecha)
                {
                    fechaHoraApertura = fechaHoraApertura.AddDays(-1);
                }
                DateTime fechaHoraCierre = fechaHoraApertura.AddHours(this._NumHorasAbierto).AddMinutes(this._NumMinutosAbierto);
                if (fechaHoraCierre < fichaje.Fecha)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Type for a free-schedule pair. If both ends are typed and differ, the result is the
        /// error type. If they match, or only one end is typed, that type is used. If neither end
        /// is typed, the free-schedule type is used.
        /// </summary>
        private TipoHora GetTipoHora(TipoHora tipoInicial, TipoHora tipoFinal)
        {
            if (tipoInicial != null)
            {
                if (tipoFinal != null)
                {
                    if (tipoFinal.Identificador != tipoInicial.Identificador)
                    {
                        return this.TipoHoraError;
                    }
                    return tipoInicial;
                }
                return tipoInicial;
            }
            if (tipoFinal != null)
            {
                return tipoFinal;
            }
            return this._TipoHoraHorarioLibre;
        }
        /// <summary>
        /// Builds periods from the processed entries, setting Estado on each entry along the way.
        /// It clears the output list first and works on a copy sorted by FechaReferencia and then
        /// Fecha. fechaActual separates the past, where a missing entry counts as not done, from
        /// the future, where it counts as pending.
        /// </summary>
        public void ProcesarPeriodos(DateTime fechaActual, List<FichajeProcesado> fichajesProcesados, List<PeriodoTrabajado> periodosTrabajados)
        {
            // At each theoretical start this becomes that start's theoretical date, and every
            // period in the span is filed under it as FechaReferencia.
            DateTime fechaUltimoFin = DateTime.Now;
            DateTime? fechaCierre = null;
            List<PeriodoTrabajado> cambiosHora = new List<PeriodoTrabajado>();
            periodosTrabajados.Clear();
            // Only the local reference is re-sorted; the caller's list keeps its order, although
            // its entries receive the Estado updates.
            fichajesProcesados = fichajesProcesados.OrderBy(x => x.FechaReferencia).ThenBy(x=> x.Fecha).ToList();
            // estado 0 means outside a theoretical span; 1 means a theoretical InicioPeriodo was
            // seen and its FinPeriodo is awaited.
            int estado = 0;
            int contador = 0;
            int indiceInicioPeriodo = 0;
            int indiceFinPeriodo = 0;
            FichajeProcesado inicioPeriodo = null;
            bool buscandoInicio = true;
            // Type left by a real Salida. A later span on the same FechaReferencia, whose start
            // has no real, continues with it. fechaPeriodoPosterior records which reference day it
            // belongs to.
            TipoHora tipoHoraActivo = null;
            DateTime fechaPeriodoPosterior = DateTime.Now;
            
            // The loop leaves through the break once contador passes the last entry.
            while (buscandoInicio)
            {
                if (contador >= fichajesProcesados.Count())
                {
                    break;
                }
                // Disabled entries are skipped here, in the outer walk only; the walk inside a
                // finished span below does not check this flag.
                if (fichajesProcesados[contador].Deshabilitado)
                {
                    contador++;
                    continue;
                }
                if (estado == 0)
                {
                    DateTime fech;
                    // A theoretical entry drops any open free-schedule start; only an
                    // InicioPeriodo opens a span.
                    if (fichajesProcesados[contador].Teorico != null)
                    {
                        if (fichajesProcesados[contador].TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo)
                        {
                            estado = 1;
                            indiceInicioPeriodo = contador;
                            fech = fichajesProcesados[contador].Teorico.Fecha;
                            fechaUltimoFin = fech.Date;
                        }
                        inicioPeriodo = null;
                    }
                    else if (this._TipoHoraHorarioLibre != null)
                    {
                        if(inicioPeriodo == null)
                        {
                            // The first entry that may start a free-schedule period becomes the
                            // open start, and its closing time bounds the end.
                            if(this.EsValidoInicioJornada(fichajesProcesados[contador]))
                            {
                                inicioPeriodo = fichajesProcesados[contador];
                                fechaCierre = GetFechaCierre(inicioPeriodo);
                            } 
                        }
                        else
                        {
                            bool haIncluidoPeriodo = false;
                            // With no closing time, any entry that passes EsValidoFinJornada
                            // closes the pair, and the period is filed under the start's real
                            // date.
                            if (fechaCierre == null)
                            {
                                if (this.EsValidoFinJornada(fichajesProcesados[contador]))
                                {
                                    PeriodoTrabajado periodo = new PeriodoTrabajado()
                                    {
                                        FichajeInicial = inicioPeriodo,
                                        FichajeFinal = fichajesProcesados[contador],
                                        TipoHora = this.GetTipoHora(inicioPeriodo.TipoHora, fichajesProcesados[contador].TipoHora),
                                        FechaReferencia = inicioPeriodo.Real.Fecha.Date
                                    };
                                    periodosTrabajados.Add(periodo);
                                    inicioPeriodo.Estado = FichajeProcesado.TipoEstado.Correcto;
                                    fichajesProcesados[contador].Estado = FichajeProcesado.TipoEstado.Correcto;
                                    inicioPeriodo = null;
                                    fechaCierre = null;
                                    haIncluidoPeriodo = true;
                                }
                            }
                            else if (fechaCierre >= fichajesProcesados[contador].Fecha)
                            {
                                if (this.EsValidoFinJornada(fichajesProcesados[contador]))
                                {
                                    PeriodoTrabajado periodo = new PeriodoTrabajado()
                                    {
                                        FichajeInicial = inicioPeriodo,
                                        FichajeFinal = fichajesProcesados[contador],
                                        TipoHora = this.GetTipoHora(inicioPeriodo.TipoHora, fichajesProcesados[contador].TipoHora),
                                        FechaReferencia = inicioPeriodo.Real.Fecha.Date
                                    };
                                    periodosTrabajados.Add(periodo);
                                    inicioPeriodo.Estado = FichajeProcesado.TipoEstado.Correcto;
                                    fichajesProcesados[contador].Estado = FichajeProcesado.TipoEstado.Correcto;
                                    inicioPeriodo = null;
                                    fechaCierre = null;
                                    haIncluidoPeriodo = true;
                                }
                            }
                            // An entry that did not close the pair replaces the open start if it
                            // is itself a valid start; otherwise the open start is discarded.
                            if (!haIncluidoPeriodo)
                            {
                                if (this.EsValidoInicioJornada(fichajesProcesados[contador]))
                                {
                                    inicioPeriodo = fichajesProcesados[contador];
                                    fechaCierre = GetFechaCierre(inicioPeriodo);
                                }
                                else
                                {
                                    inicioPeriodo = null;
                                    fechaCierre = null;
                                }
                            }
                        }
                    }
                }
                else if (estado == 1)
                {
                    if (fichajesProcesados[contador].Teorico != null)
                    {
                        // Reaching the span's theoretical end triggers the walk over all its
                        // entries; other entries in state 1 just wait.
                        if (fichajesProcesados[contador].TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo)
                        {
                            inicioPeriodo = null;
                            estado = 0;
                            indiceFinPeriodo = contador;
                           
                            // inicioTieneReal tracks whether the stretch of presence currently
                            // open began with a real entry. Each real opening sets it, and each
                            // closing such as a real Salida or the FinPeriodo clears it.
                            bool inicioTieneReal = fichajesProcesados[indiceInicioPeriodo].Real != null;

                            // The span runs with the start's own type, or with TipoHoraNormal when
                            // the start is untyped; tipoActivoInicial keeps that value for resets.
                            TipoHora tipoActivo = ((fichajesProcesados[indiceInicioPeriodo].TipoHora != null) ? fichajesProcesados[indiceInicioPeriodo].TipoHora : this.TipoHoraNormal);
                            TipoHora tipoActivoInicial = tipoActivo;
                            
                            // When the start was not done, the type comes from an earlier real
                            // Salida on the same reference day. Failing that, it comes from the
                            // first later real Entrada of that day after the span, and otherwise
                            // it stays the error type.
                            if (!inicioTieneReal)
                            {
                                if (tipoHoraActivo != null && fechaPeriodoPosterior != fichajesProcesados[contador].FechaReferencia)
                                {
                                    tipoHoraActivo = null;
                                }
                                if (tipoHoraActivo != null)
                                {
                                    tipoActivo = tipoHoraActivo;
                                } 
                                else
                                {
                                    tipoActivo = this._TipoHoraError;
                                    for(int i = indiceFinPeriodo + 1; i < fichajesProcesados.Count(); i++)
                                    {
                                        if (fichajesProcesados[i].FechaReferencia != fichajesProcesados[contador].FechaReferencia)
                                        {
                                            break;
                                        }
                                        if (fichajesProcesados[i].Real != null && 
                                            fichajesProcesados[i].TipoAccion == TipoIncidencia.TipoAccion.Entrada)
                                        {
                                            if (fichajesProcesados[i].TipoHora == null)
                                            {
                                                break;
                                            }
                                            tipoActivo = fichajesProcesados[i].TipoHora;
                                            break;
                                        }
                                    }
                                }
                            }
                            else
	                        {
                                fichajesProcesados[indiceInicioPeriodo].Estado = FichajeProcesado.TipoEstado.Correcto;
	                        }
                            // Each step builds the period from the previous entry to the current
                            // one; its type and the entry's Estado depend on the action and on
                            // whether presence is open.
                            for (int procesando = indiceInicioPeriodo + 1; procesando <= indiceFinPeriodo; procesando++)
                            {
                                if (inicioTieneReal)
                                {
                                    switch (fichajesProcesados[procesando].TipoAccion)
                                    {
                                        // Presence is open: a nested start is incoherent. The gap
                                        // is booked as an error, and all pending periods are
                                        // flushed as errors.
                                        case TipoIncidencia.TipoAccion.InicioPeriodo:
                                            PeriodoTrabajado periodoError = new PeriodoTrabajado() { 
                                                FichajeInicial = fichajesProcesados[procesando-1], 
                                                FichajeFinal = fichajesProcesados[procesando], 
                                                FechaReferencia = fechaUltimoFin, 
                                                TipoHora = this.TipoHoraError
                                            };
                                            incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                            this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                            inicioTieneReal = true;
                                            tipoHoraActivo = null;
                                            tipoActivo = tipoActivoInicial;
                                            fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                            break;
                                        // An Entrada while presence is already open is incoherent.
                                        // The pending list is flushed first, so this error period
                                        // itself stays pending and takes the type of whatever
                                        // flush comes next.
                                        case TipoIncidencia.TipoAccion.Entrada:
                                            if (fichajesProcesados[procesando].Real != null)
                                            {
                                                PeriodoTrabajado periodoErrorEntrada = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin, 
                                                    TipoHora = this.TipoHoraError
                                                };
                                                this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoErrorEntrada, true);
                                                inicioTieneReal = true;
                                                tipoHoraActivo = null;
                                                tipoActivo = tipoActivoInicial;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                            }
                                            else
                                            {
                                                PeriodoTrabajado periodoErrorEntrada = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin, 
                                                    TipoHora = this.TipoHoraError
                                                };
                                                this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoErrorEntrada, true);
                                                inicioTieneReal = true;
                                                tipoHoraActivo = null;
                                                // An Entrada that was not done leaves the error type
                                                // active for the following period.
                                                tipoActivo = this.TipoHoraError;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                            }
                                            
                                            break;
                                        case TipoIncidencia.TipoAccion.FinPeriodo:
                                            // An extra real marked as an end (no Teorico) closes
                                            // presence; the period keeps the span's current type,
                                            // and the pending periods keep theirs.
                                            if (fichajesProcesados[procesando].Teorico == null)
                                            {
                                                PeriodoTrabajado periodoExtra = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin, 
                                                    TipoHora = tipoActivoInicial
                                                };
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoExtra, true);
                                                this.ProcesarPendientesIn(periodosTrabajados, cambiosHora);
                                                inicioTieneReal = false;
                                                tipoActivo = fichajesProcesados[procesando].TipoHora;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                            }
                                            else if (fichajesProcesados[procesando].Real == null)
                                            {
                                                PeriodoTrabajado periodoRetraso = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin, 
                                                    TipoHora = this.TipoHoraError 
                                                };
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoRetraso, true);
                                                this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                inicioTieneReal = false;
                                                tipoActivo = fichajesProcesados[procesando].TipoHora;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.NoRealizado;
                                            }
                                            else if(tipoActivo.Identificador == this._TipoHoraError.Identificador)
                                            {
                                                PeriodoTrabajado periodoCambioHora = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin, 
                                                    TipoHora = tipoActivo
                                                };
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoCambioHora, true);
                                                this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                inicioTieneReal = false;
                                                tipoActivo = fichajesProcesados[procesando].TipoHora;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                            }
                                            else
                                            {
                                                PeriodoTrabajado periodoCambioHora = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin, 
                                                    TipoHora = tipoActivoInicial 
                                                };
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoCambioHora, true);
                                                this.ProcesarPendientesIn(periodosTrabajados, cambiosHora);
                                                inicioTieneReal = false;
                                                tipoActivo = fichajesProcesados[procesando].TipoHora;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                            }
                                            break;
                                        // A type change splits the stretch: the part before it
                                        // keeps the type in force and stays pending, and the
                                        // change's own type, or TipoHoraNormal, applies
                                        // afterwards. Example: typeA from 09:00, a change to typeB
                                        // at 13:00 and a real Salida at 15:00 give 09:00–13:00 as
                                        // typeA and 13:00–15:00 as typeB.
                                        case TipoIncidencia.TipoAccion.CambioTipoHora:
                                            PeriodoTrabajado periodo = new PeriodoTrabajado() { 
                                                FichajeInicial = fichajesProcesados[procesando-1], 
                                                FichajeFinal = fichajesProcesados[procesando], 
                                                FechaReferencia = fechaUltimoFin, 
                                                TipoHora = tipoActivoInicial 
                                            };
                                            incluirPeriodo(periodosTrabajados, cambiosHora, periodo, true);
                                            tipoActivo = fichajesProcesados[procesando].TipoHora;
                                            if (tipoActivo == null)
                                            {
                                                tipoActivo = this.TipoHoraNormal;
                                            } 
                                            tipoActivoInicial = tipoActivo;
                                            fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                            break;
                                        // A real Salida closes presence. The pending periods keep
                                        // their types, and the Salida's type is remembered in
                                        // tipoHoraActivo for a later span on the same reference
                                        // day.
                                        case TipoIncidencia.TipoAccion.Salida:
                                            if (fichajesProcesados[procesando].Real != null)
                                            {
                                                PeriodoTrabajado periodo2 = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin, 
                                                    TipoHora = tipoActivo
                                                };
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodo2, true);
                                                this.ProcesarPendientesIn(periodosTrabajados, cambiosHora);
                                                inicioTieneReal = false;
                                                tipoActivo = fichajesProcesados[procesando].TipoHora;
                                                tipoHoraActivo = tipoActivo;
                                                fechaPeriodoPosterior = fichajesProcesados[procesando].FechaReferencia;
                                            }
                                            else
                                            {
                                                PeriodoTrabajado periodoFuturo = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin, 
                                                    TipoHora = tipoActivo = TipoHoraError
                                                };
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.NoRealizado;
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoFuturo, true);
                                                this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                            }
                                            break;
                                        // An AccionPorDefecto entry closes presence just like a
                                        // real end, keeping the current types.
                                        case TipoIncidencia.TipoAccion.AccionPorDefecto:
                                            PeriodoTrabajado periodoCorrecto = new PeriodoTrabajado() { 
                                                FichajeInicial = fichajesProcesados[procesando-1],
                                                FichajeFinal = fichajesProcesados[procesando],
                                                FechaReferencia = fechaUltimoFin, 
                                                TipoHora = tipoActivoInicial 
                                            };
                                            incluirPeriodo(periodosTrabajados, cambiosHora, periodoCorrecto, true);
                                            this.ProcesarPendientesIn(periodosTrabajados, cambiosHora);
                                            inicioTieneReal = false;
                                            tipoActivo = fichajesProcesados[procesando].TipoHora;
                                            fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                            break;
                                    }
                                }
                                else
                                {
                                    // Presence is closed here: the previous step was an end, a
                                    // Salida or a start without a real, so the stretch up to the
                                    // current entry is absence, or time still in the future.
                                    switch (fichajesProcesados[procesando].TipoAccion)
                                    {
                                        // A start reopens presence. The period is correct when
                                        // tipoActivo exists and the start is untyped or has the
                                        // same identifier; then the pending periods get
                                        // tipoActivo. Otherwise it is an error and the pending
                                        // periods become errors.
                                        case TipoIncidencia.TipoAccion.InicioPeriodo:
                                        {
                                            PeriodoTrabajado periodoError = new PeriodoTrabajado() { 
                                                FichajeInicial = fichajesProcesados[procesando-1], 
                                                FichajeFinal = fichajesProcesados[procesando], 
                                                FechaReferencia = fechaUltimoFin 
                                            };
                                            if (tipoActivo == null)
                                            {
                                                periodoError.TipoHora = this.TipoHoraError;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                            }
                                            else if(fichajesProcesados[procesando].TipoHora == null)
                                            {
                                                periodoError.TipoHora = tipoActivo;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                            }
                                            else if (tipoActivo.Identificador != fichajesProcesados[procesando].TipoHora.Identificador)
                                            {
                                                periodoError.TipoHora = this.TipoHoraError;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                            }
                                            else
                                            {
                                                periodoError.TipoHora = tipoActivo;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                            }
                                            incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                            if(fichajesProcesados[procesando].Estado == FichajeProcesado.TipoEstado.Correcto)
                                            {
                                                this.ProcesarPendientesOut(periodosTrabajados, cambiosHora, tipoActivo);
                                            } 
                                            else
                                            {
                                                this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                            }
                                            
                                            inicioTieneReal = true;
                                            tipoHoraActivo = null;
                                            tipoActivo = tipoActivoInicial;
                                            break;
                                        }
                                        // A FinPeriodo while presence is closed. If it has a real
                                        // or no Teorico, it is incoherent and booked as an error.
                                        // If it is a theoretical end that was not done, it is
                                        // NoRealizado before fechaActual and Pendiente after it.
                                        case TipoIncidencia.TipoAccion.FinPeriodo:
                                            if (fichajesProcesados[procesando].Teorico == null)
                                            {
                                                PeriodoTrabajado periodoError = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1],
                                                    FichajeFinal = fichajesProcesados[procesando],
                                                    FechaReferencia = fechaUltimoFin, 
                                                    TipoHora = TipoHoraError 
                                                };
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                                this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                inicioTieneReal = false;
                                                tipoActivo = null;
                                                
                                            }
                                            else if (fichajesProcesados[procesando].Real != null)
                                            {
                                                PeriodoTrabajado periodoError = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1],
                                                    FichajeFinal = fichajesProcesados[procesando],
                                                    FechaReferencia = fechaUltimoFin, 
                                                    TipoHora = TipoHoraError 
                                                };
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                                this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                inicioTieneReal = false;
                                                tipoActivo = null;
                                            }
                                            else
                                            {
                                                PeriodoTrabajado periodoTrabjado = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1],
                                                    FichajeFinal = fichajesProcesados[procesando],
                                                    FechaReferencia = fechaUltimoFin
                                                };
                                                if (fichajesProcesados[procesando].Fecha < fechaActual)
                                                {
                                                    periodoTrabjado.TipoHora = ((tipoActivo != null) ? tipoActivo : TipoHoraError);
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.NoRealizado;
                                                }
                                                else
                                                {
                                                    periodoTrabjado.TipoHora = tipoActivoInicial;
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Pendiente;
                                                }
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoTrabjado, true);
                                                // ProcesarPendientesOut then retypes every pending
                                                // period, this one included, to tipoActivo, or to
                                                // the error type when tipoActivo is null.
                                                this.ProcesarPendientesOut(periodosTrabajados, cambiosHora, tipoActivo);
                                                inicioTieneReal = false;
                                                tipoActivo = fichajesProcesados[procesando].TipoHora;
                                            }
                                            break;
                                        // A real Entrada reopens presence. With no active type,
                                        // the Entrada's own type is used, or the error type when
                                        // it has none. A matching or untyped Entrada keeps
                                        // tipoActivo. An active error type gives way to the
                                        // Entrada's type. Any other mismatch is incoherent.
                                        case TipoIncidencia.TipoAccion.Entrada:
                                            if (fichajesProcesados[procesando].Real != null)
                                            {
                                                PeriodoTrabajado periodoError = new PeriodoTrabajado() { FichajeInicial = fichajesProcesados[procesando-1], FichajeFinal = fichajesProcesados[procesando], FechaReferencia = fechaUltimoFin };
                                                if (tipoActivo == null)
                                                {
                                                    if (fichajesProcesados[procesando].TipoHora == null)
                                                    {
                                                        periodoError.TipoHora = this.TipoHoraError;
                                                        fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                                        this.incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                                        this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                    }
                                                    else
                                                    {
                                                        tipoActivo = periodoError.TipoHora = fichajesProcesados[procesando].TipoHora;
                                                        fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                                        this.incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                                        this.ProcesarPendientesOut(periodosTrabajados, cambiosHora, tipoActivo);
                                                    }
                                                    
                                                } 
                                                else if (fichajesProcesados[procesando].TipoHora == null)
                                                {
                                                    periodoError.TipoHora = tipoActivo;
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                                    this.incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                                    this.ProcesarPendientesOut(periodosTrabajados, cambiosHora, tipoActivo);
                                                } 
                                                else if (tipoActivo.Identificador == fichajesProcesados[procesando].TipoHora.Identificador)
                                                {
                                                    periodoError.TipoHora = tipoActivo;
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                                    this.incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                                    this.ProcesarPendientesOut(periodosTrabajados, cambiosHora, tipoActivo);
                                                } 
                                                else if (tipoActivo.Identificador == this._TipoHoraError.Identificador)
                                                {
                                                    periodoError.TipoHora = fichajesProcesados[procesando].TipoHora;
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                                    this.incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                                    this.ProcesarPendientesOut(periodosTrabajados, cambiosHora, periodoError.TipoHora);
                                                }
                                                else
                                                {
                                                    periodoError.TipoHora = this.TipoHoraError;
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                                    this.incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                                    this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                }
                                                tipoHoraActivo = null;
                                                inicioTieneReal = true;
                                                tipoHoraActivo = null;
                                                tipoActivo = tipoActivoInicial;
                                            }
                                            else
                                            {
                                                PeriodoTrabajado periodoFuturo = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin, 
                                                };
                                                if (fichajesProcesados[procesando].Fecha < fechaActual)
                                                {
                                                    periodoFuturo.TipoHora = ((tipoActivo == null) ? this._TipoHoraError : tipoActivo);
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.NoRealizado;
                                                }
                                                else
                                                {
                                                    periodoFuturo.TipoHora = tipoActivoInicial;
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Pendiente;
                                                }
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoFuturo, true);
                                                inicioTieneReal = false;
                                            }
                                            break;
                                        // A type change while presence is closed books the gap
                                        // without flushing, and only changes tipoActivoInicial,
                                        // which is the type restored when presence reopens.
                                        case TipoIncidencia.TipoAccion.CambioTipoHora:
                                        {
                                            PeriodoTrabajado periodoPendiente = new PeriodoTrabajado() { 
                                                FichajeInicial = fichajesProcesados[procesando-1], 
                                                FichajeFinal = fichajesProcesados[procesando], 
                                                FechaReferencia = fechaUltimoFin 
                                            };
                                            if (fichajesProcesados[procesando].Fecha < fechaActual)
                                            {
                                                periodoPendiente.TipoHora = ((tipoActivo == null) ? tipoActivoInicial : tipoActivo);
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.NoRealizado;
                                            }
                                            else
                                            {
                                                periodoPendiente.TipoHora = tipoActivoInicial;
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Pendiente;
                                            }
                                            incluirPeriodo(periodosTrabajados, cambiosHora, periodoPendiente, true);
                                            tipoActivoInicial = fichajesProcesados[procesando].TipoHora;
                                            if (tipoActivoInicial == null)
                                            {
                                                tipoActivoInicial = this.TipoHoraNormal;
                                            }
                                            break;
                                        }
                                        // A real Salida while presence is closed is incoherent. A
                                        // Salida that was not done is NoRealizado in the past and
                                        // stays pending without a flush; in the future it is
                                        // Pendiente, and the flush right after it retypes the
                                        // pending periods, this one included, as errors.
                                        case TipoIncidencia.TipoAccion.Salida:
                                            if (fichajesProcesados[procesando].Real != null)
                                            {
                                                PeriodoTrabajado periodoError = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin,
                                                    TipoHora = this._TipoHoraError
                                                };
                                                fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoError, true);
                                                this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                tipoActivo = fichajesProcesados[procesando].TipoHora;
                                            } 
                                            else
                                            {
                                                PeriodoTrabajado periodoPendiente = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin
                                                };
                                                if (fichajesProcesados[procesando].Fecha < fechaActual)
                                                {
                                                    periodoPendiente.TipoHora = ((tipoActivo == null) ? this._TipoHoraError : tipoActivo);
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.NoRealizado;
                                                    incluirPeriodo(periodosTrabajados, cambiosHora, periodoPendiente, true);
                                                }
                                                else
                                                {
                                                    periodoPendiente.TipoHora = tipoActivoInicial;
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Pendiente;
                                                    incluirPeriodo(periodosTrabajados, cambiosHora, periodoPendiente, true);
                                                    this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                }
                                            }
                                            break;
                                        // A real AccionPorDefecto reopens presence with
                                        // tipoActivo, or as incoherent when no type is active; one
                                        // without a real changes nothing.
                                        case TipoIncidencia.TipoAccion.AccionPorDefecto:
                                            if (fichajesProcesados[procesando].Real != null)
                                            {
                                                PeriodoTrabajado periodoCorrecto = new PeriodoTrabajado() { 
                                                    FichajeInicial = fichajesProcesados[procesando-1], 
                                                    FichajeFinal = fichajesProcesados[procesando], 
                                                    FechaReferencia = fechaUltimoFin,
                                                    TipoHora = tipoActivo
                                                };
                                                if (periodoCorrecto.TipoHora == null)
                                                {
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Incoherente;
                                                    periodoCorrecto.TipoHora = TipoHoraError;
                                                }
                                                else
                                                {
                                                    fichajesProcesados[procesando].Estado = FichajeProcesado.TipoEstado.Correcto;
                                                }
                                                
                                                incluirPeriodo(periodosTrabajados, cambiosHora, periodoCorrecto, true);
                                                if (fichajesProcesados[procesando].Estado == FichajeProcesado.TipoEstado.Correcto)
                                                {
                                                    this.ProcesarPendientesOut(periodosTrabajados, cambiosHora, tipoActivo);
                                                } 
                                                else
                                                {
                                                    this.ProcesarPendientesError(periodosTrabajados, cambiosHora);
                                                }
                                                inicioTieneReal = true;
                                                tipoHoraActivo = null;
                                                tipoActivo = tipoActivoInicial;
                                            }
                                            break;
                                    }                                    
                                } 
                            }
                        }
                    }
                }
                contador = contador + 1;
            }
            // Anything marked NoRealizado at or after fechaActual is turned into Pendiente, since
            // it cannot have been missed yet.
            foreach (FichajeProcesado procesados in fichajesProcesados)
            {
                if (procesados.Estado == FichajeProcesado.TipoEstado.NoRealizado && procesados.Fecha >= fechaActual)
                {
                    procesados.Estado = FichajeProcesado.TipoEstado.Pendiente;
                }
            }
        }
        /// <summary>
        /// Appends the given entries to _FichajesProcesados without checking for duplicates.
        /// </summary>
        private void incluir(List<FichajeProcesado> fichajesProcesadosOrigen)
        {
            foreach(FichajeProcesado fichaje in fichajesProcesadosOrigen)
            {
                this._FichajesProcesados.Add(fichaje);
            }
        }
        /// <summary>
        /// Appends the given periods to _PeriodosTrabajados without checking for duplicates.
        /// </summary>
        private void incluir(List<PeriodoTrabajado> periodosTrabajadosOrigen)
        {
            foreach (PeriodoTrabajado periodo in periodosTrabajadosOrigen)
            {
                this._PeriodosTrabajados.Add(periodo);
            }
        }

        /// <summary>
        /// Totals over all hour types: passing 0 as the type makes GetInfoEntreFechasByTipoHora
        /// skip every type filter, and the incident count is discarded.
        /// </summary>
        public void GetInfoEntreFechas(DateTime? fechaInicio, DateTime? fechaFin, out int numMinutosReales, out int numMinutosRealesFactor, out int numMinutosTeoricos, out int numMinutosTeoricosFactor)
        {
            int numIncidencias;
            GetInfoEntreFechasByTipoHora(fechaInicio, fechaFin, 0, out numMinutosReales, out numMinutosRealesFactor, out numMinutosTeoricos, out numMinutosTeoricosFactor, out numIncidencias);
        }

        /// <summary>
        /// Sums real and expected minutes, both raw and weighted by TipoHora.Factor, from special
        /// days and periods in the range; idTipoHora 0 means every type. A null bound leaves that
        /// side open. numIncidencias counts matching special days plus distinct reference days
        /// among the real periods.
        /// </summary>
        public void GetInfoEntreFechasByTipoHora(DateTime? fechaInicio, DateTime? fechaFin, int idTipoHora, out int numMinutosReales, out int numMinutosRealesFactor, out int numMinutosTeoricos, out int numMinutosTeoricosFactor, out int numIncidencias)
        {
            numMinutosReales = 0;
            numMinutosRealesFactor = 0;
            numMinutosTeoricos = 0;
            numMinutosTeoricosFactor = 0;
            numIncidencias = 0;
            // Special days are compared with the bounds including their time part, while periods
            // use whole days: a period counts when its FechaReferencia is before the day after
            // fechaFin.
            List<DiaEspecial> diasSeleccionados = null;
            if (fechaInicio == null && fechaFin == null)
            {
                diasSeleccionados = this._DiasEspeciales;
            }
            else if (fechaInicio == null && fechaFin != null)
            {
                diasSeleccionados = this._DiasEspeciales.Where(x => x.Fecha <= fechaFin).ToList();
            }
            else if (fechaInicio != null && fechaFin == null)
            {
                diasSeleccionados = this._DiasEspeciales.Where(x => x.Fecha >= fechaInicio).ToList();
            }
            else
            {
                diasSeleccionados = this._DiasEspeciales.Where(x => x.Fecha >= fechaInicio && x.Fecha <= fechaFin).ToList();
            }
            List<PeriodoTrabajado> periodosRealesSeleccionados = null;
            List<PeriodoTrabajado> periodosTeoricosSeleccionados = null;
            // Real periods whose Final is later than this moment are dropped further down, so
            // planned future time is never counted as worked.
            DateTime fechaUltimoFichajeValido = DateTime.Now;
            if (fechaInicio == null)
            {
                if (fechaFin == null)
                {
                    periodosRealesSeleccionados = this._PeriodosTrabajados;
                    periodosTeoricosSeleccionados = this._PeriodosTeoricos;
                }
                else
                {
                    periodosRealesSeleccionados = this._PeriodosTrabajados.Where(x => x.FechaReferencia < fechaFin.Value.Date.AddDays(1)).ToList();
                    periodosTeoricosSeleccionados = this._PeriodosTeoricos.Where(x => x.FechaReferencia < fechaFin.Value.Date.AddDays(1)).ToList();
                }
            }
            else
            {
                if (fechaFin == null)
                {
                    periodosRealesSeleccionados = this._PeriodosTrabajados.Where(x => x.FechaReferencia >= fechaInicio.Value.Date).ToList();
                    periodosTeoricosSeleccionados = this._PeriodosTeoricos.Where(x => x.FechaReferencia >= fechaInicio.Value.Date).ToList();
                }
                else
                {
                    periodosRealesSeleccionados = this._PeriodosTrabajados.Where(x => x.FechaReferencia < fechaFin.Value.Date.AddDays(1) && x.FechaReferencia >= fechaInicio.Value.Date).ToList();
                    periodosTeoricosSeleccionados = this._PeriodosTeoricos.Where(x => x.FechaReferencia < fechaFin.Value.Date.AddDays(1) && x.FechaReferencia >= fechaInicio.Value.Date).ToList();
                }
            }
            // Without a type filter, every special day's expected minutes are added, but its real
            // minutes only when HoraRealesValidas is set; no incident is counted.
            if (idTipoHora == 0)
            {
                foreach (DiaEspecial diaEspecial in diasSeleccionados)
                {
                    numMinutosTeoricos += diaEspecial.MinutosTeoricos;
                    numMinutosTeoricosFactor += diaEspecial.MinutosTeoricosFactor;
                    if (diaEspecial.HoraRealesValidas)
                    {
                        numMinutosReales += diaEspecial.MinutosReales;
                        numMinutosRealesFactor += diaEspecial.MinutosRealesFactor;
                    }
                }
            }
            else
            {
                foreach (DiaEspecial diaEspecial in diasSeleccionados)
                {
                    // An untyped special day is booked under TipoHoraNormal's identifier, and
                    // every special day that matches the requested type adds one incident.
                    if (diaEspecial.TipoHora == null)
                    {
                        if (this.TipoHoraNormal != null && idTipoHora == this.TipoHoraNormal.Identificador)
                        {
                            numMinutosTeoricos += diaEspecial.MinutosTeoricos;
                            numMinutosTeoricosFactor += diaEspecial.MinutosTeoricosFactor;
                            if (diaEspecial.HoraRealesValidas)
                            {
                                numMinutosRealesFactor += diaEspecial.MinutosRealesFactor;
                                numMinutosReales += diaEspecial.MinutosReales;
                            }
                            numIncidencias++;
                        }
                    }
                    else
                    {
                        if (diaEspecial.TipoHora.Identificador == idTipoHora)
                        {
                            numMinutosTeoricos += diaEspecial.MinutosTeoricos;
                            numMinutosTeoricosFactor += diaEspecial.MinutosTeoricosFactor;
                            if (diaEspecial.HoraRealesValidas)
                            {
                                numMinutosRealesFactor += diaEspecial.MinutosRealesFactor;
                                numMinutosReales += diaEspecial.MinutosReales;
                            }
                            numIncidencias++;
                        }
                    }
                }
            }
            if (idTipoHora != 0)
            {
                periodosRealesSeleccionados = periodosRealesSeleccionados.Where(x => x.TipoHora.Identificador == idTipoHora).ToList();
                periodosTeoricosSeleccionados = periodosTeoricosSeleccionados.Where(x => x.TipoHora != null && x.TipoHora.Identificador == idTipoHora).ToList();
            }
            periodosRealesSeleccionados = periodosRealesSeleccionados.Where(x => x.Final <= fechaUltimoFichajeValido).ToList();
            foreach (PeriodoTrabajado periodo in periodosRealesSeleccionados)
            {
                // Minutes are truncated per period, and the factor is applied before truncating.
                // Example: 50 minutes with a factor of 1.25 adds 50 raw minutes and 62 weighted
                // ones, from 62.5.
                numMinutosReales = numMinutosReales + (int)(periodo.Final - periodo.Inicial).TotalMinutes;
                float factor = 1;
                if (periodo.TipoHora != null)
                {
                    factor = periodo.TipoHora.Factor;
                }
                numMinutosRealesFactor += (int)(factor * (periodo.Final - periodo.Inicial).TotalMinutes);
            }
            // After ordering by FechaReferencia, only the first period of each reference day adds
            // an incident. Three periods on one day and one on another add two.
            DateTime? fechaAnterior = null;
            foreach (PeriodoTrabajado periodo in periodosRealesSeleccionados.OrderBy(x => x.FechaReferencia))
            {
                if (fechaAnterior != null)
                {
                    if (fechaAnterior == periodo.FechaReferencia)
                    {
                        continue;
                    }
                }
                fechaAnterior = periodo.FechaReferencia;
                numIncidencias++;
            }
            // Expected periods are summed without the cut-off at the current moment.
            foreach (PeriodoTrabajado periodo in periodosTeoricosSeleccionados)
            {
                numMinutosTeoricos = numMinutosTeoricos + (int)(periodo.Final - periodo.Inicial).TotalMinutes;
                float factor = 1;
                if (periodo.TipoHora != null)
                {
                    factor = periodo.TipoHora.Factor;
                }
                numMinutosTeoricosFactor += (int)(factor * (periodo.Final - periodo.Inicial).TotalMinutes);
            }
            
        }
        /// <summary>
        /// Lateness minutes on one date, with -1 meaning that nothing was found. It sums, over
        /// started spans whose real start is at or after the theoretical one, the difference in
        /// minutes; for example 09:00 planned and 09:12 real gives 12. It then adds the real
        /// minutes of the lateness type on that date.
        /// </summary>
        public void GetRetrasoByFecha(DateTime fecha, int indice, out int numMinutos)
        {
            numMinutos = -1;
            foreach(FichajeProcesado item in this._FichajesProcesados.Where(x=> x.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo && x.Fecha.Date == fecha.Date).ToList())
            {
                if (item.Teorico != null && item.Real != null)
                {
                    // An on-time start counts as zero minutes but still turns the -1 result into
                    // 0.
                    if(item.Teorico.Fecha <= item.Real.Fecha)
                    {
                        if(numMinutos == -1)
                        {
                            numMinutos = 0;
                        }
                        numMinutos += (int)(item.Real.Fecha - item.Teorico.Fecha).TotalMinutes;
                    }
                }
            }
            if (this._TipoHoraRetraso != null)
            {
                int numMinutosLaborales, numMinutosLaboralesFactor, numMinutosTeoricos, numMinutosTeoricosFactor, numIncidencias;
                this.GetInfoEntreFechasByTipoHora(fecha, fecha, this._TipoHoraRetraso.Identificador, out numMinutosLaborales, out numMinutosLaboralesFactor, out numMinutosTeoricos, out numMinutosTeoricosFactor, out numIncidencias);
                // Lateness-type minutes also turn -1 into 0 before being added; when they are zero
                // and nothing else was found, the result stays -1.
                if (numMinutosLaborales != 0 && numMinutos == -1)
                {
                    numMinutos = 0;
                }
                numMinutos += numMinutosLaborales;
            }
        }
        /// <summary>
        /// Same calculation as GetRetrasoByFecha over a range of dates, both ends included by date.
        /// </summary>
        public void GetRetrasoEntreFechas(DateTime fechaInicio, DateTime fechaFin, out int numMinutos)
        {
            numMinutos = -1;
            foreach (FichajeProcesado item in this._FichajesProcesados.Where(x => x.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo && x.Fecha.Date >= fechaInicio.Date && x.Fecha.Date <= fechaFin.Date).ToList())
            {
                if (item.Teorico != null && item.Real != null)
                {
                    if (item.Teorico.Fecha <= item.Real.Fecha)
                    {
                        if (numMinutos == -1)
                        {
                            numMinutos = 0;
                        }
                        numMinutos += (int)(item.Real.Fecha - item.Teorico.Fecha).TotalMinutes;
                    }
                }
            }
            if (this._TipoHoraRetraso != null)
            {
                int numMinutosLaborales, numMinutosLaboralesFactor, numMinutosTeoricos, numMinutosTeoricosFactor, numIncidencias;
                this.GetInfoEntreFechasByTipoHora(fechaInicio, fechaFin, this._TipoHoraRetraso.Identificador, out numMinutosLaborales, out numMinutosLaboralesFactor, out numMinutosTeoricos, out numMinutosTeoricosFactor, out numIncidencias);
                if (numMinutosLaborales != 0 && numMinutos == -1)
                {
                    numMinutos = 0;
                }
                numMinutos += numMinutosLaborales;
            }
        }
        /// <summary>
        /// Counts periods, not days, whose type is the lateness type and whose reference day lies
        /// between the bounds. FechaReferencia is midnight, so any fin on its last day includes
        /// that day.
        /// </summary>
        public int GetNumRetrasosEntreFechasByTipoHora(DateTime inicio, DateTime fin)
        {
            if (this._TipoHoraRetraso == null)
            {
                return 0;
            }
            return this._PeriodosTrabajados.Where(x => x.FechaReferencia >= inicio && x.FechaReferencia <= fin && x.TipoHora.Identificador == this._TipoHoraRetraso.Identificador).Count();
        }
        
        /// <summary>
        /// Counts late days: each theoretical start whose very next theoretical boundary is an end,
        /// where both have reals, is judged by EsUnRetraso. At most one lateness is counted per
        /// calendar day, and the count of lateness-type periods is added on top.
        /// </summary>
        public int GetNumRetrasosEntreFechas(DateTime inicio, DateTime fin, int minutosFlexibilidad)
        {
            int numRetrasos = 0;
            // The entry's date at midnight is compared with inicio as given, so a time part on
            // inicio excludes that day's entries.
            List<FichajeProcesado> fichajesProcesadosOrdenados = this._FichajesProcesados.Where(x =>
                        x.Fecha.Date >= inicio &&
                        x.Fecha.Date <= fin &&
                        (x.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo || x.TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo) &&
                        x.Teorico != null
                ).OrderBy(x => x.Fecha).ToList();
            int indice = 0;
            DateTime? fechaUltimoRetraso = null;
            while (indice < fichajesProcesadosOrdenados.Count())
            {
                if (fechaUltimoRetraso != null)
                {
                    // After a lateness is found, every other entry on the same day is skipped.
                    if (fechaUltimoRetraso.Value.Date == fichajesProcesadosOrdenados[indice].Fecha.Date)
                    {
                        indice++;
                        continue;
                    }
                }
                if (fichajesProcesadosOrdenados[indice].TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo)
                {
                    // A start left without a following boundary ends the loop.
                    if (indice + 1 >= fichajesProcesadosOrdenados.Count())
                    {
                        indice += 2;
                        continue;
                    }
                    if (fichajesProcesadosOrdenados[indice + 1].TipoAccion != TipoIncidencia.TipoAccion.FinPeriodo)
                    {
                        indice++;
                        continue;
                    }
                    if (fichajesProcesadosOrdenados[indice].Teorico != null &&
                        fichajesProcesadosOrdenados[indice].Real != null &&
                        fichajesProcesadosOrdenados[indice + 1].Teorico != null &&
                        fichajesProcesadosOrdenados[indice + 1].Real != null)
                    {
                        if (this.EsUnRetraso(fichajesProcesadosOrdenados[indice], fichajesProcesadosOrdenados[indice + 1], minutosFlexibilidad))
                        {
                            numRetrasos++;
                            fechaUltimoRetraso = fichajesProcesadosOrdenados[indice].Fecha;
                        }
                    }
                    indice += 2;
                    continue;
                }
                indice++;
            }
            if (this._TipoHoraRetraso != null)
            {
                numRetrasos += this.GetNumRetrasosEntreFechasByTipoHora(inicio, fin);
            }
            return numRetrasos;
        }

        /// <summary>
        /// A start at or before the theoretical time is never a lateness. A start later by more
        /// than the tolerance always is. Within the tolerance, the span is late only if the real
        /// worked time is shorter than planned. Example with 5 minutes of tolerance: 09:03 to 17:00
        /// against 09:00 to 17:00 gives 477 real minutes against 480 planned, so it is late.
        /// </summary>
        private bool EsUnRetraso(FichajeProcesado fichajeInicial, FichajeProcesado fichajeFinal, int numMinutosFlexibilidad)
        {
            if (fichajeInicial.Teorico.Fecha >= fichajeInicial.Real.Fecha)
            {
                return false;
            }
            if ((fichajeInicial.Real.Fecha - fichajeInicial.Teorico.Fecha).TotalMinutes > numMinutosFlexibilidad)
            {
                return true;
            }
            int minutosLaboralesTeoricos = (int)(fichajeFinal.Teorico.Fecha - fichajeInicial.Teorico.Fecha).TotalMinutes;
            int minutosLaboralesReales = (int)(fichajeFinal.Real.Fecha - fichajeInicial.Real.Fecha).TotalMinutes;
            return minutosLaboralesTeoricos > minutosLaboralesReales;
        }

        /// <summary>
        /// Counts days with a start that is late by more than the tolerance, ignoring the end of
        /// the span, at most once per day, and adds the count of lateness-type periods.
        /// </summary>
        public int GetNumRetrasosNaturalesEntreFechas(DateTime inicio, DateTime fin, int minutosFlexibilidad)
        {
            int numRetrasosNaturales = 0;
            List<FichajeProcesado> fichajesProcesadosOrdenados = this._FichajesProcesados.Where(x =>
                        x.Fecha.Date >= inicio &&
                        x.Fecha.Date <= fin &&
                        x.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo &&
                        x.Teorico != null
                ).OrderBy(x => x.Fecha).ToList();
            DateTime? diaRetraso = null;
            foreach (FichajeProcesado fichajeCorrecto in fichajesProcesadosOrdenados)
            {
                if (diaRetraso != null)
                {
                    if (diaRetraso.Value.Date == fichajeCorrecto.Fecha.Date)
                    {
                        continue;
                    }
                }
                if (fichajeCorrecto.Teorico != null &&
                    fichajeCorrecto.Real != null &&
                    this.EsUnRetrasoNatural(fichajeCorrecto, minutosFlexibilidad))
                {
                    numRetrasosNaturales++;
                    diaRetraso = fichajeCorrecto.Fecha;
                }
            }
            if (this._TipoHoraRetraso != null)
            {
                numRetrasosNaturales += this.GetNumRetrasosEntreFechasByTipoHora(inicio, fin);
            }
            return numRetrasosNaturales;
        }

        /// <summary>
        /// Late only when the real start exceeds the theoretical start by more than the tolerance.
        /// Example: 10 minutes of tolerance, 09:00 planned, 09:10 real is not late, 09:11 is.
        /// </summary>
        private bool EsUnRetrasoNatural(FichajeProcesado fichajeInicial, int numMinutosFlexibilidad)
        {
            if (fichajeInicial.Teorico.Fecha >= fichajeInicial.Real.Fecha)
            {
                return false;
            }
            return (fichajeInicial.Real.Fecha - fichajeInicial.Teorico.Fecha).TotalMinutes > numMinutosFlexibilidad;
        }
        /// <summary>
        /// A span already judged a lateness is never an absence. Otherwise it needs a real end
        /// before the planned one: by more than the tolerance always counts, and within the
        /// tolerance it counts when the real span is shorter. Example with 5 minutes: ending 16:57
        /// against 17:00 after starting on time gives 477 against 480 minutes, so it is an absence.
        /// </summary>
        private bool EsUnaAusencia(FichajeProcesado fichajeInicial, FichajeProcesado fichajeFinal, int numMinutosFlexibilidad)
        {
            if (this.EsUnRetraso(fichajeInicial, fichajeFinal, numMinutosFlexibilidad))
            {
                return false;
            }
            if (fichajeFinal.Teorico.Fecha <= fichajeFinal.Real.Fecha)
            {
                return false;
            }
            if ((fichajeFinal.Teorico.Fecha - fichajeFinal.Real.Fecha).TotalMinutes > numMinutosFlexibilidad)
            {
                return true;
            }
            int minutosLaboralesTeoricos = (int)(fichajeFinal.Teorico.Fecha - fichajeInicial.Teorico.Fecha).TotalMinutes;
            int minutosLaboralesReales = (int)(fichajeFinal.Real.Fecha - fichajeInicial.Real.Fecha).TotalMinutes;
            return minutosLaboralesTeoricos > minutosLaboralesReales;
        }
        /// <summary>
        /// Counts periods of the absence type whose reference day lies between the bounds; it
        /// returns 0 when no absence type is set.
        /// </summary>
        public int GetNumAusenciasEntreFechasByTipoHora(DateTime inicio, DateTime fin)
        {
            if (this._TipoHoraAusencia == null)
            {
                return 0;
            }
            return this._PeriodosTrabajados.Where(x => x.FechaReferencia >= inicio && x.FechaReferencia <= fin && x.TipoHora.Identificador == this._TipoHoraAusencia.Identificador).Count();
        }
        /// <summary>
        /// Pairs starts and ends exactly as GetNumRetrasosEntreFechas does, but does not limit the
        /// count to one per day; the count of absence-type periods is added.
        /// </summary>
        public int GetNumAusenciasEntreFechas(DateTime inicio, DateTime fin, int minutosFlexibilidad)
        {
            int numAusencias = 0;
            List<FichajeProcesado> fichajesProcesadosOrdenados = this._FichajesProcesados.Where(x =>
                        x.Fecha.Date >= inicio &&
                        x.Fecha.Date <= fin &&
                        (x.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo || x.TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo) &&
                        x.Teorico != null
                ).OrderBy(x => x.Fecha).ToList();
            int indice = 0;
            while (indice < fichajesProcesadosOrdenados.Count())
            {
                if (fichajesProcesadosOrdenados[indice].TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo)
                {
                    if (indice + 1 >= fichajesProcesadosOrdenados.Count())
                    {
                        indice += 2;
                        continue;
                    }
                    if (fichajesProcesadosOrdenados[indice + 1].TipoAccion != TipoIncidencia.TipoAccion.FinPeriodo)
                    {
                        indice++;
                        continue;
                    }
                    if (fichajesProcesadosOrdenados[indice].Teorico != null &&
                        fichajesProcesadosOrdenados[indice].Real != null &&
                        fichajesProcesadosOrdenados[indice + 1].Teorico != null &&
                        fichajesProcesadosOrdenados[indice + 1].Real != null)
                    {
                        if (this.EsUnaAusencia(fichajesProcesadosOrdenados[indice], fichajesProcesadosOrdenados[indice + 1], minutosFlexibilidad))
                        {
                            numAusencias++;
                        }
                    }
                    indice += 2;
                    continue;
                }
                indice++;
            }
            if (this._TipoHoraAusencia != null)
            {
                numAusencias += this.GetNumAusenciasEntreFechasByTipoHora(inicio, fin);
            }
            return numAusencias;
        }
        /// <summary>
        /// Minutes of early departure on one date, with -1 meaning that nothing was found. Each
        /// theoretical end with a real at or before the planned time adds the difference; for
        /// example 17:00 planned and 16:45 real adds 15. Absence-type period minutes are added
        /// afterwards.
        /// </summary>
        public void GetAusenciaByFecha(DateTime fecha, int indice, out int numMinutos)
        {
            numMinutos = -1;
            foreach (FichajeProcesado item in this._FichajesProcesados.Where(x => x.TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo && x.Fecha.Date == fecha.Date).ToList())
            {
                if (item.Teorico != null && item.Real != null)
                {
                    if (item.Teorico.Fecha >= item.Real.Fecha)
                    {
                        if (numMinutos == -1)
                        {
                            numMinutos = 0;
                        }
                        numMinutos += (int)(item.Teorico.Fecha - item.Real.Fecha).TotalMinutes;
                    }
                }
            }
            if (this._TipoHoraAusencia != null)
            {
                int numMinutosLaborales, numMinutosLaboralesFactor, numMinutosTeoricos, numMinutosTeoricosFactor, numIncidencias;
                this.GetInfoEntreFechasByTipoHora(fecha, fecha, this._TipoHoraAusencia.Identificador, out numMinutosLaborales, out numMinutosLaboralesFactor, out numMinutosTeoricos, out numMinutosTeoricosFactor, out numIncidencias);
                if (numMinutosLaborales != 0 && numMinutos == -1)
                {
                    numMinutos = 0;
                }
                numMinutos += numMinutosLaborales;
            }
        }
        /// <summary>
        /// Same as GetAusenciaByFecha over a range; the entry's date is compared with inicio and
        /// fin as given.
        /// </summary>
        public void GetAusenciasEntreFechas(DateTime inicio, DateTime fin, out int numMinutos)
        {
            numMinutos = -1;
            foreach (FichajeProcesado item in this._FichajesProcesados.Where(x => x.TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo && x.Fecha.Date >= inicio && x.Fecha.Date <= fin).ToList())
            {
                if (item.Teorico != null && item.Real != null)
                {
                    if (item.Teorico.Fecha >= item.Real.Fecha)
                    {
                        if (numMinutos == -1)
                        {
                            numMinutos = 0;
                        }
                        numMinutos += (int)(item.Teorico.Fecha - item.Real.Fecha).TotalMinutes;
                    }
                }
            }
            if (this._TipoHoraAusencia != null)
            {
                int numMinutosLaborales, numMinutosLaboralesFactor, numMinutosTeoricos, numMinutosTeoricosFactor, numIncidencias;
                this.GetInfoEntreFechasByTipoHora(inicio, fin, this._TipoHoraAusencia.Identificador, out numMinutosLaborales, out numMinutosLaboralesFactor, out numMinutosTeoricos, out numMinutosTeoricosFactor, out numIncidencias);
                if (numMinutosLaborales != 0 && numMinutos == -1)
                {
                    numMinutos = 0;
                }
                numMinutos += numMinutosLaborales;
            }
        }

        /// <summary>
        /// Returns the first theoretical start in list order strictly after inicioBusqueda, or the
        /// first one overall when inicioBusqueda is null. The list must already be sorted by Fecha
        /// for this to be the earliest.
        /// </summary>
        private FichajeProcesado GetInicioPeriodoLaboral(List<FichajeProcesado> listaFichajes, DateTime? inicioBusqueda)
        {
            if (inicioBusqueda != null)
            {
                return listaFichajes.FirstOrDefault(x => x.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo && x.Fecha > inicioBusqueda.Value && x.Teorico != null);
            }
            return listaFichajes.FirstOrDefault(x => x.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo && x.Teorico != null);
        }
        /// <summary>
        /// Returns the first theoretical end in list order strictly after inicioBusqueda, or the
        /// first one overall when inicioBusqueda is null.
        /// </summary>
        private FichajeProcesado GetFinPeriodoLaboral(List<FichajeProcesado> listaFichajes, DateTime? inicioBusqueda)
        {
            if (inicioBusqueda != null)
            {
                return listaFichajes.FirstOrDefault(x => x.TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo && x.Fecha > inicioBusqueda.Value && x.Teorico != null);
            }
            return listaFichajes.FirstOrDefault(x => x.TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo && x.Teorico != null);
        }
        /// <summary>
        /// True when no start or end lies strictly between the two entries, so they form one span.
        /// </summary>
        private bool ComprobarPeriodoLaboral(List<FichajeProcesado> listaFichajes, FichajeProcesado iniProcesado, FichajeProcesado finProcesado)
        {
            return listaFichajes.Where(x => x.Fecha > iniProcesado.Fecha && x.Fecha < finProcesado.Fecha && (x.TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo || x.TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo)).Count() == 0;
        }

        /// <summary>
        /// True when listaInicial scores strictly higher than listaFinal; a tie favours listaFinal.
        /// A list without theoretical entries settles the result at once. Otherwise the score is
        /// done entries, counting span starts, span ends and non-CambioTipoHora entries between
        /// them, times 100, divided by their total. Integer division is used: 5 of 6 gives 83.
        /// </summary>
        private bool EsMejorProcesamiento(List<FichajeProcesado> listaInicial, List<FichajeProcesado> listaFinal)
        {
            int[] numPeriodoIniciales = new int[2];
            int[] numIniciales = new int[2];
            int[] numPeriodoFinales = new int[2];
            int[] numFinales = new int[2];
            int[] numIntermedios = new int[2];
            int[] numIntermediosRealizados = new int[2];
            bool inicialHayReales = HayFichajesReales(listaInicial);
            bool inicialHayTeoricos = HayFichajesTeoricos(listaInicial);
            bool finalHayReales = HayFichajesReales(listaFinal);
            bool finalHayTeoricos = HayFichajesTeoricos(listaFinal);
            if (!inicialHayTeoricos)
            {
                // A list with no theoretical entries wins only when it has no reals either.
                return !inicialHayReales;
            }
            if(!finalHayTeoricos)
            {
                // When only the second list lacks theoretical entries, the first wins exactly when
                // the second holds reals.
                return finalHayReales;
            }
            for (int contador = 0; contador < 2; contador++)
            {
                bool procesando = true;
                List<FichajeProcesado> listaTrabajar = ((contador == 0) ? listaInicial : listaFinal);
                numPeriodoIniciales[contador] = 0;
                numPeriodoFinales[contador] = 0;
                numIntermedios[contador] = 0;
                numIniciales[contador] = 0;
                numFinales[contador] = 0;
                numIntermediosRealizados[contador] = 0;
                FichajeProcesado inicioPeriodo = this.GetInicioPeriodoLaboral(listaTrabajar, null);
                FichajeProcesado finPeriodo = this.GetFinPeriodoLaboral(listaTrabajar, null);
                while (procesando)
                {
                    numPeriodoIniciales[contador]++;
                    numPeriodoFinales[contador]++;
                    if (inicioPeriodo.Realizado)
                    {
                        numIniciales[contador]++;
                    }
                    if (finPeriodo.Realizado)
                    {
                        numFinales[contador]++;
                    }
                    foreach (FichajeProcesado intermedios in listaTrabajar.Where(x => x.Fecha > inicioPeriodo.Fecha && x.Fecha < finPeriodo.Fecha).ToList())
                    {
                        if (intermedios.TipoAccion != TipoIncidencia.TipoAccion.CambioTipoHora)
                        {
                            numIntermedios[contador]++;
                            if (intermedios.Realizado)
                            {
                                numIntermediosRealizados[contador]++;
                            }
                        }
                    }
                    // The next start and end are both searched after the current end, so each step
                    // moves on by one span.
                    inicioPeriodo = this.GetInicioPeriodoLaboral(listaTrabajar, ((inicioPeriodo != null) ? finPeriodo.Fecha : null) );
                    finPeriodo = this.GetFinPeriodoLaboral(listaTrabajar, ((finPeriodo != null) ? finPeriodo.Fecha : null));
                    procesando = inicioPeriodo != null && finPeriodo != null;
                }
            }
            double porcentajeInicial = ((numIntermediosRealizados[0] + numIniciales[0] + numFinales[0]) * 100) / (numIntermedios[0] + numPeriodoIniciales[0] + numPeriodoFinales[0]);
            double porcentajeFinal = ((numIntermediosRealizados[1] + numIniciales[1] + numFinales[1]) * 100) / (numIntermedios[1] + numPeriodoIniciales[1] + numPeriodoFinales[1]);
            return porcentajeInicial > porcentajeFinal;
        }

        /// <summary>
        /// Counts working days: special days with positive expected minutes, plus distinct
        /// reference days holding an expected period of positive length. Bounds work as in
        /// GetInfoEntreFechasByTipoHora, and a null bound leaves that side open.
        /// </summary>
        public int GetNumDiasLaboralesEntreFechas(DateTime? fechaInicio, DateTime? fechaFin)
        {
            int numDias = 0;
            List<DiaEspecial> diasSeleccionados = null;
            if (fechaInicio == null && fechaFin == null)
            {
                diasSeleccionados = this._DiasEspeciales;
            }
            else if (fechaInicio == null && fechaFin != null)
            {
                diasSeleccionados = this._DiasEspeciales.Where(x => x.Fecha <= fechaFin).ToList();
            }
            else if (fechaInicio != null && fechaFin == null)
            {
                diasSeleccionados = this._DiasEspeciales.Where(x => x.Fecha >= fechaInicio).ToList();
            }
            else
            {
                diasSeleccionados = this._DiasEspeciales.Where(x => x.Fecha >= fechaInicio && x.Fecha <= fechaFin).ToList();
            }

            List<PeriodoTrabajado> periodosTeoricosSeleccionados = null;
            if (fechaInicio == null)
            {
                if (fechaFin == null)
                {
                    periodosTeoricosSeleccionados = this._PeriodosTeoricos;
                }
                else
                {
                    periodosTeoricosSeleccionados = this._PeriodosTeoricos.Where(x => x.FechaReferencia < fechaFin.Value.Date.AddDays(1)).ToList();
                }
            }
            else
            {
                if (fechaFin == null)
                {
                    periodosTeoricosSeleccionados = this._PeriodosTeoricos.Where(x => x.FechaReferencia >= fechaInicio.Value.Date).ToList();
                }
                else
                {
                    periodosTeoricosSeleccionados = this._PeriodosTeoricos.Where(x => x.FechaReferencia < fechaFin.Value.Date.AddDays(1) && x.FechaReferencia >= fechaInicio.Value.Date).ToList();
                }
            }
            foreach (DiaEspecial diaEspecial in diasSeleccionados)
            {
                if (diaEspecial.MinutosTeoricos > 0)
                {
                    numDias++;
                }
            }

            // fechaAnterior only advances when a period counts, so a zero-length period does not
            // stop a later positive one on the same day from counting.
            DateTime? fechaAnterior = null;
            foreach (PeriodoTrabajado periodo in periodosTeoricosSeleccionados.OrderBy(x => x.FechaReferencia))
            {
                if (fechaAnterior != null)
                {
                    if (fechaAnterior == periodo.FechaReferencia)
                    {
                        continue;
                    }
                }
                int numMinutos = (int)(periodo.Final - periodo.Inicial).TotalMinutes;
                if (numMinutos > 0)
                {
                    numDias++;
                    fechaAnterior = periodo.FechaReferencia;
                }
            }
            return numDias;
        }

        /// <summary>
        /// Builds the expected periods by pretending every selected theoretical entry was done.
        /// Entries with AplicarCalculoTeorico off are dropped. Each remaining non-optional entry,
        /// and each optional one already present in the processed result, gets a simulated real at
        /// its own time. The usual pipeline then runs without manual relations.
        /// </summary>
        public void CalcularPeriodosTeoricos()
        {
            List<FichajeReal> reales = new List<FichajeReal>();
            List<FichajeTeorico> copiaFichajesTeoricos = this._FichajesTeoricosSeleccionados.ToList();
            copiaFichajesTeoricos.RemoveAll(x => x.AplicarCalculoTeorico == false);
            foreach (FichajeTeorico teorico in copiaFichajesTeoricos)
            {
                if (!teorico.Optativo)
                { 
                    FichajeReal real = this.TransformarFichajeTeoricoEnReal(teorico);
                    if (real != null)
                    {
                        reales.Add(real);
                    }
                }
            }
            foreach (FichajeProcesado procesado in this._FichajesProcesados)
            {
                if (procesado.Teorico != null)
                {
                   if (procesado.Teorico.AplicarCalculoTeorico == true && procesado.Teorico.Optativo)
                   {
                       FichajeReal real = this.TransformarFichajeTeoricoEnReal(procesado.Teorico);
                       if (real != null)
                       {
                           reales.Add(real);
                       }
                   }
                }
            }
            reales = reales.OrderBy(x => x.Fecha).ToList();
            // ProcesarFichajes sorts by Fecha again internally; this ordering only fixes the order
            // of its input.
            copiaFichajesTeoricos = copiaFichajesTeoricos.OrderBy(x => x.FechaReferencia).ThenBy(x => x.Fecha).ToList();
            List<FichajeProcesado> fichajesProcesados = new List<FichajeProcesado>();
            this.ProcesarFichajes(copiaFichajesTeoricos, reales, new List<RelacionFichajes>(), fichajesProcesados);
            this.PostProcesarFichajes(fichajesProcesados);
            // A moment one year ahead stands for now, so entries within that year are judged as
            // past; the result refills _PeriodosTeoricos.
            this.ProcesarPeriodos(DateTime.Now.AddYears(1), fichajesProcesados, this._PeriodosTeoricos);
        }

        /// <summary>
        /// True when at least one processed entry has a real.
        /// </summary>
        private bool HayFichajesReales(List<FichajeProcesado> procesados)
        {
            return procesados.Where(x => x.Real != null).Count() != 0;
        }

        /// <summary>
        /// True when at least one processed entry has a theoretical entry.
        /// </summary>
        private bool HayFichajesTeoricos(List<FichajeProcesado> procesados)
        {
            return procesados.Where(x => x.Teorico != null).Count() != 0;
        }

        /// <summary>
        /// Identifier of the list that the first theoretical entry came from, or 0 when the entries
        /// have no theoretical side.
        /// </summary>
        private int GetIdListaFichajesTeoricos(List<FichajeProcesado> procesado)
        {
            FichajeProcesado procesadoTeorico = procesado.FirstOrDefault(x => x.Teorico != null);
            if (procesadoTeorico == null)
            {
                return 0;
            }
            return procesadoTeorico.Teorico.IdFichajesTeoricos;
        }
        /// <summary>
        /// Builds a simulated real, with identifier 0, for each automatic theoretical entry. The
        /// loop stops at the first entry after ultimaFecha, so the input must be sorted by Fecha.
        /// </summary>
        private List<FichajeReal> ProcesarFichajesAutomaticos(List<FichajeTeorico> fichajesTeoricos, DateTime ultimaFecha)
        {
            List<FichajeReal> reales = new List<FichajeReal>();
            foreach (FichajeTeorico item in fichajesTeoricos)
            {
                if (item.Fecha > ultimaFecha)
                {
                    break;
                }
                if (item.Automatico)
                {
                    FichajeReal real = new FichajeReal()
                    {
                        Identificador = 0,
                        Fecha = item.Fecha,
                        TipoIncidencia = null,
                        Deshabilitado = false
                    };
                    reales.Add(real);
                }
            }
            return reales;
        }
        /// <summary>
        /// When several processed entries share the same real object, it keeps the first one with a
        /// Teorico, or the first one overall, and removes the others from the list. It iterates a
        /// snapshot so removals are allowed.
        /// </summary>
        private void EliminarFichajesRealesDuplicados(List<FichajeProcesado> procesadosIni)
        {
            foreach (FichajeProcesado procesado in procesadosIni.ToList())
            {
                if (procesado.Real != null)
                {
                    List<FichajeProcesado> duplicados = procesadosIni.Where(x => x.Real == procesado.Real).ToList();
                    if (duplicados.Count() != 1)
                    {
                        FichajeProcesado primerDuplicado = duplicados.FirstOrDefault(x => x.Teorico != null);
                        if (primerDuplicado == null)
                        {
                            primerDuplicado = duplicados.First();
                        }
                        duplicados.Remove(primerDuplicado);
                        foreach(FichajeProcesado duplicado in duplicados)
                        {
                            procesadosIni.Remove(duplicado);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True when any processed entry's real shares its Identificador with an entry in reales.
        /// </summary>
        private bool ContieneFichajeReal(List<FichajeProcesado> procesados, List<FichajeReal> reales)
        {
            foreach (FichajeProcesado comprobarReal in procesados.Where(x => x.Real != null))
            {
                if (reales.FirstOrDefault(x => x.Identificador == comprobarReal.Real.Identificador) != null)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Runs the full pipeline. ultimaFecha marks how far the record is complete: automatic
        /// entries up to it count as done, and it is the moment ProcesarPeriodos treats as now. The
        /// result lists are rebuilt from scratch on every call.
        /// </summary>
        public void Run(DateTime ultimaFecha)
        {
            List<FichajeProcesado> fichajesProcesadosMayor = null;
            List<FichajeProcesado> fichajesProcesados = new List<FichajeProcesado>();
            List<FichajeReal> reales;
            List<FichajeProcesado> exportar;
            // With no lists at all, an empty list with identifier 1 is added, so the loop still
            // runs once and every real ends up as a standalone entry.
            if (this._ConjuntoFichajesTeoricos.Count == 0)
            {
                FichajesTeoricos fichajesTeoricos = new FichajesTeoricos();
                fichajesTeoricos.Identificador = 1;
                fichajesTeoricos.Lista = new List<FichajeTeorico>();
                this._ConjuntoFichajesTeoricos.Add(fichajesTeoricos);
            }
            int identifcadorTeoricoPrincipal = this.IdListaTeoricaPrincipal;
            if (this._ConjuntoFichajesTeoricos.FirstOrDefault(x => x.Identificador == identifcadorTeoricoPrincipal) == null)
            {
                if (this._ConjuntoFichajesTeoricos.Count() != 0)
                {
                    identifcadorTeoricoPrincipal = this._ConjuntoFichajesTeoricos[0].Identificador;
                }
            }
            foreach (FichajesTeoricos conjunto in this._ConjuntoFichajesTeoricos)
            {
                // reales collects the reals already taken while merging this list's result, so the
                // same real is not exported on two different days.
                reales = new List<FichajeReal>();
                fichajesProcesados = new List<FichajeProcesado>();
                List<FichajeReal> copiaReales = new List<FichajeReal>();
                copiaReales.AddRange(this._FichajesReales);
                this.ProcesarFichajes(conjunto.Lista, copiaReales, this._RelacionesFichajes, fichajesProcesados);
                // When optional entries were removed or reflagged, the list is processed again
                // from scratch against the current real entries.
                if(this.ProcesarFichajesOptativos(fichajesProcesados, conjunto.Lista))
                {
                    fichajesProcesados.Clear();
                    this.ProcesarFichajes(conjunto.Lista, this._FichajesReales, this._RelacionesFichajes, fichajesProcesados);
                }
                
                fichajesProcesados = fichajesProcesados.OrderBy(x => x.Fecha).ToList();

                // The first list's result becomes the baseline; a later list is merged into it day
                // by day, and so is any list that follows an empty baseline.
                if (fichajesProcesadosMayor == null)
                {
                    fichajesProcesadosMayor = fichajesProcesados;
                }
                else if (fichajesProcesadosMayor.Count == 0)
                {
                    fichajesProcesadosMayor = fichajesProcesados;
                }
                else
                {
                    List<FichajeProcesado> copiaMayor = fichajesProcesadosMayor.ToList();
                    List<FichajeProcesado> copiaMenor = fichajesProcesados.ToList();
                    
                    // The merge covers every reference day from the earliest to the latest in
                    // either result.
                    DateTime fechaInicio = copiaMayor.FirstOrDefault().FechaReferencia;
                    DateTime fechaFin = copiaMayor.LastOrDefault().FechaReferencia;
                    if (copiaMenor.Count() != 0)
                    {
                        if (copiaMenor.FirstOrDefault().FechaReferencia < fechaInicio)
                        {
                            fechaInicio = copiaMenor.FirstOrDefault().FechaReferencia;
                        }
                        if (copiaMenor.LastOrDefault().FechaReferencia > fechaFin)
                        {
                            fechaFin = copiaMenor.LastOrDefault().FechaReferencia;
                        }
                    }
                    
                    // The baseline is emptied and then rebuilt from the copies, one chosen day at
                    // a time.
                    fichajesProcesadosMayor.Clear();
                    for (DateTime fecha = fechaInicio; fecha <= fechaFin; fecha = fecha.AddDays(1))
                    {

                        List<FichajeProcesado> fichajesMayorDia = copiaMayor.Where(x => x.FechaReferencia.Date == fecha).OrderBy(x => x.Fecha).ToList();
                        List<FichajeProcesado> fichajesMenorDia = copiaMenor.Where(x => x.FechaReferencia.Date == fecha).OrderBy(x => x.Fecha).ToList();
                        exportar = fichajesMenorDia;
                        bool hayRealesMayor = this.ContieneFichajeReal(fichajesMayorDia, reales);
                        bool hayRealesMenor = this.ContieneFichajeReal(fichajesMenorDia, reales);
                        // If the baseline's day uses a real already taken on an earlier day, the
                        // new list's day is used; if only the new list's day does, the baseline's
                        // day is kept.
                        if (hayRealesMayor)
                        {
                            exportar = fichajesMenorDia;
                        }
                        else if(hayRealesMenor)
                        {
                            exportar = fichajesMayorDia;
                        } 
                        else
                        {
                            bool mayorReales = this.HayFichajesReales(fichajesMayorDia);
                            bool menorReales = this.HayFichajesReales(fichajesMenorDia);
                            if (!mayorReales && !menorReales)
                            {
                                bool mayorTeoricos = this.HayFichajesTeoricos(fichajesMayorDia);
                                bool menorTeoricos = this.HayFichajesTeoricos(fichajesMenorDia);
                                // On a day with no reals in either result, a day up to ultimaFecha
                                // is dropped when either side lacks theoretical entries. Otherwise
                                // the side from the preferred list wins, and when neither side is
                                // from it the day is dropped.
                                if ((!mayorTeoricos || !menorTeoricos) && fecha <= ultimaFecha)
                                {
                                    continue;
                                }
                                if (identifcadorTeoricoPrincipal == this.GetIdListaFichajesTeoricos(fichajesMayorDia))
                                {
                                    fichajesProcesadosMayor.AddRange(fichajesMayorDia);
                                    continue;
                                }
                                if (identifcadorTeoricoPrincipal == this.GetIdListaFichajesTeoricos(fichajesMenorDia))
                                {
                                    fichajesProcesadosMayor.AddRange(fichajesMenorDia);
                                    continue;
                                }
                                continue;
                            } 
                            else
                            {
                                // With reals present, a side containing a manually linked
                                // theoretical entry wins, checking the baseline first. Otherwise
                                // the baseline is kept only when EsMejorProcesamiento finds it
                                // strictly better, and the new list's day is used otherwise.
                                if (fichajesMayorDia.Where(x => x.Teorico != null && this._RelacionesFichajes.Select(y => y.IdFichajeTeorico).Contains(x.Teorico.Identificador)).Count() != 0)
                                {
                                    exportar = fichajesMayorDia;
                                } 
                                else if (fichajesMenorDia.Where(x => x.Teorico != null && this._RelacionesFichajes.Select(y => y.IdFichajeTeorico).Contains(x.Teorico.Identificador)).Count() != 0)
                                {
                                    exportar = fichajesMenorDia;
                                } 
                                else if (this.EsMejorProcesamiento(fichajesMayorDia, fichajesMenorDia))
                                {
                                    exportar = fichajesMayorDia;
                                }
                            }
                        }
                        
                        fichajesProcesadosMayor.AddRange(exportar);
                        foreach (FichajeProcesado procesado in exportar.Where(x => x.Real != null))
                        {
                            reales.Add(procesado.Real);
                        }
                    }
                    // Entries of the new result whose reference day lies before the merged range,
                    // or more than one day after it, are appended unchanged.
                    fichajesProcesadosMayor.AddRange(fichajesProcesados.Where(x => x.FechaReferencia.Date < fechaInicio).ToList());
                    fichajesProcesadosMayor.AddRange(fichajesProcesados.Where(x => x.FechaReferencia.Date > fechaFin.AddDays(1)).ToList());
                    fichajesProcesadosMayor = fichajesProcesadosMayor.OrderBy(x => x.Fecha).ToList();
                }
            }
            this._FichajesProcesados.Clear();
            if (fichajesProcesadosMayor != null)
            {
                this._FichajesProcesados.AddRange(fichajesProcesadosMayor);
            }
            // The theoretical entries kept in the result become the selection that
            // CalcularPeriodosTeoricos simulates.
            this._FichajesTeoricosSeleccionados.Clear();
            foreach (FichajeProcesado procesado in this._FichajesProcesados.Where(x => x.Teorico != null))
            {
                this._FichajesTeoricosSeleccionados.Add(procesado.Teorico);
            }
            this._FichajesTeoricosSeleccionados = this._FichajesTeoricosSeleccionados.OrderBy(x => x.Fecha).ToList();
            this._FichajesProcesados = this._FichajesProcesados.OrderBy(x => x.Fecha).ToList();
            
            this.PostProcesarFichajes(this._FichajesProcesados);
            // Automatic theoretical entries up to ultimaFecha that found no real get a simulated
            // real, with identifier 0, at their own time, so they count as done.
            foreach (FichajeProcesado procesado in this._FichajesProcesados)
            {
                if (procesado.Teorico != null)
                {
                    if (procesado.Teorico.Fecha <= ultimaFecha)
                    {
                        if (procesado.Teorico.Automatico)
                        {
                            if (procesado.Real == null)
                            {
                                FichajeReal real = new FichajeReal()
                                {
                                    Identificador = 0,
                                    Fecha = procesado.Teorico.Fecha,
                                    TipoIncidencia = null,
                                    Deshabilitado = false
                                };
                                procesado.Real = real;
                            }
                        }
                    }
                }
            }
            // Any stored real not used by a kept entry is added as a standalone entry filed under
            // its own date. Removal is by reference, so the simulated reals play no part.
            reales = this._FichajesReales.ToList();
            foreach (FichajeProcesado procesado in this._FichajesProcesados.Where(x => x.Real != null))
            {
                reales.Remove(procesado.Real);
            }
            foreach (FichajeReal real in reales)
            {
                FichajeProcesado procesado = this.CrearFichajeProcesado(real.Fecha.Date, null, real);
                this._FichajesProcesados.Add(procesado);
            }
            this._FichajesProcesados = this._FichajesProcesados.OrderBy(x => x.Fecha).ToList();
            // Disabled entries are excluded from the period calculation but stay in
            // _FichajesProcesados.
            exportar = this._FichajesProcesados.ToList();
            exportar.RemoveAll(x => x.Deshabilitado);
            exportar = exportar.OrderBy(x => x.Fecha).ToList();
            // On flexible special days, every entry whose FechaReferencia equals the day's Fecha
            // takes the day's TipoHora, which can be null.
            foreach (DiaEspecial diaEspecial in this._DiasEspeciales.Where(x => x.Flexible))
            {
                foreach (FichajeProcesado procesado in exportar.Where(x=> x.FechaReferencia == diaEspecial.Fecha))
                {
                    procesado.TipoHora = diaEspecial.TipoHora;
                }
            }
            this.ProcesarPeriodos(ultimaFecha, exportar, this._PeriodosTrabajados);
            this.CalcularPeriodosTeoricos();
            // The stored real entries are left sorted newest first.
            this._FichajesReales = this._FichajesReales.OrderByDescending(x => x.Fecha).ToList();
        }
    }
}
