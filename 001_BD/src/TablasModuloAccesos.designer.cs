#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACC_TipoRecursoLector")]
	public partial class ACC_TipoRecursoLector : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTipoRecurso;
		
		private EntityRef<REC_TipoRecurso> _REC_TipoRecurso;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDTipoRecursoChanging(int value);
		partial void OnIDTipoRecursoChanged();
		#endregion

		public ACC_TipoRecursoLector()
		{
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_ACC_TipoRecursoLector", Storage="_REC_TipoRecurso", ThisKey="IDTipoRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.ACC_TipoRecursoLector = null;
					}
					this._REC_TipoRecurso.Entity = value;
					if ((value != null))
					{
						value.ACC_TipoRecursoLector = this;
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Activo")]
	public partial class ACT_Activo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDPerfil;
		
		private int _IDTipo;
		
		private System.Nullable<int> _IDTrabajador;
		
		private System.DateTime _Fecha;
		
		private int _IDUsuario;
		
		private string _Descripcion;
		
		private System.Nullable<int> _IDPadre;
		
		private System.Nullable<System.DateTime> _FechaEnAlarma;
		
		private EntitySet<ACT_Activo> _ACT_Activo_ACT_Activos;
		
		private EntitySet<ACT_Activo_Recurso> _ACT_Activo_Recursos;
		
		private EntityRef<ACT_ActivoDescripcion> _ACT_ActivoDescripcion;
		
		private EntitySet<ACT_Historico> _ACT_Historicos;
		
		private EntityRef<ACT_Activo> _IDPadreACT_Activo;
		
		private EntityRef<ACT_Perfil> _ACT_Perfil;
		
		private EntityRef<ACT_Tipo> _ACT_Tipo;
		
		private EntityRef<PGT_Usuario> _PGT_Usuario;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDPerfilChanging(int value);
		partial void OnIDPerfilChanged();
		partial void OnIDTipoChanging(int value);
		partial void OnIDTipoChanged();
		partial void OnIDTrabajadorChanging(System.Nullable<int> value);
		partial void OnIDTrabajadorChanged();
		partial void OnFechaChanging(System.DateTime value);
		partial void OnFechaChanged();
		partial void OnIDUsuarioChanging(int value);
		partial void OnIDUsuarioChanged();
		partial void OnDescripcionChanging(string value);
		partial void OnDescripcionChanged();
		partial void OnIDPadreChanging(System.Nullable<int> value);
		partial void OnIDPadreChanged();
		partial void OnFechaEnAlarmaChanging(System.Nullable<System.DateTime> value);
		partial void OnFechaEnAlarmaChanged();
		#endregion

		public ACT_Activo()
		{
			this._ACT_Activo_ACT_Activos = new EntitySet<ACT_Activo>(new Action<ACT_Activo>(this.attach_ACT_Activo_ACT_Activos), new Action<ACT_Activo>(this.detach_ACT_Activo_ACT_Activos));
			this._ACT_Activo_Recursos = new EntitySet<ACT_Activo_Recurso>(new Action<ACT_Activo_Recurso>(this.attach_ACT_Activo_Recursos), new Action<ACT_Activo_Recurso>(this.detach_ACT_Activo_Recursos));
			this._ACT_ActivoDescripcion = default(EntityRef<ACT_ActivoDescripcion>);
			this._ACT_Historicos = new EntitySet<ACT_Historico>(new Action<ACT_Historico>(this.attach_ACT_Historicos), new Action<ACT_Historico>(this.detach_ACT_Historicos));
			this._IDPadreACT_Activo = default(EntityRef<ACT_Activo>);
			this._ACT_Perfil = default(EntityRef<ACT_Perfil>);
			this._ACT_Tipo = default(EntityRef<ACT_Tipo>);
			this._PGT_Usuario = default(EntityRef<PGT_Usuario>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL")]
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
					if (this._ACT_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPerfilChanging(value);
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
					this.OnIDPerfilChanged();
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
					if (this._ACT_Tipo.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUsuario", DbType="Int NOT NULL")]
		public int IDUsuario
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(300)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPadre", DbType="Int")]
		public System.Nullable<int> IDPadre
		{
			get
			{
				return this._IDPadre;
			}
			set
			{
				if ((this._IDPadre != value))
				{
					if (this._IDPadreACT_Activo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPadreChanging(value);
					this.SendPropertyChanging();
					this._IDPadre = value;
					this.SendPropertyChanged("IDPadre");
					this.OnIDPadreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaEnAlarma", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaEnAlarma
		{
			get
			{
				return this._FechaEnAlarma;
			}
			set
			{
				if ((this._FechaEnAlarma != value))
				{
					this.OnFechaEnAlarmaChanging(value);
					this.SendPropertyChanging();
					this._FechaEnAlarma = value;
					this.SendPropertyChanged("FechaEnAlarma");
					this.OnFechaEnAlarmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Activo_ACT_Activo", Storage="_ACT_Activo_ACT_Activos", ThisKey="ID", OtherKey="IDPadre")]
		public EntitySet<ACT_Activo> ACT_Activo_ACT_Activos
		{
			get
			{
				return this._ACT_Activo_ACT_Activos;
			}
			set
			{
				this._ACT_Activo_ACT_Activos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Activo_ACT_Activo_Recurso", Storage="_ACT_Activo_Recursos", ThisKey="ID", OtherKey="IDActivo")]
		public EntitySet<ACT_Activo_Recurso> ACT_Activo_Recursos
		{
			get
			{
				return this._ACT_Activo_Recursos;
			}
			set
			{
				this._ACT_Activo_Recursos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Activo_ACT_ActivoDescripcion", Storage="_ACT_ActivoDescripcion", ThisKey="ID", OtherKey="IDActivo", IsUnique=true, IsForeignKey=false)]
		public ACT_ActivoDescripcion ACT_ActivoDescripcion
		{
			get
			{
				return this._ACT_ActivoDescripcion.Entity;
			}
			set
			{
				ACT_ActivoDescripcion previousValue = this._ACT_ActivoDescripcion.Entity;
				if (((previousValue != value) 
							|| (this._ACT_ActivoDescripcion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_ActivoDescripcion.Entity = null;
						previousValue.ACT_Activo = null;
					}
					this._ACT_ActivoDescripcion.Entity = value;
					if ((value != null))
					{
						value.ACT_Activo = this;
					}
					this.SendPropertyChanged("ACT_ActivoDescripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Activo_ACT_Historico", Storage="_ACT_Historicos", ThisKey="ID", OtherKey="IDActivo")]
		public EntitySet<ACT_Historico> ACT_Historicos
		{
			get
			{
				return this._ACT_Historicos;
			}
			set
			{
				this._ACT_Historicos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Activo_ACT_Activo", Storage="_IDPadreACT_Activo", ThisKey="IDPadre", OtherKey="ID", IsForeignKey=true)]
		public ACT_Activo IDPadreACT_Activo
		{
			get
			{
				return this._IDPadreACT_Activo.Entity;
			}
			set
			{
				ACT_Activo previousValue = this._IDPadreACT_Activo.Entity;
				if (((previousValue != value) 
							|| (this._IDPadreACT_Activo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDPadreACT_Activo.Entity = null;
						previousValue.ACT_Activo_ACT_Activos.Remove(this);
					}
					this._IDPadreACT_Activo.Entity = value;
					if ((value != null))
					{
						value.ACT_Activo_ACT_Activos.Add(this);
						this._IDPadre = value.ID;
					}
					else
					{
						this._IDPadre = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDPadreACT_Activo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Perfil_ACT_Activo", Storage="_ACT_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACT_Perfil ACT_Perfil
		{
			get
			{
				return this._ACT_Perfil.Entity;
			}
			set
			{
				ACT_Perfil previousValue = this._ACT_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_Perfil.Entity = null;
						previousValue.ACT_Activos.Remove(this);
					}
					this._ACT_Perfil.Entity = value;
					if ((value != null))
					{
						value.ACT_Activos.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("ACT_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Tipo_ACT_Activo", Storage="_ACT_Tipo", ThisKey="IDTipo", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACT_Tipo ACT_Tipo
		{
			get
			{
				return this._ACT_Tipo.Entity;
			}
			set
			{
				ACT_Tipo previousValue = this._ACT_Tipo.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Tipo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_Tipo.Entity = null;
						previousValue.ACT_Activos.Remove(this);
					}
					this._ACT_Tipo.Entity = value;
					if ((value != null))
					{
						value.ACT_Activos.Add(this);
						this._IDTipo = value.ID;
					}
					else
					{
						this._IDTipo = default(int);
					}
					this.SendPropertyChanged("ACT_Tipo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_ACT_Activo", Storage="_PGT_Usuario", ThisKey="IDUsuario", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.ACT_Activos.Remove(this);
					}
					this._PGT_Usuario.Entity = value;
					if ((value != null))
					{
						value.ACT_Activos.Add(this);
						this._IDUsuario = value.ID;
					}
					else
					{
						this._IDUsuario = default(int);
					}
					this.SendPropertyChanged("PGT_Usuario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_ACT_Activo", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true)]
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
						previousValue.ACT_Activos.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.ACT_Activos.Add(this);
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
		
		private void attach_ACT_Activo_ACT_Activos(ACT_Activo entity)
		{
			this.SendPropertyChanging();
			entity.IDPadreACT_Activo = this;
		}
		
		private void detach_ACT_Activo_ACT_Activos(ACT_Activo entity)
		{
			this.SendPropertyChanging();
			entity.IDPadreACT_Activo = null;
		}
		
		private void attach_ACT_Activo_Recursos(ACT_Activo_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Activo = this;
		}
		
		private void detach_ACT_Activo_Recursos(ACT_Activo_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Activo = null;
		}
		
		private void attach_ACT_Historicos(ACT_Historico entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Activo = this;
		}
		
		private void detach_ACT_Historicos(ACT_Historico entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Activo = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Activo_Recurso")]
	public partial class ACT_Activo_Recurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDActivo;
		
		private int _IDRecurso;
		
		private EntityRef<ACT_Activo> _ACT_Activo;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDActivoChanging(int value);
		partial void OnIDActivoChanged();
		partial void OnIDRecursoChanging(int value);
		partial void OnIDRecursoChanged();
		#endregion

		public ACT_Activo_Recurso()
		{
			this._ACT_Activo = default(EntityRef<ACT_Activo>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDActivo", DbType="Int NOT NULL")]
		public int IDActivo
		{
			get
			{
				return this._IDActivo;
			}
			set
			{
				if ((this._IDActivo != value))
				{
					if (this._ACT_Activo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDActivoChanging(value);
					this.SendPropertyChanging();
					this._IDActivo = value;
					this.SendPropertyChanged("IDActivo");
					this.OnIDActivoChanged();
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Activo_ACT_Activo_Recurso", Storage="_ACT_Activo", ThisKey="IDActivo", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACT_Activo ACT_Activo
		{
			get
			{
				return this._ACT_Activo.Entity;
			}
			set
			{
				ACT_Activo previousValue = this._ACT_Activo.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Activo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_Activo.Entity = null;
						previousValue.ACT_Activo_Recursos.Remove(this);
					}
					this._ACT_Activo.Entity = value;
					if ((value != null))
					{
						value.ACT_Activo_Recursos.Add(this);
						this._IDActivo = value.ID;
					}
					else
					{
						this._IDActivo = default(int);
					}
					this.SendPropertyChanged("ACT_Activo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACT_Activo_Recurso", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.ACT_Activo_Recurso = null;
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.ACT_Activo_Recurso = this;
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_ActivoDescripcion")]
	public partial class ACT_ActivoDescripcion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDActivo;
		
		private int _IDTamano;
		
		private int _IDColor;
		
		private EntityRef<ACT_Activo> _ACT_Activo;
		
		private EntityRef<ACT_Color> _ACT_Color;
		
		private EntityRef<ACT_Tamano> _ACT_Tamano;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDActivoChanging(int value);
		partial void OnIDActivoChanged();
		partial void OnIDTamanoChanging(int value);
		partial void OnIDTamanoChanged();
		partial void OnIDColorChanging(int value);
		partial void OnIDColorChanged();
		#endregion

		public ACT_ActivoDescripcion()
		{
			this._ACT_Activo = default(EntityRef<ACT_Activo>);
			this._ACT_Color = default(EntityRef<ACT_Color>);
			this._ACT_Tamano = default(EntityRef<ACT_Tamano>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDActivo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDActivo
		{
			get
			{
				return this._IDActivo;
			}
			set
			{
				if ((this._IDActivo != value))
				{
					if (this._ACT_Activo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDActivoChanging(value);
					this.SendPropertyChanging();
					this._IDActivo = value;
					this.SendPropertyChanged("IDActivo");
					this.OnIDActivoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTamano", DbType="Int NOT NULL")]
		public int IDTamano
		{
			get
			{
				return this._IDTamano;
			}
			set
			{
				if ((this._IDTamano != value))
				{
					if (this._ACT_Tamano.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTamanoChanging(value);
					this.SendPropertyChanging();
					this._IDTamano = value;
					this.SendPropertyChanged("IDTamano");
					this.OnIDTamanoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDColor", DbType="Int NOT NULL")]
		public int IDColor
		{
			get
			{
				return this._IDColor;
			}
			set
			{
				if ((this._IDColor != value))
				{
					if (this._ACT_Color.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDColorChanging(value);
					this.SendPropertyChanging();
					this._IDColor = value;
					this.SendPropertyChanged("IDColor");
					this.OnIDColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Activo_ACT_ActivoDescripcion", Storage="_ACT_Activo", ThisKey="IDActivo", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACT_Activo ACT_Activo
		{
			get
			{
				return this._ACT_Activo.Entity;
			}
			set
			{
				ACT_Activo previousValue = this._ACT_Activo.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Activo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_Activo.Entity = null;
						previousValue.ACT_ActivoDescripcion = null;
					}
					this._ACT_Activo.Entity = value;
					if ((value != null))
					{
						value.ACT_ActivoDescripcion = this;
						this._IDActivo = value.ID;
					}
					else
					{
						this._IDActivo = default(int);
					}
					this.SendPropertyChanged("ACT_Activo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Color_ACT_ActivoDescripcion", Storage="_ACT_Color", ThisKey="IDColor", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACT_Color ACT_Color
		{
			get
			{
				return this._ACT_Color.Entity;
			}
			set
			{
				ACT_Color previousValue = this._ACT_Color.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Color.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_Color.Entity = null;
						previousValue.ACT_ActivoDescripcions.Remove(this);
					}
					this._ACT_Color.Entity = value;
					if ((value != null))
					{
						value.ACT_ActivoDescripcions.Add(this);
						this._IDColor = value.ID;
					}
					else
					{
						this._IDColor = default(int);
					}
					this.SendPropertyChanged("ACT_Color");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Tamano_ACT_ActivoDescripcion", Storage="_ACT_Tamano", ThisKey="IDTamano", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACT_Tamano ACT_Tamano
		{
			get
			{
				return this._ACT_Tamano.Entity;
			}
			set
			{
				ACT_Tamano previousValue = this._ACT_Tamano.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Tamano.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_Tamano.Entity = null;
						previousValue.ACT_ActivoDescripcions.Remove(this);
					}
					this._ACT_Tamano.Entity = value;
					if ((value != null))
					{
						value.ACT_ActivoDescripcions.Add(this);
						this._IDTamano = value.ID;
					}
					else
					{
						this._IDTamano = default(int);
					}
					this.SendPropertyChanged("ACT_Tamano");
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
