/*
 * Maps the dbo.PREA_Perfil table for LINQ to SQL. Each profile holds working-day settings, links
 * to three PREA_TipoHora rows, and child sets of calendar, site, worker, worker-history and
 * vacation rows. CrearPerfil and CopiarPerfil build unsaved profiles that come with their own new
 * calendar. CopiarPerfil also clones another profile's calendar days and vacation rows into a
 * target site. The helper members read the first calendar or site link, merge profile and site
 * vacation years, and queue deletes on a BDDataContext. Setters raise PropertyChanging before a
 * change and PropertyChanged after it, and association setters keep both ends of each relation in
 * step.
 */
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Data.SqlTypes;
using System.Data;
using System.ComponentModel;

namespace BD
{
	[Table(Name="dbo.PREA_Perfil")]
	public class PREA_Perfil : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		/// <summary>
		/// One shared instance, with an empty property name, is passed on every PropertyChanging
		/// notification, so change tracking allocates nothing per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private int _TiempoNotificacionFichajePendiente;
		
		private bool _EsHorarioLibre;
		
		private System.Nullable<int> _MinutosInicioJornada;
		
		private System.Nullable<int> _MinutosFinJornada;
		
		private int _IDTipoHoraHorarioLibre;
		
		private System.Nullable<int> _MinutosTeoricosDia;
		
		private System.Nullable<int> _MinutosFlexibilidad;
		
		private System.Nullable<int> _IDTipoHoraRetraso;
		
		private System.Nullable<int> _IDTipoHoraAusencia;
		
		/// <summary>
		/// Child collections; the constructor wires each to attach/detach callbacks that set or
		/// clear the child's PREA_Perfil back-reference.
		/// </summary>
		private EntitySet<PREA_CalendarioPerfil> _PREA_CalendarioPerfils;
		
		private EntitySet<PREA_Perfil_Sede> _PREA_Perfil_Sedes;
		
		private EntitySet<PREA_Perfil_Trabajador> _PREA_Perfil_Trabajadors;
		
		private EntitySet<PREA_Perfil_Trabajador_Historico> _PREA_Perfil_Trabajador_Historicos;
		
		private EntitySet<PREA_Vacaciones_Perfil> _PREA_Vacaciones_Perfils;
		
		/// <summary>
		/// References to PREA_TipoHora rows: _PREA_TipoHora is keyed by _IDTipoHoraHorarioLibre,
		/// the other two by _IDTipoHoraRetraso and _IDTipoHoraAusencia.
		/// </summary>
		private EntityRef<PREA_TipoHora> _PREA_TipoHora;
		
		private EntityRef<PREA_TipoHora> _IDTipoHoraRetrasoPREA_TipoHora;
		
		private EntityRef<PREA_TipoHora> _IDTipoHoraAusenciaPREA_TipoHora;
		
		#region Creación de la entidad
		/// <summary>
		/// Builds a profile without adding it to any DataContext. Assigning PREA_TipoHora in the
		/// initializer also sets IDTipoHoraHorarioLibre and adds the profile to that type's
		/// PREA_Perfils. One new calendar, described as "Calendario del perfil " plus the name, is
		/// linked through a single PREA_CalendarioPerfil, so CalendarioAsociado returns it.
		/// </summary>
		public static PREA_Perfil CrearPerfil(string nombre, string descripcion, bool horarioLibre, int tiempoNotificacion, PREA_TipoHora tipoHorarioLibre, int? minutosDiarios)
		{
			PREA_Perfil p = new PREA_Perfil { Nombre = nombre, Descripcion = descripcion, TiempoNotificacionFichajePendiente = tiempoNotificacion, EsHorarioLibre = horarioLibre, PREA_TipoHora = tipoHorarioLibre, MinutosTeoricosDia = minutosDiarios };
			PREA_CalendarioPerfil cp = new PREA_CalendarioPerfil();
			cp.PREA_Calendario = new PREA_Calendario();
			cp.PREA_Calendario.Descripcion = "Calendario del perfil " + nombre;
			p.PREA_CalendarioPerfils.Add(cp);
			return p;
		}

		/// <summary>
		/// Builds an unsaved copy linked only to sedeDestino. Example: a profile named "Turno" is
		/// copied as "Turno(1)". EsHorarioLibre is forced to false. The copy reads the original's
		/// first calendar link, so the original needs at least one; indexing [0] throws otherwise.
		/// Worker links and worker history are not copied.
		/// </summary>
		public static PREA_Perfil CopiarPerfil(PREA_Perfil perfilOriginal, PREA_Sede sedeDestino)
		{
			PREA_Perfil p = new PREA_Perfil();
			p.Nombre = perfilOriginal.Nombre + "(1)";
			p.Descripcion = perfilOriginal.Descripcion;
			p.EsHorarioLibre = false;
			// The references are assigned rather than the raw ID columns, so the foreign keys and
			// the other ends' collections are updated by the association setters.
			p.IDTipoHoraAusenciaPREA_TipoHora = perfilOriginal.IDTipoHoraAusenciaPREA_TipoHora;
			p.IDTipoHoraRetrasoPREA_TipoHora = perfilOriginal.IDTipoHoraRetrasoPREA_TipoHora;
			p.MinutosFinJornada = perfilOriginal.MinutosFinJornada;
			p.MinutosFlexibilidad = perfilOriginal.MinutosFlexibilidad;
			p.MinutosInicioJornada = perfilOriginal.MinutosInicioJornada;
			p.MinutosTeoricosDia = perfilOriginal.MinutosTeoricosDia;
			p.TiempoNotificacionFichajePendiente = perfilOriginal.TiempoNotificacionFichajePendiente;
			PREA_Perfil_Sede peps = new PREA_Perfil_Sede();
			peps.PREA_Sede = sedeDestino;
			p.PREA_Perfil_Sedes.Add(peps);
			p.PREA_TipoHora = perfilOriginal.PREA_TipoHora;
			PREA_CalendarioPerfil cp = new PREA_CalendarioPerfil();
			cp.PREA_Calendario = new PREA_Calendario();
			cp.PREA_Calendario.Descripcion = "Calendario del perfil " + p.Nombre;
			p.PREA_CalendarioPerfils.Add(cp);
			// Each calendar day is recreated as a new row sharing the original's PREA_TipoJornada;
			// p.PREA_CalendarioPerfils[0] is the calendar created just above.
			foreach (PREA_DiasCalendario d in perfilOriginal.PREA_CalendarioPerfils[0].PREA_Calendario.PREA_DiasCalendarios)
			{
				PREA_DiasCalendario pd = new PREA_DiasCalendario();
				pd.AplicarATrabajadores = d.AplicarATrabajadores;
				pd.Fecha = d.Fecha;
				pd.PREA_TipoJornada = d.PREA_TipoJornada;
				pd.Texto = d.Texto;
				p.PREA_CalendarioPerfils[0].PREA_Calendario.PREA_DiasCalendarios.Add(pd);
			}
			// Vacation rows are recreated per year; adding them to p's set runs
			// attach_PREA_Vacaciones_Perfils, which points each one at p.
			foreach (PREA_Vacaciones_Perfil v in perfilOriginal.PREA_Vacaciones_Perfils)
			{
				PREA_Vacaciones_Perfil pv = new PREA_Vacaciones_Perfil();
				pv.Anyo = v.Anyo;
				pv.Dias = v.Dias;
				pv.PREA_TipoVacacione = v.PREA_TipoVacacione;
				p.PREA_Vacaciones_Perfils.Add(pv);
			}
			return p;
		}
		#endregion
		#region Métodos auxiliares
		/// <summary>
		/// Returns the calendar of the first calendar link, or null when there is none;
		/// CopiarPerfil and the vacation helpers follow the same first-entry rule.
		/// </summary>
		public PREA_Calendario CalendarioAsociado
		{
			get
			{
				if (this.PREA_CalendarioPerfils.Count == 0)
					return null;
				else
					return PREA_CalendarioPerfils[0].PREA_Calendario;
			}
		}

		/// <summary>
		/// Returns the first site link's site, or null when the profile is linked to no site.
		/// </summary>
		public PREA_Sede SedeAsociada
		{
			get
			{
				if (this.PREA_Perfil_Sedes.Count == 0)
					return null;
				else
					return PREA_Perfil_Sedes[0].PREA_Sede;
			}
		}

		/// <summary>
		/// Only current worker links count; historical links in PREA_Perfil_Trabajador_Historicos
		/// do not make a profile in use.
		/// </summary>
		public bool EstaEnUso()
		{
			return this.PREA_Perfil_Trabajadors.Count > 0;
		}

		/// <summary>
		/// Only queues deletes; nothing reaches the database until SubmitChanges on DC. The
		/// calendar goes first through its own EliminarDeBD, then vacation, site and historical
		/// rows, then the profile itself. Current worker links are not queued here.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
			if (CalendarioAsociado != null)
				CalendarioAsociado.EliminarDeBD(DC);
			DC.PREA_Vacaciones_Perfils.DeleteAllOnSubmit(PREA_Vacaciones_Perfils);
			DC.PREA_Perfil_Sedes.DeleteAllOnSubmit(PREA_Perfil_Sedes);
			DC.PREA_Perfil_Trabajador_Historicos.DeleteAllOnSubmit(PREA_Perfil_Trabajador_Historicos);
			DC.PREA_Perfils.DeleteOnSubmit(this);
		}

		/// <summary>
		/// Merges vacation years: every profile row is added first, then any year from the site not
		/// already present. Example: the profile has 2023 with 22 days and the site returns 2023
		/// and 2024; the result holds the profile's 2023 and the site's 2024. A null
		/// IDTipoVacaciones becomes -2. Needs a site link, because SedeAsociada is dereferenced.
		/// </summary>
		public List<PREA_Vacaciones> BuscarAnyosConVacaciones(BDDataContext dc)
		{
			List<PREA_Vacaciones> resultado = new List<PREA_Vacaciones>();
			foreach (PREA_Vacaciones_Perfil vp in this.PREA_Vacaciones_Perfils)
			{
				resultado.Add(new PREA_Vacaciones(vp.Anyo, vp.Dias, vp.IDTipoVacaciones ?? -2));
			}
			foreach (PREA_Vacaciones v in this.SedeAsociada.BuscarAnyosConVacaciones(dc))
			{
				if (!resultado.Any(x => x.Anyo == v.Anyo))
					resultado.Add(new PREA_Vacaciones(v.Anyo, v.Dias, v.Tipo));
			}
			return resultado;
		}

		public decimal BuscarDiasVacacionesAnyo(BDDataContext dc, int anyo)
		{
			try
			{
				// FirstOrDefault yields null for a year with no entry; the resulting exception,
				// like any other failure in the lookup, is caught and reported as 0 days.
				return BuscarAnyosConVacaciones(dc).Where(x => x.Anyo == anyo).FirstOrDefault().Dias;
			}
			catch (Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// Delegates to the first linked calendar, so the profile needs a calendar link.
		/// </summary>
		public List<DateTime> BuscarListaDiasVacacionesGastados(BDDataContext dc, int anyo)
		{
			return this.CalendarioAsociado.BuscarListaDiasVacacionesGastados(dc, anyo);
		}

		/// <summary>
		/// Same delegation and calendar-link precondition as BuscarListaDiasVacacionesGastados.
		/// </summary>
		public int BuscarDiasVacacionesGastados(BDDataContext dc,int anyo)
		{
			return this.CalendarioAsociado.BuscarDiasVacacionesGastados(dc, anyo);
		}
		#endregion

		/// <summary>
		/// Each EntitySet gets attach/detach callbacks so that adding or removing a child sets or
		/// clears its PREA_Perfil. The three EntityRefs start neither loaded nor assigned, which
		/// the foreign-key setters check.
		/// </summary>
		public PREA_Perfil()
		{
			this._PREA_CalendarioPerfils = new EntitySet<PREA_CalendarioPerfil>(new Action<PREA_CalendarioPerfil>(this.attach_PREA_CalendarioPerfils), new Action<PREA_CalendarioPerfil>(this.detach_PREA_CalendarioPerfils));
			this._PREA_Perfil_Sedes = new EntitySet<PREA_Perfil_Sede>(new Action<PREA_Perfil_Sede>(this.attach_PREA_Perfil_Sedes), new Action<PREA_Perfil_Sede>(this.detach_PREA_Perfil_Sedes));
			this._PREA_Perfil_Trabajadors = new EntitySet<PREA_Perfil_Trabajador>(new Action<PREA_Perfil_Trabajador>(this.attach_PREA_Perfil_Trabajadors), new Action<PREA_Perfil_Trabajador>(this.detach_PREA_Perfil_Trabajadors));
			this._PREA_Perfil_Trabajador_Historicos = new EntitySet<PREA_Perfil_Trabajador_Historico>(new Action<PREA_Perfil_Trabajador_Historico>(this.attach_PREA_Perfil_Trabajador_Historicos), new Action<PREA_Perfil_Trabajador_Historico>(this.detach_PREA_Perfil_Trabajador_Historicos));
			this._PREA_Vacaciones_Perfils = new EntitySet<PREA_Vacaciones_Perfil>(new Action<PREA_Vacaciones_Perfil>(this.attach_PREA_Vacaciones_Perfils), new Action<PREA_Vacaciones_Perfil>(this.detach_PREA_Vacaciones_Perfils));
			this._PREA_TipoHora = default(EntityRef<PREA_TipoHora>);
			this._IDTipoHoraRetrasoPREA_TipoHora = default(EntityRef<PREA_TipoHora>);
			this._IDTipoHoraAusenciaPREA_TipoHora = default(EntityRef<PREA_TipoHora>);
		}

		/// <summary>
		/// Database identity; AutoSync.OnInsert copies the generated value back after insert, so an
		/// unsaved profile has ID 0.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Notifications fire only when the value actually differs; every column setter
				// below follows this pattern.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Required in the database and limited to 100 characters there; the setter itself does no
		/// length or null check.
		/// </summary>
		[Column(Storage="_Nombre", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check when the
		/// row is updated.
		/// </summary>
		[Column(Storage="_Descripcion", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
				}
			}
		}

		[Column(Storage="_TiempoNotificacionFichajePendiente", DbType="Int NOT NULL")]
		public int TiempoNotificacionFichajePendiente
		{
			get
			{
				return this._TiempoNotificacionFichajePendiente;
			}
			set
			{
				if ((this._TiempoNotificacionFichajePendiente != value))
				{
					this.SendPropertyChanging();
					this._TiempoNotificacionFichajePendiente = value;
					this.SendPropertyChanged("TiempoNotificacionFichajePendiente");
				}
			}
		}

		[Column(Storage="_EsHorarioLibre", DbType="Bit NOT NULL")]
		public bool EsHorarioLibre
		{
			get
			{
				return this._EsHorarioLibre;
			}
			set
			{
				if ((this._EsHorarioLibre != value))
				{
					this.SendPropertyChanging();
					this._EsHorarioLibre = value;
					this.SendPropertyChanged("EsHorarioLibre");
				}
			}
		}

		/// <summary>
		/// The nullable minute columns take any int or null; no range check is made here.
		/// </summary>
		[Column(Storage="_MinutosInicioJornada", DbType="Int")]
		public System.Nullable<int> MinutosInicioJornada
		{
			get
			{
				return this._MinutosInicioJornada;
			}
			set
			{
				if ((this._MinutosInicioJornada != value))
				{
					this.SendPropertyChanging();
					this._MinutosInicioJornada = value;
					this.SendPropertyChanged("MinutosInicioJornada");
				}
			}
		}

		[Column(Storage="_MinutosFinJornada", DbType="Int")]
		public System.Nullable<int> MinutosFinJornada
		{
			get
			{
				return this._MinutosFinJornada;
			}
			set
			{
				if ((this._MinutosFinJornada != value))
				{
					this.SendPropertyChanging();
					this._MinutosFinJornada = value;
					this.SendPropertyChanged("MinutosFinJornada");
				}
			}
		}

		/// <summary>
		/// The raw key cannot be changed once the PREA_TipoHora reference is loaded or assigned.
		/// Set PREA_TipoHora instead, which writes this column itself.
		/// </summary>
		[Column(Storage="_IDTipoHoraHorarioLibre", DbType="Int NOT NULL")]
		public int IDTipoHoraHorarioLibre
		{
			get
			{
				return this._IDTipoHoraHorarioLibre;
			}
			set
			{
				if ((this._IDTipoHoraHorarioLibre != value))
				{
					if (this._PREA_TipoHora.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoHoraHorarioLibre = value;
					this.SendPropertyChanged("IDTipoHoraHorarioLibre");
				}
			}
		}

		[Column(Storage="_MinutosTeoricosDia", DbType="Int")]
		public System.Nullable<int> MinutosTeoricosDia
		{
			get
			{
				return this._MinutosTeoricosDia;
			}
			set
			{
				if ((this._MinutosTeoricosDia != value))
				{
					this.SendPropertyChanging();
					this._MinutosTeoricosDia = value;
					this.SendPropertyChanged("MinutosTeoricosDia");
				}
			}
		}

		[Column(Storage="_MinutosFlexibilidad", DbType="Int")]
		public System.Nullable<int> MinutosFlexibilidad
		{
			get
			{
				return this._MinutosFlexibilidad;
			}
			set
			{
				if ((this._MinutosFlexibilidad != value))
				{
					this.SendPropertyChanging();
					this._MinutosFlexibilidad = value;
					this.SendPropertyChanged("MinutosFlexibilidad");
				}
			}
		}

		/// <summary>
		/// Same rule as IDTipoHoraHorarioLibre, tied to the IDTipoHoraRetrasoPREA_TipoHora
		/// reference.
		/// </summary>
		[Column(Storage="_IDTipoHoraRetraso", DbType="Int")]
		public System.Nullable<int> IDTipoHoraRetraso
		{
			get
			{
				return this._IDTipoHoraRetraso;
			}
			set
			{
				if ((this._IDTipoHoraRetraso != value))
				{
					if (this._IDTipoHoraRetrasoPREA_TipoHora.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoHoraRetraso = value;
					this.SendPropertyChanged("IDTipoHoraRetraso");
				}
			}
		}

		/// <summary>
		/// Same rule, tied to the IDTipoHoraAusenciaPREA_TipoHora reference.
		/// </summary>
		[Column(Storage="_IDTipoHoraAusencia", DbType="Int")]
		public System.Nullable<int> IDTipoHoraAusencia
		{
			get
			{
				return this._IDTipoHoraAusencia;
			}
			set
			{
				if ((this._IDTipoHoraAusencia != value))
				{
					if (this._IDTipoHoraAusenciaPREA_TipoHora.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoHoraAusencia = value;
					this.SendPropertyChanged("IDTipoHoraAusencia");
				}
			}
		}

		[Association(Name="PREA_Perfil_PREA_CalendarioPerfil", Storage="_PREA_CalendarioPerfils", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<PREA_CalendarioPerfil> PREA_CalendarioPerfils
		{
			get
			{
				return this._PREA_CalendarioPerfils;
			}
			set
			{
				this._PREA_CalendarioPerfils.Assign(value);
			}
		}

		[Association(Name="PREA_Perfil_PREA_Perfil_Sede", Storage="_PREA_Perfil_Sedes", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<PREA_Perfil_Sede> PREA_Perfil_Sedes
		{
			get
			{
				return this._PREA_Perfil_Sedes;
			}
			set
			{
				this._PREA_Perfil_Sedes.Assign(value);
			}
		}

		[Association(Name="PREA_Perfil_PREA_Perfil_Trabajador", Storage="_PREA_Perfil_Trabajadors", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<PREA_Perfil_Trabajador> PREA_Perfil_Trabajadors
		{
			get
			{
				return this._PREA_Perfil_Trabajadors;
			}
			set
			{
				this._PREA_Perfil_Trabajadors.Assign(value);
			}
		}

		[Association(Name="PREA_Perfil_PREA_Perfil_Trabajador_Historico", Storage="_PREA_Perfil_Trabajador_Historicos", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<PREA_Perfil_Trabajador_Historico> PREA_Perfil_Trabajador_Historicos
		{
			get
			{
				return this._PREA_Perfil_Trabajador_Historicos;
			}
			set
			{
				this._PREA_Perfil_Trabajador_Historicos.Assign(value);
			}
		}

		[Association(Name="PREA_Perfil_PREA_Vacaciones_Perfil", Storage="_PREA_Vacaciones_Perfils", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<PREA_Vacaciones_Perfil> PREA_Vacaciones_Perfils
		{
			get
			{
				return this._PREA_Vacaciones_Perfils;
			}
			set
			{
				this._PREA_Vacaciones_Perfils.Assign(value);
			}
		}

		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete the profile on submit when this required reference
		/// is set to null.
		/// </summary>
		[Association(Name="PREA_TipoHora_PREA_Perfil", Storage="_PREA_TipoHora", ThisKey="IDTipoHoraHorarioLibre", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PREA_TipoHora PREA_TipoHora
		{
			get
			{
				return this._PREA_TipoHora.Entity;
			}
			set
			{
				// The body also runs when the value is unchanged but the reference was never
				// loaded or assigned. The old type's PREA_Perfils drops this profile before the
				// new one adds it. The key column takes value.ID, or 0 for null.
				PREA_TipoHora previousValue = this._PREA_TipoHora.Entity;
				if (((previousValue != value) 
							|| (this._PREA_TipoHora.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_TipoHora.Entity = null;
						previousValue.PREA_Perfils.Remove(this);
					}
					this._PREA_TipoHora.Entity = value;
					if ((value != null))
					{
						value.PREA_Perfils.Add(this);
						this._IDTipoHoraHorarioLibre = value.ID;
					}
					else
					{
						this._IDTipoHoraHorarioLibre = default(int);
					}
					this.SendPropertyChanged("PREA_TipoHora");
				}
			}
		}

		[Association(Name="PREA_TipoHora_PREA_Perfil1", Storage="_IDTipoHoraRetrasoPREA_TipoHora", ThisKey="IDTipoHoraRetraso", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoHora IDTipoHoraRetrasoPREA_TipoHora
		{
			get
			{
				return this._IDTipoHoraRetrasoPREA_TipoHora.Entity;
			}
			set
			{
				// Clearing this reference sets IDTipoHoraRetraso to null; the reverse side is the
				// type's PREA_Perfil_PREA_TipoHora1s collection.
				PREA_TipoHora previousValue = this._IDTipoHoraRetrasoPREA_TipoHora.Entity;
				if (((previousValue != value) 
							|| (this._IDTipoHoraRetrasoPREA_TipoHora.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDTipoHoraRetrasoPREA_TipoHora.Entity = null;
						previousValue.PREA_Perfil_PREA_TipoHora1s.Remove(this);
					}
					this._IDTipoHoraRetrasoPREA_TipoHora.Entity = value;
					if ((value != null))
					{
						value.PREA_Perfil_PREA_TipoHora1s.Add(this);
						this._IDTipoHoraRetraso = value.ID;
					}
					else
					{
						this._IDTipoHoraRetraso = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDTipoHoraRetrasoPREA_TipoHora");
				}
			}
		}

		[Association(Name="PREA_TipoHora_PREA_Perfil2", Storage="_IDTipoHoraAusenciaPREA_TipoHora", ThisKey="IDTipoHoraAusencia", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoHora IDTipoHoraAusenciaPREA_TipoHora
		{
			get
			{
				return this._IDTipoHoraAusenciaPREA_TipoHora.Entity;
			}
			set
			{
				// Clearing this reference sets IDTipoHoraAusencia to null; the reverse side is the
				// type's PREA_Perfil_PREA_TipoHora2s collection.
				PREA_TipoHora previousValue = this._IDTipoHoraAusenciaPREA_TipoHora.Entity;
				if (((previousValue != value) 
							|| (this._IDTipoHoraAusenciaPREA_TipoHora.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDTipoHoraAusenciaPREA_TipoHora.Entity = null;
						previousValue.PREA_Perfil_PREA_TipoHora2s.Remove(this);
					}
					this._IDTipoHoraAusenciaPREA_TipoHora.Entity = value;
					if ((value != null))
					{
						value.PREA_Perfil_PREA_TipoHora2s.Add(this);
						this._IDTipoHoraAusencia = value.ID;
					}
					else
					{
						this._IDTipoHoraAusencia = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDTipoHoraAusenciaPREA_TipoHora");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sends the shared empty-named args, so listeners learn that the object is about to change
		/// but not which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates new args carrying the property name on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// EntitySet calls the attach callbacks when a child is added and the detach callbacks when
		/// one is removed; they point the child at this profile or clear its pointer.
		/// </summary>
		private void attach_PREA_CalendarioPerfils(PREA_CalendarioPerfil entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Perfil = this;
		}

		private void detach_PREA_CalendarioPerfils(PREA_CalendarioPerfil entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Perfil = null;
		}

		private void attach_PREA_Perfil_Sedes(PREA_Perfil_Sede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Perfil = this;
		}

		private void detach_PREA_Perfil_Sedes(PREA_Perfil_Sede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Perfil = null;
		}

		private void attach_PREA_Perfil_Trabajadors(PREA_Perfil_Trabajador entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Perfil = this;
		}

		private void detach_PREA_Perfil_Trabajadors(PREA_Perfil_Trabajador entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Perfil = null;
		}

		private void attach_PREA_Perfil_Trabajador_Historicos(PREA_Perfil_Trabajador_Historico entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Perfil = this;
		}

		private void detach_PREA_Perfil_Trabajador_Historicos(PREA_Perfil_Trabajador_Historico entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Perfil = null;
		}

		private void attach_PREA_Vacaciones_Perfils(PREA_Vacaciones_Perfil entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Perfil = this;
		}

		private void detach_PREA_Vacaciones_Perfils(PREA_Vacaciones_Perfil entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Perfil = null;
		}

		#region Enumeraciones
		/// <summary>
		/// HorarioLibre has the value -1.
		/// </summary>
		public enum EnumTipoSistema
		{
			HorarioLibre = -1
		}
		#endregion
	}
}
