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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Etiqueta")]
	public partial class DALRINOR_Etiqueta : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<bool> _EsObra;
		
		private System.Nullable<bool> _EsEmpresa;
		
		private System.Nullable<bool> _EsEmpleado;
		
		private System.Nullable<bool> _EsVehiculo;
		
		private string _Nombre;
		
		private string _Codigo;

		private string _Observaciones;		
		
		private EntitySet<DALRINOR_Etiqueta_TipoDoc> _DALRINOR_Etiqueta_TipoDocs;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnEsObraChanging(System.Nullable<bool> value);
    partial void OnEsObraChanged();
    partial void OnEsEmpresaChanging(System.Nullable<bool> value);
    partial void OnEsEmpresaChanged();
    partial void OnEsEmpleadoChanging(System.Nullable<bool> value);
    partial void OnEsEmpleadoChanged();
    partial void OnEsVehiculoChanging(System.Nullable<bool> value);
    partial void OnEsVehiculoChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    partial void OnCodigoChanging(string value);
    partial void OnCodigoChanged();
    partial void OnObservacionesChanging(string value);
    partial void OnObservacionesChanged();
    #endregion

        public DALRINOR_Etiqueta()
		{
			this._DALRINOR_Etiqueta_TipoDocs = new EntitySet<DALRINOR_Etiqueta_TipoDoc>(new Action<DALRINOR_Etiqueta_TipoDoc>(this.attach_DALRINOR_Etiqueta_TipoDocs), new Action<DALRINOR_Etiqueta_TipoDoc>(this.detach_DALRINOR_Etiqueta_TipoDocs));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="esObra", Storage="_EsObra", DbType="Bit")]
		public System.Nullable<bool> EsObra
		{
			get
			{
				return this._EsObra;
			}
			set
			{
				if ((this._EsObra != value))
				{
					this.OnEsObraChanging(value);
					this.SendPropertyChanging();
					this._EsObra = value;
					this.SendPropertyChanged("EsObra");
					this.OnEsObraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="esEmpresa", Storage="_EsEmpresa", DbType="Bit")]
		public System.Nullable<bool> EsEmpresa
		{
			get
			{
				return this._EsEmpresa;
			}
			set
			{
				if ((this._EsEmpresa != value))
				{
					this.OnEsEmpresaChanging(value);
					this.SendPropertyChanging();
					this._EsEmpresa = value;
					this.SendPropertyChanged("EsEmpresa");
					this.OnEsEmpresaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="esEmpleado", Storage="_EsEmpleado", DbType="Bit")]
		public System.Nullable<bool> EsEmpleado
		{
			get
			{
				return this._EsEmpleado;
			}
			set
			{
				if ((this._EsEmpleado != value))
				{
					this.OnEsEmpleadoChanging(value);
					this.SendPropertyChanging();
					this._EsEmpleado = value;
					this.SendPropertyChanged("EsEmpleado");
					this.OnEsEmpleadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="esVehiculo", Storage="_EsVehiculo", DbType="Bit")]
		public System.Nullable<bool> EsVehiculo
		{
			get
			{
				return this._EsVehiculo;
			}
			set
			{
				if ((this._EsVehiculo != value))
				{
					this.OnEsVehiculoChanging(value);
					this.SendPropertyChanging();
					this._EsVehiculo = value;
					this.SendPropertyChanged("EsVehiculo");
					this.OnEsVehiculoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NVarChar(50)")]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				if ((this._Codigo != value))
				{
					this.OnCodigoChanging(value);
					this.SendPropertyChanging();
					this._Codigo = value;
					this.SendPropertyChanged("Codigo");
					this.OnCodigoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Etiqueta_DALRINOR_Etiqueta_TipoDoc", Storage="_DALRINOR_Etiqueta_TipoDocs", ThisKey="ID", OtherKey="IDEtiqueta")]
		public EntitySet<DALRINOR_Etiqueta_TipoDoc> DALRINOR_Etiqueta_TipoDocs
		{
			get
			{
				return this._DALRINOR_Etiqueta_TipoDocs;
			}
			set
			{
				this._DALRINOR_Etiqueta_TipoDocs.Assign(value);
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
		
		private void attach_DALRINOR_Etiqueta_TipoDocs(DALRINOR_Etiqueta_TipoDoc entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Etiqueta = this;
		}
		
		private void detach_DALRINOR_Etiqueta_TipoDocs(DALRINOR_Etiqueta_TipoDoc entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Etiqueta = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Etiqueta_TipoDoc")]
	public partial class DALRINOR_Etiqueta_TipoDoc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDEtiqueta;
		
		private int _IDTipoDocumento;
		
		private EntityRef<DALRINOR_Etiqueta> _DALRINOR_Etiqueta;
		
		private EntityRef<DALRINOR_TipoDocumento> _DALRINOR_TipoDocumento;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDEtiquetaChanging(int value);
    partial void OnIDEtiquetaChanged();
    partial void OnIDTipoDocumentoChanging(int value);
    partial void OnIDTipoDocumentoChanged();
    #endregion

        public DALRINOR_Etiqueta_TipoDoc()
		{
			this._DALRINOR_Etiqueta = default(EntityRef<DALRINOR_Etiqueta>);
			this._DALRINOR_TipoDocumento = default(EntityRef<DALRINOR_TipoDocumento>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEtiqueta", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDEtiqueta
		{
			get
			{
				return this._IDEtiqueta;
			}
			set
			{
				if ((this._IDEtiqueta != value))
				{
					if (this._DALRINOR_Etiqueta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDEtiquetaChanging(value);
					this.SendPropertyChanging();
					this._IDEtiqueta = value;
					this.SendPropertyChanged("IDEtiqueta");
					this.OnIDEtiquetaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDocumento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoDocumento
		{
			get
			{
				return this._IDTipoDocumento;
			}
			set
			{
				if ((this._IDTipoDocumento != value))
				{
					if (this._DALRINOR_TipoDocumento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoDocumentoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoDocumento = value;
					this.SendPropertyChanged("IDTipoDocumento");
					this.OnIDTipoDocumentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Etiqueta_DALRINOR_Etiqueta_TipoDoc", Storage="_DALRINOR_Etiqueta", ThisKey="IDEtiqueta", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Etiqueta DALRINOR_Etiqueta
		{
			get
			{
				return this._DALRINOR_Etiqueta.Entity;
			}
			set
			{
				DALRINOR_Etiqueta previousValue = this._DALRINOR_Etiqueta.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_Etiqueta.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Etiqueta.Entity = null;
						previousValue.DALRINOR_Etiqueta_TipoDocs.Remove(this);
					}
					this._DALRINOR_Etiqueta.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Etiqueta_TipoDocs.Add(this);
						this._IDEtiqueta = value.ID;
					}
					else
					{
						this._IDEtiqueta = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Etiqueta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_TipoDocumento_DALRINOR_Etiqueta_TipoDoc", Storage="_DALRINOR_TipoDocumento", ThisKey="IDTipoDocumento", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_TipoDocumento DALRINOR_TipoDocumento
		{
			get
			{
				return this._DALRINOR_TipoDocumento.Entity;
			}
			set
			{
				DALRINOR_TipoDocumento previousValue = this._DALRINOR_TipoDocumento.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_TipoDocumento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_TipoDocumento.Entity = null;
						previousValue.DALRINOR_Etiqueta_TipoDocs.Remove(this);
					}
					this._DALRINOR_TipoDocumento.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Etiqueta_TipoDocs.Add(this);
						this._IDTipoDocumento = value.ID;
					}
					else
					{
						this._IDTipoDocumento = default(int);
					}
					this.SendPropertyChanged("DALRINOR_TipoDocumento");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Imagen")]
	public partial class DALRINOR_Imagen : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<System.DateTime> _FechaSubida;
		
		private System.Nullable<System.DateTime> _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private string _Observaciones;
		
		private int _IDEstado;
		
		private System.Nullable<System.DateTime> _FechaEstado;		
		
		private System.Nullable<int> _IDUsuario;
		
		private System.Nullable<int> _IDImagen;
		
		private string _Subido;
		
		private string _Validado;
		
		private System.Nullable<bool> _NotifCaduca;
		
		private System.Nullable<bool> _NotifRehusado;
		
		private System.Nullable<bool> _NotifError;
		
		private System.Nullable<bool> _NotifOK;
		
		private EntitySet<DALRINOR_Documento_Imagen> _DALRINOR_Documento_Imagens;
		
		private EntityRef<DALRINOR_Estado> _DALRINOR_Estado;
		
		private EntityRef<PAC_Imagen> _PAC_Imagen;
		
		private EntityRef<PGT_Usuario> _PGT_Usuario;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnFechaSubidaChanging(System.Nullable<System.DateTime> value);
    partial void OnFechaSubidaChanged();
    partial void OnFechaInicioChanging(System.Nullable<System.DateTime> value);
    partial void OnFechaInicioChanged();
    partial void OnFechaFinChanging(System.Nullable<System.DateTime> value);
    partial void OnFechaFinChanged();
    partial void OnObservacionesChanging(string value);
    partial void OnObservacionesChanged();
    partial void OnIDEstadoChanging(int value);
    partial void OnIDEstadoChanged();
    partial void OnFechaEstadoChanging(System.Nullable<System.DateTime> value);
    partial void OnFechaEstadoChanged();
    partial void OnIDUsuarioChanging(System.Nullable<int> value);
    partial void OnIDUsuarioChanged();
    partial void OnIDImagenChanging(System.Nullable<int> value);
    partial void OnIDImagenChanged();
    partial void OnSubidoChanging(string value);
    partial void OnSubidoChanged();
    partial void OnValidadoChanging(string value);
    partial void OnValidadoChanged();
    partial void OnNotifCaducaChanging(System.Nullable<bool> value);
    partial void OnNotifCaducaChanged();
    partial void OnNotifRehusadoChanging(System.Nullable<bool> value);
    partial void OnNotifRehusadoChanged();
    partial void OnNotifErrorChanging(System.Nullable<bool> value);
    partial void OnNotifErrorChanged();
    partial void OnNotifOKChanging(System.Nullable<bool> value);
    partial void OnNotifOKChanged();
    #endregion

        public DALRINOR_Imagen()
		{
			this._DALRINOR_Documento_Imagens = new EntitySet<DALRINOR_Documento_Imagen>(new Action<DALRINOR_Documento_Imagen>(this.attach_DALRINOR_Documento_Imagens), new Action<DALRINOR_Documento_Imagen>(this.detach_DALRINOR_Documento_Imagens));
			this._DALRINOR_Estado = default(EntityRef<DALRINOR_Estado>);
			this._PAC_Imagen = default(EntityRef<PAC_Imagen>);
			this._PGT_Usuario = default(EntityRef<PGT_Usuario>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaSubida", DbType="Date")]
		public System.Nullable<System.DateTime> FechaSubida
		{
			get
			{
				return this._FechaSubida;
			}
			set
			{
				if ((this._FechaSubida != value))
				{
					this.OnFechaSubidaChanging(value);
					this.SendPropertyChanging();
					this._FechaSubida = value;
					this.SendPropertyChanged("FechaSubida");
					this.OnFechaSubidaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="Date")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="Date")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEstado", DbType="Int NOT NULL")]
		public int IDEstado
		{
			get
			{
				return this._IDEstado;
			}
			set
			{
				if ((this._IDEstado != value))
				{
					if (this._DALRINOR_Estado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDEstadoChanging(value);
					this.SendPropertyChanging();
					this._IDEstado = value;
					this.SendPropertyChanged("IDEstado");
					this.OnIDEstadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaEstado", DbType="Date")]
		public System.Nullable<System.DateTime> FechaEstado
		{
			get
			{
				return this._FechaEstado;
			}
			set
			{
				if ((this._FechaEstado != value))
				{
					this.OnFechaEstadoChanging(value);
					this.SendPropertyChanging();
					this._FechaEstado = value;
					this.SendPropertyChanged("FechaEstado");
					this.OnFechaEstadoChanged();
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
					if (this._PGT_Usuario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDUsuarioChanging(value);
					this.SendPropertyChanging();
					this._IDUsuario = value;
					this.SendPropertyChanged("IDUsuario");
					this.OnIDUsuarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDImagen", DbType="Int")]
		public System.Nullable<int> IDImagen
		{
			get
			{
				return this._IDImagen;
			}
			set
			{
				if ((this._IDImagen != value))
				{
					if (this._PAC_Imagen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDImagenChanging(value);
					this.SendPropertyChanging();
					this._IDImagen = value;
					this.SendPropertyChanged("IDImagen");
					this.OnIDImagenChanged();
				}
			}
		}		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Subido", DbType="NVarChar(255)")]
		public string Subido
		{
			get
			{
				return this._Subido;
			}
			set
			{
				if ((this._Subido != value))
				{
					this.OnSubidoChanging(value);
					this.SendPropertyChanging();
					this._Subido = value;
					this.SendPropertyChanged("Subido");
					this.OnSubidoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Validado", DbType="NVarChar(255)")]
		public string Validado
		{
			get
			{
				return this._Validado;
			}
			set
			{
				if ((this._Validado != value))
				{
					this.OnValidadoChanging(value);
					this.SendPropertyChanging();
					this._Validado = value;
					this.SendPropertyChanged("Validado");
					this.OnValidadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotifCaduca", DbType="Bit")]
		public System.Nullable<bool> NotifCaduca
		{
			get
			{
				return this._NotifCaduca;
			}
			set
			{
				if ((this._NotifCaduca != value))
				{
					this.OnNotifCaducaChanging(value);
					this.SendPropertyChanging();
					this._NotifCaduca = value;
					this.SendPropertyChanged("NotifCaduca");
					this.OnNotifCaducaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotifRehusado", DbType="Bit")]
		public System.Nullable<bool> NotifRehusado
		{
			get
			{
				return this._NotifRehusado;
			}
			set
			{
				if ((this._NotifRehusado != value))
				{
					this.OnNotifRehusadoChanging(value);
					this.SendPropertyChanging();
					this._NotifRehusado = value;
					this.SendPropertyChanged("NotifRehusado");
					this.OnNotifRehusadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotifError", DbType="Bit")]
		public System.Nullable<bool> NotifError
		{
			get
			{
				return this._NotifError;
			}
			set
			{
				if ((this._NotifError != value))
				{
					this.OnNotifErrorChanging(value);
					this.SendPropertyChanging();
					this._NotifError = value;
					this.SendPropertyChanged("NotifError");
					this.OnNotifErrorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotifOK", DbType="Bit")]
		public System.Nullable<bool> NotifOK
		{
			get
			{
				return this._NotifOK;
			}
			set
			{
				if ((this._NotifOK != value))
				{
					this.OnNotifOKChanging(value);
					this.SendPropertyChanging();
					this._NotifOK = value;
					this.SendPropertyChanged("NotifOK");
					this.OnNotifOKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Imagen_DALRINOR_Documento_Imagen", Storage="_DALRINOR_Documento_Imagens", ThisKey="ID", OtherKey="IDImagen")]
		public EntitySet<DALRINOR_Documento_Imagen> DALRINOR_Documento_Imagens
		{
			get
			{
				return this._DALRINOR_Documento_Imagens;
			}
			set
			{
				this._DALRINOR_Documento_Imagens.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Estado_DALRINOR_Imagen", Storage="_DALRINOR_Estado", ThisKey="IDEstado", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Estado DALRINOR_Estado
		{
			get
			{
				return this._DALRINOR_Estado.Entity;
			}
			set
			{
				DALRINOR_Estado previousValue = this._DALRINOR_Estado.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_Estado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Estado.Entity = null;
						previousValue.DALRINOR_Imagens.Remove(this);
					}
					this._DALRINOR_Estado.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Imagens.Add(this);
						this._IDEstado = value.ID;
					}
					else
					{
						this._IDEstado = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Estado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_DALRINOR_Imagen", Storage="_PAC_Imagen", ThisKey="IDImagen", OtherKey="ID", IsForeignKey=true)]
		public PAC_Imagen PAC_Imagen
		{
			get
			{
				return this._PAC_Imagen.Entity;
			}
			set
			{
				PAC_Imagen previousValue = this._PAC_Imagen.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Imagen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Imagen.Entity = null;
						previousValue.DALRINOR_Imagens.Remove(this);
					}
					this._PAC_Imagen.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Imagens.Add(this);
						this._IDImagen = value.ID;
					}
					else
					{
						this._IDImagen = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Imagen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_DALRINOR_Imagen", Storage="_PGT_Usuario", ThisKey="IDUsuario", OtherKey="ID", IsForeignKey=true)]
		public PGT_Usuario PGT_Usuario
		{
			get
			{
				return this._PGT_Usuario.Entity;
			}
			set
			{
				PGT_Usuario previousValue = this._PGT_Usuario.Entity;
				if (((previousValue != value) 
							|| (this._PGT_Usuario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PGT_Usuario.Entity = null;
						previousValue.DALRINOR_Imagens.Remove(this);
					}
					this._PGT_Usuario.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Imagens.Add(this);
						this._IDUsuario = value.ID;
					}
					else
					{
						this._IDUsuario = default(Nullable<int>);
					}
					this.SendPropertyChanged("PGT_Usuario");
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
		
		private void attach_DALRINOR_Documento_Imagens(DALRINOR_Documento_Imagen entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Imagen = this;
		}
		
		private void detach_DALRINOR_Documento_Imagens(DALRINOR_Documento_Imagen entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Imagen = null;
		}
	}
}
#pragma warning restore 1591
