/*
 * Maps rows of five SQL Server tables to LINQ to SQL entity objects: reader-to-zone links,
 * profile-to-resource links, per-person access settings, routes, and route-to-resource links.
 * Every column value lives in a private field. Each setter raises PropertyChanging before it
 * writes and PropertyChanged after it writes, and only when the value actually differs. Foreign
 * key columns and their EntityRef or EntitySet associations are kept in step. Setting an
 * association detaches the row from the old parent, attaches it to the new one and copies the
 * parent's ID into the key field. Setting a key field directly throws once its reference has been
 * loaded or assigned.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Links one resource to an optional origin zone and an optional destination zone. Both zone
	/// references point at PLA_Zona and differ only in the key column they use and the PLA_Zona
	/// collection they update.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACC_Lector_ZonasAcceso")]
	public class ACC_Lector_ZonasAcceso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging event, so no allocation happens
		/// per change. Receivers are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDRecurso;
		
		private System.Nullable<int> _IDZonaOrigen;
		
		private System.Nullable<int> _IDZonaDestino;
		
		/// <summary>
		/// An EntityRef holds the loaded or assigned resource. Its HasLoadedOrAssignedValue flag
		/// decides whether IDRecurso may still be set directly.
		/// </summary>
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		private EntityRef<PLA_Zona> _PLA_Zona;
		
		private EntityRef<PLA_Zona> _IDZonaDestinoPLA_Zona;
		
		public ACC_Lector_ZonasAcceso()
		{
			// Default EntityRefs start unloaded, so the key setters stay usable until a reference
			// is read from the database or assigned.
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._PLA_Zona = default(EntityRef<PLA_Zona>);
			this._IDZonaDestinoPLA_Zona = default(EntityRef<PLA_Zona>);
		}

		/// <summary>
		/// The database generates this identity value. AutoSync.OnInsert copies it back into the
		/// object after an insert. Unlike the key columns, this setter has no reference guard.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL")]
		public int IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
					// After REC_Recurso has been loaded or assigned, the key can only change
					// through that reference. Otherwise the two could disagree, for example
					// IDRecurso 5 while REC_Recurso.ID is 8.
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaOrigen", DbType="Int")]
		public System.Nullable<int> IDZonaOrigen
		{
			get
			{
				return this._IDZonaOrigen;
			}
			set
			{
				// A lifted nullable comparison: null against 4 counts as different, and null
				// against null counts as equal, so clearing an already-null value raises no
				// events.
				if ((this._IDZonaOrigen != value))
				{
					if (this._PLA_Zona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDZonaOrigen = value;
					this.SendPropertyChanged("IDZonaOrigen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaDestino", DbType="Int")]
		public System.Nullable<int> IDZonaDestino
		{
			get
			{
				return this._IDZonaDestino;
			}
			set
			{
				if ((this._IDZonaDestino != value))
				{
					if (this._IDZonaDestinoPLA_Zona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDZonaDestino = value;
					this.SendPropertyChanged("IDZonaDestino");
				}
			}
		}
		
		/// <summary>
		/// The required resource for this row. With DeleteOnNull, LINQ to SQL deletes this row on
		/// submit when the reference is set to null, instead of writing a null key into a NOT NULL
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACC_Lector_ZonasAcceso", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				// The block runs even when the value is unchanged, as long as the reference was
				// never loaded or assigned. So a first assignment of null still marks the
				// reference as assigned and zeroes the key.
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before the old parent's collection is touched. If
						// that removal sets this reference back to null, the nested setter finds
						// nothing to change and returns.
						this._REC_Recurso.Entity = null;
						previousValue.ACC_Lector_ZonasAccesos.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.ACC_Lector_ZonasAccesos.Add(this);
						// The key is written to the field, not the IDRecurso property, because
						// that setter would now throw. Assigning a resource with ID 7 makes
						// IDRecurso 7 and raises PropertyChanged only for "REC_Recurso".
						this._IDRecurso = value.ID;
					}
					else
					{
						// The key column is NOT NULL, so removing the resource leaves 0 as a
						// placeholder key.
						this._IDRecurso = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		/// <summary>
		/// The optional origin zone. There is no DeleteOnNull here, so setting null just makes
		/// IDZonaOrigen null and keeps the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_ACC_Lector_ZonasAcceso", Storage="_PLA_Zona", ThisKey="IDZonaOrigen", OtherKey="ID", IsForeignKey=true)]
		public PLA_Zona PLA_Zona
		{
			get
			{
				return this._PLA_Zona.Entity;
			}
			set
			{
				PLA_Zona previousValue = this._PLA_Zona.Entity;
				if (((previousValue != value) 
							|| (this._PLA_Zona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PLA_Zona.Entity = null;
						previousValue.ACC_Lector_ZonasAccesos.Remove(this);
					}
					this._PLA_Zona.Entity = value;
					if ((value != null))
					{
						value.ACC_Lector_ZonasAccesos.Add(this);
						this._IDZonaOrigen = value.ID;
					}
					else
					{
						this._IDZonaOrigen = default(Nullable<int>);
					}
					this.SendPropertyChanged("PLA_Zona");
				}
			}
		}
		
		/// <summary>
		/// The destination zone has its own storage and key, and it registers in PLA_Zona's second
		/// collection, ACC_Lector_ZonasAcceso_PLA_Zona1s. That keeps origin and destination links
		/// apart even when both name the same zone.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_ACC_Lector_ZonasAcceso1", Storage="_IDZonaDestinoPLA_Zona", ThisKey="IDZonaDestino", OtherKey="ID", IsForeignKey=true)]
		public PLA_Zona IDZonaDestinoPLA_Zona
		{
			get
			{
				return this._IDZonaDestinoPLA_Zona.Entity;
			}
			set
			{
				PLA_Zona previousValue = this._IDZonaDestinoPLA_Zona.Entity;
				if (((previousValue != value) 
							|| (this._IDZonaDestinoPLA_Zona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDZonaDestinoPLA_Zona.Entity = null;
						previousValue.ACC_Lector_ZonasAcceso_PLA_Zona1s.Remove(this);
					}
					this._IDZonaDestinoPLA_Zona.Entity = value;
					if ((value != null))
					{
						value.ACC_Lector_ZonasAcceso_PLA_Zona1s.Add(this);
						this._IDZonaDestino = value.ID;
					}
					else
					{
						this._IDZonaDestino = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDZonaDestinoPLA_Zona");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every mutating path calls this before writing, including the association setters, so a
		/// change tracker can record original values. It is skipped when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object carries the property name each time. Association setters report
		/// the association name, not the key column they also changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Grants a profile access to a resource, optionally limited by a calendar, with a nullable
	/// flag for a secondary relay. The primary key is the pair IDPerfil plus IDRecurso, and both
	/// parts are also foreign keys.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACC_Perfil_Recurso")]
	public class ACC_Perfil_Recurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPerfil;
		
		private int _IDRecurso;
		
		private System.Nullable<int> _IDCalendario;
		
		private System.Nullable<bool> _ActivarReleSecundario;
		
		private EntityRef<ACC_Perfil> _ACC_Perfil;
		
		private EntityRef<PAC_Calendario> _PAC_Calendario;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		public ACC_Perfil_Recurso()
		{
			this._ACC_Perfil = default(EntityRef<ACC_Perfil>);
			this._PAC_Calendario = default(EntityRef<PAC_Calendario>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
		}

		/// <summary>
		/// This column is both part of the composite primary key and the foreign key behind
		/// ACC_Perfil, so it is locked once the profile reference is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPerfil
		{
			get
			{
				return this._IDPerfil;
			}
			set
			{
				if ((this._IDPerfil != value))
				{
					if (this._ACC_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}
		
		/// <summary>
		/// The second half of the composite key. For example, profile 2 with resource 9 can exist
		/// only once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
				}
			}
		}
		
		/// <summary>
		/// The optional calendar key. It becomes null when PAC_Calendario is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCalendario", DbType="Int")]
		public System.Nullable<int> IDCalendario
		{
			get
			{
				return this._IDCalendario;
			}
			set
			{
				if ((this._IDCalendario != value))
				{
					if (this._PAC_Calendario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDCalendario = value;
					this.SendPropertyChanged("IDCalendario");
				}
			}
		}
		
		/// <summary>
		/// A plain nullable bit with no association, so any value, including null, can be set at
		/// any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivarReleSecundario", DbType="Bit")]
		public System.Nullable<bool> ActivarReleSecundario
		{
			get
			{
				return this._ActivarReleSecundario;
			}
			set
			{
				if ((this._ActivarReleSecundario != value))
				{
					this.SendPropertyChanging();
					this._ActivarReleSecundario = value;
					this.SendPropertyChanged("ActivarReleSecundario");
				}
			}
		}
		
		/// <summary>
		/// The owning profile. Setting it to null deletes this row on submit (DeleteOnNull) and
		/// zeroes IDPerfil.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_Perfil_ACC_Perfil_Recurso", Storage="_ACC_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACC_Perfil ACC_Perfil
		{
			get
			{
				return this._ACC_Perfil.Entity;
			}
			set
			{
				ACC_Perfil previousValue = this._ACC_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._ACC_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACC_Perfil.Entity = null;
						previousValue.ACC_Perfil_Recursos.Remove(this);
					}
					this._ACC_Perfil.Entity = value;
					if ((value != null))
					{
						value.ACC_Perfil_Recursos.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("ACC_Perfil");
				}
			}
		}
		
		/// <summary>
		/// The optional calendar. On PAC_Calendario, this row lives in a collection also named
		/// ACC_Perfil_Recursos.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Calendario_ACC_Perfil_Recurso", Storage="_PAC_Calendario", ThisKey="IDCalendario", OtherKey="ID", IsForeignKey=true)]
		public PAC_Calendario PAC_Calendario
		{
			get
			{
				return this._PAC_Calendario.Entity;
			}
			set
			{
				PAC_Calendario previousValue = this._PAC_Calendario.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Calendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Calendario.Entity = null;
						previousValue.ACC_Perfil_Recursos.Remove(this);
					}
					this._PAC_Calendario.Entity = value;
					if ((value != null))
					{
						value.ACC_Perfil_Recursos.Add(this);
						this._IDCalendario = value.ID;
					}
					else
					{
						this._IDCalendario = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Calendario");
				}
			}
		}
		
		/// <summary>
		/// The resource side of the composite key. It behaves like ACC_Perfil: DeleteOnNull, and a
		/// key of 0 once cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACC_Perfil_Recurso", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.ACC_Perfil_Recursos.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.ACC_Perfil_Recursos.Add(this);
						this._IDRecurso = value.ID;
					}
					else
					{
						this._IDRecurso = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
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
	}
	
	/// <summary>
	/// Access settings for one person, keyed by the same ID as the PAC_Persona row. It holds an
	/// optional profile, an optional validity window, a server-computed validity flag and four
	/// phone-access bits.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACC_Persona")]
	public class ACC_Persona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// This is both the primary key and the foreign key of a one-to-one link to PAC_Persona.
		/// </summary>
		private int _IDPersona;
		
		private System.Nullable<int> _IDPerfil;
		
		/// <summary>
		/// An optional start of the validity window. Null means no lower bound in the Vigente
		/// expression.
		/// </summary>
		private System.Nullable<System.DateTime> _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		/// <summary>
		/// Read from the server, never computed locally. See the column mapping on Vigente.
		/// </summary>
		private int _Vigente;
		
		private bool _AccesoConTelefonoFijo;
		
		private bool _AccesoConTelefonoMovil;
		
		private bool _AccesoConTelefonoTrabajo;
		
		private bool _AccesoConTelefonoAdicional;
		
		private EntityRef<ACC_Perfil> _ACC_Perfil;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		public ACC_Persona()
		{
			this._ACC_Perfil = default(EntityRef<ACC_Perfil>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPersona
		{
			get
			{
				return this._IDPersona;
			}
			set
			{
				if ((this._IDPersona != value))
				{
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public System.Nullable<int> IDPerfil
		{
			get
			{
				return this._IDPerfil;
			}
			set
			{
				if ((this._IDPerfil != value))
				{
					if (this._ACC_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaInicio
		{
			get
			{
				return this._FechaInicio;
			}
			set
			{
				if ((this._FechaInicio != value))
				{
					this.SendPropertyChanging();
					this._FechaInicio = value;
					this.SendPropertyChanged("FechaInicio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return this._FechaFin;
			}
			set
			{
				if ((this._FechaFin != value))
				{
					this.SendPropertyChanging();
					this._FechaFin = value;
					this.SendPropertyChanged("FechaFin");
				}
			}
		}
		
		/// <summary>
		/// The server computes this column from the expression. IsDbGenerated keeps it out of
		/// inserts and updates, AutoSync.Always re-reads it after each insert or update, and
		/// UpdateCheck.Never leaves it out of concurrency checks. For example, FechaInicio null and
		/// FechaFin yesterday give 0, and both null give 1. Setting it locally changes only the
		/// in-memory copy.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vigente", AutoSync=AutoSync.Always, DbType="Int NOT NULL", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Expression="(case when ([FechaInicio] IS NULL OR getdate()>=[FechaInicio]) AND ([FechaFin] IS NU" +
			"LL OR getdate()<=[FechaFin]) then (1) else (0) end)")]
		public int Vigente
		{
			get
			{
				return this._Vigente;
			}
			set
			{
				if ((this._Vigente != value))
				{
					this.SendPropertyChanging();
					this._Vigente = value;
					this.SendPropertyChanged("Vigente");
				}
			}
		}
		
		/// <summary>
		/// One of four independent NOT NULL bits, one for each phone kind. They default to false on
		/// a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccesoConTelefonoFijo", DbType="Bit NOT NULL")]
		public bool AccesoConTelefonoFijo
		{
			get
			{
				return this._AccesoConTelefonoFijo;
			}
			set
			{
				if ((this._AccesoConTelefonoFijo != value))
				{
					this.SendPropertyChanging();
					this._AccesoConTelefonoFijo = value;
					this.SendPropertyChanged("AccesoConTelefonoFijo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccesoConTelefonoMovil", DbType="Bit NOT NULL")]
		public bool AccesoConTelefonoMovil
		{
			get
			{
				return this._AccesoConTelefonoMovil;
			}
			set
			{
				if ((this._AccesoConTelefonoMovil != value))
				{
					this.SendPropertyChanging();
					this._AccesoConTelefonoMovil = value;
					this.SendPropertyChanged("AccesoConTelefonoMovil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccesoConTelefonoTrabajo", DbType="Bit NOT NULL")]
		public bool AccesoConTelefonoTrabajo
		{
			get
			{
				return this._AccesoConTelefonoTrabajo;
			}
			set
			{
				if ((this._AccesoConTelefonoTrabajo != value))
				{
					this.SendPropertyChanging();
					this._AccesoConTelefonoTrabajo = value;
					this.SendPropertyChanged("AccesoConTelefonoTrabajo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccesoConTelefonoAdicional", DbType="Bit NOT NULL")]
		public bool AccesoConTelefonoAdicional
		{
			get
			{
				return this._AccesoConTelefonoAdicional;
			}
			set
			{
				if ((this._AccesoConTelefonoAdicional != value))
				{
					this.SendPropertyChanging();
					this._AccesoConTelefonoAdicional = value;
					this.SendPropertyChanged("AccesoConTelefonoAdicional");
				}
			}
		}
		
		/// <summary>
		/// The optional profile. Clearing it sets IDPerfil to null rather than deleting the row,
		/// because this association has no DeleteOnNull.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_Perfil_ACC_Persona", Storage="_ACC_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true)]
		public ACC_Perfil ACC_Perfil
		{
			get
			{
				return this._ACC_Perfil.Entity;
			}
			set
			{
				ACC_Perfil previousValue = this._ACC_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._ACC_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACC_Perfil.Entity = null;
						previousValue.ACC_Personas.Remove(this);
					}
					this._ACC_Perfil.Entity = value;
					if ((value != null))
					{
						value.ACC_Personas.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(Nullable<int>);
					}
					this.SendPropertyChanged("ACC_Perfil");
				}
			}
		}
		
		/// <summary>
		/// A one-to-one link. Instead of a collection, the parent's single ACC_Persona property is
		/// cleared on the old person and pointed at this row on the new one. DeleteOnNull deletes
		/// this row on submit when the reference is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_ACC_Persona", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before the old person's back-reference is reset.
						// If that back-setter calls this setter with null, it sees nothing to
						// change and stops.
						this._PAC_Persona.Entity = null;
						previousValue.ACC_Persona = null;
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.ACC_Persona = this;
						// The copied value is this row's primary key. Assigning a person with ID
						// 12 makes IDPersona 12.
						this._IDPersona = value.ID;
					}
					else
					{
						this._IDPersona = default(int);
					}
					this.SendPropertyChanged("PAC_Persona");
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
	}
	
	/// <summary>
	/// A named route that owns a set of route-to-resource rows. Its attach and detach callbacks
	/// keep each child's ACC_Ruta reference matching the collection.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACC_Ruta")]
	public class ACC_Ruta : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		/// <summary>
		/// The EntitySet calls attach_ACC_Ruta_Recursos on every add and detach_ACC_Ruta_Recursos
		/// on every remove.
		/// </summary>
		private EntitySet<ACC_Ruta_Recurso> _ACC_Ruta_Recursos;
		
		public ACC_Ruta()
		{
			// The callbacks are wired here, so adding a child to the collection and setting the
			// child's ACC_Ruta end in the same state.
			this._ACC_Ruta_Recursos = new EntitySet<ACC_Ruta_Recurso>(new Action<ACC_Ruta_Recurso>(this.attach_ACC_Ruta_Recursos), new Action<ACC_Ruta_Recurso>(this.detach_ACC_Ruta_Recursos));
		}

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
		/// CanBeNull=false and NVarChar(50) NOT NULL mean a null or over-length name fails at
		/// submit, not in this setter. Note that != on strings compares contents.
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
		
		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of the optimistic-concurrency WHERE clause
		/// on updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_Ruta_ACC_Ruta_Recurso", Storage="_ACC_Ruta_Recursos", ThisKey="ID", OtherKey="IDRuta")]
		public EntitySet<ACC_Ruta_Recurso> ACC_Ruta_Recursos
		{
			get
			{
				return this._ACC_Ruta_Recursos;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set itself. The
				// add and remove callbacks therefore run for the children that come and go.
				this._ACC_Ruta_Recursos.Assign(value);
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
		/// Called when a child is added. Setting the child's ACC_Ruta copies this route's ID into
		/// its IDRuta: adding to route 3 makes IDRuta 3. The child's own Add call finds
		/// previousValue already equal to this route, so the nested setter returns at once.
		/// </summary>
		private void attach_ACC_Ruta_Recursos(ACC_Ruta_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.ACC_Ruta = this;
		}
		
		/// <summary>
		/// Called when a child is removed. Clearing its ACC_Ruta sets IDRuta to 0, and DeleteOnNull
		/// on that association deletes the child row on submit.
		/// </summary>
		private void detach_ACC_Ruta_Recursos(ACC_Ruta_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.ACC_Ruta = null;
		}
	}
	
	/// <summary>
	/// Links one route to one resource. The composite primary key IDRuta plus IDRecurso is made
	/// entirely of foreign keys, and both associations use DeleteOnNull.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACC_Ruta_Recurso")]
	public class ACC_Ruta_Recurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDRuta;
		
		private int _IDRecurso;
		
		private EntityRef<ACC_Ruta> _ACC_Ruta;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		public ACC_Ruta_Recurso()
		{
			this._ACC_Ruta = default(EntityRef<ACC_Ruta>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
		}

		/// <summary>
		/// Locked once ACC_Ruta is loaded or assigned. Change the route through ACC_Ruta or through
		/// the route's collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRuta", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDRuta
		{
			get
			{
				return this._IDRuta;
			}
			set
			{
				if ((this._IDRuta != value))
				{
					if (this._ACC_Ruta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRuta = value;
					this.SendPropertyChanged("IDRuta");
				}
			}
		}
		
		/// <summary>
		/// The resource half of the key. It is locked once REC_Recurso is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
				}
			}
		}
		
		/// <summary>
		/// The owning route, kept consistent with ACC_Ruta.ACC_Ruta_Recursos in both directions.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_Ruta_ACC_Ruta_Recurso", Storage="_ACC_Ruta", ThisKey="IDRuta", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACC_Ruta ACC_Ruta
		{
			get
			{
				return this._ACC_Ruta.Entity;
			}
			set
			{
				ACC_Ruta previousValue = this._ACC_Ruta.Entity;
				if (((previousValue != value) 
							|| (this._ACC_Ruta.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACC_Ruta.Entity = null;
						// This Remove triggers detach_ACC_Ruta_Recursos, which sets ACC_Ruta to
						// null again. Because the entity is already null and marked assigned, that
						// nested call changes nothing. Without the earlier clearing it would
						// re-enter with the old route.
						previousValue.ACC_Ruta_Recursos.Remove(this);
					}
					this._ACC_Ruta.Entity = value;
					if ((value != null))
					{
						// This Add triggers attach_ACC_Ruta_Recursos, which sets ACC_Ruta to
						// value. The entity already holds value, so the nested setter skips its
						// body. The key copy below then runs once.
						value.ACC_Ruta_Recursos.Add(this);
						this._IDRuta = value.ID;
					}
					else
					{
						// A NOT NULL key gets 0 when the route is removed, and DeleteOnNull
						// deletes the row on submit.
						this._IDRuta = default(int);
					}
					this.SendPropertyChanged("ACC_Ruta");
				}
			}
		}
		
		/// <summary>
		/// The linked resource. It mirrors the route association but registers in REC_Recurso's
		/// ACC_Ruta_Recursos collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACC_Ruta_Recurso", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						// The entity was cleared first, so if the resource's collection removal
						// resets this reference to null, the nested setter returns with no change.
						previousValue.ACC_Ruta_Recursos.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.ACC_Ruta_Recursos.Add(this);
						this._IDRecurso = value.ID;
					}
					else
					{
						this._IDRecurso = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before the key fields change, including key changes made through the association
		/// setters above.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write, with the association or column name the caller used.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
