/*
 * Maps the dbo.PREA_Sede table to a LINQ to SQL entity and adds site-level operations on top of
 * the mapping. The constructor wires four child EntitySets (calendar, profile, day-type and
 * vacation links) with attach/detach callbacks that keep each child's back-reference pointing at
 * this site. CrearSede builds an unsaved site graph and EliminarDeBD queues its removal. The
 * vacation lookups merge this site's per-year rows with the center-wide rows from the data
 * context, and pass spent-day queries to the linked calendar.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Sede")]
	public class PREA_Sede : INotifyPropertyChanging, INotifyPropertyChanged
	{
		public enum EnumTipoSistema
		{
			SedeCentral = -1
		}
		
		/// <summary>
		/// Shared by every PropertyChanging event this class raises; its empty property name
		/// reports no particular column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<PREA_CalendarioSede> _PREA_CalendarioSedes;

        private EntitySet<PREA_Perfil_Sede> _PREA_Perfil_Sedes;

        private EntitySet<PREA_TipoJornada_Sede> _PREA_TipoJornada_Sedes;

        private EntitySet<PREA_Vacaciones_Sede> _PREA_Vacaciones_Sedes;

        /// <summary>
        /// Only the first calendar link counts: with no link the result is null, and any further
        /// links are ignored.
        /// </summary>
        public PREA_Calendario CalendarioAsociado
        {
            get
            {
                if (PREA_CalendarioSedes.Count == 0)
                {
                    return null;
                }
                return PREA_CalendarioSedes[0].PREA_Calendario;
            }
        }

        /// <summary>
        /// True when the associated calendar reports at least one related worker.
        /// CalendarioAsociado is dereferenced directly, so the site needs a calendar link before
        /// this is called.
        /// </summary>
        public bool EstaEnUso(BDDataContext dc)
        {
            return CalendarioAsociado.BuscarListaTrabajadoresRelacionados(dc).Count > 0;
        }

        /// <summary>
        /// Only queues deletions; nothing reaches the database until SubmitChanges. The calendar
        /// goes first, then the vacation rows, then each profile with its link row, and finally the
        /// site. The day-type link rows are queued with the vacation rows.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC)
        {
            // A site without a calendar link skips this step, and its other rows are still queued.
            if (CalendarioAsociado != null)
            {
                CalendarioAsociado.EliminarDeBD(DC);
            }
            DC.PREA_Vacaciones_Sedes.DeleteAllOnSubmit(PREA_Vacaciones_Sedes);
            DC.GetTable<PREA_TipoJornada_Sede>().DeleteAllOnSubmit(PREA_TipoJornada_Sedes);
            // The loop relies on clearing r.PREA_Sede to take r out of PREA_Perfil_Sedes, so Count
            // drops by one on each pass. Each profile is queued for deletion before its link row.
            while (PREA_Perfil_Sedes.Count > 0)
            {
                PREA_Perfil_Sede r = PREA_Perfil_Sedes.First();
                r.PREA_Sede = null;
                r.PREA_Perfil.EliminarDeBD(DC);
                DC.PREA_Perfil_Sedes.DeleteOnSubmit(r);
            }
            // The site row is queued last, after every row that references it through IDSede.
            DC.PREA_Sedes.DeleteOnSubmit(this);
        }

        /// <summary>
        /// All of the site's rows come first. Center-wide rows are added only for years not yet in
        /// the list, and a null type id becomes -2. For example, site rows for 2020 plus center
        /// rows for 2020 and 2021 give the site's 2020 entry and the center's 2021 entry.
        /// </summary>
        public List<PREA_Vacaciones> BuscarAnyosConVacaciones(BDDataContext dc)
        {
            List<PREA_Vacaciones> retorno = new List<PREA_Vacaciones>();
            foreach (PREA_Vacaciones_Sede vs in PREA_Vacaciones_Sedes)
            {
                retorno.Add(new PREA_Vacaciones(vs.Anyo, vs.Dias, vs.IDTipoVacaciones ?? -2));
            }
            foreach (PREA_VacacionesCentro vc in dc.PREA_VacacionesCentros)
            {
                if (!retorno.Any(x => (x.Anyo == vc.Anyo)))
                {
                    retorno.Add(new PREA_Vacaciones(vc.Anyo, vc.Dias, vc.IDTipoVacaciones ?? -2));
                }
            }
            return retorno;
        }

        /// <summary>
        /// When no entry has the requested year, FirstOrDefault returns null and reading Dias
        /// throws. The catch turns that, and any other exception from the lookup, into 0.
        /// </summary>
        public decimal BuscarDiasVacacionesAnyo(BDDataContext dc, int anyo)
        {
            try
            {
                return BuscarAnyosConVacaciones(dc).FirstOrDefault(x => (x.Anyo == anyo)).Dias;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public List<DateTime> BuscarListaDiasVacacionesGastados(BDDataContext dc, int anyo)
        {
            return CalendarioAsociado.BuscarListaDiasVacacionesGastados(dc, anyo);
        }

        public int BuscarDiasVacacionesGastados(BDDataContext dc, int anyo)
        {
            return CalendarioAsociado.BuscarDiasVacacionesGastados(dc, anyo);
        }

        /// <summary>
        /// Links a new calendar, described after the site, and a first profile named
        /// "&lt;profile&gt; - &lt;site&gt;" to the new site through link rows. This method calls no
        /// InsertOnSubmit. Its only query fetches the PREA_TipoHoras row with ID -1, and First
        /// throws if that row is absent.
        /// </summary>
        public static PREA_Sede CrearSede(BDDataContext dc, string nombreSede, string nombrePerfil, string descripcionPerfil)
        {
            PREA_Sede retorno = new PREA_Sede();
            retorno.Nombre = nombreSede;
            PREA_CalendarioSede nuevaCalendarioSede = new PREA_CalendarioSede();
            nuevaCalendarioSede.PREA_Calendario = new PREA_Calendario();
            nuevaCalendarioSede.PREA_Calendario.Descripcion = "Calendario de la sede " + nombreSede;
            retorno.PREA_CalendarioSedes.Add(nuevaCalendarioSede);
            PREA_Perfil_Sede nuevoPerfilSede = new PREA_Perfil_Sede();
            nuevoPerfilSede.PREA_Perfil = PREA_Perfil.CrearPerfil(nombrePerfil + " - " + nombreSede, descripcionPerfil, true, 0, dc.PREA_TipoHoras.First(x => (x.ID == -1)), 480);
            retorno.PREA_Perfil_Sedes.Add(nuevoPerfilSede);
            return retorno;
        }

        /// <summary>
        /// Because each set has these callbacks, adding a child points its PREA_Sede at this site
        /// and removing it clears that reference.
        /// </summary>
        public PREA_Sede()
		{
			this._PREA_CalendarioSedes = new EntitySet<PREA_CalendarioSede>(new Action<PREA_CalendarioSede>(this.attach_PREA_CalendarioSedes), new Action<PREA_CalendarioSede>(this.detach_PREA_CalendarioSedes));

            this._PREA_Perfil_Sedes = new EntitySet<PREA_Perfil_Sede>(new Action<PREA_Perfil_Sede>(this.attach_PREA_Perfil_Sedes), new Action<PREA_Perfil_Sede>(this.detach_PREA_Perfil_Sedes));

            this._PREA_TipoJornada_Sedes = new EntitySet<PREA_TipoJornada_Sede>(new Action<PREA_TipoJornada_Sede>(this.attach_PREA_TipoJornada_Sedes), new Action<PREA_TipoJornada_Sede>(this.detach_PREA_TipoJornada_Sedes));

            this._PREA_Vacaciones_Sedes = new EntitySet<PREA_Vacaciones_Sede>(new Action<PREA_Vacaciones_Sede>(this.attach_PREA_Vacaciones_Sedes), new Action<PREA_Vacaciones_Sede>(this.detach_PREA_Vacaciones_Sedes));
		}
		
		/// <summary>
		/// Identity column: AutoSync.OnInsert copies the generated value back after SubmitChanges
		/// inserts the row, so a new site reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// No event fires when the value is unchanged. Otherwise PropertyChanging fires
				// before the field is written and PropertyChanged fires after.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(50)")]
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
		
		/// <summary>
		/// Each association joins this ID to the child's IDSede. The setter refills the existing
		/// set through Assign instead of replacing it, so the callbacks stay attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Sede_PREA_CalendarioSede", Storage="_PREA_CalendarioSedes", ThisKey="ID", OtherKey="IDSede")]
		public EntitySet<PREA_CalendarioSede> PREA_CalendarioSedes
		{
			get
			{
				return this._PREA_CalendarioSedes;
			}
			set
			{
				this._PREA_CalendarioSedes.Assign(value);
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_Sede_PREA_Perfil_Sede", Storage = "_PREA_Perfil_Sedes", ThisKey = "ID", OtherKey = "IDSede")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Sede_PREA_TipoJornada_Sede", Storage="_PREA_TipoJornada_Sedes", ThisKey="ID", OtherKey="IDSede")]
		public EntitySet<PREA_TipoJornada_Sede> PREA_TipoJornada_Sedes
		{
			get
			{
				return this._PREA_TipoJornada_Sedes;
			}
			set
			{
				this._PREA_TipoJornada_Sedes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Sede_PREA_Vacaciones_Sede", Storage="_PREA_Vacaciones_Sedes", ThisKey="ID", OtherKey="IDSede")]
		public EntitySet<PREA_Vacaciones_Sede> PREA_Vacaciones_Sedes
		{
			get
			{
				return this._PREA_Vacaciones_Sedes;
			}
			set
			{
				this._PREA_Vacaciones_Sedes.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The EntitySet calls these pairs when a child is added or removed, setting the child's
		/// back-reference to this site or to null. The property-changing notice is raised first.
		/// </summary>
		private void attach_PREA_CalendarioSedes(PREA_CalendarioSede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Sede = this;
		}
		
		private void detach_PREA_CalendarioSedes(PREA_CalendarioSede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Sede = null;
		}

        private void attach_PREA_Perfil_Sedes(PREA_Perfil_Sede entity)
        {
            this.SendPropertyChanging();
            entity.PREA_Sede = this;
        }

        private void detach_PREA_Perfil_Sedes(PREA_Perfil_Sede entity)
        {
            this.SendPropertyChanging();
            entity.PREA_Sede = null;
        }
		
		private void attach_PREA_TipoJornada_Sedes(PREA_TipoJornada_Sede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Sede = this;
		}
		
		private void detach_PREA_TipoJornada_Sedes(PREA_TipoJornada_Sede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Sede = null;
		}
		
		private void attach_PREA_Vacaciones_Sedes(PREA_Vacaciones_Sede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Sede = this;
		}
		
		private void detach_PREA_Vacaciones_Sedes(PREA_Vacaciones_Sede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Sede = null;
		}
	}
}
#pragma warning restore 1591
