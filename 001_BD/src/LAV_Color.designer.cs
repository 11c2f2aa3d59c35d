namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_Color")]
	public class LAV_Color : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Color;
		
		private EntityRef<LAV_Color> _LAV_Color_LAV_Color1;
		
		private EntitySet<LAV_Prenda> _LAV_Prendas;
		
		private EntitySet<LAV_Prenda> _LAV_Prenda_LAV_Color1s;
		
		private EntitySet<LAV_ReglasPrenda> _LAV_ReglasPrendas;
		
		private EntityRef<LAV_Color> _LAV_Color_LAV_Color;
		
		public LAV_Color()
		{
			this._LAV_Color_LAV_Color1 = default(EntityRef<LAV_Color>);
			this._LAV_Prendas = new EntitySet<LAV_Prenda>(new Action<LAV_Prenda>(this.attach_LAV_Prendas), new Action<LAV_Prenda>(this.detach_LAV_Prendas));
			this._LAV_Prenda_LAV_Color1s = new EntitySet<LAV_Prenda>(new Action<LAV_Prenda>(this.attach_LAV_Prenda_LAV_Color1s), new Action<LAV_Prenda>(this.detach_LAV_Prenda_LAV_Color1s));
			this._LAV_ReglasPrendas = new EntitySet<LAV_ReglasPrenda>(new Action<LAV_ReglasPrenda>(this.attach_LAV_ReglasPrendas), new Action<LAV_ReglasPrenda>(this.detach_LAV_ReglasPrendas));
			this._LAV_Color_LAV_Color = default(EntityRef<LAV_Color>);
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
					if (this._LAV_Color_LAV_Color.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Color", DbType="Char(8)")]
		public string Color
		{
			get
			{
				return this._Color;
			}
			set
			{
				if ((this._Color != value))
				{
					this.SendPropertyChanging();
					this._Color = value;
					this.SendPropertyChanged("Color");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Color_LAV_Color", Storage="_LAV_Color_LAV_Color1", ThisKey="ID", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public LAV_Color LAV_Color_LAV_Color1
		{
			get
			{
				return this._LAV_Color_LAV_Color1.Entity;
			}
			set
			{
				LAV_Color previousValue = this._LAV_Color_LAV_Color1.Entity;
				if (((previousValue != value) 
							|| (this._LAV_Color_LAV_Color1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_Color_LAV_Color1.Entity = null;
						previousValue.LAV_Color_LAV_Color = null;
					}
					this._LAV_Color_LAV_Color1.Entity = value;
					if ((value != null))
					{
						value.LAV_Color_LAV_Color = this;
					}
					this.SendPropertyChanged("LAV_Color_LAV_Color1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Color_LAV_Prenda", Storage="_LAV_Prendas", ThisKey="ID", OtherKey="IDColor")]
		public EntitySet<LAV_Prenda> LAV_Prendas
		{
			get
			{
				return this._LAV_Prendas;
			}
			set
			{
				this._LAV_Prendas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Color_LAV_Prenda1", Storage="_LAV_Prenda_LAV_Color1s", ThisKey="ID", OtherKey="IDColorClasificacion")]
		public EntitySet<LAV_Prenda> LAV_Prenda_LAV_Color1s
		{
			get
			{
				return this._LAV_Prenda_LAV_Color1s;
			}
			set
			{
				this._LAV_Prenda_LAV_Color1s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Color_LAV_ReglasPrenda", Storage="_LAV_ReglasPrendas", ThisKey="ID", OtherKey="IDColor")]
		public EntitySet<LAV_ReglasPrenda> LAV_ReglasPrendas
		{
			get
			{
				return this._LAV_ReglasPrendas;
			}
			set
			{
				this._LAV_ReglasPrendas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_LAV_Color_LAV_Color", ThisKey="ID", OtherKey="ID", IsForeignKey=true)]
		public LAV_Color LAV_Color_LAV_Color
		{
			get
			{
				return this._LAV_Color_LAV_Color.Entity;
			}
			set
			{
				LAV_Color previousValue = this._LAV_Color_LAV_Color.Entity;
				if (((previousValue != value) 
							|| (this._LAV_Color_LAV_Color.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_Color_LAV_Color.Entity = null;
						previousValue.LAV_Color_LAV_Color1 = null;
					}
					this._LAV_Color_LAV_Color.Entity = value;
					if ((value != null))
					{
						value.LAV_Color_LAV_Color1 = this;
						this._ID = value.ID;
					}
					else
					{
						this._ID = default(int);
					}
					this.SendPropertyChanged("LAV_Color_LAV_Color");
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
		
		private void attach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Color = this;
		}
		
		private void detach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Color = null;
		}
		
		private void attach_LAV_Prenda_LAV_Color1s(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.IDColorClasificacionLAV_Color = this;
		}
		
		private void detach_LAV_Prenda_LAV_Color1s(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.IDColorClasificacionLAV_Color = null;
		}
		
		private void attach_LAV_ReglasPrendas(LAV_ReglasPrenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Color = this;
		}
		
		private void detach_LAV_ReglasPrendas(LAV_ReglasPrenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Color = null;
		}
	}
}
