/*
 * LINQ to SQL entity for a calendar row, with link rows that tie it to a profile, a site or a
 * worker, and the day entries it owns. Lookups for a set of dates cascade from worker to the
 * profiles of the worker's assignments, then to the profile's site, then to the center calendar
 * (ID -1), and each level fills only the dates still open. Site and center entries flagged
 * AplicarATrabajadores can also apply to dates that lower levels already filled. The editing
 * methods rewrite this calendar's own entries for a date, queue inserts and deletes on the data
 * context, and then recompute the theoretical clock-ins of every related worker.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Calendario")]
	public partial class PREA_Calendario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, reused by every SendPropertyChanging
		/// call so that no new object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Descripcion;
		
		/// <summary>
		/// The calendar's kind comes from which of these link sets has rows: EsCalendarioPerfil,
		/// EsCalendarioSede and EsCalendarioTrabajador each test one of them.
		/// </summary>
		private EntitySet<PREA_CalendarioPerfil> _PREA_CalendarioPerfils;
		
		private EntitySet<PREA_CalendarioSede> _PREA_CalendarioSedes;
		
		private EntitySet<PREA_CalendarioTrabajador> _PREA_CalendarioTrabajadors;
		
		private EntitySet<PREA_DiasCalendario> _PREA_DiasCalendarios;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnDescripcionChanging(string value);
		partial void OnDescripcionChanged();
		#endregion

		/// <summary>
		/// Checks only entries owned by this calendar, not the ones it would inherit from profile,
		/// site or center.
		/// </summary>
		public bool TieneIntercambiosAsociados {
			get {
				return PREA_DiasCalendarios.Any(x => x.TieneIntercambios);
			}
		}

		/// <summary>
		/// Queues deletion of the owned days, of the link rows and then of the calendar itself;
		/// nothing reaches the database until SubmitChanges. Each set of link rows is deleted only
		/// when the matching associated getter returns non-null, and those getters read the
		/// navigation property of the first link row.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC) {
			DC.PREA_DiasCalendarios.DeleteAllOnSubmit(PREA_DiasCalendarios);
			if (PerfilAsociado != null) {
				DC.PREA_CalendarioPerfils.DeleteAllOnSubmit(PREA_CalendarioPerfils);
			}
			if (SedeAsociada != null) {
				DC.PREA_CalendarioSedes.DeleteAllOnSubmit(PREA_CalendarioSedes);
			}
			if (TrabajadorAsociado != null) {
				DC.PREA_CalendarioTrabajadors.DeleteAllOnSubmit(PREA_CalendarioTrabajadors);
			}
			DC.PREA_Calendarios.DeleteOnSubmit(this);
		}

		public bool EsCalendarioCentro { 
			get {
				// ID -1 marks the center calendar; BuscarListaDiasCalendarioSede and
				// BuscarListaTrabajadoresRelacionados look it up by this value.
				return (this.ID == -1);
			}
		}
		/// <summary>
		/// BuscarListaDiasCalendario tests the kinds in the order worker, profile, site, so a
		/// calendar with several kinds of link is treated as the first one that matches.
		/// </summary>
		public bool EsCalendarioPerfil {
			get {
				return PREA_CalendarioPerfils.Count > 0;
			}
		}
		public bool EsCalendarioTrabajador {
			get {
				return PREA_CalendarioTrabajadors.Count > 0;
			}
		}
		public bool EsCalendarioSede {
			get {
				return PREA_CalendarioSedes.Count > 0;
			}
		}

		public PREA_Sede SedeAsociada
		{
			// Returns null when there are no site links; with several links, only the first is
			// used.
			get // Extraigo la sede que corresponde al calendario
			{
				if (!EsCalendarioSede)
					return null;

				return PREA_CalendarioSedes[0].PREA_Sede;
			}

		}

		public PREA_Perfil PerfilAsociado
		{
			get // Extraigo el perfil que corresponde al calendario
			{
				if (!EsCalendarioPerfil)
					return null;

				return PREA_CalendarioPerfils[0].PREA_Perfil;
			}

		}

		public TRA_Trabajador TrabajadorAsociado
		{
			get // Extraigo el trabajador que corresponde al calendario
			{
				if (!EsCalendarioTrabajador)
					return null;

				return PREA_CalendarioTrabajadors[0].TRA_Trabajador;
			}

		}

		/// <summary>
		/// Busca la lista de días propiamente de el trabajador, no unos días heredados por el perfil, del centro o de una sede.
		/// </summary>
		private List<PREA_DiasCalendario> BuscarListaDiasCalendarioTrabajador(BDDataContext dc, List<DateTime> listaDias) {

			// The caller's listaDias is changed in place: each resolved date is removed from it.
			// Returns at once when no dates are asked for or when this is not a worker calendar.
			var l = new List<PREA_DiasCalendario>();

			if (listaDias.Count == 0)
				return l;

			if (EsCalendarioTrabajador) {

				// A date can have several entries (one for each type of day), and all of them are
				// kept.
				l.AddRange(PREA_DiasCalendarios.Where(x => listaDias.Contains(x.Fecha.Date)));

				listaDias.RemoveAll(x => l.Select(y => y.Fecha.Date).Contains(x.Date));

				// Snapshot of the dates still open after the worker's own entries. It feeds the
				// originals list of each profile search and loses the dates each assignment fills.
				var conjuntoDias = listaDias.ToList();

				if (listaDias.Count == 0)
					return l;

				// The open dates span from fMin to fMax, and that span bounds the profile
				// assignments fetched below.
				var fMin = listaDias.Min();
				var fMax = listaDias.Max();

				//Empiezo a buscar potenciales días para el trabajador, los recorro de principio a fin
				foreach (var asignacion in TrabajadorAsociado.DaListaAsignacionPerfiles(fMin, fMax, false).OrderBy(x => x.FechaInicio)) {

					DateTime fIni;
					DateTime fFin;

					// The assignment is clipped to the open span. Example: open dates 3 to 10
					// March and an assignment from 1 March with no end give fIni 3 March and fFin
					// 10 March. The else branch keeps the time part of FechaInicio, but every
					// later comparison uses .Date.
					if (asignacion.FechaInicio.Date < fMin.Date) {
						fIni = fMin.Date;
					} else {
						fIni = asignacion.FechaInicio;
					}

					if (!asignacion.FechaFin.HasValue || asignacion.FechaFin.Value.Date > fMax.Date) {
						fFin = fMax.Date;
					} else {
						fFin = asignacion.FechaFin.Value.Date;
					}

					var listaDiasIntervalo = listaDias.Where(x => x.Date >= fIni.Date && x.Date <= fFin.Date).ToList();

					// An assignment is skipped only when both the pending dates and the snapshot
					// have nothing in its window.
					if (listaDiasIntervalo.Count == 0 && conjuntoDias.Count == 0)
						continue;

					//Busco el perfil de esta asignación.
					var perfil = dc.PREA_Perfils.FirstOrDefault(x => x.ID == asignacion.IDPerfil);

					//Algunas veces no encuentro dicho perfil, sobretodo cuando son asignaciones no parametrizadas
					//No encontrar dichas asignaciones conlleva a errores.
					if (perfil == null && listaDiasIntervalo.Count > 0)
						if (listaDias.Contains(DateTime.Today)) {
							throw new ApplicationException("Ha ocurrido un error, si necesita ponerse en contacto con Soporte Técnico, proporcione el siguiente texto: IDPerfil"+asignacion.IDPerfil.ToString()+" No encontrado 0010292");
						} else {
							continue;
						}


					//Busco el perfil de esta asignación.
					if (perfil != null) {
						// A new list is built from the snapshot for this window. The profile and
						// site levels remove dates from it, and those removals do not flow back
						// into conjuntoDias, hence the two RemoveAll calls below.
						var listaDiasIntervalo2 = conjuntoDias.Where(x => x.Date >= fIni.Date && x.Date <= fFin.Date).ToList();
						l.AddRange(perfil.CalendarioAsociado.BuscarListaDiasCalendarioPerfil(dc, listaDiasIntervalo, listaDiasIntervalo2));

						// Removing the filled dates stops a later, overlapping assignment from
						// resolving the same date again.
						listaDias.RemoveAll(x => l.Select(y => y.Fecha.Date).Contains(x.Date));
						conjuntoDias.RemoveAll(x => l.Select(y => y.Fecha.Date).Contains(x.Date));
					}
				}

				return l;
			}

			return l;
		}

		/// <summary>
		/// Profile level: own entries first, then the site calendar of the profile's site. Returns
		/// an empty list when this is not a profile calendar.
		/// </summary>
		private List<PREA_DiasCalendario> BuscarListaDiasCalendarioPerfil(BDDataContext dc, List<DateTime> listaDias, List<DateTime> listaDiasOriginales) {
			

			var l = new List<PREA_DiasCalendario>();

			if (EsCalendarioPerfil) {

				l.AddRange(PREA_DiasCalendarios.Where(x => listaDias.Contains(x.Fecha.Date)));

				// A profile entry flagged AplicarATrabajadores takes its date out of the
				// originals, so flagged site or center entries cannot add to that date. Unflagged
				// profile entries leave the date in place, so a flagged site entry for the same
				// date can still be added alongside them.
				listaDiasOriginales.RemoveAll(x => l.Where(y => y.AplicarATrabajadores.GetValueOrDefault()).Select(y => y.Fecha.Date).Contains(x.Date));
				listaDias.RemoveAll(x => l.Select(y => y.Fecha.Date).Contains(x.Date));

				if (PerfilAsociado.EsHorarioLibre) { //Para perfiles de horario libre, elimino todo tipo de jornada que no sea presenciales
					// Profiles with free hours keep only inherited entries that have no type of
					// day, or whose type has no marks in GetListaMarcasPorTipo, looked up by the
					// type's ID.
					l.AddRange(PerfilAsociado.SedeAsociada.CalendarioAsociado.BuscarListaDiasCalendarioSede(dc, listaDias, listaDiasOriginales).Where(x => x.PREA_TipoJornada == null || PREA_TipoJornada.GetListaMarcasPorTipo(dc, false)[x.PREA_TipoJornada.ID].Count == 0));
				} else {
					l.AddRange(PerfilAsociado.SedeAsociada.CalendarioAsociado.BuscarListaDiasCalendarioSede(dc, listaDias, listaDiasOriginales));
				}
			}

			return l;
		}

		/// <summary>
		/// Site level, in three steps: flagged entries for any original date, including dates
		/// already filled below; then this site's entries for the dates still pending; then the
		/// center calendar for what remains.
		/// </summary>
		private List<PREA_DiasCalendario> BuscarListaDiasCalendarioSede(BDDataContext dc, List<DateTime> listaDias, List<DateTime> listaDiasOriginales) {			

			var l = new List<PREA_DiasCalendario>();

			if (EsCalendarioSede) {

				l.AddRange(PREA_DiasCalendarios.Where(x => listaDiasOriginales.Contains(x.Fecha.Date)).Where(x => x.AplicarATrabajadores.GetValueOrDefault()));

				listaDias.RemoveAll(x => l.Select(y => y.Fecha.Date).Contains(x.Date));
				// Dates taken by flagged entries leave both lists, so the center cannot add its
				// own flagged entries to them.
				listaDiasOriginales.RemoveAll(x => l.Select(y => y.Fecha.Date).Contains(x.Date));

				l.AddRange(PREA_DiasCalendarios.Where(x => listaDias.Contains(x.Fecha.Date)));

				listaDias.RemoveAll(x => l.Select(y => y.Fecha.Date).Contains(x.Date));

				// First throws if there is no calendar row with ID -1.
				l.AddRange(dc.PREA_Calendarios.First(x => x.ID == -1).BuscarListaDiasCalendarioCentro(listaDias, listaDiasOriginales));
			}

			return l;
		}

		/// <summary>
		/// Center level, the last one: its flagged entries apply to every original date, and its
		/// other entries only fill dates that are still pending. Returns an empty list unless this
		/// is the center.
		/// </summary>
		private List<PREA_DiasCalendario> BuscarListaDiasCalendarioCentro(List<DateTime> listaDias, List<DateTime> listaDiasOriginales) {

			var l = new List<PREA_DiasCalendario>();

			if (this.ID == -1) {

				l.AddRange(PREA_DiasCalendarios.Where(x => listaDiasOriginales.Contains(x.Fecha.Date)).Where(x => x.AplicarATrabajadores.GetValueOrDefault()));

				listaDias.RemoveAll(x => l.Select(y => y.Fecha.Date).Contains(x.Date));
				l.AddRange(PREA_DiasCalendarios.Where(x => listaDias.Contains(x.Fecha.Date)));
			}

			return l;
		}

		public List<PREA_DiasCalendario> BuscarListaDiasCalendario(BDDataContext dc, List<DateTime> listaDias) {

			// The originals snapshot is taken before any level removes dates. The worker path
			// builds its own snapshot after its own entries.
			var listaDiasOriginales = listaDias.ToList();

			if (EsCalendarioTrabajador) {
				return BuscarListaDiasCalendarioTrabajador(dc, listaDias);
			} else if (EsCalendarioPerfil) {
				return BuscarListaDiasCalendarioPerfil(dc, listaDias, listaDiasOriginales);
			} else if (EsCalendarioSede) {
				return BuscarListaDiasCalendarioSede(dc, listaDias, listaDiasOriginales);
			} else {
				return BuscarListaDiasCalendarioCentro(listaDias, listaDiasOriginales);
			}
		}

		public List<PREA_DiasCalendario> BuscarListaDiasCalendario(BDDataContext dc, DateTime fechaIni, DateTime fechaFin) {

			var listaDias = new List<DateTime>();

			// Both ends are included, so 30 January to 2 February gives 4 dates. When fechaIni is
			// after fechaFin the list is empty and the result is empty.
			for (var f = fechaIni.Date; f <= fechaFin.Date; f = f.AddDays(1))
				listaDias.Add(f.Date);


			// OrderBy is stable, so entries on the same date keep the order in which the levels
			// added them.
			var l = BuscarListaDiasCalendario(dc, listaDias).OrderBy(x => x.Fecha).ToList();

			return l;

		}


		/// <summary>
		/// Removing the owned entries of a date lets that date fall back to the inherited levels.
		/// Clock-ins are recomputed once per date.
		/// </summary>
		public void RestaurarTiposJornada(BDDataContext dc, List<DateTime> lista) {
			foreach (var dia in lista) {
				var l = PREA_DiasCalendarios.Where(x => x.Fecha.Date == dia.Date).ToList();

				//Elimino estos días del calendario.
				foreach (var x in l) {
					PREA_DiasCalendarios.Remove(x);
				}

				dc.PREA_DiasCalendarios.DeleteAllOnSubmit(l);

				ActualizarFichajesTeoricos(dc, dia.Date);
			}

		}

		/// <summary>
		/// Makes this calendar's own entries for fecha match tipos, where a null in tipos is a day
		/// with no type. Example: owned A and B with tipos B and C keeps B, creates C and deletes
		/// A. The tipos list passed in may lose its nulls.
		/// </summary>
		public void AsignarTipoJornada(BDDataContext dc, DateTime fecha, List<PREA_TipoJornada> tipos, bool eliminarJornadasVacias) {			

			var l = PREA_DiasCalendarios.Where(x => x.Fecha.Date == fecha.Date).ToList();

			// With eliminarJornadasVacias false, owned entries with no type are never deleted. If
			// one already exists, the nulls in tipos are dropped so that a second one is not
			// created.
			if (!eliminarJornadasVacias) {
				if (l.Any(x => x.PREA_TipoJornada == null)) { //Por si había marcado como libre
					tipos.RemoveAll(x => x == null);
				}
				l.RemoveAll(x => x.PREA_TipoJornada == null); //Con o sin jornada libre
			}


			// With no types and no owned entries there is nothing to change, so the clock-in
			// recomputation is skipped. With no types but some owned entries, all of those entries
			// are deleted below.
			if (tipos.Count == 0) {
				if (l.Count == 0) {
					return;
				}
			} else {
				foreach (var tipo in tipos) {
					// Matching owned entries are removed from l, so l ends up holding only the
					// entries to delete.
					var d = l.FirstOrDefault(x => x.PREA_TipoJornada == tipo);

					if (d == null) {
						d = new PREA_DiasCalendario();
						d.Fecha = fecha;
						d.PREA_TipoJornada = tipo;
						PREA_DiasCalendarios.Add(d);
						// The new entry is queued for insert only when the context is not already
						// tracking it.
						if (!dc.IsAttached(d)) {
							dc.PREA_DiasCalendarios.InsertOnSubmit(d);
						}
					} else {
						l.Remove(d);
					}
				}

			}

			foreach (var d in l) {
				this.PREA_DiasCalendarios.Remove(d);
			}

			dc.PREA_DiasCalendarios.DeleteAllOnSubmit(l);

			ActualizarFichajesTeoricos(dc, fecha);
		}


		public void AnyadirTipoJornada(BDDataContext dc, PREA_DiasCalendario dia, bool eliminarJornadaVacia) { //Añado jornada libre o no.
			// The effective types of the date, inherited ones included, are copied into this
			// calendar's own entries, so the date becomes owned here before dia is added.
			var l = BuscarListaDiasCalendario(dc, new List<DateTime>() { dia.Fecha.Date });

			if (eliminarJornadaVacia) {
				l.RemoveAll(x => x.PREA_TipoJornada == null);
			}

			AsignarTipoJornada(dc, dia.Fecha.Date, l.Select(x => x.PREA_TipoJornada).ToList(), eliminarJornadaVacia);			

			// Checks the types resolved before the rewrite; dia is added only when none of them
			// already has its type.
			if (l.FirstOrDefault(x => x.Fecha.Date == dia.Fecha.Date && x.PREA_TipoJornada == dia.PREA_TipoJornada) == null) {
				PREA_DiasCalendarios.Add(dia);
				if (!dc.IsAttached(dia)) {
					dc.PREA_DiasCalendarios.InsertOnSubmit(dia);
				}
				ActualizarFichajesTeoricos(dc, dia.Fecha);
			}



		}

		public void EliminarTipoJornada(BDDataContext dc, PREA_DiasCalendario dia, bool crearJornadaVaciaSiNoHayTipoJornada) {
			// Works on the effective types of the date, so a type inherited from a profile, site
			// or center can be removed here as well, by rewriting the owned entries without it.
			var conjunto = BuscarListaDiasCalendario(dc, new List<DateTime>() { dia.Fecha.Date });

			var lista = conjunto.Select(x => x.PREA_TipoJornada).ToList();

			if (lista.Contains(dia.PREA_TipoJornada)) {
				// dia is unlinked from its calendar, and only one occurrence of its type is
				// removed from the list.
				dia.PREA_Calendario = null;
				lista.Remove(dia.PREA_TipoJornada);

				PREA_GrupoMarcasFijado.EliminarGruposFijados(dc, this, dia.PREA_TipoJornada, dia.Fecha);

				// An owned entry with no type keeps the date empty. Without it, AsignarTipoJornada
				// would delete the owned entries and the date would fall back to inherited types.
				if (lista.Count == 0 && crearJornadaVaciaSiNoHayTipoJornada) {
					lista.Add(null);
				}

				AsignarTipoJornada(dc, dia.Fecha.Date, lista, false);
			}


		}

		/// <summary>
		/// The day's type leaves the first worker's calendar (leaving an empty day if no type
		/// remains) and joins the second worker's calendar, with both changes queued on the same
		/// context.
		/// </summary>
		public static void IntercambiarDiaCalendario(BDDataContext dc, TRA_Trabajador trabajadorOriginal, TRA_Trabajador trabajadorDestino, PREA_DiasCalendario dia) {
			trabajadorOriginal.CalendarioPresenciaAsociado.EliminarTipoJornada(dc, dia, true);
			trabajadorDestino.CalendarioPresenciaAsociado.AnyadirTipoJornada(dc, dia, true);
		}

		/// <summary>
		/// For the center calendar this covers every worker that has a profile, so one change can
		/// trigger many recomputations.
		/// </summary>
		private void ActualizarFichajesTeoricos(BDDataContext dc, DateTime fecha) {
			var l = BuscarListaTrabajadoresRelacionados(dc);
			foreach (var r in l) {
				r.ActualizarFichajesTeoricosDia(dc, fecha);
			}
		}

		/// <summary>
		/// Site calendars recurse into the calendar of each of the site's profiles. An exception in
		/// any profile is swallowed, so that profile adds no workers. A worker calendar with no
		/// link row hits First, which throws; the exception is swallowed and the list comes back
		/// empty.
		/// </summary>
		public List<TRA_Trabajador> BuscarListaTrabajadoresRelacionados(BDDataContext dc) {
			var l = new List<TRA_Trabajador>();

			if (ID == -1) { //Todos los trabajadores
				foreach (var x in dc.TRA_Trabajadors.Where(x => x.PREA_Perfil_Trabajador != null)) {
					l.Add(x);
				}
			} else if (EsCalendarioSede) {

				foreach (var x in this.SedeAsociada.PREA_Perfil_Sedes.Select(x => x.PREA_Perfil)) {
					try {
						l.AddRange(x.CalendarioAsociado.BuscarListaTrabajadoresRelacionados(dc));
					} catch {

					}
				}
			} else if (EsCalendarioPerfil) {
				l.AddRange(this.PerfilAsociado.PREA_Perfil_Trabajadors.Select(x => x.TRA_Trabajador));
			} else {
				try {
					l.Add(this.PREA_CalendarioTrabajadors.First().TRA_Trabajador);
				} catch {

				}
			}

			return l;
		}

		public List<DateTime> BuscarListaDiasVacacionesGastados(BDDataContext dc, int anyo) {
			// Counts entries with IDTipoJornada -1 across the effective calendar of the whole
			// year, inherited entries included.
			return BuscarListaDiasCalendario(dc, new DateTime(anyo, 1, 1), new DateTime(anyo, 12, 31)).Where(x => x.IDTipoJornada == -1).Select(x => x.Fecha).ToList();
		}

		public int BuscarDiasVacacionesGastados(BDDataContext dc, int anyo) {
			return BuscarListaDiasVacacionesGastados(dc, anyo).Count();
		}

		/// <summary>
		/// Returns every descendant calendar active at fecha: the direct children first, then each
		/// child's descendants appended after them. A worker calendar, or one with no links that is
		/// not the center, yields an empty list.
		/// </summary>
		public List<PREA_Calendario> BuscarCalendariosHijos(BDDataContext dc, DateTime fecha) {

			var lista = new List<PREA_Calendario>();

			if (EsCalendarioCentro) {
				lista = dc.PREA_CalendarioSedes.Select(x => x.PREA_Calendario).ToList();

			} else if (EsCalendarioSede) {
				lista = this.PREA_CalendarioSedes.FirstOrDefault().PREA_Sede.PREA_Perfil_Sedes.ToList().Select(x => x.PREA_Perfil.CalendarioAsociado).ToList();
			} else if (EsCalendarioPerfil) {
				// Profile children are the calendars of workers whose historic assignment covers
				// fecha; an open FechaFin counts as still active.
				lista = this.PREA_CalendarioPerfils.First().PREA_Perfil.PREA_Perfil_Trabajador_Historicos.Where(x => x.FechaInicio <= fecha && (!x.FechaFin.HasValue || x.FechaFin >= fecha)).Select(x => x.TRA_Trabajador.CalendarioPresenciaAsociado).ToList();
			} else if (EsCalendarioTrabajador) {
				return lista;
			}

			var listaHijos = new List<PREA_Calendario>();

			foreach (var x in lista) {
				listaHijos.AddRange(x.BuscarCalendariosHijos(dc, fecha));
			}

			lista.AddRange(listaHijos);
				
			return lista;
		}

		/// <summary>
		/// The attach and detach callbacks keep each child's back reference in step when rows are
		/// added to or removed from these sets.
		/// </summary>
		public PREA_Calendario() {
			this._PREA_CalendarioPerfils = new EntitySet<PREA_CalendarioPerfil>(new Action<PREA_CalendarioPerfil>(this.attach_PREA_CalendarioPerfils), new Action<PREA_CalendarioPerfil>(this.detach_PREA_CalendarioPerfils));
			this._PREA_CalendarioSedes = new EntitySet<PREA_CalendarioSede>(new Action<PREA_CalendarioSede>(this.attach_PREA_CalendarioSedes), new Action<PREA_CalendarioSede>(this.detach_PREA_CalendarioSedes));
			this._PREA_CalendarioTrabajadors = new EntitySet<PREA_CalendarioTrabajador>(new Action<PREA_CalendarioTrabajador>(this.attach_PREA_CalendarioTrabajadors), new Action<PREA_CalendarioTrabajador>(this.detach_PREA_CalendarioTrabajadors));
			this._PREA_DiasCalendarios = new EntitySet<PREA_DiasCalendario>(new Action<PREA_DiasCalendario>(this.attach_PREA_DiasCalendarios), new Action<PREA_DiasCalendario>(this.detach_PREA_DiasCalendarios));
			OnCreated();
		}
		
		/// <summary>
		/// The database generates the identity value, and AutoSync reads it back into the entity
		/// after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				// Events fire and the partial hooks run only when the value actually changes.
				if ((this._ID != value)) {
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(510)")]
		public string Descripcion {
			get {
				return this._Descripcion;
			}
			set {
				if ((this._Descripcion != value)) {
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Calendario_PREA_CalendarioPerfil", Storage="_PREA_CalendarioPerfils", ThisKey="ID", OtherKey="IDCalendario")]
		public EntitySet<PREA_CalendarioPerfil> PREA_CalendarioPerfils {
			get {
				return this._PREA_CalendarioPerfils;
			}
			set {
				// Assign replaces the contents of the tracked set rather than the set object, so
				// the attach and detach callbacks still run.
				this._PREA_CalendarioPerfils.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Calendario_PREA_CalendarioSede", Storage="_PREA_CalendarioSedes", ThisKey="ID", OtherKey="IDCalendario")]
		public EntitySet<PREA_CalendarioSede> PREA_CalendarioSedes {
			get {
				return this._PREA_CalendarioSedes;
			}
			set {
				this._PREA_CalendarioSedes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Calendario_PREA_CalendarioTrabajador", Storage="_PREA_CalendarioTrabajadors", ThisKey="ID", OtherKey="IDCalendario")]
		public EntitySet<PREA_CalendarioTrabajador> PREA_CalendarioTrabajadors {
			get {
				return this._PREA_CalendarioTrabajadors;
			}
			set {
				this._PREA_CalendarioTrabajadors.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Calendario_PREA_DiasCalendario", Storage="_PREA_DiasCalendarios", ThisKey="ID", OtherKey="IDCalendario")]
		public EntitySet<PREA_DiasCalendario> PREA_DiasCalendarios {
			get {
				return this._PREA_DiasCalendarios;
			}
			set {
				this._PREA_DiasCalendarios.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Each attach or detach first raises PropertyChanging on the calendar and then sets or
		/// clears the child's PREA_Calendario.
		/// </summary>
		private void attach_PREA_CalendarioPerfils(PREA_CalendarioPerfil entity) {
			this.SendPropertyChanging();
			entity.PREA_Calendario = this;
		}
		
		private void detach_PREA_CalendarioPerfils(PREA_CalendarioPerfil entity) {
			this.SendPropertyChanging();
			entity.PREA_Calendario = null;
		}
		
		private void attach_PREA_CalendarioSedes(PREA_CalendarioSede entity) {
			this.SendPropertyChanging();
			entity.PREA_Calendario = this;
		}
		
		private void detach_PREA_CalendarioSedes(PREA_CalendarioSede entity) {
			this.SendPropertyChanging();
			entity.PREA_Calendario = null;
		}
		
		private void attach_PREA_CalendarioTrabajadors(PREA_CalendarioTrabajador entity) {
			this.SendPropertyChanging();
			entity.PREA_Calendario = this;
		}
		
		private void detach_PREA_CalendarioTrabajadors(PREA_CalendarioTrabajador entity) {
			this.SendPropertyChanging();
			entity.PREA_Calendario = null;
		}
		
		private void attach_PREA_DiasCalendarios(PREA_DiasCalendario entity) {
			this.SendPropertyChanging();
			entity.PREA_Calendario = this;
		}
		
		private void detach_PREA_DiasCalendarios(PREA_DiasCalendario entity) {
			this.SendPropertyChanging();
			entity.PREA_Calendario = null;
		}
	}
}
#pragma warning restore 1591
