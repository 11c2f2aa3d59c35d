namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_MaximosReglas")]
	public class LAV_MaximosRegla : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDMaximo;
		
		private int _IDRegla;
		
		private EntityRef<LAV_MaxLavado> _LAV_MaxLavado;
		
		private EntityRef<LAV_ReglasPrenda> _LAV_ReglasPrenda;
		
		public LAV_MaximosRegla()
		{
			this._LAV_MaxLavado = default(EntityRef<LAV_MaxLavado>);
			this._LAV_ReglasPrenda = default(EntityRef<LAV_ReglasPrenda>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMaximo", DbType="Int NOT NULL")]
		public int IDMaximo
		{
			get
			{
				return this._IDMaximo;
			}
			set
			{
				if ((this._IDMaximo != value))
				{
					if (this._LAV_MaxLavado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDMaximo = value;
					this.SendPropertyChanged("IDMaximo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRegla", DbType="Int NOT NULL")]
		public int IDRegla
		{
			get
			{
				return this._IDRegla;
			}
			set
			{
				if ((this._IDRegla != value))
				{
					if (this._LAV_ReglasPrenda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRegla = value;
					this.SendPropertyChanged("IDRegla");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_MaxLavado_LAV_MaximosRegla", Storage="_LAV_MaxLavado", ThisKey="IDMaximo", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public LAV_MaxLavado LAV_MaxLavado
		{
			get
			{
				return this._LAV_MaxLavado.Entity;
			}
			set
			{
				LAV_MaxLavado previousValue = this._LAV_MaxLavado.Entity;
				if (((previousValue != value) 
							|| (this._LAV_MaxLavado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_MaxLavado.Entity = null;
						previousValue.LAV_MaximosReglas.Remove(this);
					}
					this._LAV_MaxLavado.Entity = value;
					if ((value != null))
					{
						value.LAV_MaximosReglas.Add(this);
						this._IDMaximo = value.ID;
					}
					else
					{
						this._IDMaximo = default(int);
					}
					this.SendPropertyChanged("LAV_MaxLavado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_ReglasPrenda_LAV_MaximosRegla", Storage="_LAV_ReglasPrenda", ThisKey="IDRegla", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public LAV_ReglasPrenda LAV_ReglasPrenda
		{
			get
			{
				return this._LAV_ReglasPrenda.Entity;
			}
			set
			{
				LAV_ReglasPrenda previousValue = this._LAV_ReglasPrenda.Entity;
				if (((previousValue != value) 
							|| (this._LAV_ReglasPrenda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_ReglasPrenda.Entity = null;
						previousValue.LAV_MaximosReglas.Remove(this);
					}
					this._LAV_ReglasPrenda.Entity = value;
					if ((value != null))
					{
						value.LAV_MaximosReglas.Add(this);
						this._IDRegla = value.ID;
					}
					else
					{
						this._IDRegla = default(int);
					}
					this.SendPropertyChanged("LAV_ReglasPrenda");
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
