namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RON_Ronda")]
	public partial class RON_Ronda : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDDescarga;
		
		private System.Nullable<int> _IDPlantilla;
		
		private System.Nullable<int> _IDPersona;
		
		private System.Nullable<bool> _Manual;
		
		private int _PasoInicial;
		
		private int _PasoFinal;
		
		private System.Nullable<byte> _Porcentaje;
		
		private int _Incidencias;
		
		private System.Nullable<System.DateTime> _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private System.Nullable<int> _Minutos;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<RON_Descarga> _RON_Descarga;
		
		private EntityRef<RON_Plantilla> _RON_Plantilla;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnIDDescargaChanging(int value);
    partial void OnIDDescargaChanged();
    partial void OnIDPlantillaChanging(System.Nullable<int> value);
    partial void OnIDPlantillaChanged();
    partial void OnIDPersonaChanging(System.Nullable<int> value);
    partial void OnIDPersonaChanged();
    partial void OnManualChanging(System.Nullable<bool> value);
    partial void OnManualChanged();
    partial void OnPasoInicialChanging(int value);
    partial void OnPasoInicialChanged();
    partial void OnPasoFinalChanging(int value);
    partial void OnPasoFinalChanged();
    partial void OnPorcentajeChanging(System.Nullable<byte> value);
    partial void OnPorcentajeChanged();
    partial void OnIncidenciasChanging(int value);
    partial void OnIncidenciasChanged();
    partial void OnFechaInicioChanging(System.Nullable<System.DateTime> value);
    partial void OnFechaInicioChanged();
    partial void OnFechaFinChanging(System.Nullable<System.DateTime> value);
    partial void OnFechaFinChanged();
    partial void OnMinutosChanging(System.Nullable<int> value);
    partial void OnMinutosChanged();
    #endregion
		
		public RON_Ronda()
		{
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._RON_Descarga = default(EntityRef<RON_Descarga>);
			this._RON_Plantilla = default(EntityRef<RON_Plantilla>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDescarga", DbType="Int NOT NULL")]
		public int IDDescarga
		{
			get
			{
				return this._IDDescarga;
			}
			set
			{
				if ((this._IDDescarga != value))
				{
					if (this._RON_Descarga.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDDescargaChanging(value);
					this.SendPropertyChanging();
					this._IDDescarga = value;
					this.SendPropertyChanged("IDDescarga");
					this.OnIDDescargaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlantilla", DbType="Int")]
		public System.Nullable<int> IDPlantilla
		{
			get
			{
				return this._IDPlantilla;
			}
			set
			{
				if ((this._IDPlantilla != value))
				{
					if (this._RON_Plantilla.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPlantillaChanging(value);
					this.SendPropertyChanging();
					this._IDPlantilla = value;
					this.SendPropertyChanged("IDPlantilla");
					this.OnIDPlantillaChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Manual", DbType="Bit")]
		public System.Nullable<bool> Manual
		{
			get
			{
				return this._Manual;
			}
			set
			{
				if ((this._Manual != value))
				{
					this.OnManualChanging(value);
					this.SendPropertyChanging();
					this._Manual = value;
					this.SendPropertyChanged("Manual");
					this.OnManualChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasoInicial", DbType="Int NOT NULL")]
		public int PasoInicial
		{
			get
			{
				return this._PasoInicial;
			}
			set
			{
				if ((this._PasoInicial != value))
				{
					this.OnPasoInicialChanging(value);
					this.SendPropertyChanging();
					this._PasoInicial = value;
					this.SendPropertyChanged("PasoInicial");
					this.OnPasoInicialChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasoFinal", DbType="Int NOT NULL")]
		public int PasoFinal
		{
			get
			{
				return this._PasoFinal;
			}
			set
			{
				if ((this._PasoFinal != value))
				{
					this.OnPasoFinalChanging(value);
					this.SendPropertyChanging();
					this._PasoFinal = value;
					this.SendPropertyChanged("PasoFinal");
					this.OnPasoFinalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Porcentaje", DbType="TinyInt")]
		public System.Nullable<byte> Porcentaje
		{
			get
			{
				return this._Porcentaje;
			}
			set
			{
				if ((this._Porcentaje != value))
				{
					this.OnPorcentajeChanging(value);
					this.SendPropertyChanging();
					this._Porcentaje = value;
					this.SendPropertyChanged("Porcentaje");
					this.OnPorcentajeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Incidencias", DbType="Int NOT NULL")]
		public int Incidencias
		{
			get
			{
				return this._Incidencias;
			}
			set
			{
				if ((this._Incidencias != value))
				{
					this.OnIncidenciasChanging(value);
					this.SendPropertyChanging();
					this._Incidencias = value;
					this.SendPropertyChanged("Incidencias");
					this.OnIncidenciasChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaInicio
		{
			get
			{
				return this._FechaInicio;
			}
			set
			{
				if ((this._FechaInicio != value))
				{
					this.OnFechaInicioChanging(value);
					this.SendPropertyChanging();
					this._FechaInicio = value;
					this.SendPropertyChanged("FechaInicio");
					this.OnFechaInicioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return this._FechaFin;
			}
			set
			{
				if ((this._FechaFin != value))
				{
					this.OnFechaFinChanging(value);
					this.SendPropertyChanging();
					this._FechaFin = value;
					this.SendPropertyChanged("FechaFin");
					this.OnFechaFinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Minutos", DbType="Int")]
		public System.Nullable<int> Minutos
		{
			get
			{
				return this._Minutos;
			}
			set
			{
				if ((this._Minutos != value))
				{
					this.OnMinutosChanging(value);
					this.SendPropertyChanging();
					this._Minutos = value;
					this.SendPropertyChanged("Minutos");
					this.OnMinutosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_RON_Ronda", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.RON_Rondas.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.RON_Rondas.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Descarga_RON_Ronda", Storage="_RON_Descarga", ThisKey="IDDescarga", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public RON_Descarga RON_Descarga
		{
			get
			{
				return this._RON_Descarga.Entity;
			}
			set
			{
				RON_Descarga previousValue = this._RON_Descarga.Entity;
				if (((previousValue != value) 
							|| (this._RON_Descarga.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RON_Descarga.Entity = null;
						previousValue.RON_Rondas.Remove(this);
					}
					this._RON_Descarga.Entity = value;
					if ((value != null))
					{
						value.RON_Rondas.Add(this);
						this._IDDescarga = value.ID;
					}
					else
					{
						this._IDDescarga = default(int);
					}
					this.SendPropertyChanged("RON_Descarga");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Plantilla_RON_Ronda", Storage="_RON_Plantilla", ThisKey="IDPlantilla", OtherKey="ID", IsForeignKey=true)]
		public RON_Plantilla RON_Plantilla
		{
			get
			{
				return this._RON_Plantilla.Entity;
			}
			set
			{
				RON_Plantilla previousValue = this._RON_Plantilla.Entity;
				if (((previousValue != value) 
							|| (this._RON_Plantilla.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RON_Plantilla.Entity = null;
						previousValue.RON_Rondas.Remove(this);
					}
					this._RON_Plantilla.Entity = value;
					if ((value != null))
					{
						value.RON_Rondas.Add(this);
						this._IDPlantilla = value.ID;
					}
					else
					{
						this._IDPlantilla = default(Nullable<int>);
					}
					this.SendPropertyChanged("RON_Plantilla");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RON_TipoPaso")]
	public partial class RON_TipoPaso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    #endregion
		
		public RON_TipoPaso()
		{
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SAT_Firmware")]
	public partial class SAT_Firmware : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTipoTerminal;
		
		private System.Data.Linq.Binary _Firmware;
		
		private System.Data.Linq.Binary _DataFlash;
		
		private System.Data.Linq.Binary _Overlay;
		
		private System.Nullable<System.DateTime> _FechaFichero;
		
		private System.Nullable<System.DateTime> _FechaCarga;
		
		private string _Version;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDTipoTerminalChanging(int value);
    partial void OnIDTipoTerminalChanged();
    partial void OnFirmwareChanging(System.Data.Linq.Binary value);
    partial void OnFirmwareChanged();
    partial void OnDataFlashChanging(System.Data.Linq.Binary value);
    partial void OnDataFlashChanged();
    partial void OnOverlayChanging(System.Data.Linq.Binary value);
    partial void OnOverlayChanged();
    partial void OnFechaFicheroChanging(System.Nullable<System.DateTime> value);
    partial void OnFechaFicheroChanged();
    partial void OnFechaCargaChanging(System.Nullable<System.DateTime> value);
    partial void OnFechaCargaChanged();
    partial void OnVersionChanging(string value);
    partial void OnVersionChanged();
    #endregion

        public SAT_Firmware()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoTerminal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoTerminal
		{
			get
			{
				return this._IDTipoTerminal;
			}
			set
			{
				if ((this._IDTipoTerminal != value))
				{
					this.OnIDTipoTerminalChanging(value);
					this.SendPropertyChanging();
					this._IDTipoTerminal = value;
					this.SendPropertyChanged("IDTipoTerminal");
					this.OnIDTipoTerminalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Firmware", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Firmware
		{
			get
			{
				return this._Firmware;
			}
			set
			{
				if ((this._Firmware != value))
				{
					this.OnFirmwareChanging(value);
					this.SendPropertyChanging();
					this._Firmware = value;
					this.SendPropertyChanged("Firmware");
					this.OnFirmwareChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFlash", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary DataFlash
		{
			get
			{
				return this._DataFlash;
			}
			set
			{
				if ((this._DataFlash != value))
				{
					this.OnDataFlashChanging(value);
					this.SendPropertyChanging();
					this._DataFlash = value;
					this.SendPropertyChanged("DataFlash");
					this.OnDataFlashChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Overlay", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Overlay
		{
			get
			{
				return this._Overlay;
			}
			set
			{
				if ((this._Overlay != value))
				{
					this.OnOverlayChanging(value);
					this.SendPropertyChanging();
					this._Overlay = value;
					this.SendPropertyChanged("Overlay");
					this.OnOverlayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFichero", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFichero
		{
			get
			{
				return this._FechaFichero;
			}
			set
			{
				if ((this._FechaFichero != value))
				{
					this.OnFechaFicheroChanging(value);
					this.SendPropertyChanging();
					this._FechaFichero = value;
					this.SendPropertyChanged("FechaFichero");
					this.OnFechaFicheroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaCarga", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaCarga
		{
			get
			{
				return this._FechaCarga;
			}
			set
			{
				if ((this._FechaCarga != value))
				{
					this.OnFechaCargaChanging(value);
					this.SendPropertyChanging();
					this._FechaCarga = value;
					this.SendPropertyChanged("FechaCarga");
					this.OnFechaCargaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="NVarChar(50)")]
		public string Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this.OnVersionChanging(value);
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
					this.OnVersionChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SAT_FirmwareDispositivo")]
	public partial class SAT_FirmwareDispositivo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTipoDispositivo;
		
		private System.Xml.Linq.XElement _Firmware;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDTipoDispositivoChanging(int value);
    partial void OnIDTipoDispositivoChanged();
    partial void OnFirmwareChanging(System.Xml.Linq.XElement value);
    partial void OnFirmwareChanged();
    #endregion

        public SAT_FirmwareDispositivo()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDispositivo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoDispositivo
		{
			get
			{
				return this._IDTipoDispositivo;
			}
			set
			{
				if ((this._IDTipoDispositivo != value))
				{
					this.OnIDTipoDispositivoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoDispositivo = value;
					this.SendPropertyChanged("IDTipoDispositivo");
					this.OnIDTipoDispositivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Firmware", DbType="Xml NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Firmware
		{
			get
			{
				return this._Firmware;
			}
			set
			{
				if ((this._Firmware != value))
				{
					this.OnFirmwareChanging(value);
					this.SendPropertyChanging();
					this._Firmware = value;
					this.SendPropertyChanged("Firmware");
					this.OnFirmwareChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SAT_GrupoTrabajador")]
	public partial class SAT_GrupoTrabajador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDGrupoTrabajador;
		
		private System.Xml.Linq.XElement _Configuracion;
		
		private EntityRef<TRA_GrupoTrabajador> _TRA_GrupoTrabajador;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDGrupoTrabajadorChanging(int value);
    partial void OnIDGrupoTrabajadorChanged();
    partial void OnConfiguracionChanging(System.Xml.Linq.XElement value);
    partial void OnConfiguracionChanged();
    #endregion
		
		public SAT_GrupoTrabajador()
		{
			this._TRA_GrupoTrabajador = default(EntityRef<TRA_GrupoTrabajador>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrupoTrabajador", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDGrupoTrabajador
		{
			get
			{
				return this._IDGrupoTrabajador;
			}
			set
			{
				if ((this._IDGrupoTrabajador != value))
				{
					if (this._TRA_GrupoTrabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDGrupoTrabajadorChanging(value);
					this.SendPropertyChanging();
					this._IDGrupoTrabajador = value;
					this.SendPropertyChanged("IDGrupoTrabajador");
					this.OnIDGrupoTrabajadorChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_GrupoTrabajador_SAT_GrupoTrabajador", Storage="_TRA_GrupoTrabajador", ThisKey="IDGrupoTrabajador", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public TRA_GrupoTrabajador TRA_GrupoTrabajador
		{
			get
			{
				return this._TRA_GrupoTrabajador.Entity;
			}
			set
			{
				TRA_GrupoTrabajador previousValue = this._TRA_GrupoTrabajador.Entity;
				if (((previousValue != value) 
							|| (this._TRA_GrupoTrabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TRA_GrupoTrabajador.Entity = null;
						previousValue.SAT_GrupoTrabajador = null;
					}
					this._TRA_GrupoTrabajador.Entity = value;
					if ((value != null))
					{
						value.SAT_GrupoTrabajador = this;
						this._IDGrupoTrabajador = value.ID;
					}
					else
					{
						this._IDGrupoTrabajador = default(int);
					}
					this.SendPropertyChanged("TRA_GrupoTrabajador");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SAT_ParametroGlobal")]
	public partial class SAT_ParametroGlobal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTipoTerminal;
		
		private int _IDParametro;
		
		private string _Valor;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDTipoTerminalChanging(int value);
    partial void OnIDTipoTerminalChanged();
    partial void OnIDParametroChanging(int value);
    partial void OnIDParametroChanged();
    partial void OnValorChanging(string value);
    partial void OnValorChanged();
    #endregion

        public SAT_ParametroGlobal()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoTerminal", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoTerminal
		{
			get
			{
				return this._IDTipoTerminal;
			}
			set
			{
				if ((this._IDTipoTerminal != value))
				{
					this.OnIDTipoTerminalChanging(value);
					this.SendPropertyChanging();
					this._IDTipoTerminal = value;
					this.SendPropertyChanged("IDTipoTerminal");
					this.OnIDTipoTerminalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDParametro", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDParametro
		{
			get
			{
				return this._IDParametro;
			}
			set
			{
				if ((this._IDParametro != value))
				{
					this.OnIDParametroChanging(value);
					this.SendPropertyChanging();
					this._IDParametro = value;
					this.SendPropertyChanged("IDParametro");
					this.OnIDParametroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Valor", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Valor
		{
			get
			{
				return this._Valor;
			}
			set
			{
				if ((this._Valor != value))
				{
					this.OnValorChanging(value);
					this.SendPropertyChanging();
					this._Valor = value;
					this.SendPropertyChanged("Valor");
					this.OnValorChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SAT_PruebaDescargada")]
	public partial class SAT_PruebaDescargada : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDRecurso;
		
		private System.DateTime _Fecha;
		
		private System.Data.Linq.Binary _DatosPrueba;
		
		private string _TextoPrueba;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnIDRecursoChanging(int value);
    partial void OnIDRecursoChanged();
    partial void OnFechaChanging(System.DateTime value);
    partial void OnFechaChanged();
    partial void OnDatosPruebaChanging(System.Data.Linq.Binary value);
    partial void OnDatosPruebaChanged();
    partial void OnTextoPruebaChanging(string value);
    partial void OnTextoPruebaChanged();
    #endregion
		
		public SAT_PruebaDescargada()
		{
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatosPrueba", DbType="Binary(10) NOT NULL", CanBeNull=false)]
		public System.Data.Linq.Binary DatosPrueba
		{
			get
			{
				return this._DatosPrueba;
			}
			set
			{
				if ((this._DatosPrueba != value))
				{
					this.OnDatosPruebaChanging(value);
					this.SendPropertyChanging();
					this._DatosPrueba = value;
					this.SendPropertyChanged("DatosPrueba");
					this.OnDatosPruebaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextoPrueba", DbType="NVarChar(80) NOT NULL", CanBeNull=false)]
		public string TextoPrueba
		{
			get
			{
				return this._TextoPrueba;
			}
			set
			{
				if ((this._TextoPrueba != value))
				{
					this.OnTextoPruebaChanging(value);
					this.SendPropertyChanging();
					this._TextoPrueba = value;
					this.SendPropertyChanged("TextoPrueba");
					this.OnTextoPruebaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_SAT_PruebaDescargada", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.SAT_PruebaDescargadas.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.SAT_PruebaDescargadas.Add(this);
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
