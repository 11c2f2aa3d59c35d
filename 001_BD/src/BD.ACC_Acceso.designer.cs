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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACC_Acceso")]
	public class ACC_Acceso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _Fecha;
		
		private bool _Permitido;
		
		private byte _IDTipoEstado;
		
		private byte _IDTipoIdentificacion;
		
		private System.Nullable<int> _IDRecurso;
		
		private System.Nullable<int> _IDPersona;
		
		private string _Codigo;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		private EntityRef<ACC_TipoEstadoAcceso> _ACC_TipoEstadoAcceso;

		private EntityRef<ACC_TipoIdentificacion> _ACC_TipoIdentificacion;

		private EntityRef<PAC_Persona> _PAC_Persona;

		public ACC_Acceso()
		{
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._ACC_TipoEstadoAcceso = default(EntityRef<ACC_TipoEstadoAcceso>);
			this._ACC_TipoIdentificacion = default(EntityRef<ACC_TipoIdentificacion>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permitido", DbType="Bit NOT NULL")]
		public bool Permitido
		{
			get
			{
				return this._Permitido;
			}
			set
			{
				if ((this._Permitido != value))
				{
					this.SendPropertyChanging();
					this._Permitido = value;
					this.SendPropertyChanged("Permitido");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoEstado", DbType="TinyInt NOT NULL")]
		public byte IDTipoEstado
		{
			get
			{
				return this._IDTipoEstado;
			}
			set
			{
				if ((this._IDTipoEstado != value))
				{
					if (this._ACC_TipoEstadoAcceso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoEstado = value;
					this.SendPropertyChanged("IDTipoEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoIdentificacion", DbType="TinyInt NOT NULL")]
		public byte IDTipoIdentificacion
		{
			get
			{
				return this._IDTipoIdentificacion;
			}
			set
			{
				if ((this._IDTipoIdentificacion != value))
				{
					if (this._ACC_TipoIdentificacion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoIdentificacion = value;
					this.SendPropertyChanged("IDTipoIdentificacion");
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
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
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
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="VarChar(50)")]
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
					this.SendPropertyChanging();
					this._Codigo = value;
					this.SendPropertyChanged("Codigo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACC_Acceso", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.ACC_Accesos.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.ACC_Accesos.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_TipoEstadoAcceso_ACC_Acceso", Storage="_ACC_TipoEstadoAcceso", ThisKey="IDTipoEstado", OtherKey="ID", IsForeignKey=true)]
		public ACC_TipoEstadoAcceso ACC_TipoEstadoAcceso
		{
			get
			{
				return this._ACC_TipoEstadoAcceso.Entity;
			}
			set
			{
				ACC_TipoEstadoAcceso previousValue = this._ACC_TipoEstadoAcceso.Entity;
				if (((previousValue != value) 
							|| (this._ACC_TipoEstadoAcceso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACC_TipoEstadoAcceso.Entity = null;
						previousValue.ACC_Accesos.Remove(this);
					}
					this._ACC_TipoEstadoAcceso.Entity = value;
					if ((value != null))
					{
						value.ACC_Accesos.Add(this);
						this._IDTipoEstado = value.ID;
					}
					else
					{
						this._IDTipoEstado = default(byte);
					}
					this.SendPropertyChanged("ACC_TipoEstadoAcceso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_TipoIdentificacion_ACC_Acceso", Storage="_ACC_TipoIdentificacion", ThisKey="IDTipoIdentificacion", OtherKey="ID", IsForeignKey=true)]
		public ACC_TipoIdentificacion ACC_TipoIdentificacion
		{
			get
			{
				return this._ACC_TipoIdentificacion.Entity;
			}
			set
			{
				ACC_TipoIdentificacion previousValue = this._ACC_TipoIdentificacion.Entity;
				if (((previousValue != value) 
							|| (this._ACC_TipoIdentificacion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACC_TipoIdentificacion.Entity = null;
						previousValue.ACC_Accesos.Remove(this);
					}
					this._ACC_TipoIdentificacion.Entity = value;
					if ((value != null))
					{
						value.ACC_Accesos.Add(this);
						this._IDTipoIdentificacion = value.ID;
					}
					else
					{
						this._IDTipoIdentificacion = default(byte);
					}
					this.SendPropertyChanged("ACC_TipoIdentificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_ACC_Acceso", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.ACC_Accesos.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.ACC_Accesos.Add(this);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACC_HistoricoPerfilPersona")]
	public class ACC_HistoricoPerfilPersona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _FechaAsignacion;
		
		private int _IDPersona;
		
		private int _IDPerfil;
		
		private System.Nullable<System.DateTime> _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private EntitySet<VIS_VisitaPersona> _VIS_VisitaPersonas;

		private EntityRef<ACC_Perfil> _ACC_Perfil;

		private EntityRef<PAC_Persona> _PAC_Persona;

		public ACC_HistoricoPerfilPersona()
		{
			this._VIS_VisitaPersonas = new EntitySet<VIS_VisitaPersona>(new Action<VIS_VisitaPersona>(this.attach_VIS_VisitaPersonas), new Action<VIS_VisitaPersona>(this.detach_VIS_VisitaPersonas));
			this._ACC_Perfil = default(EntityRef<ACC_Perfil>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAsignacion", DbType="DateTime NOT NULL")]
		public System.DateTime FechaAsignacion
		{
			get
			{
				return this._FechaAsignacion;
			}
			set
			{
				if ((this._FechaAsignacion != value))
				{
					this.SendPropertyChanging();
					this._FechaAsignacion = value;
					this.SendPropertyChanged("FechaAsignacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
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
					if (this._ACC_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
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
					this.SendPropertyChanging();
					this._FechaInicio = value;
					this.SendPropertyChanged("FechaInicio");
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
					this.SendPropertyChanging();
					this._FechaFin = value;
					this.SendPropertyChanged("FechaFin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_HistoricoPerfilPersona_VIS_VisitaPersona", Storage="_VIS_VisitaPersonas", ThisKey="ID", OtherKey="IDHistoricoPerfil")]
		public EntitySet<VIS_VisitaPersona> VIS_VisitaPersonas
		{
			get
			{
				return this._VIS_VisitaPersonas;
			}
			set
			{
				this._VIS_VisitaPersonas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACC_Perfil_ACC_HistoricoPerfilPersona", Storage="_ACC_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.ACC_HistoricoPerfilPersonas.Remove(this);
					}
					this._ACC_Perfil.Entity = value;
					if ((value != null))
					{
						value.ACC_HistoricoPerfilPersonas.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("ACC_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_ACC_HistoricoPerfilPersona", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.ACC_HistoricoPerfilPersonas.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.ACC_HistoricoPerfilPersonas.Add(this);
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
		
		private void attach_VIS_VisitaPersonas(VIS_VisitaPersona entity)
		{
			this.SendPropertyChanging();
			entity.ACC_HistoricoPerfilPersona = this;
		}
		
		private void detach_VIS_VisitaPersonas(VIS_VisitaPersona entity)
		{
			this.SendPropertyChanging();
			entity.ACC_HistoricoPerfilPersona = null;
		}
	}
}
#pragma warning restore 1591
