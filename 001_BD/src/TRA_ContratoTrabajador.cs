using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRA_ContratoTrabajador")]
	public partial class TRA_ContratoTrabajador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDPuestoTrabajo;
		
		private System.DateTime _FechaAlta;
		
		private System.Nullable<System.DateTime> _FechaBaja;
		
		private int _IDTrabajador;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
		public TRA_ContratoTrabajador()
		{
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPuestoTrabajo", DbType="Int NOT NULL")]
		public int IDPuestoTrabajo
		{
			get
			{
				return this._IDPuestoTrabajo;
			}
			set
			{
				if ((this._IDPuestoTrabajo != value))
				{
					this.SendPropertyChanging();
					this._IDPuestoTrabajo = value;
					this.SendPropertyChanged("IDPuestoTrabajo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAlta", DbType="DateTime NOT NULL")]
		public System.DateTime FechaAlta
		{
			get
			{
				return this._FechaAlta;
			}
			set
			{
				if ((this._FechaAlta != value))
				{
					this.SendPropertyChanging();
					this._FechaAlta = value;
					this.SendPropertyChanged("FechaAlta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaBaja", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaBaja
		{
			get
			{
				return this._FechaBaja;
			}
			set
			{
				if ((this._FechaBaja != value))
				{
					this.SendPropertyChanging();
					this._FechaBaja = value;
					this.SendPropertyChanged("FechaBaja");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_TRA_ContratoTrabajador", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true)]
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
						previousValue.TRA_ContratoTrabajadors.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.TRA_ContratoTrabajadors.Add(this);
						this._IDTrabajador = value.IDPersona;
					}
					else
					{
						this._IDTrabajador = default(int);
					}
					this.SendPropertyChanged("TRA_Trabajador");
				}
			}
		}
		
		public void EliminarDeBD(BDDataContext DC)
		{
			DC.TRA_ContratoTrabajadors.DeleteOnSubmit(this);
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
