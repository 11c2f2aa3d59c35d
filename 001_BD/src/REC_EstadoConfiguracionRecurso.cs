/*
 * Maps one row of dbo.REC_EstadoConfiguracionRecurso for LINQ to SQL. Each row holds five non-null
 * flags (Nuevo, CambioEstado, CambioZona, CambioConfiguracion, CambioAsignacion) for one
 * REC_Recurso. Unlike the other resource tables, the key column here is IDRecurso, and it is
 * matched to the resource's ID. Flag setters raise change events only when a flag actually flips.
 * The REC_Recurso setter links both ends and keeps IDRecurso equal to the resource's ID. While
 * that association is loaded or assigned, IDRecurso cannot be changed on its own.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_EstadoConfiguracionRecurso")]
	public class REC_EstadoConfiguracionRecurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key and foreign key at once; it only takes a resource's ID or 0 when set through
		/// REC_Recurso.
		/// </summary>
		private int _IDRecurso;
		
		private bool _Nuevo;
		
		private bool _CambioEstado;
		
		private bool _CambioZona;
		
		private bool _CambioConfiguracion;
		
		private bool _CambioAsignacion;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		public REC_EstadoConfiguracionRecurso()
		{
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
		}
		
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
					// A differing IDRecurso is refused while a resource is loaded or assigned,
					// because it would point at another resource.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nuevo", DbType="Bit NOT NULL")]
		public bool Nuevo
		{
			get
			{
				return this._Nuevo;
			}
			set
			{
				// The flags start as false, the bool default. Setting Nuevo to true twice raises
				// events only on the first call.
				if ((this._Nuevo != value))
				{
					this.SendPropertyChanging();
					this._Nuevo = value;
					this.SendPropertyChanged("Nuevo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CambioEstado", DbType="Bit NOT NULL")]
		public bool CambioEstado
		{
			get
			{
				return this._CambioEstado;
			}
			set
			{
				if ((this._CambioEstado != value))
				{
					this.SendPropertyChanging();
					this._CambioEstado = value;
					this.SendPropertyChanged("CambioEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CambioZona", DbType="Bit NOT NULL")]
		public bool CambioZona
		{
			get
			{
				return this._CambioZona;
			}
			set
			{
				if ((this._CambioZona != value))
				{
					this.SendPropertyChanging();
					this._CambioZona = value;
					this.SendPropertyChanged("CambioZona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CambioConfiguracion", DbType="Bit NOT NULL")]
		public bool CambioConfiguracion
		{
			get
			{
				return this._CambioConfiguracion;
			}
			set
			{
				if ((this._CambioConfiguracion != value))
				{
					this.SendPropertyChanging();
					this._CambioConfiguracion = value;
					this.SendPropertyChanged("CambioConfiguracion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CambioAsignacion", DbType="Bit NOT NULL")]
		public bool CambioAsignacion
		{
			get
			{
				return this._CambioAsignacion;
			}
			set
			{
				if ((this._CambioAsignacion != value))
				{
					this.SendPropertyChanging();
					this._CambioAsignacion = value;
					this.SendPropertyChanged("CambioAsignacion");
				}
			}
		}
		
		/// <summary>
		/// ThisKey IDRecurso pairs with the resource's ID. With DeleteOnNull, setting the
		/// association to null lets LINQ to SQL delete this row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_EstadoConfiguracionRecurso", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				// On a fresh object the test passes even for null, so assigning null still records
				// an assigned reference and keeps IDRecurso at 0.
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.REC_EstadoConfiguracionRecurso = null;
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_EstadoConfiguracionRecurso = this;
						// The field is written directly, bypassing the IDRecurso setter that would
						// throw now that the reference is assigned. A resource with ID 9 gives
						// IDRecurso 9.
						this._IDRecurso = value.ID;
					}
					else
					{
						// Unlinking returns the key to 0, and no IDRecurso notification is raised
						// for this change.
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
}
