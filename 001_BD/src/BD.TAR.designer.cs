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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TAR_PrefijoDestino")]
	public partial class TAR_PrefijoDestino : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Descripcion;
		
		private string _Prefijo;
		
		private int _IDGrupoPrefijos;
		
		private System.Nullable<int> _LongitudPrefijo;
		
		private EntityRef<TAR_GrupoPrefijo> _TAR_GrupoPrefijo;
		
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnDescripcionChanging(string value);
		partial void OnDescripcionChanged();
		partial void OnPrefijoChanging(string value);
		partial void OnPrefijoChanged();
		partial void OnIDGrupoPrefijosChanging(int value);
		partial void OnIDGrupoPrefijosChanged();
		partial void OnLongitudPrefijoChanging(System.Nullable<int> value);
		partial void OnLongitudPrefijoChanged();
		
		public TAR_PrefijoDestino()
		{
			this._TAR_GrupoPrefijo = default(EntityRef<TAR_GrupoPrefijo>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(512)")]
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
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prefijo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Prefijo
		{
			get
			{
				return this._Prefijo;
			}
			set
			{
				if ((this._Prefijo != value))
				{
					this.OnPrefijoChanging(value);
					this.SendPropertyChanging();
					this._Prefijo = value;
					this.SendPropertyChanged("Prefijo");
					this.OnPrefijoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrupoPrefijos", DbType="Int NOT NULL")]
		public int IDGrupoPrefijos
		{
			get
			{
				return this._IDGrupoPrefijos;
			}
			set
			{
				if ((this._IDGrupoPrefijos != value))
				{
					if (this._TAR_GrupoPrefijo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDGrupoPrefijosChanging(value);
					this.SendPropertyChanging();
					this._IDGrupoPrefijos = value;
					this.SendPropertyChanged("IDGrupoPrefijos");
					this.OnIDGrupoPrefijosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LongitudPrefijo", AutoSync=AutoSync.Always, DbType="Int", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, Expression="(len([Prefijo]))")]
		public System.Nullable<int> LongitudPrefijo
		{
			get
			{
				return this._LongitudPrefijo;
			}
			set
			{
				if ((this._LongitudPrefijo != value))
				{
					this.OnLongitudPrefijoChanging(value);
					this.SendPropertyChanging();
					this._LongitudPrefijo = value;
					this.SendPropertyChanged("LongitudPrefijo");
					this.OnLongitudPrefijoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_GrupoPrefijo_TAR_PrefijoDestino", Storage="_TAR_GrupoPrefijo", ThisKey="IDGrupoPrefijos", OtherKey="ID", IsForeignKey=true)]
		public TAR_GrupoPrefijo TAR_GrupoPrefijo
		{
			get
			{
				return this._TAR_GrupoPrefijo.Entity;
			}
			set
			{
				TAR_GrupoPrefijo previousValue = this._TAR_GrupoPrefijo.Entity;
				if (((previousValue != value) 
							|| (this._TAR_GrupoPrefijo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TAR_GrupoPrefijo.Entity = null;
						previousValue.TAR_PrefijoDestinos.Remove(this);
					}
					this._TAR_GrupoPrefijo.Entity = value;
					if ((value != null))
					{
						value.TAR_PrefijoDestinos.Add(this);
						this._IDGrupoPrefijos = value.ID;
					}
					else
					{
						this._IDGrupoPrefijos = default(int);
					}
					this.SendPropertyChanged("TAR_GrupoPrefijo");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TAR_ReglaLlamada")]
	public partial class TAR_ReglaLlamada : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDGrupoOrigen;
		
		private int _IDGrupoDestino;
		
		private int _IDTarifa;

		private int _IDVersionTarifaTiempo;
		
		private EntityRef<TAR_GrupoPrefijo> _TAR_GrupoPrefijo;
		
		private EntityRef<TAR_GrupoPrefijo> _IDGrupoOrigenTAR_GrupoPrefijo;
		
		private EntityRef<TAR_Tarifa> _TAR_Tarifa;
		
		private EntityRef<TAR_VersionTarifaTiempo> _TAR_VersionTarifaTiempo;
		
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDGrupoOrigenChanging(int value);
		partial void OnIDGrupoOrigenChanged();
		partial void OnIDGrupoDestinoChanging(int value);
		partial void OnIDGrupoDestinoChanged();
		partial void OnIDTarifaChanging(int value);
		partial void OnIDTarifaChanged();
		partial void OnIDVersionTarifaTiempoChanging(int value);
		partial void OnIDVersionTarifaTiempoChanged();
		
		public TAR_ReglaLlamada()
		{
			this._TAR_GrupoPrefijo = default(EntityRef<TAR_GrupoPrefijo>);
			this._IDGrupoOrigenTAR_GrupoPrefijo = default(EntityRef<TAR_GrupoPrefijo>);
			this._TAR_Tarifa = default(EntityRef<TAR_Tarifa>);
			this._TAR_VersionTarifaTiempo = default(EntityRef<TAR_VersionTarifaTiempo>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrupoOrigen", DbType="Int NOT NULL")]
		public int IDGrupoOrigen
		{
			get
			{
				return this._IDGrupoOrigen;
			}
			set
			{
				if ((this._IDGrupoOrigen != value))
				{
					if (this._IDGrupoOrigenTAR_GrupoPrefijo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDGrupoOrigenChanging(value);
					this.SendPropertyChanging();
					this._IDGrupoOrigen = value;
					this.SendPropertyChanged("IDGrupoOrigen");
					this.OnIDGrupoOrigenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrupoDestino", DbType="Int NOT NULL")]
		public int IDGrupoDestino
		{
			get
			{
				return this._IDGrupoDestino;
			}
			set
			{
				if ((this._IDGrupoDestino != value))
				{
					if (this._TAR_GrupoPrefijo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDGrupoDestinoChanging(value);
					this.SendPropertyChanging();
					this._IDGrupoDestino = value;
					this.SendPropertyChanged("IDGrupoDestino");
					this.OnIDGrupoDestinoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTarifa", DbType="Int NOT NULL")]
		public int IDTarifa
		{
			get
			{
				return this._IDTarifa;
			}
			set
			{
				if ((this._IDTarifa != value))
				{
					if (this._TAR_Tarifa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTarifaChanging(value);
					this.SendPropertyChanging();
					this._IDTarifa = value;
					this.SendPropertyChanged("IDTarifa");
					this.OnIDTarifaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVersionTarifaTiempo", DbType="Int NOT NULL")]
		public int IDVersionTarifaTiempo
		{
			get
			{
				return this._IDVersionTarifaTiempo;
			}
			set
			{
				if ((this._IDVersionTarifaTiempo != value))
				{
					if (this._TAR_VersionTarifaTiempo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDVersionTarifaTiempoChanging(value);
					this.SendPropertyChanging();
					this._IDVersionTarifaTiempo = value;
					this.SendPropertyChanged("IDVersionTarifaTiempo");
					this.OnIDVersionTarifaTiempoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_GrupoPrefijo_TAR_ReglaLlamada", Storage="_TAR_GrupoPrefijo", ThisKey="IDGrupoDestino", OtherKey="ID", IsForeignKey=true)]
		public TAR_GrupoPrefijo TAR_GrupoPrefijo
		{
			get
			{
				return this._TAR_GrupoPrefijo.Entity;
			}
			set
			{
				TAR_GrupoPrefijo previousValue = this._TAR_GrupoPrefijo.Entity;
				if (((previousValue != value) 
							|| (this._TAR_GrupoPrefijo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TAR_GrupoPrefijo.Entity = null;
						previousValue.TAR_ReglaLlamadas.Remove(this);
					}
					this._TAR_GrupoPrefijo.Entity = value;
					if ((value != null))
					{
						value.TAR_ReglaLlamadas.Add(this);
						this._IDGrupoDestino = value.ID;
					}
					else
					{
						this._IDGrupoDestino = default(int);
					}
					this.SendPropertyChanged("TAR_GrupoPrefijo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_GrupoPrefijo_TAR_ReglaLlamada1", Storage="_IDGrupoOrigenTAR_GrupoPrefijo", ThisKey="IDGrupoOrigen", OtherKey="ID", IsForeignKey=true)]
		public TAR_GrupoPrefijo IDGrupoOrigenTAR_GrupoPrefijo
		{
			get
			{
				return this._IDGrupoOrigenTAR_GrupoPrefijo.Entity;
			}
			set
			{
				TAR_GrupoPrefijo previousValue = this._IDGrupoOrigenTAR_GrupoPrefijo.Entity;
				if (((previousValue != value) 
							|| (this._IDGrupoOrigenTAR_GrupoPrefijo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDGrupoOrigenTAR_GrupoPrefijo.Entity = null;
						previousValue.TAR_ReglaLlamada_TAR_GrupoPrefijos1s.Remove(this);
					}
					this._IDGrupoOrigenTAR_GrupoPrefijo.Entity = value;
					if ((value != null))
					{
						value.TAR_ReglaLlamada_TAR_GrupoPrefijos1s.Add(this);
						this._IDGrupoOrigen = value.ID;
					}
					else
					{
						this._IDGrupoOrigen = default(int);
					}
					this.SendPropertyChanged("IDGrupoOrigenTAR_GrupoPrefijo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_Tarifa_TAR_ReglaLlamada", Storage="_TAR_Tarifa", ThisKey="IDTarifa", OtherKey="ID", IsForeignKey=true)]
		public TAR_Tarifa TAR_Tarifa
		{
			get
			{
				return this._TAR_Tarifa.Entity;
			}
			set
			{
				TAR_Tarifa previousValue = this._TAR_Tarifa.Entity;
				if (((previousValue != value) 
							|| (this._TAR_Tarifa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TAR_Tarifa.Entity = null;
						previousValue.TAR_ReglaLlamadas.Remove(this);
					}
					this._TAR_Tarifa.Entity = value;
					if ((value != null))
					{
						value.TAR_ReglaLlamadas.Add(this);
						this._IDTarifa = value.ID;
					}
					else
					{
						this._IDTarifa = default(int);
					}
					this.SendPropertyChanged("TAR_Tarifa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_VersionTarifaTiempo_TAR_ReglaLlamada", Storage="_TAR_VersionTarifaTiempo", ThisKey="IDVersionTarifaTiempo", OtherKey="IDVersionTarifa", IsForeignKey=true)]
		public TAR_VersionTarifaTiempo TAR_VersionTarifaTiempo
		{
			get
			{
				return this._TAR_VersionTarifaTiempo.Entity;
			}
			set
			{
				TAR_VersionTarifaTiempo previousValue = this._TAR_VersionTarifaTiempo.Entity;
				if (((previousValue != value) 
							|| (this._TAR_VersionTarifaTiempo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TAR_VersionTarifaTiempo.Entity = null;
						previousValue.TAR_ReglaLlamadas.Remove(this);
					}
					this._TAR_VersionTarifaTiempo.Entity = value;
					if ((value != null))
					{
						value.TAR_ReglaLlamadas.Add(this);
						this._IDVersionTarifaTiempo = value.IDVersionTarifa;
					}
					else
					{
						this._IDVersionTarifaTiempo = default(int);
					}
					this.SendPropertyChanged("TAR_VersionTarifaTiempo");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TAR_TipoTarificacion")]
	public partial class TAR_TipoTarificacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<TAR_Llamada> _TAR_Llamadas;
		
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnNombreChanging(string value);
		partial void OnNombreChanged();
		partial void OnDescripcionChanging(string value);
		partial void OnDescripcionChanged();
		
		public TAR_TipoTarificacion()
		{
			this._TAR_Llamadas = new EntitySet<TAR_Llamada>(new Action<TAR_Llamada>(this.attach_TAR_Llamadas), new Action<TAR_Llamada>(this.detach_TAR_Llamadas));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnNombreChanging(value);
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
					this.OnNombreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(512)")]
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
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_TipoTarificacion_TAR_Llamada", Storage="_TAR_Llamadas", ThisKey="ID", OtherKey="IDTipoTarificacion")]
		public EntitySet<TAR_Llamada> TAR_Llamadas
		{
			get
			{
				return this._TAR_Llamadas;
			}
			set
			{
				this._TAR_Llamadas.Assign(value);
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
		
		private void attach_TAR_Llamadas(TAR_Llamada entity)
		{
			this.SendPropertyChanging();
			entity.TAR_TipoTarificacion = this;
		}
		
		private void detach_TAR_Llamadas(TAR_Llamada entity)
		{
			this.SendPropertyChanging();
			entity.TAR_TipoTarificacion = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TAR_VersionTarifa")]
	public partial class TAR_VersionTarifa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _FechaAplicacion;
		
		private EntitySet<TAR_Llamada> _TAR_Llamadas;
		
		private EntityRef<TAR_VersionTarifaPaso> _TAR_VersionTarifaPaso;
		
		private EntityRef<TAR_VersionTarifaTiempo> _TAR_VersionTarifaTiempo;
		
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnFechaAplicacionChanging(System.DateTime value);
		partial void OnFechaAplicacionChanged();
		
		public TAR_VersionTarifa()
		{
			this._TAR_Llamadas = new EntitySet<TAR_Llamada>(new Action<TAR_Llamada>(this.attach_TAR_Llamadas), new Action<TAR_Llamada>(this.detach_TAR_Llamadas));
			this._TAR_VersionTarifaPaso = default(EntityRef<TAR_VersionTarifaPaso>);
			this._TAR_VersionTarifaTiempo = default(EntityRef<TAR_VersionTarifaTiempo>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAplicacion", DbType="DateTime NOT NULL")]
		public System.DateTime FechaAplicacion
		{
			get
			{
				return this._FechaAplicacion;
			}
			set
			{
				if ((this._FechaAplicacion != value))
				{
					this.OnFechaAplicacionChanging(value);
					this.SendPropertyChanging();
					this._FechaAplicacion = value;
					this.SendPropertyChanged("FechaAplicacion");
					this.OnFechaAplicacionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_VersionTarifa_TAR_Llamada", Storage="_TAR_Llamadas", ThisKey="ID", OtherKey="IDVersionTarifa")]
		public EntitySet<TAR_Llamada> TAR_Llamadas
		{
			get
			{
				return this._TAR_Llamadas;
			}
			set
			{
				this._TAR_Llamadas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_VersionTarifa_TAR_VersionTarifaPaso", Storage="_TAR_VersionTarifaPaso", ThisKey="ID", OtherKey="IDVersionTarifa", IsUnique=true, IsForeignKey=false)]
		public TAR_VersionTarifaPaso TAR_VersionTarifaPaso
		{
			get
			{
				return this._TAR_VersionTarifaPaso.Entity;
			}
			set
			{
				TAR_VersionTarifaPaso previousValue = this._TAR_VersionTarifaPaso.Entity;
				if (((previousValue != value) 
							|| (this._TAR_VersionTarifaPaso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TAR_VersionTarifaPaso.Entity = null;
						previousValue.TAR_VersionTarifa = null;
					}
					this._TAR_VersionTarifaPaso.Entity = value;
					if ((value != null))
					{
						value.TAR_VersionTarifa = this;
					}
					this.SendPropertyChanged("TAR_VersionTarifaPaso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_VersionTarifa_TAR_VersionTarifaTiempo", Storage="_TAR_VersionTarifaTiempo", ThisKey="ID", OtherKey="IDVersionTarifa", IsUnique=true, IsForeignKey=false)]
		public TAR_VersionTarifaTiempo TAR_VersionTarifaTiempo
		{
			get
			{
				return this._TAR_VersionTarifaTiempo.Entity;
			}
			set
			{
				TAR_VersionTarifaTiempo previousValue = this._TAR_VersionTarifaTiempo.Entity;
				if (((previousValue != value) 
							|| (this._TAR_VersionTarifaTiempo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TAR_VersionTarifaTiempo.Entity = null;
						previousValue.TAR_VersionTarifa = null;
					}
					this._TAR_VersionTarifaTiempo.Entity = value;
					if ((value != null))
					{
						value.TAR_VersionTarifa = this;
					}
					this.SendPropertyChanged("TAR_VersionTarifaTiempo");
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
		
		private void attach_TAR_Llamadas(TAR_Llamada entity)
		{
			this.SendPropertyChanging();
			entity.TAR_VersionTarifa = this;
		}
		
		private void detach_TAR_Llamadas(TAR_Llamada entity)
		{
			this.SendPropertyChanging();
			entity.TAR_VersionTarifa = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TAR_VersionTarifaPaso")]
	public partial class TAR_VersionTarifaPaso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDVersionTarifa;
		
		private float _Precio;
		
		private EntityRef<TAR_VersionTarifa> _TAR_VersionTarifa;
		
		partial void OnCreated();
		partial void OnIDVersionTarifaChanging(int value);
		partial void OnIDVersionTarifaChanged();
		partial void OnPrecioChanging(float value);
		partial void OnPrecioChanged();
		
		public TAR_VersionTarifaPaso()
		{
			this._TAR_VersionTarifa = default(EntityRef<TAR_VersionTarifa>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVersionTarifa", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDVersionTarifa
		{
			get
			{
				return this._IDVersionTarifa;
			}
			set
			{
				if ((this._IDVersionTarifa != value))
				{
					if (this._TAR_VersionTarifa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDVersionTarifaChanging(value);
					this.SendPropertyChanging();
					this._IDVersionTarifa = value;
					this.SendPropertyChanged("IDVersionTarifa");
					this.OnIDVersionTarifaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Precio", DbType="Real NOT NULL")]
		public float Precio
		{
			get
			{
				return this._Precio;
			}
			set
			{
				if ((this._Precio != value))
				{
					this.OnPrecioChanging(value);
					this.SendPropertyChanging();
					this._Precio = value;
					this.SendPropertyChanged("Precio");
					this.OnPrecioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_VersionTarifa_TAR_VersionTarifaPaso", Storage="_TAR_VersionTarifa", ThisKey="IDVersionTarifa", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public TAR_VersionTarifa TAR_VersionTarifa
		{
			get
			{
				return this._TAR_VersionTarifa.Entity;
			}
			set
			{
				TAR_VersionTarifa previousValue = this._TAR_VersionTarifa.Entity;
				if (((previousValue != value) 
							|| (this._TAR_VersionTarifa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TAR_VersionTarifa.Entity = null;
						previousValue.TAR_VersionTarifaPaso = null;
					}
					this._TAR_VersionTarifa.Entity = value;
					if ((value != null))
					{
						value.TAR_VersionTarifaPaso = this;
						this._IDVersionTarifa = value.ID;
					}
					else
					{
						this._IDVersionTarifa = default(int);
					}
					this.SendPropertyChanged("TAR_VersionTarifa");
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

	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DALLAVEL_Migracion")]
	public partial class DALLAVEL_Migracion : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _UltimaMigracion;

		private string _NombreMigracion;

		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnUltimaMigracionChanging(string value);
		partial void OnUltimaMigracionChanged();
		partial void OnNombreMigracionChanging(string value);
		partial void OnNombreMigracionChanged();

		public DALLAVEL_Migracion()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

		[global::System.Data.Linq.Mapping.Column(Storage = "_UltimaMigracion", DbType = "NVarChar(50)")]
		public string UltimaMigracion
		{
			get
			{
				return this._UltimaMigracion;
			}
			set
			{
				if ((this._UltimaMigracion != value))
				{
					this.OnUltimaMigracionChanging(value);
					this.SendPropertyChanging();
					this._UltimaMigracion = value;
					this.SendPropertyChanged("UltimaMigracion");
					this.OnUltimaMigracionChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.Column(Storage = "_NombreMigracion", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
		public string NombreMigracion
		{
			get
			{
				return this._NombreMigracion;
			}
			set
			{
				if ((this._NombreMigracion != value))
				{
					this.OnNombreMigracionChanging(value);
					this.SendPropertyChanging();
					this._NombreMigracion = value;
					this.SendPropertyChanged("NombreMigracion");
					this.OnNombreMigracionChanged();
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

	[global::System.Data.Linq.Mapping.Table(Name = "dbo.TEST_Cliente")]
	public partial class TEST_Cliente : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _Nombre;

		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnNombreChanging(string value);
		partial void OnNombreChanged();

		public TEST_Cliente()
		{
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

		[global::System.Data.Linq.Mapping.Column(Storage = "_Nombre", DbType = "NVarChar(50)")]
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
					this.OnNombreChanging(value);
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
					this.OnNombreChanged();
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
