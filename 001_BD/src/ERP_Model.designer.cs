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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MAR_MarcaEspecial")]
	public partial class MAR_MarcaEspecial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<System.DateTime> _Fecha;
		
		private System.Nullable<int> _IDTrabajador;
		
		private System.Nullable<int> _IDRecurso;
		
		private string _InformacionAdicional;
		
		private bool _Correcto;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnFechaChanging(System.Nullable<System.DateTime> value);
    partial void OnFechaChanged();
    partial void OnIDTrabajadorChanging(System.Nullable<int> value);
    partial void OnIDTrabajadorChanged();
    partial void OnIDRecursoChanging(System.Nullable<int> value);
    partial void OnIDRecursoChanged();
    partial void OnInformacionAdicionalChanging(string value);
    partial void OnInformacionAdicionalChanged();
    partial void OnCorrectoChanging(bool value);
    partial void OnCorrectoChanged();
    #endregion

		public MAR_MarcaEspecial()
		{
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime")]
		public System.Nullable<System.DateTime> Fecha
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajador", DbType="Int")]
		public System.Nullable<int> IDTrabajador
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
					this.OnIDTrabajadorChanging(value);
					this.SendPropertyChanging();
					this._IDTrabajador = value;
					this.SendPropertyChanged("IDTrabajador");
					this.OnIDTrabajadorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int")]
		public System.Nullable<int> IDRecurso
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InformacionAdicional", DbType="NVarChar(255)")]
		public string InformacionAdicional
		{
			get
			{
				return this._InformacionAdicional;
			}
			set
			{
				if ((this._InformacionAdicional != value))
				{
					this.OnInformacionAdicionalChanging(value);
					this.SendPropertyChanging();
					this._InformacionAdicional = value;
					this.SendPropertyChanged("InformacionAdicional");
					this.OnInformacionAdicionalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Correcto", DbType="Bit NOT NULL")]
		public bool Correcto
		{
			get
			{
				return this._Correcto;
			}
			set
			{
				if ((this._Correcto != value))
				{
					this.OnCorrectoChanging(value);
					this.SendPropertyChanging();
					this._Correcto = value;
					this.SendPropertyChanged("Correcto");
					this.OnCorrectoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_MAR_MarcaEspecial", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.MAR_MarcaEspecials.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.MAR_MarcaEspecials.Add(this);
						this._IDRecurso = value.ID;
					}
					else
					{
						this._IDRecurso = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_MAR_MarcaEspecial", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true)]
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
						previousValue.MAR_MarcaEspecials.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.MAR_MarcaEspecials.Add(this);
						this._IDTrabajador = value.IDPersona;
					}
					else
					{
						this._IDTrabajador = default(Nullable<int>);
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MAR_Persona")]
	public partial class MAR_Persona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTrabajador;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDTrabajadorChanging(int value);
    partial void OnIDTrabajadorChanged();
    #endregion

		public MAR_Persona()
		{
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajador", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnIDTrabajadorChanging(value);
					this.SendPropertyChanging();
					this._IDTrabajador = value;
					this.SendPropertyChanged("IDTrabajador");
					this.OnIDTrabajadorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_MAR_Persona", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.MAR_Persona = null;
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.MAR_Persona = this;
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.META_Campo")]
	public partial class META_Campo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _TipoDB;

		private int _IDTabla;
		
		private string _NombreDB;
		
		private string _Nombre;
		
		private string _NombrePlural;
		
		private System.Nullable<int> _IDTablaPadre;
		
		private System.Nullable<int> _Orden;
		
		private System.Nullable<int> _Mostrar;
		
		private System.Nullable<int> _MostrarSecundario;
		
		private System.Nullable<int> _Necesario;
		
		private System.Nullable<int> _Paginar;
		
		private string _TipoCampo;
		
		private EntityRef<META_TipoDB> _META_TipoDB;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnTipoDBChanging(int value);
    partial void OnTipoDBChanged();
    partial void OnIDTablaChanging(int value);
    partial void OnIDTablaChanged();
    partial void OnNombreDBChanging(string value);
    partial void OnNombreDBChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    partial void OnNombrePluralChanging(string value);
    partial void OnNombrePluralChanged();
    partial void OnIDTablaPadreChanging(System.Nullable<int> value);
    partial void OnIDTablaPadreChanged();
    partial void OnOrdenChanging(System.Nullable<int> value);
    partial void OnOrdenChanged();
    partial void OnMostrarChanging(System.Nullable<int> value);
    partial void OnMostrarChanged();
    partial void OnMostrarSecundarioChanging(System.Nullable<int> value);
    partial void OnMostrarSecundarioChanged();
    partial void OnNecesarioChanging(System.Nullable<int> value);
    partial void OnNecesarioChanged();
    partial void OnPaginarChanging(System.Nullable<int> value);
    partial void OnPaginarChanged();
    partial void OnTipoCampoChanging(string value);
    partial void OnTipoCampoChanged();
    #endregion

		public META_Campo()
		{
			this._META_TipoDB = default(EntityRef<META_TipoDB>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDB", DbType="Int NOT NULL")]
		public int TipoDB
		{
			get
			{
				return this._TipoDB;
			}
			set
			{
				if ((this._TipoDB != value))
				{
					if (this._META_TipoDB.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTipoDBChanging(value);
					this.SendPropertyChanging();
					this._TipoDB = value;
					this.SendPropertyChanged("TipoDB");
					this.OnTipoDBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTabla", DbType="Int NOT NULL")]
		public int IDTabla
		{
			get
			{
				return this._IDTabla;
			}
			set
			{
				if ((this._IDTabla != value))
				{
					this.OnIDTablaChanging(value);
					this.SendPropertyChanging();
					this._IDTabla = value;
					this.SendPropertyChanged("IDTabla");
					this.OnIDTablaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreDB", DbType="NVarChar(80) NOT NULL", CanBeNull=false)]
		public string NombreDB
		{
			get
			{
				return this._NombreDB;
			}
			set
			{
				if ((this._NombreDB != value))
				{
					this.OnNombreDBChanging(value);
					this.SendPropertyChanging();
					this._NombreDB = value;
					this.SendPropertyChanged("NombreDB");
					this.OnNombreDBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(80)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombrePlural", DbType="NVarChar(80)")]
		public string NombrePlural
		{
			get
			{
				return this._NombrePlural;
			}
			set
			{
				if ((this._NombrePlural != value))
				{
					this.OnNombrePluralChanging(value);
					this.SendPropertyChanging();
					this._NombrePlural = value;
					this.SendPropertyChanged("NombrePlural");
					this.OnNombrePluralChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTablaPadre", DbType="Int")]
		public System.Nullable<int> IDTablaPadre
		{
			get
			{
				return this._IDTablaPadre;
			}
			set
			{
				if ((this._IDTablaPadre != value))
				{
					this.OnIDTablaPadreChanging(value);
					this.SendPropertyChanging();
					this._IDTablaPadre = value;
					this.SendPropertyChanged("IDTablaPadre");
					this.OnIDTablaPadreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orden", DbType="Int")]
		public System.Nullable<int> Orden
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mostrar", DbType="Int")]
		public System.Nullable<int> Mostrar
		{
			get
			{
				return this._Mostrar;
			}
			set
			{
				if ((this._Mostrar != value))
				{
					this.OnMostrarChanging(value);
					this.SendPropertyChanging();
					this._Mostrar = value;
					this.SendPropertyChanged("Mostrar");
					this.OnMostrarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MostrarSecundario", DbType="Int")]
		public System.Nullable<int> MostrarSecundario
		{
			get
			{
				return this._MostrarSecundario;
			}
			set
			{
				if ((this._MostrarSecundario != value))
				{
					this.OnMostrarSecundarioChanging(value);
					this.SendPropertyChanging();
					this._MostrarSecundario = value;
					this.SendPropertyChanged("MostrarSecundario");
					this.OnMostrarSecundarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Necesario", DbType="Int")]
		public System.Nullable<int> Necesario
		{
			get
			{
				return this._Necesario;
			}
			set
			{
				if ((this._Necesario != value))
				{
					this.OnNecesarioChanging(value);
					this.SendPropertyChanging();
					this._Necesario = value;
					this.SendPropertyChanged("Necesario");
					this.OnNecesarioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Paginar", DbType="Int")]
		public System.Nullable<int> Paginar
		{
			get
			{
				return this._Paginar;
			}
			set
			{
				if ((this._Paginar != value))
				{
					this.OnPaginarChanging(value);
					this.SendPropertyChanging();
					this._Paginar = value;
					this.SendPropertyChanged("Paginar");
					this.OnPaginarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="tipoCampo", Storage="_TipoCampo", DbType="NVarChar(255)")]
		public string TipoCampo
		{
			get
			{
				return this._TipoCampo;
			}
			set
			{
				if ((this._TipoCampo != value))
				{
					this.OnTipoCampoChanging(value);
					this.SendPropertyChanging();
					this._TipoCampo = value;
					this.SendPropertyChanged("TipoCampo");
					this.OnTipoCampoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="META_TipoDB_META_Campo", Storage="_META_TipoDB", ThisKey="TipoDB", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public META_TipoDB META_TipoDB
		{
			get
			{
				return this._META_TipoDB.Entity;
			}
			set
			{
				META_TipoDB previousValue = this._META_TipoDB.Entity;
				if (((previousValue != value) 
							|| (this._META_TipoDB.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._META_TipoDB.Entity = null;
						previousValue.META_Campos.Remove(this);
					}
					this._META_TipoDB.Entity = value;
					if ((value != null))
					{
						value.META_Campos.Add(this);
						this._TipoDB = value.ID;
					}
					else
					{
						this._TipoDB = default(int);
					}
					this.SendPropertyChanged("META_TipoDB");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.META_Meta")]
	public partial class META_Meta : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _TipoDB;
		
		private string _Titulo;
		
		private string _TablaEstado;
		
		private string _TablaLog;
		
		private string _TablaCategoria;
		
		private string _TablaRecurso;
		
		private string _Info0;

		private string _Info1;
		
		private string _Info2;
		
		private string _Info3;
		
		private string _Info4;
		
		private string _Info5;
		
		private EntityRef<META_TipoDB> _META_TipoDB;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnTipoDBChanging(int value);
    partial void OnTipoDBChanged();
    partial void OnTituloChanging(string value);
    partial void OnTituloChanged();
    partial void OnTablaEstadoChanging(string value);
    partial void OnTablaEstadoChanged();
    partial void OnTablaLogChanging(string value);
    partial void OnTablaLogChanged();
    partial void OnTablaCategoriaChanging(string value);
    partial void OnTablaCategoriaChanged();
    partial void OnTablaRecursoChanging(string value);
    partial void OnTablaRecursoChanged();
    partial void OnInfo0Changing(string value);
    partial void OnInfo0Changed();
    partial void OnInfo1Changing(string value);
    partial void OnInfo1Changed();
    partial void OnInfo2Changing(string value);
    partial void OnInfo2Changed();
    partial void OnInfo3Changing(string value);
    partial void OnInfo3Changed();
    partial void OnInfo4Changing(string value);
    partial void OnInfo4Changed();
    partial void OnInfo5Changing(string value);
    partial void OnInfo5Changed();
    #endregion

		public META_Meta()
		{
			this._META_TipoDB = default(EntityRef<META_TipoDB>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDB", DbType="Int NOT NULL")]
		public int TipoDB
		{
			get
			{
				return this._TipoDB;
			}
			set
			{
				if ((this._TipoDB != value))
				{
					if (this._META_TipoDB.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTipoDBChanging(value);
					this.SendPropertyChanging();
					this._TipoDB = value;
					this.SendPropertyChanged("TipoDB");
					this.OnTipoDBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Titulo", DbType="NVarChar(80) NOT NULL", CanBeNull=false)]
		public string Titulo
		{
			get
			{
				return this._Titulo;
			}
			set
			{
				if ((this._Titulo != value))
				{
					this.OnTituloChanging(value);
					this.SendPropertyChanging();
					this._Titulo = value;
					this.SendPropertyChanged("Titulo");
					this.OnTituloChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TablaEstado", DbType="NVarChar(80)")]
		public string TablaEstado
		{
			get
			{
				return this._TablaEstado;
			}
			set
			{
				if ((this._TablaEstado != value))
				{
					this.OnTablaEstadoChanging(value);
					this.SendPropertyChanging();
					this._TablaEstado = value;
					this.SendPropertyChanged("TablaEstado");
					this.OnTablaEstadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TablaLog", DbType="NVarChar(80)")]
		public string TablaLog
		{
			get
			{
				return this._TablaLog;
			}
			set
			{
				if ((this._TablaLog != value))
				{
					this.OnTablaLogChanging(value);
					this.SendPropertyChanging();
					this._TablaLog = value;
					this.SendPropertyChanged("TablaLog");
					this.OnTablaLogChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TablaCategoria", DbType="NVarChar(80)")]
		public string TablaCategoria
		{
			get
			{
				return this._TablaCategoria;
			}
			set
			{
				if ((this._TablaCategoria != value))
				{
					this.OnTablaCategoriaChanging(value);
					this.SendPropertyChanging();
					this._TablaCategoria = value;
					this.SendPropertyChanged("TablaCategoria");
					this.OnTablaCategoriaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TablaRecurso", DbType="NVarChar(80)")]
		public string TablaRecurso
		{
			get
			{
				return this._TablaRecurso;
			}
			set
			{
				if ((this._TablaRecurso != value))
				{
					this.OnTablaRecursoChanging(value);
					this.SendPropertyChanging();
					this._TablaRecurso = value;
					this.SendPropertyChanged("TablaRecurso");
					this.OnTablaRecursoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="info0", Storage="_Info0", DbType="NVarChar(80)")]
		public string Info0
		{
			get
			{
				return this._Info0;
			}
			set
			{
				if ((this._Info0 != value))
				{
					this.OnInfo0Changing(value);
					this.SendPropertyChanging();
					this._Info0 = value;
					this.SendPropertyChanged("Info0");
					this.OnInfo0Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="info1", Storage="_Info1", DbType="NVarChar(80)")]
		public string Info1
		{
			get
			{
				return this._Info1;
			}
			set
			{
				if ((this._Info1 != value))
				{
					this.OnInfo1Changing(value);
					this.SendPropertyChanging();
					this._Info1 = value;
					this.SendPropertyChanged("Info1");
					this.OnInfo1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="info2", Storage="_Info2", DbType="NVarChar(80)")]
		public string Info2
		{
			get
			{
				return this._Info2;
			}
			set
			{
				if ((this._Info2 != value))
				{
					this.OnInfo2Changing(value);
					this.SendPropertyChanging();
					this._Info2 = value;
					this.SendPropertyChanged("Info2");
					this.OnInfo2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="info3", Storage="_Info3", DbType="NVarChar(80)")]
		public string Info3
		{
			get
			{
				return this._Info3;
			}
			set
			{
				if ((this._Info3 != value))
				{
					this.OnInfo3Changing(value);
					this.SendPropertyChanging();
					this._Info3 = value;
					this.SendPropertyChanged("Info3");
					this.OnInfo3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="info4", Storage="_Info4", DbType="NVarChar(80)")]
		public string Info4
		{
			get
			{
				return this._Info4;
			}
			set
			{
				if ((this._Info4 != value))
				{
					this.OnInfo4Changing(value);
					this.SendPropertyChanging();
					this._Info4 = value;
					this.SendPropertyChanged("Info4");
					this.OnInfo4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="info5", Storage="_Info5", DbType="NVarChar(80)")]
		public string Info5
		{
			get
			{
				return this._Info5;
			}
			set
			{
				if ((this._Info5 != value))
				{
					this.OnInfo5Changing(value);
					this.SendPropertyChanging();
					this._Info5 = value;
					this.SendPropertyChanged("Info5");
					this.OnInfo5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="META_TipoDB_META_Meta", Storage="_META_TipoDB", ThisKey="TipoDB", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public META_TipoDB META_TipoDB
		{
			get
			{
				return this._META_TipoDB.Entity;
			}
			set
			{
				META_TipoDB previousValue = this._META_TipoDB.Entity;
				if (((previousValue != value) 
							|| (this._META_TipoDB.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._META_TipoDB.Entity = null;
						previousValue.META_Metas.Remove(this);
					}
					this._META_TipoDB.Entity = value;
					if ((value != null))
					{
						value.META_Metas.Add(this);
						this._TipoDB = value.ID;
					}
					else
					{
						this._TipoDB = default(int);
					}
					this.SendPropertyChanged("META_TipoDB");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.META_Tabla")]
	public partial class META_Tabla : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _TipoDB;

		private string _NombreDB;
		
		private string _Nombre;
		
		private string _NombrePlural;

		private EntityRef<META_TipoDB> _META_TipoDB;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnTipoDBChanging(int value);
    partial void OnTipoDBChanged();
    partial void OnNombreDBChanging(string value);
    partial void OnNombreDBChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    partial void OnNombrePluralChanging(string value);
    partial void OnNombrePluralChanged();
    #endregion

		public META_Tabla()
		{
			this._META_TipoDB = default(EntityRef<META_TipoDB>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDB", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TipoDB
		{
			get
			{
				return this._TipoDB;
			}
			set
			{
				if ((this._TipoDB != value))
				{
					if (this._META_TipoDB.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTipoDBChanging(value);
					this.SendPropertyChanging();
					this._TipoDB = value;
					this.SendPropertyChanged("TipoDB");
					this.OnTipoDBChanged();
				}
			}
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreDB", DbType="NVarChar(80) NOT NULL", CanBeNull=false)]
		public string NombreDB
		{
			get
			{
				return this._NombreDB;
			}
			set
			{
				if ((this._NombreDB != value))
				{
					this.OnNombreDBChanging(value);
					this.SendPropertyChanging();
					this._NombreDB = value;
					this.SendPropertyChanged("NombreDB");
					this.OnNombreDBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(80)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombrePlural", DbType="NVarChar(80)")]
		public string NombrePlural
		{
			get
			{
				return this._NombrePlural;
			}
			set
			{
				if ((this._NombrePlural != value))
				{
					this.OnNombrePluralChanging(value);
					this.SendPropertyChanging();
					this._NombrePlural = value;
					this.SendPropertyChanged("NombrePlural");
					this.OnNombrePluralChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="META_TipoDB_META_Tabla", Storage="_META_TipoDB", ThisKey="TipoDB", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public META_TipoDB META_TipoDB
		{
			get
			{
				return this._META_TipoDB.Entity;
			}
			set
			{
				META_TipoDB previousValue = this._META_TipoDB.Entity;
				if (((previousValue != value) 
							|| (this._META_TipoDB.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._META_TipoDB.Entity = null;
						previousValue.META_Tablas.Remove(this);
					}
					this._META_TipoDB.Entity = value;
					if ((value != null))
					{
						value.META_Tablas.Add(this);
						this._TipoDB = value.ID;
					}
					else
					{
						this._TipoDB = default(int);
					}
					this.SendPropertyChanged("META_TipoDB");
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
