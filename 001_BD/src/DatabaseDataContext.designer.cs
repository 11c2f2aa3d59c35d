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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CLI_TipoRelacionContacto")]
	public partial class CLI_TipoRelacionContacto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private EntitySet<CLI_Cliente_Contacto> _CLI_Cliente_Contactos;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    #endregion
		
		public CLI_TipoRelacionContacto()
		{
			this._CLI_Cliente_Contactos = new EntitySet<CLI_Cliente_Contacto>(new Action<CLI_Cliente_Contacto>(this.attach_CLI_Cliente_Contactos), new Action<CLI_Cliente_Contacto>(this.detach_CLI_Cliente_Contactos));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CLI_TipoRelacionContacto_CLI_Cliente_Contacto", Storage="_CLI_Cliente_Contactos", ThisKey="ID", OtherKey="IDTipoRelacionContacto")]
		public EntitySet<CLI_Cliente_Contacto> CLI_Cliente_Contactos
		{
			get
			{
				return this._CLI_Cliente_Contactos;
			}
			set
			{
				this._CLI_Cliente_Contactos.Assign(value);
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
		
		private void attach_CLI_Cliente_Contactos(CLI_Cliente_Contacto entity)
		{
			this.SendPropertyChanging();
			entity.CLI_TipoRelacionContacto = this;
		}
		
		private void detach_CLI_Cliente_Contactos(CLI_Cliente_Contacto entity)
		{
			this.SendPropertyChanging();
			entity.CLI_TipoRelacionContacto = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="HangFire.Counter")]
	public partial class HangFire_Counter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Key;
		
		private short _Value;
		
		private System.Nullable<System.DateTime> _ExpireAt;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnKeyChanging(string value);
    partial void OnKeyChanged();
    partial void OnValueChanging(short value);
    partial void OnValueChanged();
    partial void OnExpireAtChanging(System.Nullable<System.DateTime> value);
    partial void OnExpireAtChanged();
    #endregion
		
		public HangFire_Counter()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Key", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Key
		{
			get
			{
				return this._Key;
			}
			set
			{
				if ((this._Key != value))
				{
					this.OnKeyChanging(value);
					this.SendPropertyChanging();
					this._Key = value;
					this.SendPropertyChanged("Key");
					this.OnKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="SmallInt NOT NULL")]
		public short Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpireAt", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpireAt
		{
			get
			{
				return this._ExpireAt;
			}
			set
			{
				if ((this._ExpireAt != value))
				{
					this.OnExpireAtChanging(value);
					this.SendPropertyChanging();
					this._ExpireAt = value;
					this.SendPropertyChanged("ExpireAt");
					this.OnExpireAtChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Documento")]
	public partial class DALRINOR_Documento : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _FechaSubida;
		
		private int _IDTipo;
		
		private int _IDEntidad;
		
		private EntitySet<DALRINOR_Documento_Imagen> _DALRINOR_Documento_Imagens;
		
		private EntityRef<DALRINOR_Entidad> _DALRINOR_Entidad;
		
		private EntityRef<DALRINOR_TipoDocumento> _DALRINOR_TipoDocumento;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnFechaSubidaChanging(System.DateTime value);
    partial void OnFechaSubidaChanged();
    partial void OnIDTipoChanging(int value);
    partial void OnIDTipoChanged();
    partial void OnIDEntidadChanging(int value);
    partial void OnIDEntidadChanged();
    #endregion
		
		public DALRINOR_Documento()
		{
			this._DALRINOR_Documento_Imagens = new EntitySet<DALRINOR_Documento_Imagen>(new Action<DALRINOR_Documento_Imagen>(this.attach_DALRINOR_Documento_Imagens), new Action<DALRINOR_Documento_Imagen>(this.detach_DALRINOR_Documento_Imagens));
			this._DALRINOR_Entidad = default(EntityRef<DALRINOR_Entidad>);
			this._DALRINOR_TipoDocumento = default(EntityRef<DALRINOR_TipoDocumento>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaSubida", DbType="DateTime NOT NULL")]
		public System.DateTime FechaSubida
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipo", DbType="Int NOT NULL")]
		public int IDTipo
		{
			get
			{
				return this._IDTipo;
			}
			set
			{
				if ((this._IDTipo != value))
				{
					if (this._DALRINOR_TipoDocumento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoChanging(value);
					this.SendPropertyChanging();
					this._IDTipo = value;
					this.SendPropertyChanged("IDTipo");
					this.OnIDTipoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidad", DbType="Int NOT NULL")]
		public int IDEntidad
		{
			get
			{
				return this._IDEntidad;
			}
			set
			{
				if ((this._IDEntidad != value))
				{
					if (this._DALRINOR_Entidad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDEntidadChanging(value);
					this.SendPropertyChanging();
					this._IDEntidad = value;
					this.SendPropertyChanged("IDEntidad");
					this.OnIDEntidadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Documento_DALRINOR_Documento_Imagen", Storage="_DALRINOR_Documento_Imagens", ThisKey="ID", OtherKey="IDDocumento")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Entidad_DALRINOR_Documento", Storage="_DALRINOR_Entidad", ThisKey="IDEntidad", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Entidad DALRINOR_Entidad
		{
			get
			{
				return this._DALRINOR_Entidad.Entity;
			}
			set
			{
				DALRINOR_Entidad previousValue = this._DALRINOR_Entidad.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_Entidad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Entidad.Entity = null;
						previousValue.DALRINOR_Documentos.Remove(this);
					}
					this._DALRINOR_Entidad.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Documentos.Add(this);
						this._IDEntidad = value.ID;
					}
					else
					{
						this._IDEntidad = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Entidad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_TipoDocumento_DALRINOR_Documento", Storage="_DALRINOR_TipoDocumento", ThisKey="IDTipo", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.DALRINOR_Documentos.Remove(this);
					}
					this._DALRINOR_TipoDocumento.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Documentos.Add(this);
						this._IDTipo = value.ID;
					}
					else
					{
						this._IDTipo = default(int);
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
		
		private void attach_DALRINOR_Documento_Imagens(DALRINOR_Documento_Imagen entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Documento = this;
		}
		
		private void detach_DALRINOR_Documento_Imagens(DALRINOR_Documento_Imagen entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Documento = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Documento_Imagen")]
	public partial class DALRINOR_Documento_Imagen : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDDocumento;
		
		private int _IDImagen;
		
		private EntityRef<DALRINOR_Documento> _DALRINOR_Documento;
		
		private EntityRef<DALRINOR_Imagen> _DALRINOR_Imagen;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDDocumentoChanging(int value);
    partial void OnIDDocumentoChanged();
    partial void OnIDImagenChanging(int value);
    partial void OnIDImagenChanged();
    #endregion
		
		public DALRINOR_Documento_Imagen()
		{
			this._DALRINOR_Documento = default(EntityRef<DALRINOR_Documento>);
			this._DALRINOR_Imagen = default(EntityRef<DALRINOR_Imagen>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDocumento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDDocumento
		{
			get
			{
				return this._IDDocumento;
			}
			set
			{
				if ((this._IDDocumento != value))
				{
					if (this._DALRINOR_Documento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDDocumentoChanging(value);
					this.SendPropertyChanging();
					this._IDDocumento = value;
					this.SendPropertyChanged("IDDocumento");
					this.OnIDDocumentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDImagen", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDImagen
		{
			get
			{
				return this._IDImagen;
			}
			set
			{
				if ((this._IDImagen != value))
				{
					if (this._DALRINOR_Imagen.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Documento_DALRINOR_Documento_Imagen", Storage="_DALRINOR_Documento", ThisKey="IDDocumento", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Documento DALRINOR_Documento
		{
			get
			{
				return this._DALRINOR_Documento.Entity;
			}
			set
			{
				DALRINOR_Documento previousValue = this._DALRINOR_Documento.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_Documento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Documento.Entity = null;
						previousValue.DALRINOR_Documento_Imagens.Remove(this);
					}
					this._DALRINOR_Documento.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Documento_Imagens.Add(this);
						this._IDDocumento = value.ID;
					}
					else
					{
						this._IDDocumento = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Documento");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Imagen_DALRINOR_Documento_Imagen", Storage="_DALRINOR_Imagen", ThisKey="IDImagen", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Imagen DALRINOR_Imagen
		{
			get
			{
				return this._DALRINOR_Imagen.Entity;
			}
			set
			{
				DALRINOR_Imagen previousValue = this._DALRINOR_Imagen.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_Imagen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Imagen.Entity = null;
						previousValue.DALRINOR_Documento_Imagens.Remove(this);
					}
					this._DALRINOR_Imagen.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Documento_Imagens.Add(this);
						this._IDImagen = value.ID;
					}
					else
					{
						this._IDImagen = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Imagen");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Empleado")]
	public partial class DALRINOR_Empleado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;
		
		private string _Responsable;
		
		private System.Nullable<int> _IDRegistrador;
		
		private System.DateTime _FechaRegistro;
		
		private int _IDEntidad;
		
		private System.Nullable<bool> _LOPD;
		
		private EntitySet<DALRINOR_Empleado_Empresa> _DALRINOR_Empleado_Empresas;
		
		private EntityRef<DALRINOR_Entidad> _DALRINOR_Entidad;
		
		private EntityRef<PAC_Persona> _PAC_Persona;

		private EntityRef<PGT_Usuario> _PGT_Usuario;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDPersonaChanging(int value);
    partial void OnIDPersonaChanged();
    partial void OnResponsableChanging(string value);
    partial void OnResponsableChanged();
    partial void OnIDRegistradorChanging(System.Nullable<int> value);
    partial void OnIDRegistradorChanged();
    partial void OnFechaRegistroChanging(System.DateTime value);
    partial void OnFechaRegistroChanged();
    partial void OnIDEntidadChanging(int value);
    partial void OnIDEntidadChanged();
    partial void OnLOPDChanging(System.Nullable<bool> value);
    partial void OnLOPDChanged();
    #endregion

		public DALRINOR_Empleado()
		{
			this._DALRINOR_Empleado_Empresas = new EntitySet<DALRINOR_Empleado_Empresa>(new Action<DALRINOR_Empleado_Empresa>(this.attach_DALRINOR_Empleado_Empresas), new Action<DALRINOR_Empleado_Empresa>(this.detach_DALRINOR_Empleado_Empresas));
			this._DALRINOR_Entidad = default(EntityRef<DALRINOR_Entidad>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._PGT_Usuario = default(EntityRef<PGT_Usuario>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Responsable", DbType="NVarChar(150)")]
		public string Responsable
		{
			get
			{
				return this._Responsable;
			}
			set
			{
				if ((this._Responsable != value))
				{
					this.OnResponsableChanging(value);
					this.SendPropertyChanging();
					this._Responsable = value;
					this.SendPropertyChanged("Responsable");
					this.OnResponsableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRegistrador", DbType="Int")]
		public System.Nullable<int> IDRegistrador
		{
			get
			{
				return this._IDRegistrador;
			}
			set
			{
				if ((this._IDRegistrador != value))
				{
					if (this._PGT_Usuario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDRegistradorChanging(value);
					this.SendPropertyChanging();
					this._IDRegistrador = value;
					this.SendPropertyChanged("IDRegistrador");
					this.OnIDRegistradorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaRegistro", DbType="DateTime NOT NULL")]
		public System.DateTime FechaRegistro
		{
			get
			{
				return this._FechaRegistro;
			}
			set
			{
				if ((this._FechaRegistro != value))
				{
					this.OnFechaRegistroChanging(value);
					this.SendPropertyChanging();
					this._FechaRegistro = value;
					this.SendPropertyChanged("FechaRegistro");
					this.OnFechaRegistroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidad", DbType="Int NOT NULL")]
		public int IDEntidad
		{
			get
			{
				return this._IDEntidad;
			}
			set
			{
				if ((this._IDEntidad != value))
				{
					if (this._DALRINOR_Entidad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDEntidadChanging(value);
					this.SendPropertyChanging();
					this._IDEntidad = value;
					this.SendPropertyChanged("IDEntidad");
					this.OnIDEntidadChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOPD", DbType="Bit")]
		public System.Nullable<bool> LOPD
		{
			get
			{
				return this._LOPD;
			}
			set
			{
				if ((this._LOPD != value))
				{
					this.OnLOPDChanging(value);
					this.SendPropertyChanging();
					this._LOPD = value;
					this.SendPropertyChanged("LOPD");
					this.OnLOPDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empleado_DALRINOR_Empleado_Empresa", Storage="_DALRINOR_Empleado_Empresas", ThisKey="IDPersona", OtherKey="IDPersona")]
		public EntitySet<DALRINOR_Empleado_Empresa> DALRINOR_Empleado_Empresas
		{
			get
			{
				return this._DALRINOR_Empleado_Empresas;
			}
			set
			{
				this._DALRINOR_Empleado_Empresas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Entidad_DALRINOR_Empleado", Storage="_DALRINOR_Entidad", ThisKey="IDEntidad", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Entidad DALRINOR_Entidad
		{
			get
			{
				return this._DALRINOR_Entidad.Entity;
			}
			set
			{
				DALRINOR_Entidad previousValue = this._DALRINOR_Entidad.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_Entidad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Entidad.Entity = null;
						previousValue.DALRINOR_Empleados.Remove(this);
					}
					this._DALRINOR_Entidad.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Empleados.Add(this);
						this._IDEntidad = value.ID;
					}
					else
					{
						this._IDEntidad = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Entidad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_DALRINOR_Empleado", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.DALRINOR_Empleado = null;
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Empleado = this;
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_DALRINOR_Empleado", Storage="_PGT_Usuario", ThisKey="IDRegistrador", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.DALRINOR_Empleados.Remove(this);
					}
					this._PGT_Usuario.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Empleados.Add(this);
						this._IDRegistrador = value.ID;
					}
					else
					{
						this._IDRegistrador = default(Nullable<int>);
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
		
		private void attach_DALRINOR_Empleado_Empresas(DALRINOR_Empleado_Empresa entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Empleado = this;
		}
		
		private void detach_DALRINOR_Empleado_Empresas(DALRINOR_Empleado_Empresa entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Empleado = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Empleado_Empresa")]
	public partial class DALRINOR_Empleado_Empresa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;
		
		private int _IDEmpresa;
		
		private EntityRef<DALRINOR_Empleado> _DALRINOR_Empleado;
		
		private EntityRef<DALRINOR_Empresa> _DALRINOR_Empresa;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDPersonaChanging(int value);
    partial void OnIDPersonaChanged();
    partial void OnIDEmpresaChanging(int value);
    partial void OnIDEmpresaChanged();
    #endregion
		
		public DALRINOR_Empleado_Empresa()
		{
			this._DALRINOR_Empleado = default(EntityRef<DALRINOR_Empleado>);
			this._DALRINOR_Empresa = default(EntityRef<DALRINOR_Empresa>);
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
					if (this._DALRINOR_Empleado.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEmpresa", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDEmpresa
		{
			get
			{
				return this._IDEmpresa;
			}
			set
			{
				if ((this._IDEmpresa != value))
				{
					if (this._DALRINOR_Empresa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDEmpresaChanging(value);
					this.SendPropertyChanging();
					this._IDEmpresa = value;
					this.SendPropertyChanged("IDEmpresa");
					this.OnIDEmpresaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empleado_DALRINOR_Empleado_Empresa", Storage="_DALRINOR_Empleado", ThisKey="IDPersona", OtherKey="IDPersona", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Empleado DALRINOR_Empleado
		{
			get
			{
				return this._DALRINOR_Empleado.Entity;
			}
			set
			{
				DALRINOR_Empleado previousValue = this._DALRINOR_Empleado.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_Empleado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Empleado.Entity = null;
						previousValue.DALRINOR_Empleado_Empresas.Remove(this);
					}
					this._DALRINOR_Empleado.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Empleado_Empresas.Add(this);
						this._IDPersona = value.IDPersona;
					}
					else
					{
						this._IDPersona = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Empleado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empresa_DALRINOR_Empleado_Empresa", Storage="_DALRINOR_Empresa", ThisKey="IDEmpresa", OtherKey="ID", IsForeignKey=true)]
		public DALRINOR_Empresa DALRINOR_Empresa
		{
			get
			{
				return this._DALRINOR_Empresa.Entity;
			}
			set
			{
				DALRINOR_Empresa previousValue = this._DALRINOR_Empresa.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_Empresa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Empresa.Entity = null;
						previousValue.DALRINOR_Empleado_Empresas.Remove(this);
					}
					this._DALRINOR_Empresa.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Empleado_Empresas.Add(this);
						this._IDEmpresa = value.ID;
					}
					else
					{
						this._IDEmpresa = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Empresa");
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
