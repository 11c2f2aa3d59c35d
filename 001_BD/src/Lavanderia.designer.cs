#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_MaxLavados")]
	public partial class LAV_MaxLavado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _MaximoLavados;
		
		private System.Nullable<int> _MaximoLavadosSeguidos;
		
		private int _Orden;
		
		private EntitySet<LAV_MaximosRegla> _LAV_MaximosReglas;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnMaximoLavadosChanging(System.Nullable<int> value);
    partial void OnMaximoLavadosChanged();
    partial void OnMaximoLavadosSeguidosChanging(System.Nullable<int> value);
    partial void OnMaximoLavadosSeguidosChanged();
    partial void OnOrdenChanging(int value);
    partial void OnOrdenChanged();
    #endregion
		
		public LAV_MaxLavado()
		{
			this._LAV_MaximosReglas = new EntitySet<LAV_MaximosRegla>(new Action<LAV_MaximosRegla>(this.attach_LAV_MaximosReglas), new Action<LAV_MaximosRegla>(this.detach_LAV_MaximosReglas));
			OnCreated();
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaximoLavados", DbType="Int")]
		public System.Nullable<int> MaximoLavados
		{
			get
			{
				return this._MaximoLavados;
			}
			set
			{
				if ((this._MaximoLavados != value))
				{
					this.OnMaximoLavadosChanging(value);
					this.SendPropertyChanging();
					this._MaximoLavados = value;
					this.SendPropertyChanged("MaximoLavados");
					this.OnMaximoLavadosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaximoLavadosSeguidos", DbType="Int")]
		public System.Nullable<int> MaximoLavadosSeguidos
		{
			get
			{
				return this._MaximoLavadosSeguidos;
			}
			set
			{
				if ((this._MaximoLavadosSeguidos != value))
				{
					this.OnMaximoLavadosSeguidosChanging(value);
					this.SendPropertyChanging();
					this._MaximoLavadosSeguidos = value;
					this.SendPropertyChanged("MaximoLavadosSeguidos");
					this.OnMaximoLavadosSeguidosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orden", DbType="Int NOT NULL")]
		public int Orden
		{
			get
			{
				return this._Orden;
			}
			set
			{
				if ((this._Orden != value))
				{
					this.OnOrdenChanging(value);
					this.SendPropertyChanging();
					this._Orden = value;
					this.SendPropertyChanged("Orden");
					this.OnOrdenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_MaxLavado_LAV_MaximosRegla", Storage="_LAV_MaximosReglas", ThisKey="ID", OtherKey="IDMaximo")]
		public EntitySet<LAV_MaximosRegla> LAV_MaximosReglas
		{
			get
			{
				return this._LAV_MaximosReglas;
			}
			set
			{
				this._LAV_MaximosReglas.Assign(value);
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
		
		private void attach_LAV_MaximosReglas(LAV_MaximosRegla entity)
		{
			this.SendPropertyChanging();
			entity.LAV_MaxLavado = this;
		}
		
		private void detach_LAV_MaximosReglas(LAV_MaximosRegla entity)
		{
			this.SendPropertyChanging();
			entity.LAV_MaxLavado = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_MinimosAvisos")]
	public partial class LAV_MinimosAviso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDAviso;
		
		private int _IDMinimo;
		
		private EntityRef<LAV_Aviso> _LAV_Aviso;
		
		private EntityRef<LAV_ReglasPrenda> _LAV_ReglasPrenda;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnIDAvisoChanging(int value);
    partial void OnIDAvisoChanged();
    partial void OnIDMinimoChanging(int value);
    partial void OnIDMinimoChanged();
    #endregion
		
		public LAV_MinimosAviso()
		{
			this._LAV_Aviso = default(EntityRef<LAV_Aviso>);
			this._LAV_ReglasPrenda = default(EntityRef<LAV_ReglasPrenda>);
			OnCreated();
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAviso", DbType="Int NOT NULL")]
		public int IDAviso
		{
			get
			{
				return this._IDAviso;
			}
			set
			{
				if ((this._IDAviso != value))
				{
					if (this._LAV_Aviso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDAvisoChanging(value);
					this.SendPropertyChanging();
					this._IDAviso = value;
					this.SendPropertyChanged("IDAviso");
					this.OnIDAvisoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMinimo", DbType="Int NOT NULL")]
		public int IDMinimo
		{
			get
			{
				return this._IDMinimo;
			}
			set
			{
				if ((this._IDMinimo != value))
				{
					if (this._LAV_ReglasPrenda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDMinimoChanging(value);
					this.SendPropertyChanging();
					this._IDMinimo = value;
					this.SendPropertyChanged("IDMinimo");
					this.OnIDMinimoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Aviso_LAV_MinimosAviso", Storage="_LAV_Aviso", ThisKey="IDAviso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public LAV_Aviso LAV_Aviso
		{
			get
			{
				return this._LAV_Aviso.Entity;
			}
			set
			{
				LAV_Aviso previousValue = this._LAV_Aviso.Entity;
				if (((previousValue != value) 
							|| (this._LAV_Aviso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_Aviso.Entity = null;
						previousValue.LAV_MinimosAvisos.Remove(this);
					}
					this._LAV_Aviso.Entity = value;
					if ((value != null))
					{
						value.LAV_MinimosAvisos.Add(this);
						this._IDAviso = value.ID;
					}
					else
					{
						this._IDAviso = default(int);
					}
					this.SendPropertyChanged("LAV_Aviso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_ReglasPrenda_LAV_MinimosAviso", Storage="_LAV_ReglasPrenda", ThisKey="IDMinimo", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.LAV_MinimosAvisos.Remove(this);
					}
					this._LAV_ReglasPrenda.Entity = value;
					if ((value != null))
					{
						value.LAV_MinimosAvisos.Add(this);
						this._IDMinimo = value.ID;
					}
					else
					{
						this._IDMinimo = default(int);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_Permisos")]
	public partial class LAV_Permiso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;
		
		private int _Permisos;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDPersonaChanging(int value);
    partial void OnIDPersonaChanged();
    partial void OnPermisosChanging(int value);
    partial void OnPermisosChanged();
    #endregion
		
		public LAV_Permiso()
		{
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			OnCreated();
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
					this.OnIDPersonaChanging(value);
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
					this.OnIDPersonaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permisos", DbType="Int NOT NULL")]
		public int Permisos
		{
			get
			{
				return this._Permisos;
			}
			set
			{
				if ((this._Permisos != value))
				{
					this.OnPermisosChanging(value);
					this.SendPropertyChanging();
					this._Permisos = value;
					this.SendPropertyChanged("Permisos");
					this.OnPermisosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_LAV_Permiso", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						this._PAC_Persona.Entity = null;
						previousValue.LAV_Permiso = null;
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.LAV_Permiso = this;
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
}
#pragma warning restore 1591
