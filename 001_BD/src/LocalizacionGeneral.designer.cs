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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LOC_Perfil")]
	public partial class LOC_Perfil : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private int _MaxTiempoFueraDeZonasPermitidas;
		
		private bool _EsIndividual;
		
		private EntitySet<LOC_Perfil_GrupoAcompañAnte> _LOC_Perfil_GrupoAcompañAntes;
		
		private EntitySet<LOC_Perfil_Persona> _LOC_Perfil_Personas;
		
		private EntitySet<LOC_Perfil_Persona> _LOC_Perfil_Persona_LOC_Perfil1s;
		
		private EntitySet<LOC_Perfil_Recurso> _LOC_Perfil_Recursos;
		
		private EntitySet<LOC_Perfil_Recurso> _LOC_Perfil_Recurso_LOC_Perfil_Individuals;
		
		private EntitySet<LOC_Perfil_Zona> _LOC_Perfil_Zonas;

		#region Constructor
		
		public LOC_Perfil()
		{
			this._LOC_Perfil_GrupoAcompañAntes = new EntitySet<LOC_Perfil_GrupoAcompañAnte>(new Action<LOC_Perfil_GrupoAcompañAnte>(this.attach_LOC_Perfil_GrupoAcompañAntes), new Action<LOC_Perfil_GrupoAcompañAnte>(this.detach_LOC_Perfil_GrupoAcompañAntes));
			this._LOC_Perfil_Personas = new EntitySet<LOC_Perfil_Persona>(new Action<LOC_Perfil_Persona>(this.attach_LOC_Perfil_Personas), new Action<LOC_Perfil_Persona>(this.detach_LOC_Perfil_Personas));
			this._LOC_Perfil_Persona_LOC_Perfil1s = new EntitySet<LOC_Perfil_Persona>(new Action<LOC_Perfil_Persona>(this.attach_LOC_Perfil_Persona_LOC_Perfil1s), new Action<LOC_Perfil_Persona>(this.detach_LOC_Perfil_Persona_LOC_Perfil1s));
			this._LOC_Perfil_Recursos = new EntitySet<LOC_Perfil_Recurso>(new Action<LOC_Perfil_Recurso>(this.attach_LOC_Perfil_Recursos), new Action<LOC_Perfil_Recurso>(this.detach_LOC_Perfil_Recursos));
			this._LOC_Perfil_Recurso_LOC_Perfil_Individuals = new EntitySet<LOC_Perfil_Recurso>(new Action<LOC_Perfil_Recurso>(this.attach_LOC_Perfil_Recurso_LOC_Perfil_Individuals), new Action<LOC_Perfil_Recurso>(this.detach_LOC_Perfil_Recurso_LOC_Perfil_Individuals));
			this._LOC_Perfil_Zonas = new EntitySet<LOC_Perfil_Zona>(new Action<LOC_Perfil_Zona>(this.attach_LOC_Perfil_Zonas), new Action<LOC_Perfil_Zona>(this.detach_LOC_Perfil_Zonas));
			OnCreated();
		}
		
	    #endregion
		
		#region Extensibility Method Definitions
		partial void OnIDChanged();
		partial void OnIDChanging(int value);
		partial void OnNombreChanged();
		partial void OnNombreChanging(string value);
		partial void OnDescripcionChanged();
		partial void OnDescripcionChanging(string value);
		partial void OnMaxTiempoFueraDeZonasPermitidasChanged();
		partial void OnMaxTiempoFueraDeZonasPermitidasChanging(int value);
		partial void OnEsIndividualChanged();
		partial void OnEsIndividualChanging(bool value);
		partial void OnCreated();
		#endregion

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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxTiempoFueraDeZonasPermitidas", DbType="Int NOT NULL")]
		public int MaxTiempoFueraDeZonasPermitidas
		{
			get
			{
				return this._MaxTiempoFueraDeZonasPermitidas;
			}
			set
			{
				if ((this._MaxTiempoFueraDeZonasPermitidas != value))
				{
					this.OnMaxTiempoFueraDeZonasPermitidasChanging(value);
					this.SendPropertyChanging();
					this._MaxTiempoFueraDeZonasPermitidas = value;
					this.SendPropertyChanged("MaxTiempoFueraDeZonasPermitidas");
					this.OnMaxTiempoFueraDeZonasPermitidasChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsIndividual", DbType="Bit NOT NULL")]
		public bool EsIndividual
		{
			get
			{
				return this._EsIndividual;
			}
			set
			{
				if ((this._EsIndividual != value))
				{
					this.OnEsIndividualChanging(value);
					this.SendPropertyChanging();
					this._EsIndividual = value;
					this.SendPropertyChanged("EsIndividual");
					this.OnEsIndividualChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_GrupoAcompañAnte", Storage="_LOC_Perfil_GrupoAcompañAntes", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<LOC_Perfil_GrupoAcompañAnte> LOC_Perfil_GrupoAcompañAntes
		{
			get
			{
				return this._LOC_Perfil_GrupoAcompañAntes;
			}
			set
			{
				this._LOC_Perfil_GrupoAcompañAntes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_Persona", Storage="_LOC_Perfil_Personas", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<LOC_Perfil_Persona> LOC_Perfil_Personas
		{
			get
			{
				return this._LOC_Perfil_Personas;
			}
			set
			{
				this._LOC_Perfil_Personas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_Persona1", Storage="_LOC_Perfil_Persona_LOC_Perfil1s", ThisKey="ID", OtherKey="IDPerfilIndividual")]
		public EntitySet<LOC_Perfil_Persona> LOC_Perfil_Persona_LOC_Perfil1s
		{
			get
			{
				return this._LOC_Perfil_Persona_LOC_Perfil1s;
			}
			set
			{
				this._LOC_Perfil_Persona_LOC_Perfil1s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_Recurso", Storage="_LOC_Perfil_Recursos", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<LOC_Perfil_Recurso> LOC_Perfil_Recursos
		{
			get
			{
				return this._LOC_Perfil_Recursos;
			}
			set
			{
				this._LOC_Perfil_Recursos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_Recurso1", Storage="_LOC_Perfil_Recurso_LOC_Perfil_Individuals", ThisKey="ID", OtherKey="IDPerfilIndividual")]
		public EntitySet<LOC_Perfil_Recurso> LOC_Perfil_Recurso_LOC_Perfil_Individuals
		{
			get
			{
				return this._LOC_Perfil_Recurso_LOC_Perfil_Individuals;
			}
			set
			{
				this._LOC_Perfil_Recurso_LOC_Perfil_Individuals.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_Zona", Storage="_LOC_Perfil_Zonas", ThisKey="ID", OtherKey="IDPerfil")]
		public EntitySet<LOC_Perfil_Zona> LOC_Perfil_Zonas
		{
			get
			{
				return this._LOC_Perfil_Zonas;
			}
			set
			{
				this._LOC_Perfil_Zonas.Assign(value);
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
		
		private void attach_LOC_Perfil_GrupoAcompañAntes(LOC_Perfil_GrupoAcompañAnte entity)
		{
			this.SendPropertyChanging();
			entity.LOC_Perfil = this;
		}
		
		private void detach_LOC_Perfil_GrupoAcompañAntes(LOC_Perfil_GrupoAcompañAnte entity)
		{
			this.SendPropertyChanging();
			entity.LOC_Perfil = null;
		}
		
		private void attach_LOC_Perfil_Personas(LOC_Perfil_Persona entity)
		{
			this.SendPropertyChanging();
			entity.LOC_Perfil = this;
		}
		
		private void detach_LOC_Perfil_Personas(LOC_Perfil_Persona entity)
		{
			this.SendPropertyChanging();
			entity.LOC_Perfil = null;
		}
		
		private void attach_LOC_Perfil_Persona_LOC_Perfil1s(LOC_Perfil_Persona entity)
		{
			this.SendPropertyChanging();
			entity.IDPerfilIndividualLOC_Perfil = this;
		}
		
		private void detach_LOC_Perfil_Persona_LOC_Perfil1s(LOC_Perfil_Persona entity)
		{
			this.SendPropertyChanging();
			entity.IDPerfilIndividualLOC_Perfil = null;
		}
		
		private void attach_LOC_Perfil_Recursos(LOC_Perfil_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.LOC_Perfil = this;
		}
		
		private void detach_LOC_Perfil_Recursos(LOC_Perfil_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.LOC_Perfil = null;
		}
		
		private void attach_LOC_Perfil_Recurso_LOC_Perfil_Individuals(LOC_Perfil_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.IDPerfilIndividualLOC_Perfil = this;
		}
		
		private void detach_LOC_Perfil_Recurso_LOC_Perfil_Individuals(LOC_Perfil_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.IDPerfilIndividualLOC_Perfil = null;
		}
		
		private void attach_LOC_Perfil_Zonas(LOC_Perfil_Zona entity)
		{
			this.SendPropertyChanging();
			entity.LOC_Perfil = this;
		}
		
		private void detach_LOC_Perfil_Zonas(LOC_Perfil_Zona entity)
		{
			this.SendPropertyChanging();
			entity.LOC_Perfil = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LOC_Perfil_GrupoAcompañante")]
	public partial class LOC_Perfil_GrupoAcompañAnte : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPerfil;
		
		private int _IDGrupoTrabajador;
		
		private EntityRef<LOC_Perfil> _LOC_Perfil;
		
		private EntityRef<TRA_GrupoTrabajador> _TRA_GrupoTrabajador;

		#region Constructor

		public LOC_Perfil_GrupoAcompañAnte()
		{
			this._LOC_Perfil = default(EntityRef<LOC_Perfil>);
			this._TRA_GrupoTrabajador = default(EntityRef<TRA_GrupoTrabajador>);
			OnCreated();
		}
		
	    #endregion
	    
		#region Extensibility Method Definitions
		
		partial void OnIDPerfilChanged();
		partial void OnIDPerfilChanging(int value);
		partial void OnIDGrupoTrabajadorChanged();
		partial void OnIDGrupoTrabajadorChanging(int value);
		partial void OnCreated();
		
		#endregion

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if (this._LOC_Perfil.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_GrupoAcompañAnte", Storage="_LOC_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public LOC_Perfil LOC_Perfil
		{
			get
			{
				return this._LOC_Perfil.Entity;
			}
			set
			{
				LOC_Perfil previousValue = this._LOC_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._LOC_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LOC_Perfil.Entity = null;
						previousValue.LOC_Perfil_GrupoAcompañAntes.Remove(this);
					}
					this._LOC_Perfil.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_GrupoAcompañAntes.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("LOC_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_GrupoTrabajador_LOC_Perfil_GrupoAcompañAnte", Storage="_TRA_GrupoTrabajador", ThisKey="IDGrupoTrabajador", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.LOC_Perfil_GrupoAcompañAntes.Remove(this);
					}
					this._TRA_GrupoTrabajador.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_GrupoAcompañAntes.Add(this);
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
}
#pragma warning restore 1591
