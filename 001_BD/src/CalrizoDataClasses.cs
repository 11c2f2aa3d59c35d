/*
 * Maps two database tables to LINQ to SQL entity classes. The first holds expected clock-in rows:
 * a date plus a minute offset, linked to a worker, an hour type, an incident type and a day-type
 * period mark. The second holds a tree of groups that workers are linked to. Every column setter
 * raises PropertyChanging before and PropertyChanged after a real change, which lets the
 * DataContext track edits. Foreign-key reference setters keep the raw ID column and the other
 * side's collection in step, and the EntitySet attach/detach callbacks set the back-reference when
 * a child is added or removed. The EliminarDeBD methods only queue deletes on the given
 * BDDataContext, so nothing is removed from the database until that context submits its changes.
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
	
	/// <summary>
	/// One row of dbo.PREA_FichajeTeorico: the clock-in time a worker is expected to make on a
	/// given day, expressed as a date plus minutes from its start.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_FichajeTeorico")]
	public class PREA_FichajeTeorico : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every change notification on this class; the empty property name tells
		/// listeners only that the entity is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// Raw foreign-key column; the TRA_Trabajador setter keeps it equal to the referenced
		/// worker's IDPersona.
		/// </summary>
		private int _IDTrabajador;
		
		/// <summary>
		/// Read by TextoFecha and TextoHora; CrearFichajeTeorico stores only the date part here, so
		/// the time of day comes from _Minutos.
		/// </summary>
		private System.DateTime _Fecha;
		
		private int _Minutos;
		
		private System.Nullable<int> _IDTipoHora;
		
		private System.Nullable<int> _IDTipoIncidencia;
		
		private System.Nullable<int> _IDMarcaPeriodoTipoJornada;
		
		/// <summary>
		/// One-to-many collections keyed on this row's ID, created in the constructor with
		/// attach/detach callbacks.
		/// </summary>
		private EntitySet<PREA_Fichaje_FichajeTeorico> _PREA_Fichaje_FichajeTeoricos;
		
		private EntitySet<PREA_Notificacion> _PREA_Notificacions;
		
		private EntitySet<PREA_ReglaNotificacion> _PREA_ReglaNotificacions;
		
		/// <summary>
		/// Foreign-key references; each starts empty and is filled by loading or by assigning
		/// through its property.
		/// </summary>
		private EntityRef<PREA_MarcaPeriodoTipoJornada> _PREA_MarcaPeriodoTipoJornada;
		
		private EntityRef<PREA_TipoHora> _PREA_TipoHora;
		
		private EntityRef<PREA_TipoIncidencia> _PREA_TipoIncidencia;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;

	    /// <summary>
	    /// Short date text for display, formatted with the current culture.
	    /// </summary>
	    public string TextoFecha
	    {
	        get
	        {
	            return Fecha.ToShortDateString();
	        }
	    }

        /// <summary>
        /// Time of day text, built by adding Minutos to Fecha. For example, Fecha at midnight with
        /// Minutos 510 gives 08:30. Minutos 1500 rolls into the next day and shows 01:00, because
        /// only the time part is printed.
        /// </summary>
        public string TextoHora
        {
            get
            {
                DateTime fecha = Fecha;
                fecha = fecha.AddMinutes(Minutos);
                return fecha.ToShortTimeString();
            }
        }
        
	    /// <summary>
	    /// Builds an unsaved row for day dia from a period mark, copying its minute offset, hour
	    /// type and incident type and dropping dia's time part. The worker is not set here. Each
	    /// assignment goes through a reference setter, so the new row also joins the mark's, hour
	    /// type's and incident type's PREA_FichajeTeoricos collections and gets their IDs copied
	    /// into its key columns. A null hour type or incident type leaves the matching key null. A
	    /// null marca throws on the first read.
	    /// </summary>
	    public static PREA_FichajeTeorico CrearFichajeTeorico(DateTime dia, PREA_MarcaPeriodoTipoJornada marca)
	    {
	        return new PREA_FichajeTeorico()
	        {
	            Fecha = dia.Date,
	            Minutos = marca.Minutos,
	            PREA_TipoHora = marca.PREA_TipoHora,
	            PREA_TipoIncidencia = marca.PREA_TipoIncidencia,
	            PREA_MarcaPeriodoTipoJornada = marca
	        };
	    }
	    /// <summary>
	    /// Queues this row for deletion together with its link rows. The link rows refer to this
	    /// row through IDFichajeTeorico, so they are queued first. The row is then detached from
	    /// its mark and its worker, so those objects stop listing it. The worker association has
	    /// DeleteOnNull set, so clearing it also marks this row for deletion.
	    /// </summary>
	    public void EliminarDeBD(BDDataContext DC)
	    {
            DC.PREA_Fichaje_FichajeTeoricos.DeleteAllOnSubmit(this.PREA_Fichaje_FichajeTeoricos);
            this.PREA_MarcaPeriodoTipoJornada = null;
            this.TRA_Trabajador = null;
            DC.PREA_FichajeTeoricos.DeleteOnSubmit(this);
        }
		
		/// <summary>
		/// The EntitySet callbacks make adding a child to one of these collections set that child's
		/// reference back to this row. The EntityRefs start with no loaded or assigned value, which
		/// is why the first assignment through a reference setter always runs, even when the value
		/// is null.
		/// </summary>
		public PREA_FichajeTeorico()
		{
			this._PREA_Fichaje_FichajeTeoricos = new EntitySet<PREA_Fichaje_FichajeTeorico>(new Action<PREA_Fichaje_FichajeTeorico>(this.attach_PREA_Fichaje_FichajeTeoricos), new Action<PREA_Fichaje_FichajeTeorico>(this.detach_PREA_Fichaje_FichajeTeoricos));
			this._PREA_Notificacions = new EntitySet<PREA_Notificacion>(new Action<PREA_Notificacion>(this.attach_PREA_Notificacions), new Action<PREA_Notificacion>(this.detach_PREA_Notificacions));
			this._PREA_ReglaNotificacions = new EntitySet<PREA_ReglaNotificacion>(new Action<PREA_ReglaNotificacion>(this.attach_PREA_ReglaNotificacions), new Action<PREA_ReglaNotificacion>(this.detach_PREA_ReglaNotificacions));
			this._PREA_MarcaPeriodoTipoJornada = default(EntityRef<PREA_MarcaPeriodoTipoJornada>);
			this._PREA_TipoHora = default(EntityRef<PREA_TipoHora>);
			this._PREA_TipoIncidencia = default(EntityRef<PREA_TipoIncidencia>);
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
		}
		
		/// <summary>
		/// Identity key generated by the database on insert and read back afterwards
		/// (AutoSync.OnInsert); it is 0 on an unsaved row.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajador", DbType="Int NOT NULL")]
		public int IDTrabajador
		{
			get
			{
				return this._IDTrabajador;
			}
			// Changing the raw key once the worker reference is loaded or assigned throws
			// ForeignKeyReferenceAlreadyHasValueException. This stops the key and the reference
			// from disagreeing; once the reference is set, change the worker through
			// TRA_Trabajador.
			set
			{
				if ((this._IDTrabajador != value))
				{
					if (this._TRA_Trabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTrabajador = value;
					this.SendPropertyChanged("IDTrabajador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime NOT NULL")]
		public System.DateTime Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				if ((this._Fecha != value))
				{
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Minutos", DbType="Int NOT NULL")]
		public int Minutos
		{
			get
			{
				return this._Minutos;
			}
			set
			{
				if ((this._Minutos != value))
				{
					this.SendPropertyChanging();
					this._Minutos = value;
					this.SendPropertyChanged("Minutos");
				}
			}
		}
		
		/// <summary>
		/// Nullable key; null means no hour type is attached.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoHora", DbType="Int")]
		public System.Nullable<int> IDTipoHora
		{
			get
			{
				return this._IDTipoHora;
			}
			set
			{
				if ((this._IDTipoHora != value))
				{
					if (this._PREA_TipoHora.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoHora = value;
					this.SendPropertyChanged("IDTipoHora");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoIncidencia", DbType="Int")]
		public System.Nullable<int> IDTipoIncidencia
		{
			get
			{
				return this._IDTipoIncidencia;
			}
			set
			{
				if ((this._IDTipoIncidencia != value))
				{
					if (this._PREA_TipoIncidencia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoIncidencia = value;
					this.SendPropertyChanged("IDTipoIncidencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMarcaPeriodoTipoJornada", DbType="Int")]
		public System.Nullable<int> IDMarcaPeriodoTipoJornada
		{
			get
			{
				return this._IDMarcaPeriodoTipoJornada;
			}
			set
			{
				if ((this._IDMarcaPeriodoTipoJornada != value))
				{
					if (this._PREA_MarcaPeriodoTipoJornada.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDMarcaPeriodoTipoJornada = value;
					this.SendPropertyChanged("IDMarcaPeriodoTipoJornada");
				}
			}
		}
		
		/// <summary>
		/// Link rows whose IDFichajeTeorico equals this ID; assigning a collection replaces the
		/// set's contents through Assign, which runs the attach/detach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_FichajeTeorico_PREA_Fichaje_FichajeTeorico", Storage="_PREA_Fichaje_FichajeTeoricos", ThisKey="ID", OtherKey="IDFichajeTeorico")]
		public EntitySet<PREA_Fichaje_FichajeTeorico> PREA_Fichaje_FichajeTeoricos
		{
			get
			{
				return this._PREA_Fichaje_FichajeTeoricos;
			}
			set
			{
				this._PREA_Fichaje_FichajeTeoricos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_FichajeTeorico_PREA_Notificacion", Storage="_PREA_Notificacions", ThisKey="ID", OtherKey="IDFichajeTeorico")]
		public EntitySet<PREA_Notificacion> PREA_Notificacions
		{
			get
			{
				return this._PREA_Notificacions;
			}
			set
			{
				this._PREA_Notificacions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_FichajeTeorico_PREA_ReglaNotificacion", Storage="_PREA_ReglaNotificacions", ThisKey="ID", OtherKey="IDFichajeTeorico")]
		public EntitySet<PREA_ReglaNotificacion> PREA_ReglaNotificacions
		{
			get
			{
				return this._PREA_ReglaNotificacions;
			}
			set
			{
				this._PREA_ReglaNotificacions.Assign(value);
			}
		}
		
		/// <summary>
		/// Many-to-one reference through IDMarcaPeriodoTipoJornada. The setter updates the raw key
		/// and the mark's PREA_FichajeTeoricos collection together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_MarcaPeriodoTipoJornada_PREA_FichajeTeorico", Storage="_PREA_MarcaPeriodoTipoJornada", ThisKey="IDMarcaPeriodoTipoJornada", OtherKey="ID", IsForeignKey=true)]
		public PREA_MarcaPeriodoTipoJornada PREA_MarcaPeriodoTipoJornada
		{
			get
			{
				return this._PREA_MarcaPeriodoTipoJornada.Entity;
			}
			set
			{
				PREA_MarcaPeriodoTipoJornada previousValue = this._PREA_MarcaPeriodoTipoJornada.Entity;
				// Runs when the value changes, and also when the reference was never loaded or
				// assigned, so a first assignment of null still records a null key.
				if (((previousValue != value) 
							|| (this._PREA_MarcaPeriodoTipoJornada.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old mark's collection.
						// The detach callback that removal fires sets this property to null again,
						// and that inner call finds previous and new values both null and does
						// nothing, so the setters do not recurse.
						this._PREA_MarcaPeriodoTipoJornada.Entity = null;
						previousValue.PREA_FichajeTeoricos.Remove(this);
					}
					this._PREA_MarcaPeriodoTipoJornada.Entity = value;
					if ((value != null))
					{
						// Add fires the mark's attach callback, which assigns this property back
						// to value; the Entity is already value at that point, so the inner call
						// is a no-op.
						value.PREA_FichajeTeoricos.Add(this);
						// Copies the mark's ID as it stands at the moment of assignment.
						this._IDMarcaPeriodoTipoJornada = value.ID;
					}
					else
					{
						// A null mark leaves the nullable key empty.
						this._IDMarcaPeriodoTipoJornada = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_MarcaPeriodoTipoJornada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoHora_PREA_FichajeTeorico", Storage="_PREA_TipoHora", ThisKey="IDTipoHora", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoHora PREA_TipoHora
		{
			get
			{
				return this._PREA_TipoHora.Entity;
			}
			set
			{
				PREA_TipoHora previousValue = this._PREA_TipoHora.Entity;
				if (((previousValue != value) 
							|| (this._PREA_TipoHora.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_TipoHora.Entity = null;
						previousValue.PREA_FichajeTeoricos.Remove(this);
					}
					this._PREA_TipoHora.Entity = value;
					if ((value != null))
					{
						value.PREA_FichajeTeoricos.Add(this);
						this._IDTipoHora = value.ID;
					}
					else
					{
						this._IDTipoHora = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_TipoHora");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoIncidencia_PREA_FichajeTeorico", Storage="_PREA_TipoIncidencia", ThisKey="IDTipoIncidencia", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoIncidencia PREA_TipoIncidencia
		{
			get
			{
				return this._PREA_TipoIncidencia.Entity;
			}
			set
			{
				PREA_TipoIncidencia previousValue = this._PREA_TipoIncidencia.Entity;
				if (((previousValue != value) 
							|| (this._PREA_TipoIncidencia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_TipoIncidencia.Entity = null;
						previousValue.PREA_FichajeTeoricos.Remove(this);
					}
					this._PREA_TipoIncidencia.Entity = value;
					if ((value != null))
					{
						value.PREA_FichajeTeoricos.Add(this);
						this._IDTipoIncidencia = value.ID;
					}
					else
					{
						this._IDTipoIncidencia = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_TipoIncidencia");
				}
			}
		}
		
		/// <summary>
		/// Joins on the worker's IDPersona, not an ID column. DeleteOnNull means setting this
		/// reference to null marks the row for deletion at the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_PREA_FichajeTeorico", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true, DeleteOnNull=true)]
		public TRA_Trabajador TRA_Trabajador
		{
			get
			{
				return this._TRA_Trabajador.Entity;
			}
			set
			{
				TRA_Trabajador previousValue = this._TRA_Trabajador.Entity;
				if (((previousValue != value) 
							|| (this._TRA_Trabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TRA_Trabajador.Entity = null;
						previousValue.PREA_FichajeTeoricos.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.PREA_FichajeTeoricos.Add(this);
						this._IDTrabajador = value.IDPersona;
					}
					else
					{
						// IDTrabajador is not nullable, so clearing the worker sets it to 0.
						this._IDTrabajador = default(int);
					}
					this.SendPropertyChanged("TRA_Trabajador");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field change so the DataContext can keep the original values before
		/// the entity is edited.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is written, with the changed property's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Fires when a link row joins this row's collection; setting its reference back to this
		/// row keeps its IDFichajeTeorico in step.
		/// </summary>
		private void attach_PREA_Fichaje_FichajeTeoricos(PREA_Fichaje_FichajeTeorico entity)
		{
			this.SendPropertyChanging();
			entity.PREA_FichajeTeorico = this;
		}
		
		/// <summary>
		/// Fires when a link row leaves the collection, clearing its reference to this row.
		/// </summary>
		private void detach_PREA_Fichaje_FichajeTeoricos(PREA_Fichaje_FichajeTeorico entity)
		{
			this.SendPropertyChanging();
			entity.PREA_FichajeTeorico = null;
		}
		
		private void attach_PREA_Notificacions(PREA_Notificacion entity)
		{
			this.SendPropertyChanging();
			entity.PREA_FichajeTeorico = this;
		}
		
		private void detach_PREA_Notificacions(PREA_Notificacion entity)
		{
			this.SendPropertyChanging();
			entity.PREA_FichajeTeorico = null;
		}
		
		private void attach_PREA_ReglaNotificacions(PREA_ReglaNotificacion entity)
		{
			this.SendPropertyChanging();
			entity.PREA_FichajeTeorico = this;
		}
		
		private void detach_PREA_ReglaNotificacions(PREA_ReglaNotificacion entity)
		{
			this.SendPropertyChanging();
			entity.PREA_FichajeTeorico = null;
		}
	}
	
	/// <summary>
	/// One node of dbo.PREA_Grupo, a tree of groups: each row points to an optional parent and
	/// lists its child groups and its worker links.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Grupo")]
	public class PREA_Grupo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;

        /// <summary>
        /// Null for a top-level group.
        /// </summary>
        private System.Nullable<int> _IDGrupoPadre;

        private int _Posicion;

		/// <summary>
		/// Child groups, whose IDGrupoPadre equals this ID.
		/// </summary>
		private EntitySet<PREA_Grupo> _PREA_Grupo_PREA_Grupos;

        private EntitySet<PREA_Grupo_Trabajador> _PREA_Grupo_Trabajadors;

        /// <summary>
        /// Reference to the parent group, kept in step with _IDGrupoPadre.
        /// </summary>
        private EntityRef<PREA_Grupo> _IDGrupoPadrePREA_Grupo;

        /// <summary>
        /// Queues this group, its worker links and its whole subtree for deletion, and detaches the
        /// group from its parent first. Children are deleted depth-first, so each group's
        /// descendants are queued before the group itself.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC)
        {
            this.IDGrupoPadrePREA_Grupo = null;

            // Each pass takes the first remaining link and clears both of its references before
            // queueing its delete. The loop ends only because clearing the group reference takes
            // the link out of this set.
            while(this.PREA_Grupo_Trabajadors.Count>0)
            {
                PREA_Grupo_Trabajador PGT = this.PREA_Grupo_Trabajadors.First();
                PGT.PREA_Grupo = null;
                PGT.TRA_Trabajador = null;
                DC.PREA_Grupo_Trabajadors.DeleteOnSubmit(PGT);
            }

            // A child's EliminarDeBD starts by clearing its parent reference, which removes it
            // from this set, so Count falls by one on each pass.
            while(this.PREA_Grupo_PREA_Grupos.Count>0)
            {
                this.PREA_Grupo_PREA_Grupos.First().EliminarDeBD(DC);
            }

            DC.PREA_Grupos.DeleteOnSubmit(this);
        }

        /// <summary>
        /// True if this group has a worker link of its own. When buscarEnSubNodos is set, it
        /// searches descendants depth-first and stops at the first match. For example, a root with
        /// no links whose grandchild has one link returns true with the flag and false without it.
        /// </summary>
        public bool TieneTrabajadoresAsociados(bool buscarEnSubNodos)
        {
            if (this.PREA_Grupo_Trabajadors.Count > 0)
            {
                return true;
            }

            if (buscarEnSubNodos)
            {
                foreach (PREA_Grupo item in this.PREA_Grupo_PREA_Grupos)
                {
                    if (item.TieneTrabajadoresAsociados(buscarEnSubNodos))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Collects the IDTrabajador of each worker link in this group and, when buscarEnSubNodos
        /// is set, in all descendants. Duplicates are kept, so a worker linked to the root and to a
        /// child appears twice. Order follows the tree depth-first: own links first, then each
        /// child's list in turn.
        /// </summary>
        public List<int> ListaTrabajadoresAsociados(bool buscarEnSubNodos)
        {
            List<int> lista = new List<int>();
            if (TieneTrabajadoresAsociados(false))
            {
                lista.AddRange(this.PREA_Grupo_Trabajadors.Select(x => x.IDTrabajador));
            }

            if (buscarEnSubNodos)
            {
                foreach (PREA_Grupo item in this.PREA_Grupo_PREA_Grupos)
                {
                    if (item.TieneTrabajadoresAsociados(buscarEnSubNodos))
                    {
                        lista.AddRange(item.ListaTrabajadoresAsociados(buscarEnSubNodos));
                    }
                }
            }
            return lista;
        }

        /// <summary>
        /// Returns this group followed by its descendants in pre-order. For example, a root with
        /// child A (which has child A1) and child B gives root, A, A1, B. With recursivo false the
        /// list holds only this group.
        /// </summary>
        public List<PREA_Grupo> ListaGruposHijo(bool recursivo)
        {
            List<PREA_Grupo> lista = new List<PREA_Grupo>();
            lista.Add(this);
            if (recursivo)
            {
                foreach (PREA_Grupo item in this.PREA_Grupo_PREA_Grupos)
                {
                    lista.AddRange(item.ListaGruposHijo(recursivo));
                }
            }
            return lista;
        }
		
		/// <summary>
		/// Wires the two child collections to their attach/detach callbacks and leaves the parent
		/// reference unset.
		/// </summary>
		public PREA_Grupo()
		{
			this._PREA_Grupo_PREA_Grupos = new EntitySet<PREA_Grupo>(new Action<PREA_Grupo>(this.attach_PREA_Grupo_PREA_Grupos), new Action<PREA_Grupo>(this.detach_PREA_Grupo_PREA_Grupos));
			this._PREA_Grupo_Trabajadors = new EntitySet<PREA_Grupo_Trabajador>(new Action<PREA_Grupo_Trabajador>(this.attach_PREA_Grupo_Trabajadors), new Action<PREA_Grupo_Trabajador>(this.detach_PREA_Grupo_Trabajadors));
			this._IDGrupoPadrePREA_Grupo = default(EntityRef<PREA_Grupo>);
		}
		
		/// <summary>
		/// Identity key filled in by the database on insert; a child that joins this group before
		/// it is saved copies the ID current at that moment.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Required, up to 50 characters in the column.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrupoPadre", DbType="Int")]
		public System.Nullable<int> IDGrupoPadre
		{
			get
			{
				return this._IDGrupoPadre;
			}
			set
			{
				if ((this._IDGrupoPadre != value))
				{
					// Once the parent reference is loaded or assigned, the raw key can only change
					// through IDGrupoPadrePREA_Grupo.
					if (this._IDGrupoPadrePREA_Grupo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDGrupoPadre = value;
					this.SendPropertyChanged("IDGrupoPadre");
				}
			}
		}
		
		/// <summary>
		/// Not-null integer column; the code here does not read it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Posicion", DbType="Int NOT NULL")]
		public int Posicion
		{
			get
			{
				return this._Posicion;
			}
			set
			{
				if ((this._Posicion != value))
				{
					this.SendPropertyChanging();
					this._Posicion = value;
					this.SendPropertyChanged("Posicion");
				}
			}
		}
		
		/// <summary>
		/// Self-referencing one-to-many: the groups whose IDGrupoPadre equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Grupo_PREA_Grupo", Storage="_PREA_Grupo_PREA_Grupos", ThisKey="ID", OtherKey="IDGrupoPadre")]
		public EntitySet<PREA_Grupo> PREA_Grupo_PREA_Grupos
		{
			get
			{
				return this._PREA_Grupo_PREA_Grupos;
			}
			set
			{
				this._PREA_Grupo_PREA_Grupos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Grupo_PREA_Grupo_Trabajador", Storage="_PREA_Grupo_Trabajadors", ThisKey="ID", OtherKey="IDGrupo")]
		public EntitySet<PREA_Grupo_Trabajador> PREA_Grupo_Trabajadors
		{
			get
			{
				return this._PREA_Grupo_Trabajadors;
			}
			set
			{
				this._PREA_Grupo_Trabajadors.Assign(value);
			}
		}
		
		/// <summary>
		/// The parent end of the same self-association. The setter moves this group between
		/// parents' PREA_Grupo_PREA_Grupos sets and updates IDGrupoPadre.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Grupo_PREA_Grupo", Storage="_IDGrupoPadrePREA_Grupo", ThisKey="IDGrupoPadre", OtherKey="ID", IsForeignKey=true)]
		public PREA_Grupo IDGrupoPadrePREA_Grupo
		{
			get
			{
				return this._IDGrupoPadrePREA_Grupo.Entity;
			}
			set
			{
				PREA_Grupo previousValue = this._IDGrupoPadrePREA_Grupo.Entity;
				// Also runs when the reference was never loaded or assigned, so a first assignment
				// of null is recorded.
				if (((previousValue != value) 
							|| (this._IDGrupoPadrePREA_Grupo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal from the old parent's set, so the detach
						// callback's null assignment finds nothing to change and does not recurse.
						this._IDGrupoPadrePREA_Grupo.Entity = null;
						previousValue.PREA_Grupo_PREA_Grupos.Remove(this);
					}
					this._IDGrupoPadrePREA_Grupo.Entity = value;
					if ((value != null))
					{
						value.PREA_Grupo_PREA_Grupos.Add(this);
						this._IDGrupoPadre = value.ID;
					}
					else
					{
						this._IDGrupoPadre = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDGrupoPadrePREA_Grupo");
				}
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
		/// Adding a group to this set makes it point back to this group as its parent.
		/// </summary>
		private void attach_PREA_Grupo_PREA_Grupos(PREA_Grupo entity)
		{
			this.SendPropertyChanging();
			entity.IDGrupoPadrePREA_Grupo = this;
		}
		
		/// <summary>
		/// Removing a group from this set clears its parent, which is what lets the loop in
		/// EliminarDeBD shrink the set.
		/// </summary>
		private void detach_PREA_Grupo_PREA_Grupos(PREA_Grupo entity)
		{
			this.SendPropertyChanging();
			entity.IDGrupoPadrePREA_Grupo = null;
		}
		
		private void attach_PREA_Grupo_Trabajadors(PREA_Grupo_Trabajador entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Grupo = this;
		}
		
		private void detach_PREA_Grupo_Trabajadors(PREA_Grupo_Trabajador entity)
		{
			this.SendPropertyChanging();
			entity.PREA_Grupo = null;
		}

        /// <summary>
        /// Defines a single value, Centro, fixed at 1.
        /// </summary>
        public enum EnumTipoSistema
        {
            Centro = 1
		}
	}
}
