/*
 * Maps one row of the dbo.SBA_AccionRealizada table to an object for LINQ to SQL. Each column
 * property keeps its value in a private field and, only when the value actually changes, raises
 * PropertyChanging before the write and PropertyChanged after it, so a change-tracking context can
 * record edits. Four nullable or integer foreign-key ids are paired with EntityRef associations.
 * Assigning an association object keeps its id field and the other entity's child collection in
 * step. Writing an id directly is refused once its association has been loaded or assigned. Two
 * separate associations lead to SBA_TipoActor through different keys.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_AccionRealizada")]
	public class SBA_AccionRealizada : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so no allocation is made per change; listeners learn that some property is about
		/// to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipoAccion;
		
		private System.Nullable<int> _IDDisparoAviso;
		
		private System.DateTime _Fecha;
		
		private System.Nullable<System.DateTime> _FechaFinEsperada;
		
		private int _IDTipoRealizador;
		
		private int _IDRealizador;
		
		private System.Nullable<int> _IDRecursoMedio;
		
		private System.Nullable<int> _IDMotivoAccion;
		
		private System.Nullable<int> _IDTipoReferencia;
		
		private System.Nullable<int> _IDReferencia;
		
		private string _Observaciones;
		
		/// <summary>
		/// Holds the lazily loaded or assigned SBA_DisparoAviso that IDDisparoAviso points to; its
		/// HasLoadedOrAssignedValue flag decides whether IDDisparoAviso may still be set directly.
		/// </summary>
		private EntityRef<SBA_DisparoAviso> _SBA_DisparoAviso;
		
		private EntityRef<SBA_TipoActor> _SBA_TipoActor;
		
		/// <summary>
		/// Second reference to SBA_TipoActor, keyed by IDTipoReferencia rather than
		/// IDTipoRealizador; it is kept apart from _SBA_TipoActor so each key has its own loaded
		/// state.
		/// </summary>
		private EntityRef<SBA_TipoActor> _IDTipoReferenciaSBA_TipoActor;
		
		private EntityRef<SBA_TipoMotivoAccion> _SBA_TipoMotivoAccion;

		/// <summary>
		/// Resets all four association holders to empty, so no related entity counts as loaded or
		/// assigned until the context fills one or a setter assigns one.
		/// </summary>
		public SBA_AccionRealizada()
		{
			this._SBA_DisparoAviso = default(EntityRef<SBA_DisparoAviso>);
			this._SBA_TipoActor = default(EntityRef<SBA_TipoActor>);
			this._IDTipoReferenciaSBA_TipoActor = default(EntityRef<SBA_TipoActor>);
			this._SBA_TipoMotivoAccion = default(EntityRef<SBA_TipoMotivoAccion>);
		}
		
		/// <summary>
		/// Primary key produced by the database identity column; AutoSync.OnInsert copies the
		/// generated value back into _ID after an insert.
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
				// Unchanged values skip both notifications, so assigning the same value does not
				// mark the entity as modified.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAccion", DbType="Int NOT NULL")]
		public int IDTipoAccion
		{
			get
			{
				return this._IDTipoAccion;
			}
			set
			{
				if ((this._IDTipoAccion != value))
				{
					this.SendPropertyChanging();
					this._IDTipoAccion = value;
					this.SendPropertyChanged("IDTipoAccion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDisparoAviso", DbType="Int")]
		public System.Nullable<int> IDDisparoAviso
		{
			get
			{
				return this._IDDisparoAviso;
			}
			set
			{
				if ((this._IDDisparoAviso != value))
				{
					// Once the SBA_DisparoAviso reference is loaded or assigned, changing the raw
					// id would leave it pointing at a different row than the held entity, so the
					// setter throws instead; change the SBA_DisparoAviso property to switch the
					// target.
					if (this._SBA_DisparoAviso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDDisparoAviso = value;
					this.SendPropertyChanged("IDDisparoAviso");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFinEsperada", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFinEsperada
		{
			get
			{
				return this._FechaFinEsperada;
			}
			set
			{
				if ((this._FechaFinEsperada != value))
				{
					this.SendPropertyChanging();
					this._FechaFinEsperada = value;
					this.SendPropertyChanged("FechaFinEsperada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRealizador", DbType="Int NOT NULL")]
		public int IDTipoRealizador
		{
			get
			{
				return this._IDTipoRealizador;
			}
			set
			{
				if ((this._IDTipoRealizador != value))
				{
					// Same guard as IDDisparoAviso, tied to the SBA_TipoActor association that
					// uses this column as its key.
					if (this._SBA_TipoActor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoRealizador = value;
					this.SendPropertyChanged("IDTipoRealizador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRealizador", DbType="Int NOT NULL")]
		public int IDRealizador
		{
			get
			{
				return this._IDRealizador;
			}
			set
			{
				if ((this._IDRealizador != value))
				{
					this.SendPropertyChanging();
					this._IDRealizador = value;
					this.SendPropertyChanged("IDRealizador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoMedio", DbType="Int")]
		public System.Nullable<int> IDRecursoMedio
		{
			get
			{
				return this._IDRecursoMedio;
			}
			set
			{
				if ((this._IDRecursoMedio != value))
				{
					this.SendPropertyChanging();
					this._IDRecursoMedio = value;
					this.SendPropertyChanged("IDRecursoMedio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMotivoAccion", DbType="Int")]
		public System.Nullable<int> IDMotivoAccion
		{
			get
			{
				return this._IDMotivoAccion;
			}
			set
			{
				if ((this._IDMotivoAccion != value))
				{
					if (this._SBA_TipoMotivoAccion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDMotivoAccion = value;
					this.SendPropertyChanged("IDMotivoAccion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoReferencia", DbType="Int")]
		public System.Nullable<int> IDTipoReferencia
		{
			get
			{
				return this._IDTipoReferencia;
			}
			set
			{
				if ((this._IDTipoReferencia != value))
				{
					if (this._IDTipoReferenciaSBA_TipoActor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoReferencia = value;
					this.SendPropertyChanged("IDTipoReferencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDReferencia", DbType="Int")]
		public System.Nullable<int> IDReferencia
		{
			get
			{
				return this._IDReferencia;
			}
			set
			{
				if ((this._IDReferencia != value))
				{
					this.SendPropertyChanging();
					this._IDReferencia = value;
					this.SendPropertyChanged("IDReferencia");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic-concurrency comparison
		/// when updates are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Observaciones
		{
			get
			{
				return this._Observaciones;
			}
			set
			{
				if ((this._Observaciones != value))
				{
					this.SendPropertyChanging();
					this._Observaciones = value;
					this.SendPropertyChanged("Observaciones");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_DisparoAviso_SBA_AccionRealizada", Storage="_SBA_DisparoAviso", ThisKey="IDDisparoAviso", OtherKey="ID", IsForeignKey=true)]
		public SBA_DisparoAviso SBA_DisparoAviso
		{
			get
			{
				return this._SBA_DisparoAviso.Entity;
			}
			set
			{
				SBA_DisparoAviso previousValue = this._SBA_DisparoAviso.Entity;
				// The body also runs when the stored entity equals the new value but nothing has
				// been loaded yet, e.g. assigning null to a never-loaded reference, so the
				// reference is marked as assigned.
				if (((previousValue != value) 
							|| (this._SBA_DisparoAviso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old parent's link is cleared before it is removed from its
					// SBA_AccionRealizadas collection, and only after that is the new one set, so
					// the collection calls see this object already detached.
					if ((previousValue != null))
					{
						this._SBA_DisparoAviso.Entity = null;
						previousValue.SBA_AccionRealizadas.Remove(this);
					}
					this._SBA_DisparoAviso.Entity = value;
					if ((value != null))
					{
						value.SBA_AccionRealizadas.Add(this);
						// Copies the parent's key into the raw field, bypassing the IDDisparoAviso
						// setter and its guard; e.g. a parent with ID 7 leaves IDDisparoAviso
						// equal to 7.
						this._IDDisparoAviso = value.ID;
					}
					else
					{
						// Clearing the association also clears the nullable key to null.
						this._IDDisparoAviso = default(Nullable<int>);
					}
					this.SendPropertyChanged("SBA_DisparoAviso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoActor_SBA_AccionRealizada", Storage="_SBA_TipoActor", ThisKey="IDTipoRealizador", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoActor SBA_TipoActor
		{
			get
			{
				return this._SBA_TipoActor.Entity;
			}
			set
			{
				SBA_TipoActor previousValue = this._SBA_TipoActor.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoActor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoActor.Entity = null;
						previousValue.SBA_AccionRealizadas.Remove(this);
					}
					this._SBA_TipoActor.Entity = value;
					if ((value != null))
					{
						value.SBA_AccionRealizadas.Add(this);
						// Assigning an actor whose ID is 5 sets IDTipoRealizador to 5 without
						// passing through its guarded setter.
						this._IDTipoRealizador = value.ID;
					}
					else
					{
						// The key column is NOT NULL, so removing the actor stores 0 rather than
						// null.
						this._IDTipoRealizador = default(int);
					}
					this.SendPropertyChanged("SBA_TipoActor");
				}
			}
		}
		
		/// <summary>
		/// Relation named with a trailing 1 to tell it apart from
		/// SBA_TipoActor_SBA_AccionRealizada; it is kept on the actor side in
		/// SBA_AccionRealizada_SBA_TipoActor1s rather than SBA_AccionRealizadas.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoActor_SBA_AccionRealizada1", Storage="_IDTipoReferenciaSBA_TipoActor", ThisKey="IDTipoReferencia", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoActor IDTipoReferenciaSBA_TipoActor
		{
			get
			{
				return this._IDTipoReferenciaSBA_TipoActor.Entity;
			}
			set
			{
				SBA_TipoActor previousValue = this._IDTipoReferenciaSBA_TipoActor.Entity;
				if (((previousValue != value) 
							|| (this._IDTipoReferenciaSBA_TipoActor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDTipoReferenciaSBA_TipoActor.Entity = null;
						previousValue.SBA_AccionRealizada_SBA_TipoActor1s.Remove(this);
					}
					this._IDTipoReferenciaSBA_TipoActor.Entity = value;
					if ((value != null))
					{
						value.SBA_AccionRealizada_SBA_TipoActor1s.Add(this);
						this._IDTipoReferencia = value.ID;
					}
					else
					{
						// Detaching the referenced actor resets IDTipoReferencia to null.
						this._IDTipoReferencia = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDTipoReferenciaSBA_TipoActor");
				}
			}
		}
		
		/// <summary>
		/// Links IDMotivoAccion to SBA_TipoMotivoAccion.ID, following the same detach, attach,
		/// copy-key order as the other associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_AccionRealizada", Storage="_SBA_TipoMotivoAccion", ThisKey="IDMotivoAccion", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoMotivoAccion SBA_TipoMotivoAccion
		{
			get
			{
				return this._SBA_TipoMotivoAccion.Entity;
			}
			set
			{
				SBA_TipoMotivoAccion previousValue = this._SBA_TipoMotivoAccion.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoMotivoAccion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoMotivoAccion.Entity = null;
						previousValue.SBA_AccionRealizadas.Remove(this);
					}
					this._SBA_TipoMotivoAccion.Entity = value;
					if ((value != null))
					{
						value.SBA_AccionRealizadas.Add(this);
						this._IDMotivoAccion = value.ID;
					}
					else
					{
						this._IDMotivoAccion = default(Nullable<int>);
					}
					this.SendPropertyChanged("SBA_TipoMotivoAccion");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter before its field is written, so listeners can capture the old
		/// state; nothing is raised when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is written, with the name of the property that changed; a new
		/// args object is created for each call.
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
