using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;

namespace BD
{
	[Table(Name = "dbo.PAC_TipoDocumento")]
	public partial class PAC_TipoDocumento : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _Texto;

		private bool _Modificable;

		private bool _Eliminable;

		private Nullable<bool> _Buscable;

		private string _ClaveBusqueda;

		private EntitySet<PAC_Persona> _PAC_Personas;

		public PAC_TipoDocumento()
		{
			this._PAC_Personas = new EntitySet<PAC_Persona>(new Action<PAC_Persona>(this.attach_PAC_Personas), new Action<PAC_Persona>(this.detach_PAC_Personas));
		}

		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

		[Column(Storage = "_Texto", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
		public string Texto
		{
			get
			{
				return this._Texto;
			}
			set
			{
				if ((this._Texto != value))
				{
					this.SendPropertyChanging();
					this._Texto = value;
					this.SendPropertyChanged("Texto");
				}
			}
		}

		[Column(Storage = "_Modificable", DbType = "Bit NOT NULL")]
		public bool Modificable
		{
			get
			{
				return this._Modificable;
			}
			set
			{
				if ((this._Modificable != value))
				{
					this.SendPropertyChanging();
					this._Modificable = value;
					this.SendPropertyChanged("Modificable");
				}
			}
		}

		[Column(Storage = "_Eliminable", DbType = "Bit NOT NULL")]
		public bool Eliminable
		{
			get
			{
				return this._Eliminable;
			}
			set
			{
				if ((this._Eliminable != value))
				{
					this.SendPropertyChanging();
					this._Eliminable = value;
					this.SendPropertyChanged("Eliminable");
				}
			}
		}

		[Column(Storage = "_Buscable", DbType = "Bit")]
		public Nullable<bool> Buscable
		{
			get
			{
				return this._Buscable;
			}
			set
			{
				if ((this._Buscable != value))
				{
					this.SendPropertyChanging();
					this._Buscable = value;
					this.SendPropertyChanged("Buscable");
				}
			}
		}

		[Column(Storage = "_ClaveBusqueda", DbType = "VarChar(50)")]
		public string ClaveBusqueda
		{
			get
			{
				return this._ClaveBusqueda;
			}
			set
			{
				if ((this._ClaveBusqueda != value))
				{
					this.SendPropertyChanging();
					this._ClaveBusqueda = value;
					this.SendPropertyChanged("ClaveBusqueda");
				}
			}
		}

		[Association(Name = "PAC_TipoDocumento_PAC_Persona", Storage = "_PAC_Personas", ThisKey = "ID", OtherKey = "IDTipoDocumento")]
		public EntitySet<PAC_Persona> PAC_Personas
		{
			get
			{
				return this._PAC_Personas;
			}
			set
			{
				this._PAC_Personas.Assign(value);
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

		private void attach_PAC_Personas(PAC_Persona entity)
		{
			this.SendPropertyChanging();
			entity.PAC_TipoDocumento = this;
		}

		private void detach_PAC_Personas(PAC_Persona entity)
		{
			this.SendPropertyChanging();
			entity.PAC_TipoDocumento = null;
		}
	}

	[Table(Name = "dbo.PGT_Modulo")]
	public partial class PGT_Modulo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _Nombre;

		private int _IDSeccion;

		private XElement _Configuracion;

		private EntitySet<DOC_Documento> _DOC_Documentos;

		private EntitySet<PGT_Apartado> _PGT_Apartados;

		private EntitySet<PGT_Modulo_TablaTipo> _PGT_Modulo_TablaTipos;

		private EntitySet<PGT_Vista> _PGT_Vistas;

		private EntitySet<SNX_Modulo> _SNX_Modulos;

		private EntityRef<PGT_Seccion> _PGT_Seccion;

		public PGT_Modulo()
		{
			this._DOC_Documentos = new EntitySet<DOC_Documento>(new Action<DOC_Documento>(this.attach_DOC_Documentos), new Action<DOC_Documento>(this.detach_DOC_Documentos));
			this._PGT_Apartados = new EntitySet<PGT_Apartado>(new Action<PGT_Apartado>(this.attach_PGT_Apartados), new Action<PGT_Apartado>(this.detach_PGT_Apartados));
			this._PGT_Modulo_TablaTipos = new EntitySet<PGT_Modulo_TablaTipo>(new Action<PGT_Modulo_TablaTipo>(this.attach_PGT_Modulo_TablaTipos), new Action<PGT_Modulo_TablaTipo>(this.detach_PGT_Modulo_TablaTipos));
			this._PGT_Vistas = new EntitySet<PGT_Vista>(new Action<PGT_Vista>(this.attach_PGT_Vistas), new Action<PGT_Vista>(this.detach_PGT_Vistas));
			this._SNX_Modulos = new EntitySet<SNX_Modulo>(new Action<SNX_Modulo>(this.attach_SNX_Modulos), new Action<SNX_Modulo>(this.detach_SNX_Modulos));
			this._PGT_Seccion = default(EntityRef<PGT_Seccion>);
		}

		[Column(Storage = "_ID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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

		[Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}

		[Column(Storage = "_IDSeccion", DbType = "Int NOT NULL")]
		public int IDSeccion
		{
			get
			{
				return this._IDSeccion;
			}
			set
			{
				if ((this._IDSeccion != value))
				{
					if (this._PGT_Seccion.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDSeccion = value;
					this.SendPropertyChanged("IDSeccion");
				}
			}
		}

		[Column(Storage = "_Configuracion", DbType = "Xml", UpdateCheck = UpdateCheck.Never)]
		public XElement Configuracion
		{
			get
			{
				return this._Configuracion;
			}
			set
			{
				if ((this._Configuracion != value))
				{
					this.SendPropertyChanging();
					this._Configuracion = value;
					this.SendPropertyChanged("Configuracion");
				}
			}
		}

		[Association(Name = "PGT_Modulo_DOC_Documento", Storage = "_DOC_Documentos", ThisKey = "ID", OtherKey = "IDModulo")]
		public EntitySet<DOC_Documento> DOC_Documentos
		{
			get
			{
				return this._DOC_Documentos;
			}
			set
			{
				this._DOC_Documentos.Assign(value);
			}
		}

		[Association(Name = "PGT_Modulo_PGT_Apartado", Storage = "_PGT_Apartados", ThisKey = "ID", OtherKey = "IDModulo")]
		public EntitySet<PGT_Apartado> PGT_Apartados
		{
			get
			{
				return this._PGT_Apartados;
			}
			set
			{
				this._PGT_Apartados.Assign(value);
			}
		}

		[Association(Name = "PGT_Modulo_PGT_Modulo_TablaTipo", Storage = "_PGT_Modulo_TablaTipos", ThisKey = "ID", OtherKey = "IDModulo")]
		public EntitySet<PGT_Modulo_TablaTipo> PGT_Modulo_TablaTipos
		{
			get
			{
				return this._PGT_Modulo_TablaTipos;
			}
			set
			{
				this._PGT_Modulo_TablaTipos.Assign(value);
			}
		}

		[Association(Name = "PGT_Modulo_PGT_Vista", Storage = "_PGT_Vistas", ThisKey = "ID", OtherKey = "IDModulo")]
		public EntitySet<PGT_Vista> PGT_Vistas
		{
			get
			{
				return this._PGT_Vistas;
			}
			set
			{
				this._PGT_Vistas.Assign(value);
			}
		}

		[Association(Name = "PGT_Modulo_SNX_Modulo", Storage = "_SNX_Modulos", ThisKey = "ID", OtherKey = "IDModulo")]
		public EntitySet<SNX_Modulo> SNX_Modulos
		{
			get
			{
				return this._SNX_Modulos;
			}
			set
			{
				this._SNX_Modulos.Assign(value);
			}
		}

		[Association(Name = "PGT_Seccion_PGT_Modulo", Storage = "_PGT_Seccion", ThisKey = "IDSeccion", OtherKey = "ID", IsForeignKey = true)]
		public PGT_Seccion PGT_Seccion
		{
			get
			{
				return this._PGT_Seccion.Entity;
			}
			set
			{
				PGT_Seccion previousValue = this._PGT_Seccion.Entity;
				if (((previousValue != value)
							|| (this._PGT_Seccion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PGT_Seccion.Entity = null;
						previousValue.PGT_Modulos.Remove(this);
					}
					this._PGT_Seccion.Entity = value;
					if ((value != null))
					{
						value.PGT_Modulos.Add(this);
						this._IDSeccion = value.ID;
					}
					else
					{
						this._IDSeccion = default(int);
					}
					this.SendPropertyChanged("PGT_Seccion");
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

		private void attach_DOC_Documentos(DOC_Documento entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Modulo = this;
		}

		private void detach_DOC_Documentos(DOC_Documento entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Modulo = null;
		}

		private void attach_PGT_Apartados(PGT_Apartado entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Modulo = this;
		}

		private void detach_PGT_Apartados(PGT_Apartado entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Modulo = null;
		}

		private void attach_PGT_Modulo_TablaTipos(PGT_Modulo_TablaTipo entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Modulo = this;
		}

		private void detach_PGT_Modulo_TablaTipos(PGT_Modulo_TablaTipo entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Modulo = null;
		}

		private void attach_PGT_Vistas(PGT_Vista entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Modulo = this;
		}

		private void detach_PGT_Vistas(PGT_Vista entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Modulo = null;
		}

		private void attach_SNX_Modulos(SNX_Modulo entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Modulo = this;
		}

		private void detach_SNX_Modulos(SNX_Modulo entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Modulo = null;
		}
	}

	[Table(Name = "dbo.PGT_Permiso_Perfil_Apartado")]
	public partial class PGT_Permiso_Perfil_Apartado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _IDApartado;

		private int _IDPerfil;

		private int _IDTipoPermiso;

		private EntityRef<PGT_Apartado> _PGT_Apartado;

		private EntityRef<PGT_Perfil> _PGT_Perfil;

		private EntityRef<PGT_TipoPermiso> _PGT_TipoPermiso;

		public PGT_Permiso_Perfil_Apartado()
		{
			this._PGT_Apartado = default(EntityRef<PGT_Apartado>);
			this._PGT_Perfil = default(EntityRef<PGT_Perfil>);
			this._PGT_TipoPermiso = default(EntityRef<PGT_TipoPermiso>);
		}

		[Column(Storage = "_IDApartado", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int IDApartado
		{
			get
			{
				return this._IDApartado;
			}
			set
			{
				if ((this._IDApartado != value))
				{
					if (this._PGT_Apartado.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDApartado = value;
					this.SendPropertyChanged("IDApartado");
				}
			}
		}

		[Column(Storage = "_IDPerfil", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int IDPerfil
		{
			get
			{
				return this._IDPerfil;
			}
			set
			{
				if ((this._IDPerfil != value))
				{
					if (this._PGT_Perfil.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}

		[Column(Storage = "_IDTipoPermiso", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int IDTipoPermiso
		{
			get
			{
				return this._IDTipoPermiso;
			}
			set
			{
				if ((this._IDTipoPermiso != value))
				{
					if (this._PGT_TipoPermiso.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoPermiso = value;
					this.SendPropertyChanged("IDTipoPermiso");
				}
			}
		}

		[Association(Name = "PGT_Apartado_PGT_Permiso_Perfil_Apartado", Storage = "_PGT_Apartado", ThisKey = "IDApartado", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
		public PGT_Apartado PGT_Apartado
		{
			get
			{
				return this._PGT_Apartado.Entity;
			}
			set
			{
				PGT_Apartado previousValue = this._PGT_Apartado.Entity;
				if (((previousValue != value)
							|| (this._PGT_Apartado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PGT_Apartado.Entity = null;
						previousValue.PGT_Permiso_Perfil_Apartados.Remove(this);
					}
					this._PGT_Apartado.Entity = value;
					if ((value != null))
					{
						value.PGT_Permiso_Perfil_Apartados.Add(this);
						this._IDApartado = value.ID;
					}
					else
					{
						this._IDApartado = default(int);
					}
					this.SendPropertyChanged("PGT_Apartado");
				}
			}
		}

		[Association(Name = "PGT_Perfil_PGT_Permiso_Perfil_Apartado", Storage = "_PGT_Perfil", ThisKey = "IDPerfil", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
		public PGT_Perfil PGT_Perfil
		{
			get
			{
				return this._PGT_Perfil.Entity;
			}
			set
			{
				PGT_Perfil previousValue = this._PGT_Perfil.Entity;
				if (((previousValue != value)
							|| (this._PGT_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PGT_Perfil.Entity = null;
						previousValue.PGT_Permiso_Perfil_Apartados.Remove(this);
					}
					this._PGT_Perfil.Entity = value;
					if ((value != null))
					{
						value.PGT_Permiso_Perfil_Apartados.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("PGT_Perfil");
				}
			}
		}

		[Association(Name = "PGT_TipoPermiso_PGT_Permiso_Perfil_Apartado", Storage = "_PGT_TipoPermiso", ThisKey = "IDTipoPermiso", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
		public PGT_TipoPermiso PGT_TipoPermiso
		{
			get
			{
				return this._PGT_TipoPermiso.Entity;
			}
			set
			{
				PGT_TipoPermiso previousValue = this._PGT_TipoPermiso.Entity;
				if (((previousValue != value)
							|| (this._PGT_TipoPermiso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PGT_TipoPermiso.Entity = null;
						previousValue.PGT_Permiso_Perfil_Apartados.Remove(this);
					}
					this._PGT_TipoPermiso.Entity = value;
					if ((value != null))
					{
						value.PGT_Permiso_Perfil_Apartados.Add(this);
						this._IDTipoPermiso = value.ID;
					}
					else
					{
						this._IDTipoPermiso = default(int);
					}
					this.SendPropertyChanged("PGT_TipoPermiso");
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
