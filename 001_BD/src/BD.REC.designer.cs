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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_HistoricoAsignacionRecurso")]
	public partial class REC_HistoricoAsignacionRecurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _Fecha;
		
		private System.Nullable<int> _IDPersona;
		
		private int _IDRecurso;
		
		private string _Observaciones;
		
		private System.Nullable<int> _IDVehiculo;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		private EntityRef<VIS_Vehiculo> _VIS_Vehiculo;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnFechaChanging(System.DateTime value);
		partial void OnFechaChanged();
		partial void OnIDPersonaChanging(System.Nullable<int> value);
		partial void OnIDPersonaChanged();
		partial void OnIDRecursoChanging(int value);
		partial void OnIDRecursoChanged();
		partial void OnObservacionesChanging(string value);
		partial void OnObservacionesChanged();
		partial void OnIDVehiculoChanging(System.Nullable<int> value);
		partial void OnIDVehiculoChanged();
		#endregion
		
		public REC_HistoricoAsignacionRecurso()
		{
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._VIS_Vehiculo = default(EntityRef<VIS_Vehiculo>);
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
					this.OnFechaChanging(value);
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
					this.OnFechaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public System.Nullable<int> IDPersona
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
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDRecursoChanging(value);
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
					this.OnIDRecursoChanged();
				}
			}
		}
		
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
					this.OnObservacionesChanging(value);
					this.SendPropertyChanging();
					this._Observaciones = value;
					this.SendPropertyChanged("Observaciones");
					this.OnObservacionesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVehiculo", DbType="Int")]
		public System.Nullable<int> IDVehiculo
		{
			get
			{
				return this._IDVehiculo;
			}
			set
			{
				if ((this._IDVehiculo != value))
				{
					if (this._VIS_Vehiculo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDVehiculoChanging(value);
					this.SendPropertyChanging();
					this._IDVehiculo = value;
					this.SendPropertyChanged("IDVehiculo");
					this.OnIDVehiculoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_REC_HistoricoAsignacionRecurso", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.REC_HistoricoAsignacionRecursos.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.REC_HistoricoAsignacionRecursos.Add(this);
						this._IDPersona = value.ID;
					}
					else
					{
						this._IDPersona = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_HistoricoAsignacionRecurso", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.REC_HistoricoAsignacionRecursos.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_HistoricoAsignacionRecursos.Add(this);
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Vehiculo_REC_HistoricoAsignacionRecurso", Storage="_VIS_Vehiculo", ThisKey="IDVehiculo", OtherKey="ID", IsForeignKey=true)]
		public VIS_Vehiculo VIS_Vehiculo
		{
			get
			{
				return this._VIS_Vehiculo.Entity;
			}
			set
			{
				VIS_Vehiculo previousValue = this._VIS_Vehiculo.Entity;
				if (((previousValue != value) 
							|| (this._VIS_Vehiculo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VIS_Vehiculo.Entity = null;
						previousValue.REC_HistoricoAsignacionRecursos.Remove(this);
					}
					this._VIS_Vehiculo.Entity = value;
					if ((value != null))
					{
						value.REC_HistoricoAsignacionRecursos.Add(this);
						this._IDVehiculo = value.ID;
					}
					else
					{
						this._IDVehiculo = default(Nullable<int>);
					}
					this.SendPropertyChanged("VIS_Vehiculo");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_ReglaNotificacion")]
	public partial class REC_ReglaNotificacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _Orden;
		
		private System.Nullable<int> _IDTipoRecurso;
		
		private System.Nullable<int> _IDTipoIncidencia;
		
		private System.Xml.Linq.XElement _Configuracion;
		
		private EntityRef<REC_TipoIncidencia> _REC_TipoIncidencia;
		
		private EntityRef<REC_TipoRecurso> _REC_TipoRecurso;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnOrdenChanging(int value);
		partial void OnOrdenChanged();
		partial void OnIDTipoRecursoChanging(System.Nullable<int> value);
		partial void OnIDTipoRecursoChanged();
		partial void OnIDTipoIncidenciaChanging(System.Nullable<int> value);
		partial void OnIDTipoIncidenciaChanged();
		partial void OnConfiguracionChanging(System.Xml.Linq.XElement value);
		partial void OnConfiguracionChanged();
		#endregion
		
		public REC_ReglaNotificacion()
		{
			this._REC_TipoIncidencia = default(EntityRef<REC_TipoIncidencia>);
			this._REC_TipoRecurso = default(EntityRef<REC_TipoRecurso>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int")]
		public System.Nullable<int> IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				if ((this._IDTipoRecurso != value))
				{
					if (this._REC_TipoRecurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoRecursoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoRecurso = value;
					this.SendPropertyChanged("IDTipoRecurso");
					this.OnIDTipoRecursoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoIncidencia", DbType="Int")]
		public System.Nullable<int> IDTipoIncidencia
		{
			get
			{
				return this._IDTipoIncidencia;
			}
			set
			{
				if ((this._IDTipoIncidencia != value))
				{
					if (this._REC_TipoIncidencia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoIncidenciaChanging(value);
					this.SendPropertyChanging();
					this._IDTipoIncidencia = value;
					this.SendPropertyChanged("IDTipoIncidencia");
					this.OnIDTipoIncidenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Configuracion", DbType="Xml NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Configuracion
		{
			get
			{
				return this._Configuracion;
			}
			set
			{
				if ((this._Configuracion != value))
				{
					this.OnConfiguracionChanging(value);
					this.SendPropertyChanging();
					this._Configuracion = value;
					this.SendPropertyChanged("Configuracion");
					this.OnConfiguracionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoIncidencia_REC_ReglaNotificacion", Storage="_REC_TipoIncidencia", ThisKey="IDTipoIncidencia", OtherKey="ID", IsForeignKey=true)]
		public REC_TipoIncidencia REC_TipoIncidencia
		{
			get
			{
				return this._REC_TipoIncidencia.Entity;
			}
			set
			{
				REC_TipoIncidencia previousValue = this._REC_TipoIncidencia.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoIncidencia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoIncidencia.Entity = null;
						previousValue.REC_ReglaNotificacions.Remove(this);
					}
					this._REC_TipoIncidencia.Entity = value;
					if ((value != null))
					{
						value.REC_ReglaNotificacions.Add(this);
						this._IDTipoIncidencia = value.ID;
					}
					else
					{
						this._IDTipoIncidencia = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_TipoIncidencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_REC_ReglaNotificacion", Storage="_REC_TipoRecurso", ThisKey="IDTipoRecurso", OtherKey="ID", IsForeignKey=true)]
		public REC_TipoRecurso REC_TipoRecurso
		{
			get
			{
				return this._REC_TipoRecurso.Entity;
			}
			set
			{
				REC_TipoRecurso previousValue = this._REC_TipoRecurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoRecurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoRecurso.Entity = null;
						previousValue.REC_ReglaNotificacions.Remove(this);
					}
					this._REC_TipoRecurso.Entity = value;
					if ((value != null))
					{
						value.REC_ReglaNotificacions.Add(this);
						this._IDTipoRecurso = value.ID;
					}
					else
					{
						this._IDTipoRecurso = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_TipoRecurso");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_TipoRecurso_TipoRecursoPadre")]
	public partial class REC_TipoRecurso_TipoRecursoPadre : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTipoRecurso;
		
		private int _IDTipoRecursoPadre;
		
		private EntityRef<REC_TipoRecurso> _REC_TipoRecurso;

		private EntityRef<REC_TipoRecursoPadre> _REC_TipoRecursoPadre;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIDTipoRecursoChanging(int value);
		partial void OnIDTipoRecursoChanged();
		partial void OnIDTipoRecursoPadreChanging(int value);
		partial void OnIDTipoRecursoPadreChanged();
		#endregion
		
		public REC_TipoRecurso_TipoRecursoPadre()
		{
			this._REC_TipoRecurso = default(EntityRef<REC_TipoRecurso>);
			this._REC_TipoRecursoPadre = default(EntityRef<REC_TipoRecursoPadre>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				if ((this._IDTipoRecurso != value))
				{
					if (this._REC_TipoRecurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoRecursoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoRecurso = value;
					this.SendPropertyChanged("IDTipoRecurso");
					this.OnIDTipoRecursoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecursoPadre", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoRecursoPadre
		{
			get
			{
				return this._IDTipoRecursoPadre;
			}
			set
			{
				if ((this._IDTipoRecursoPadre != value))
				{
					if (this._REC_TipoRecursoPadre.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoRecursoPadreChanging(value);
					this.SendPropertyChanging();
					this._IDTipoRecursoPadre = value;
					this.SendPropertyChanged("IDTipoRecursoPadre");
					this.OnIDTipoRecursoPadreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_REC_TipoRecurso_TipoRecursoPadre", Storage="_REC_TipoRecurso", ThisKey="IDTipoRecurso", OtherKey="ID", IsForeignKey=true)]
		public REC_TipoRecurso REC_TipoRecurso
		{
			get
			{
				return this._REC_TipoRecurso.Entity;
			}
			set
			{
				REC_TipoRecurso previousValue = this._REC_TipoRecurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoRecurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoRecurso.Entity = null;
						previousValue.REC_TipoRecurso_TipoRecursoPadres.Remove(this);
					}
					this._REC_TipoRecurso.Entity = value;
					if ((value != null))
					{
						value.REC_TipoRecurso_TipoRecursoPadres.Add(this);
						this._IDTipoRecurso = value.ID;
					}
					else
					{
						this._IDTipoRecurso = default(int);
					}
					this.SendPropertyChanged("REC_TipoRecurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecursoPadre_REC_TipoRecurso_TipoRecursoPadre", Storage="_REC_TipoRecursoPadre", ThisKey="IDTipoRecursoPadre", OtherKey="IDTipoRecurso", IsForeignKey=true)]
		public REC_TipoRecursoPadre REC_TipoRecursoPadre
		{
			get
			{
				return this._REC_TipoRecursoPadre.Entity;
			}
			set
			{
				REC_TipoRecursoPadre previousValue = this._REC_TipoRecursoPadre.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoRecursoPadre.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoRecursoPadre.Entity = null;
						previousValue.REC_TipoRecurso_TipoRecursoPadres.Remove(this);
					}
					this._REC_TipoRecursoPadre.Entity = value;
					if ((value != null))
					{
						value.REC_TipoRecurso_TipoRecursoPadres.Add(this);
						this._IDTipoRecursoPadre = value.IDTipoRecurso;
					}
					else
					{
						this._IDTipoRecursoPadre = default(int);
					}
					this.SendPropertyChanged("REC_TipoRecursoPadre");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_TipoRecurso_TipoZona")]
	public partial class REC_TipoRecurso_TipoZona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTipoRecurso;
		
		private int _IDTipoZona;
		
		private EntityRef<PLA_TipoZona> _PLA_TipoZona;

		private EntityRef<REC_TipoRecurso> _REC_TipoRecurso;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIDTipoRecursoChanging(int value);
		partial void OnIDTipoRecursoChanged();
		partial void OnIDTipoZonaChanging(int value);
		partial void OnIDTipoZonaChanged();
		#endregion
		
		public REC_TipoRecurso_TipoZona()
		{
			this._PLA_TipoZona = default(EntityRef<PLA_TipoZona>);
			this._REC_TipoRecurso = default(EntityRef<REC_TipoRecurso>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				if ((this._IDTipoRecurso != value))
				{
					if (this._REC_TipoRecurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoRecursoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoRecurso = value;
					this.SendPropertyChanged("IDTipoRecurso");
					this.OnIDTipoRecursoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoZona", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoZona
		{
			get
			{
				return this._IDTipoZona;
			}
			set
			{
				if ((this._IDTipoZona != value))
				{
					if (this._PLA_TipoZona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoZonaChanging(value);
					this.SendPropertyChanging();
					this._IDTipoZona = value;
					this.SendPropertyChanged("IDTipoZona");
					this.OnIDTipoZonaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_TipoZona_REC_TipoRecurso_TipoZona", Storage="_PLA_TipoZona", ThisKey="IDTipoZona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PLA_TipoZona PLA_TipoZona
		{
			get
			{
				return this._PLA_TipoZona.Entity;
			}
			set
			{
				PLA_TipoZona previousValue = this._PLA_TipoZona.Entity;
				if (((previousValue != value) 
							|| (this._PLA_TipoZona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PLA_TipoZona.Entity = null;
						previousValue.REC_TipoRecurso_TipoZonas.Remove(this);
					}
					this._PLA_TipoZona.Entity = value;
					if ((value != null))
					{
						value.REC_TipoRecurso_TipoZonas.Add(this);
						this._IDTipoZona = value.ID;
					}
					else
					{
						this._IDTipoZona = default(int);
					}
					this.SendPropertyChanged("PLA_TipoZona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_REC_TipoRecurso_TipoZona", Storage="_REC_TipoRecurso", ThisKey="IDTipoRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_TipoRecurso REC_TipoRecurso
		{
			get
			{
				return this._REC_TipoRecurso.Entity;
			}
			set
			{
				REC_TipoRecurso previousValue = this._REC_TipoRecurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoRecurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoRecurso.Entity = null;
						previousValue.REC_TipoRecurso_TipoZonas.Remove(this);
					}
					this._REC_TipoRecurso.Entity = value;
					if ((value != null))
					{
						value.REC_TipoRecurso_TipoZonas.Add(this);
						this._IDTipoRecurso = value.ID;
					}
					else
					{
						this._IDTipoRecurso = default(int);
					}
					this.SendPropertyChanged("REC_TipoRecurso");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_TipoRecursoPadre")]
	public partial class REC_TipoRecursoPadre : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTipoRecurso;
		
		private EntitySet<REC_TipoRecurso_TipoRecursoPadre> _REC_TipoRecurso_TipoRecursoPadres;

		private EntityRef<REC_TipoRecurso> _REC_TipoRecurso;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIDTipoRecursoChanging(int value);
		partial void OnIDTipoRecursoChanged();
		#endregion
		
		public REC_TipoRecursoPadre()
		{
			this._REC_TipoRecurso_TipoRecursoPadres = new EntitySet<REC_TipoRecurso_TipoRecursoPadre>(new Action<REC_TipoRecurso_TipoRecursoPadre>(this.attach_REC_TipoRecurso_TipoRecursoPadres), new Action<REC_TipoRecurso_TipoRecursoPadre>(this.detach_REC_TipoRecurso_TipoRecursoPadres));
			this._REC_TipoRecurso = default(EntityRef<REC_TipoRecurso>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				if ((this._IDTipoRecurso != value))
				{
					if (this._REC_TipoRecurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoRecursoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoRecurso = value;
					this.SendPropertyChanged("IDTipoRecurso");
					this.OnIDTipoRecursoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecursoPadre_REC_TipoRecurso_TipoRecursoPadre", Storage="_REC_TipoRecurso_TipoRecursoPadres", ThisKey="IDTipoRecurso", OtherKey="IDTipoRecursoPadre")]
		public EntitySet<REC_TipoRecurso_TipoRecursoPadre> REC_TipoRecurso_TipoRecursoPadres
		{
			get
			{
				return this._REC_TipoRecurso_TipoRecursoPadres;
			}
			set
			{
				this._REC_TipoRecurso_TipoRecursoPadres.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_REC_TipoRecursoPadre", Storage="_REC_TipoRecurso", ThisKey="IDTipoRecurso", OtherKey="ID", IsForeignKey=true)]
		public REC_TipoRecurso REC_TipoRecurso
		{
			get
			{
				return this._REC_TipoRecurso.Entity;
			}
			set
			{
				REC_TipoRecurso previousValue = this._REC_TipoRecurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoRecurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoRecurso.Entity = null;
						previousValue.REC_TipoRecursoPadre = null;
					}
					this._REC_TipoRecurso.Entity = value;
					if ((value != null))
					{
						value.REC_TipoRecursoPadre = this;
						this._IDTipoRecurso = value.ID;
					}
					else
					{
						this._IDTipoRecurso = default(int);
					}
					this.SendPropertyChanged("REC_TipoRecurso");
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
		
		private void attach_REC_TipoRecurso_TipoRecursoPadres(REC_TipoRecurso_TipoRecursoPadre entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecursoPadre = this;
		}
		
		private void detach_REC_TipoRecurso_TipoRecursoPadres(REC_TipoRecurso_TipoRecursoPadre entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoRecursoPadre = null;
		}
	}
}
#pragma warning restore 1591
