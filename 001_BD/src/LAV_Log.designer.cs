namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_Log")]
	public class LAV_Log : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDPrenda;
		
		private System.Nullable<int> _IDEstado;
		
		private System.DateTime _Fecha;
		
		private System.Nullable<int> _IDAntena;
		
		private System.Nullable<int> _IDUsuario;
		
		private System.Nullable<int> _IDPlazaReposo;
		
		private EntityRef<LAV_Prenda> _LAV_Prenda;
		
		private EntityRef<LAV_TipoAntenaLog> _LAV_TipoAntenaLog;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		public LAV_Log()
		{
			this._LAV_Prenda = default(EntityRef<LAV_Prenda>);
			this._LAV_TipoAntenaLog = default(EntityRef<LAV_TipoAntenaLog>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPrenda", DbType="Int NOT NULL")]
		public int IDPrenda
		{
			get
			{
				return this._IDPrenda;
			}
			set
			{
				if ((this._IDPrenda != value))
				{
					if (this._LAV_Prenda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPrenda = value;
					this.SendPropertyChanged("IDPrenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEstado", DbType="Int")]
		public System.Nullable<int> IDEstado
		{
			get
			{
				return this._IDEstado;
			}
			set
			{
				if ((this._IDEstado != value))
				{
					if (this._LAV_TipoAntenaLog.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDEstado = value;
					this.SendPropertyChanged("IDEstado");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAntena", DbType="Int")]
		public System.Nullable<int> IDAntena
		{
			get
			{
				return this._IDAntena;
			}
			set
			{
				if ((this._IDAntena != value))
				{
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDAntena = value;
					this.SendPropertyChanged("IDAntena");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUsuario", DbType="Int")]
		public System.Nullable<int> IDUsuario
		{
			get
			{
				return this._IDUsuario;
			}
			set
			{
				if ((this._IDUsuario != value))
				{
					this.SendPropertyChanging();
					this._IDUsuario = value;
					this.SendPropertyChanged("IDUsuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlazaReposo", DbType="Int")]
		public System.Nullable<int> IDPlazaReposo
		{
			get
			{
				return this._IDPlazaReposo;
			}
			set
			{
				if ((this._IDPlazaReposo != value))
				{
					this.SendPropertyChanging();
					this._IDPlazaReposo = value;
					this.SendPropertyChanged("IDPlazaReposo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Prenda_LAV_Log", Storage="_LAV_Prenda", ThisKey="IDPrenda", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public LAV_Prenda LAV_Prenda
		{
			get
			{
				return this._LAV_Prenda.Entity;
			}
			set
			{
				LAV_Prenda previousValue = this._LAV_Prenda.Entity;
				if (((previousValue != value) 
							|| (this._LAV_Prenda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_Prenda.Entity = null;
						previousValue.LAV_Logs.Remove(this);
					}
					this._LAV_Prenda.Entity = value;
					if ((value != null))
					{
						value.LAV_Logs.Add(this);
						this._IDPrenda = value.ID;
					}
					else
					{
						this._IDPrenda = default(int);
					}
					this.SendPropertyChanged("LAV_Prenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoAntenaLog_LAV_Log", Storage="_LAV_TipoAntenaLog", ThisKey="IDEstado", OtherKey="ID", IsForeignKey=true)]
		public LAV_TipoAntenaLog LAV_TipoAntenaLog
		{
			get
			{
				return this._LAV_TipoAntenaLog.Entity;
			}
			set
			{
				LAV_TipoAntenaLog previousValue = this._LAV_TipoAntenaLog.Entity;
				if (((previousValue != value) 
							|| (this._LAV_TipoAntenaLog.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_TipoAntenaLog.Entity = null;
						previousValue.LAV_Logs.Remove(this);
					}
					this._LAV_TipoAntenaLog.Entity = value;
					if ((value != null))
					{
						value.LAV_Logs.Add(this);
						this._IDEstado = value.ID;
					}
					else
					{
						this._IDEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_TipoAntenaLog");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LAV_Log", Storage="_REC_Recurso", ThisKey="IDAntena", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.LAV_Logs.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.LAV_Logs.Add(this);
						this._IDAntena = value.ID;
					}
					else
					{
						this._IDAntena = default(Nullable<int>);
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
