/*
 * Maps rows of dbo.DALRINOR_Obra for LINQ to SQL. It holds the column properties, two child sets
 * joined to the link tables on IDObra, and a parent DALRINOR_Entidad reached through IDEntidad.
 * Adding to or removing from either child set runs the attach or detach callback, which writes the
 * child's own DALRINOR_Obra reference, so the child's foreign key and this object's set change
 * together. Assigning DALRINOR_Entidad rewrites IDEntidad and moves this object between parents'
 * DALRINOR_Obras sets in one step.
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
	/// Row of dbo.DALRINOR_Obra. Setters raise PropertyChanging before and PropertyChanged after each
	/// write, and association setters keep both ends of a link in step.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Obra")]
	public class DALRINOR_Obra : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise in this class; its property name is empty, so
		/// listeners learn that the object is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Codigo;
		
		private string _Nombre;
		
		private string _Zona;
		
		private System.DateTime _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private string _Coordinador;
		
		private int _IDEntidad;
		
		private string _Email;
		
		private EntitySet<DALRINOR_Obra_Empresa> _DALRINOR_Obra_Empresas;
		
		private EntitySet<DALRINOR_Obra_EntidadOff> _DALRINOR_Obra_EntidadOffs;
		
		private EntityRef<DALRINOR_Entidad> _DALRINOR_Entidad;
		
		public DALRINOR_Obra()
		{
			// The callbacks point an added child's DALRINOR_Obra at this object and clear it on
			// removal, so the child's IDObra follows the set it is in.
			this._DALRINOR_Obra_Empresas = new EntitySet<DALRINOR_Obra_Empresa>(new Action<DALRINOR_Obra_Empresa>(this.attach_DALRINOR_Obra_Empresas), new Action<DALRINOR_Obra_Empresa>(this.detach_DALRINOR_Obra_Empresas));
			this._DALRINOR_Obra_EntidadOffs = new EntitySet<DALRINOR_Obra_EntidadOff>(new Action<DALRINOR_Obra_EntidadOff>(this.attach_DALRINOR_Obra_EntidadOffs), new Action<DALRINOR_Obra_EntidadOff>(this.detach_DALRINOR_Obra_EntidadOffs));
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
			// which is what lets IDEntidad be written directly on a new object.
			this._DALRINOR_Entidad = default(EntityRef<DALRINOR_Entidad>);
		}
		
		/// <summary>
		/// The database assigns this value on insert and AutoSync copies it back afterwards; a new
		/// obra's ID stays 0 until SubmitChanges inserts it, so a child attached before then copies
		/// 0 into its IDObra at that moment.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				// Equal values raise no events; for Codigo and the other string columns the
				// comparison is by content, not by reference.
				if ((this._Codigo != value))
				{
					this.SendPropertyChanging();
					this._Codigo = value;
					this.SendPropertyChanged("Codigo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(300) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zona", DbType="NVarChar(150)")]
		public string Zona
		{
			get
			{
				return this._Zona;
			}
			set
			{
				if ((this._Zona != value))
				{
					this.SendPropertyChanging();
					this._Zona = value;
					this.SendPropertyChanged("Zona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="Date NOT NULL")]
		public System.DateTime FechaInicio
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="Date")]
		public System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return this._FechaFin;
			}
			set
			{
				// Lifted comparison: null against null counts as equal, and null against any date
				// counts as different, so clearing FechaFin raises both events.
				if ((this._FechaFin != value))
				{
					this.SendPropertyChanging();
					this._FechaFin = value;
					this.SendPropertyChanged("FechaFin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Coordinador", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Coordinador
		{
			get
			{
				return this._Coordinador;
			}
			set
			{
				if ((this._Coordinador != value))
				{
					this.SendPropertyChanging();
					this._Coordinador = value;
					this.SendPropertyChanged("Coordinador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidad", DbType="Int NOT NULL")]
		public int IDEntidad
		{
			get
			{
				return this._IDEntidad;
			}
			set
			{
				if ((this._IDEntidad != value))
				{
					// Once DALRINOR_Entidad is loaded or assigned, the key may only change through that
					// property; a direct write throws so key and reference cannot disagree.
					if (this._DALRINOR_Entidad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDEntidad = value;
					this.SendPropertyChanged("IDEntidad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Obra_DALRINOR_Obra_Empresa", Storage="_DALRINOR_Obra_Empresas", ThisKey="ID", OtherKey="IDObra")]
		public EntitySet<DALRINOR_Obra_Empresa> DALRINOR_Obra_Empresas
		{
			get
			{
				return this._DALRINOR_Obra_Empresas;
			}
			set
			{
				// Assign replaces the set's contents instead of the field, so the attach and
				// detach callbacks wired in the constructor keep running for the new items.
				this._DALRINOR_Obra_Empresas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Obra_DALRINOR_Obra_EntidadOff", Storage="_DALRINOR_Obra_EntidadOffs", ThisKey="ID", OtherKey="IDObra")]
		public EntitySet<DALRINOR_Obra_EntidadOff> DALRINOR_Obra_EntidadOffs
		{
			get
			{
				return this._DALRINOR_Obra_EntidadOffs;
			}
			set
			{
				this._DALRINOR_Obra_EntidadOffs.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull: setting this reference to null, besides zeroing IDEntidad, marks the obra
		/// for deletion at the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Entidad_DALRINOR_Obra", Storage="_DALRINOR_Entidad", ThisKey="IDEntidad", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Entidad DALRINOR_Entidad
		{
			get
			{
				return this._DALRINOR_Entidad.Entity;
			}
			set
			{
				DALRINOR_Entidad previousValue = this._DALRINOR_Entidad.Entity;
				// The second test lets the first assignment through even when it repeats the
				// current value, for example null on a new obra, which marks the reference as
				// assigned and locks IDEntidad.
				if (((previousValue != value) 
							|| (this._DALRINOR_Entidad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that any callback from the old
						// parent's set that writes this property back finds it already null and
						// returns at once.
						this._DALRINOR_Entidad.Entity = null;
						previousValue.DALRINOR_Obras.Remove(this);
					}
					this._DALRINOR_Entidad.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Obras.Add(this);
						// The key follows the new parent: assigning an entidad whose ID is 12 sets
						// IDEntidad to 12 through the field, since the IDEntidad setter would
						// throw now that the reference is assigned.
						this._IDEntidad = value.ID;
					}
					else
					{
						this._IDEntidad = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Entidad");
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
		
		private void attach_DALRINOR_Obra_Empresas(DALRINOR_Obra_Empresa entity)
		{
			// Raised on the obra rather than the child, before the child's DALRINOR_Obra setter
			// writes its IDObra; with this obra's ID at 7 the child ends with IDObra 7.
			this.SendPropertyChanging();
			entity.DALRINOR_Obra = this;
		}
		
		private void detach_DALRINOR_Obra_Empresas(DALRINOR_Obra_Empresa entity)
		{
			this.SendPropertyChanging();
			// Clearing the child's reference also zeroes its IDObra, and because that association
			// is DeleteOnNull, the link row is marked for deletion at the next submit.
			entity.DALRINOR_Obra = null;
		}
		
		private void attach_DALRINOR_Obra_EntidadOffs(DALRINOR_Obra_EntidadOff entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Obra = this;
		}
		
		private void detach_DALRINOR_Obra_EntidadOffs(DALRINOR_Obra_EntidadOff entity)
		{
			this.SendPropertyChanging();
			// The EntidadOff link also has DeleteOnNull on DALRINOR_Obra, so removing it from this
			// set schedules its row for deletion.
			entity.DALRINOR_Obra = null;
		}
	}
}
