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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Empresa")]
	public partial class DALRINOR_Empresa : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Direccion1;
		
		private string _Direccion2;
		
		private string _Poblacion;
		
		private string _Pais;
		
		private string _CodigoPostal;
		
		private string _CIF;
		
		private string _Telefono;
		
		private string _Contacto;
		
		private int _IDEntidad;
		
		private string _Email;
		
		private System.Nullable<int> _IDContacto;
		
		private EntitySet<DALRINOR_Empleado_Empresa> _DALRINOR_Empleado_Empresas;
		
		private EntitySet<DALRINOR_Empresa_Tipo> _DALRINOR_Empresa_Tipos;
		
		private EntityRef<DALRINOR_EmpresaPerfil> _DALRINOR_EmpresaPerfil;
		
		private EntitySet<DALRINOR_Obra_Empresa> _DALRINOR_Obra_Empresas;
		
		private EntitySet<DALRINOR_Vehiculo> _DALRINOR_Vehiculos;
		
		private EntityRef<DALRINOR_Entidad> _DALRINOR_Entidad;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    partial void OnDireccion1Changing(string value);
    partial void OnDireccion1Changed();
    partial void OnDireccion2Changing(string value);
    partial void OnDireccion2Changed();
    partial void OnPoblacionChanging(string value);
    partial void OnPoblacionChanged();
    partial void OnPaisChanging(string value);
    partial void OnPaisChanged();
    partial void OnCodigoPostalChanging(string value);
    partial void OnCodigoPostalChanged();
    partial void OnCIFChanging(string value);
    partial void OnCIFChanged();
    partial void OnTelefonoChanging(string value);
    partial void OnTelefonoChanged();
    partial void OnContactoChanging(string value);
    partial void OnContactoChanged();
    partial void OnIDEntidadChanging(int value);
    partial void OnIDEntidadChanged();
    partial void OnEmailChanging(string value);
    partial void OnEmailChanged();
    partial void OnIDContactoChanging(System.Nullable<int> value);
    partial void OnIDContactoChanged();
    #endregion

		public DALRINOR_Empresa()
		{
			this._DALRINOR_Empleado_Empresas = new EntitySet<DALRINOR_Empleado_Empresa>(new Action<DALRINOR_Empleado_Empresa>(this.attach_DALRINOR_Empleado_Empresas), new Action<DALRINOR_Empleado_Empresa>(this.detach_DALRINOR_Empleado_Empresas));
			this._DALRINOR_Empresa_Tipos = new EntitySet<DALRINOR_Empresa_Tipo>(new Action<DALRINOR_Empresa_Tipo>(this.attach_DALRINOR_Empresa_Tipos), new Action<DALRINOR_Empresa_Tipo>(this.detach_DALRINOR_Empresa_Tipos));
			this._DALRINOR_EmpresaPerfil = default(EntityRef<DALRINOR_EmpresaPerfil>);
			this._DALRINOR_Obra_Empresas = new EntitySet<DALRINOR_Obra_Empresa>(new Action<DALRINOR_Obra_Empresa>(this.attach_DALRINOR_Obra_Empresas), new Action<DALRINOR_Obra_Empresa>(this.detach_DALRINOR_Obra_Empresas));
			this._DALRINOR_Vehiculos = new EntitySet<DALRINOR_Vehiculo>(new Action<DALRINOR_Vehiculo>(this.attach_DALRINOR_Vehiculos), new Action<DALRINOR_Vehiculo>(this.detach_DALRINOR_Vehiculos));
			this._DALRINOR_Entidad = default(EntityRef<DALRINOR_Entidad>);
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Direccion1", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Direccion1
		{
			get
			{
				return this._Direccion1;
			}
			set
			{
				if ((this._Direccion1 != value))
				{
					this.OnDireccion1Changing(value);
					this.SendPropertyChanging();
					this._Direccion1 = value;
					this.SendPropertyChanged("Direccion1");
					this.OnDireccion1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Direccion2", DbType="NVarChar(100)")]
		public string Direccion2
		{
			get
			{
				return this._Direccion2;
			}
			set
			{
				if ((this._Direccion2 != value))
				{
					this.OnDireccion2Changing(value);
					this.SendPropertyChanging();
					this._Direccion2 = value;
					this.SendPropertyChanged("Direccion2");
					this.OnDireccion2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Poblacion", DbType="NVarChar(80) NOT NULL", CanBeNull=false)]
		public string Poblacion
		{
			get
			{
				return this._Poblacion;
			}
			set
			{
				if ((this._Poblacion != value))
				{
					this.OnPoblacionChanging(value);
					this.SendPropertyChanging();
					this._Poblacion = value;
					this.SendPropertyChanged("Poblacion");
					this.OnPoblacionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pais", DbType="NVarChar(50)")]
		public string Pais
		{
			get
			{
				return this._Pais;
			}
			set
			{
				if ((this._Pais != value))
				{
					this.OnPaisChanging(value);
					this.SendPropertyChanging();
					this._Pais = value;
					this.SendPropertyChanged("Pais");
					this.OnPaisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoPostal", DbType="NVarChar(12)")]
		public string CodigoPostal
		{
			get
			{
				return this._CodigoPostal;
			}
			set
			{
				if ((this._CodigoPostal != value))
				{
					this.OnCodigoPostalChanging(value);
					this.SendPropertyChanging();
					this._CodigoPostal = value;
					this.SendPropertyChanged("CodigoPostal");
					this.OnCodigoPostalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CIF", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
		public string CIF
		{
			get
			{
				return this._CIF;
			}
			set
			{
				if ((this._CIF != value))
				{
					this.OnCIFChanging(value);
					this.SendPropertyChanging();
					this._CIF = value;
					this.SendPropertyChanged("CIF");
					this.OnCIFChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono", DbType="NVarChar(15)")]
		public string Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				if ((this._Telefono != value))
				{
					this.OnTelefonoChanging(value);
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
					this.OnTelefonoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contacto", DbType="NVarChar(150)")]
		public string Contacto
		{
			get
			{
				return this._Contacto;
			}
			set
			{
				if ((this._Contacto != value))
				{
					this.OnContactoChanging(value);
					this.SendPropertyChanging();
					this._Contacto = value;
					this.SendPropertyChanged("Contacto");
					this.OnContactoChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(150)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.OnEmailChanging(value);
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
					this.OnEmailChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDContacto", DbType="Int")]
		public System.Nullable<int> IDContacto
		{
			get
			{
				return this._IDContacto;
			}
			set
			{
				if ((this._IDContacto != value))
				{
					if (this._TRA_Trabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDContactoChanging(value);
					this.SendPropertyChanging();
					this._IDContacto = value;
					this.SendPropertyChanged("IDContacto");
					this.OnIDContactoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empresa_DALRINOR_Empleado_Empresa", Storage="_DALRINOR_Empleado_Empresas", ThisKey="ID", OtherKey="IDEmpresa")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empresa_DALRINOR_Empresa_Tipo", Storage="_DALRINOR_Empresa_Tipos", ThisKey="ID", OtherKey="IDEmpresa")]
		public EntitySet<DALRINOR_Empresa_Tipo> DALRINOR_Empresa_Tipos
		{
			get
			{
				return this._DALRINOR_Empresa_Tipos;
			}
			set
			{
				this._DALRINOR_Empresa_Tipos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empresa_DALRINOR_EmpresaPerfil", Storage="_DALRINOR_EmpresaPerfil", ThisKey="ID", OtherKey="Empresa", IsUnique=true, IsForeignKey=false)]
		public DALRINOR_EmpresaPerfil DALRINOR_EmpresaPerfil
		{
			get
			{
				return this._DALRINOR_EmpresaPerfil.Entity;
			}
			set
			{
				DALRINOR_EmpresaPerfil previousValue = this._DALRINOR_EmpresaPerfil.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_EmpresaPerfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_EmpresaPerfil.Entity = null;
						previousValue.DALRINOR_Empresa = null;
					}
					this._DALRINOR_EmpresaPerfil.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Empresa = this;
					}
					this.SendPropertyChanged("DALRINOR_EmpresaPerfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empresa_DALRINOR_Obra_Empresa", Storage="_DALRINOR_Obra_Empresas", ThisKey="ID", OtherKey="IDEmpresa")]
		public EntitySet<DALRINOR_Obra_Empresa> DALRINOR_Obra_Empresas
		{
			get
			{
				return this._DALRINOR_Obra_Empresas;
			}
			set
			{
				this._DALRINOR_Obra_Empresas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empresa_DALRINOR_Vehiculo", Storage="_DALRINOR_Vehiculos", ThisKey="ID", OtherKey="IDEmpresa")]
		public EntitySet<DALRINOR_Vehiculo> DALRINOR_Vehiculos
		{
			get
			{
				return this._DALRINOR_Vehiculos;
			}
			set
			{
				this._DALRINOR_Vehiculos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Entidad_DALRINOR_Empresa", Storage="_DALRINOR_Entidad", ThisKey="IDEntidad", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.DALRINOR_Empresas.Remove(this);
					}
					this._DALRINOR_Entidad.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Empresas.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_DALRINOR_Empresa", Storage="_TRA_Trabajador", ThisKey="IDContacto", OtherKey="IDPersona", IsForeignKey=true)]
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
						previousValue.DALRINOR_Empresas.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Empresas.Add(this);
						this._IDContacto = value.IDPersona;
					}
					else
					{
						this._IDContacto = default(Nullable<int>);
					}
					this.SendPropertyChanged("TRA_Trabajador");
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
			entity.DALRINOR_Empresa = this;
		}
		
		private void detach_DALRINOR_Empleado_Empresas(DALRINOR_Empleado_Empresa entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Empresa = null;
		}
		
		private void attach_DALRINOR_Empresa_Tipos(DALRINOR_Empresa_Tipo entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Empresa = this;
		}
		
		private void detach_DALRINOR_Empresa_Tipos(DALRINOR_Empresa_Tipo entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Empresa = null;
		}
		
		private void attach_DALRINOR_Obra_Empresas(DALRINOR_Obra_Empresa entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Empresa = this;
		}
		
		private void detach_DALRINOR_Obra_Empresas(DALRINOR_Obra_Empresa entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Empresa = null;
		}
		
		private void attach_DALRINOR_Vehiculos(DALRINOR_Vehiculo entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Empresa = this;
		}
		
		private void detach_DALRINOR_Vehiculos(DALRINOR_Vehiculo entity)
		{
			this.SendPropertyChanging();
			entity.DALRINOR_Empresa = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Empresa_Tipo")]
	public partial class DALRINOR_Empresa_Tipo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDEmpresa;
		
		private int _IDTipo;
		
		private EntityRef<DALRINOR_Empresa> _DALRINOR_Empresa;
		
		private EntityRef<DALRINOR_TipoEmpresa> _DALRINOR_TipoEmpresa;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDEmpresaChanging(int value);
    partial void OnIDEmpresaChanged();
    partial void OnIDTipoChanging(int value);
    partial void OnIDTipoChanged();
    #endregion

		public DALRINOR_Empresa_Tipo()
		{
			this._DALRINOR_Empresa = default(EntityRef<DALRINOR_Empresa>);
			this._DALRINOR_TipoEmpresa = default(EntityRef<DALRINOR_TipoEmpresa>);
			OnCreated();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipo", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if (this._DALRINOR_TipoEmpresa.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empresa_DALRINOR_Empresa_Tipo", Storage="_DALRINOR_Empresa", ThisKey="IDEmpresa", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.DALRINOR_Empresa_Tipos.Remove(this);
					}
					this._DALRINOR_Empresa.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Empresa_Tipos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_TipoEmpresa_DALRINOR_Empresa_Tipo", Storage="_DALRINOR_TipoEmpresa", ThisKey="IDTipo", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_TipoEmpresa DALRINOR_TipoEmpresa
		{
			get
			{
				return this._DALRINOR_TipoEmpresa.Entity;
			}
			set
			{
				DALRINOR_TipoEmpresa previousValue = this._DALRINOR_TipoEmpresa.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_TipoEmpresa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_TipoEmpresa.Entity = null;
						previousValue.DALRINOR_Empresa_Tipos.Remove(this);
					}
					this._DALRINOR_TipoEmpresa.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Empresa_Tipos.Add(this);
						this._IDTipo = value.ID;
					}
					else
					{
						this._IDTipo = default(int);
					}
					this.SendPropertyChanged("DALRINOR_TipoEmpresa");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_EmpresaPerfil")]
	public partial class DALRINOR_EmpresaPerfil : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Empresa;
		
		private System.Nullable<int> _Perfil;
		
		private EntityRef<ACC_Perfil> _ACC_Perfil;
		
		private EntityRef<DALRINOR_Empresa> _DALRINOR_Empresa;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnEmpresaChanging(int value);
    partial void OnEmpresaChanged();
    partial void OnPerfilChanging(System.Nullable<int> value);
    partial void OnPerfilChanged();
    #endregion

		public DALRINOR_EmpresaPerfil()
		{
			this._ACC_Perfil = default(EntityRef<ACC_Perfil>);
			this._DALRINOR_Empresa = default(EntityRef<DALRINOR_Empresa>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Empresa", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Empresa
		{
			get
			{
				return this._Empresa;
			}
			set
			{
				if ((this._Empresa != value))
				{
					if (this._DALRINOR_Empresa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmpresaChanging(value);
					this.SendPropertyChanging();
					this._Empresa = value;
					this.SendPropertyChanged("Empresa");
					this.OnEmpresaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perfil", DbType="Int")]
		public System.Nullable<int> Perfil
		{
			get
			{
				return this._Perfil;
			}
			set
			{
				if ((this._Perfil != value))
				{
					if (this._ACC_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPerfilChanging(value);
					this.SendPropertyChanging();
					this._Perfil = value;
					this.SendPropertyChanged("Perfil");
					this.OnPerfilChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_Perfil_DALRINOR_EmpresaPerfil", Storage="_ACC_Perfil", ThisKey="Perfil", OtherKey="ID", IsForeignKey=true)]
		public ACC_Perfil ACC_Perfil
		{
			get
			{
				return this._ACC_Perfil.Entity;
			}
			set
			{
				ACC_Perfil previousValue = this._ACC_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._ACC_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACC_Perfil.Entity = null;
						previousValue.DALRINOR_EmpresaPerfils.Remove(this);
					}
					this._ACC_Perfil.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_EmpresaPerfils.Add(this);
						this._Perfil = value.ID;
					}
					else
					{
						this._Perfil = default(Nullable<int>);
					}
					this.SendPropertyChanged("ACC_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empresa_DALRINOR_EmpresaPerfil", Storage="_DALRINOR_Empresa", ThisKey="Empresa", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.DALRINOR_EmpresaPerfil = null;
					}
					this._DALRINOR_Empresa.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_EmpresaPerfil = this;
						this._Empresa = value.ID;
					}
					else
					{
						this._Empresa = default(int);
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
