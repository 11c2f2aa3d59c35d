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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LOC_Perfil_Persona")]
	public class LOC_Perfil_Persona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;
		
		private System.Nullable<int> _IDPerfil;
		
		private System.Nullable<int> _IDPerfilIndividual;
		
		private EntityRef<LOC_Perfil> _LOC_Perfil;

		private EntityRef<LOC_Perfil> _IDPerfilIndividualLOC_Perfil;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		public LOC_Perfil_Persona()
		{
			this._LOC_Perfil = default(EntityRef<LOC_Perfil>);
			this._IDPerfilIndividualLOC_Perfil = default(EntityRef<LOC_Perfil>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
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
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public System.Nullable<int> IDPerfil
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
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfilIndividual", DbType="Int")]
		public System.Nullable<int> IDPerfilIndividual
		{
			get
			{
				return this._IDPerfilIndividual;
			}
			set
			{
				if ((this._IDPerfilIndividual != value))
				{
					if (this._IDPerfilIndividualLOC_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPerfilIndividual = value;
					this.SendPropertyChanged("IDPerfilIndividual");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_Persona", Storage="_LOC_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.LOC_Perfil_Personas.Remove(this);
					}
					this._LOC_Perfil.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_Personas.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(Nullable<int>);
					}
					this.SendPropertyChanged("LOC_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_Persona1", Storage="_IDPerfilIndividualLOC_Perfil", ThisKey="IDPerfilIndividual", OtherKey="ID", IsForeignKey=true)]
		public LOC_Perfil IDPerfilIndividualLOC_Perfil
		{
			get
			{
				return this._IDPerfilIndividualLOC_Perfil.Entity;
			}
			set
			{
				LOC_Perfil previousValue = this._IDPerfilIndividualLOC_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._IDPerfilIndividualLOC_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDPerfilIndividualLOC_Perfil.Entity = null;
						previousValue.LOC_Perfil_Persona_LOC_Perfil1s.Remove(this);
					}
					this._IDPerfilIndividualLOC_Perfil.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_Persona_LOC_Perfil1s.Add(this);
						this._IDPerfilIndividual = value.ID;
					}
					else
					{
						this._IDPerfilIndividual = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDPerfilIndividualLOC_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_LOC_Perfil_Persona", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.LOC_Perfil_Persona = null;
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_Persona = this;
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
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LOC_Perfil_Recurso")]
	public class LOC_Perfil_Recurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDRecurso;
		
		private System.Nullable<int> _IDPerfil;
		
		private System.Nullable<int> _IDPerfilIndividual;
		
		private EntityRef<LOC_Perfil> _LOC_Perfil;

		private EntityRef<LOC_Perfil> _IDPerfilIndividualLOC_Perfil;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		public LOC_Perfil_Recurso()
		{
			this._LOC_Perfil = default(EntityRef<LOC_Perfil>);
			this._IDPerfilIndividualLOC_Perfil = default(EntityRef<LOC_Perfil>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public System.Nullable<int> IDPerfil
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
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfilIndividual", DbType="Int")]
		public System.Nullable<int> IDPerfilIndividual
		{
			get
			{
				return this._IDPerfilIndividual;
			}
			set
			{
				if ((this._IDPerfilIndividual != value))
				{
					if (this._IDPerfilIndividualLOC_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPerfilIndividual = value;
					this.SendPropertyChanged("IDPerfilIndividual");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_Recurso", Storage="_LOC_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.LOC_Perfil_Recursos.Remove(this);
					}
					this._LOC_Perfil.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_Recursos.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(Nullable<int>);
					}
					this.SendPropertyChanged("LOC_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_Recurso1", Storage="_IDPerfilIndividualLOC_Perfil", ThisKey="IDPerfilIndividual", OtherKey="ID", IsForeignKey=true)]
		public LOC_Perfil IDPerfilIndividualLOC_Perfil
		{
			get
			{
				return this._IDPerfilIndividualLOC_Perfil.Entity;
			}
			set
			{
				LOC_Perfil previousValue = this._IDPerfilIndividualLOC_Perfil.Entity;
				if (((previousValue != value) 
							|| (this._IDPerfilIndividualLOC_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDPerfilIndividualLOC_Perfil.Entity = null;
						previousValue.LOC_Perfil_Recurso_LOC_Perfil_Individuals.Remove(this);
					}
					this._IDPerfilIndividualLOC_Perfil.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_Recurso_LOC_Perfil_Individuals.Add(this);
						this._IDPerfilIndividual = value.ID;
					}
					else
					{
						this._IDPerfilIndividual = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDPerfilIndividualLOC_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LOC_Perfil_Recurso", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.LOC_Perfil_Recurso = null;
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_Recurso = this;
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LOC_Perfil_Zona")]
	public class LOC_Perfil_Zona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPerfil;
		
		private int _IDZona;
		
		private bool _Permitida;
		
		private System.Nullable<int> _MaxTiempoParaAlarma;
		
		private System.Nullable<int> _IDCalendario;
		
		private EntityRef<LOC_Perfil> _LOC_Perfil;
		
		private EntityRef<PAC_Calendario> _PAC_Calendario;
		
		private EntityRef<PLA_Zona> _PLA_Zona;
		
		public LOC_Perfil_Zona()
		{
			this._LOC_Perfil = default(EntityRef<LOC_Perfil>);
			this._PAC_Calendario = default(EntityRef<PAC_Calendario>);
			this._PLA_Zona = default(EntityRef<PLA_Zona>);
		}
		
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
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDZona
		{
			get
			{
				return this._IDZona;
			}
			set
			{
				if ((this._IDZona != value))
				{
					if (this._PLA_Zona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDZona = value;
					this.SendPropertyChanged("IDZona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permitida", DbType="Bit NOT NULL")]
		public bool Permitida
		{
			get
			{
				return this._Permitida;
			}
			set
			{
				if ((this._Permitida != value))
				{
					this.SendPropertyChanging();
					this._Permitida = value;
					this.SendPropertyChanged("Permitida");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxTiempoParaAlarma", DbType="Int")]
		public System.Nullable<int> MaxTiempoParaAlarma
		{
			get
			{
				return this._MaxTiempoParaAlarma;
			}
			set
			{
				if ((this._MaxTiempoParaAlarma != value))
				{
					this.SendPropertyChanging();
					this._MaxTiempoParaAlarma = value;
					this.SendPropertyChanged("MaxTiempoParaAlarma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCalendario", DbType="Int")]
		public System.Nullable<int> IDCalendario
		{
			get
			{
				return this._IDCalendario;
			}
			set
			{
				if ((this._IDCalendario != value))
				{
					if (this._PAC_Calendario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDCalendario = value;
					this.SendPropertyChanged("IDCalendario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LOC_Perfil_LOC_Perfil_Zona", Storage="_LOC_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.LOC_Perfil_Zonas.Remove(this);
					}
					this._LOC_Perfil.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_Zonas.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Calendario_LOC_Perfil_Zona", Storage="_PAC_Calendario", ThisKey="IDCalendario", OtherKey="ID", IsForeignKey=true)]
		public PAC_Calendario PAC_Calendario
		{
			get
			{
				return this._PAC_Calendario.Entity;
			}
			set
			{
				PAC_Calendario previousValue = this._PAC_Calendario.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Calendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Calendario.Entity = null;
						previousValue.LOC_Perfil_Zonas.Remove(this);
					}
					this._PAC_Calendario.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_Zonas.Add(this);
						this._IDCalendario = value.ID;
					}
					else
					{
						this._IDCalendario = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Calendario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_LOC_Perfil_Zona", Storage="_PLA_Zona", ThisKey="IDZona", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PLA_Zona PLA_Zona
		{
			get
			{
				return this._PLA_Zona.Entity;
			}
			set
			{
				PLA_Zona previousValue = this._PLA_Zona.Entity;
				if (((previousValue != value) 
							|| (this._PLA_Zona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PLA_Zona.Entity = null;
						previousValue.LOC_Perfil_Zonas.Remove(this);
					}
					this._PLA_Zona.Entity = value;
					if ((value != null))
					{
						value.LOC_Perfil_Zonas.Add(this);
						this._IDZona = value.ID;
					}
					else
					{
						this._IDZona = default(int);
					}
					this.SendPropertyChanged("PLA_Zona");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LOC_Persona_Acompañante")]
	public class LOC_Persona_AcompañAnte : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDPersona;
		
		private int _IDPersonaAcompañAnte;
		
		private EntityRef<CLI_Cliente> _CLI_Cliente;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		public LOC_Persona_AcompañAnte()
		{
			this._CLI_Cliente = default(EntityRef<CLI_Cliente>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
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
					if (this._CLI_Cliente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IDPersonaAcompañante", Storage="_IDPersonaAcompañAnte", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPersonaAcompañAnte
		{
			get
			{
				return this._IDPersonaAcompañAnte;
			}
			set
			{
				if ((this._IDPersonaAcompañAnte != value))
				{
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPersonaAcompañAnte = value;
					this.SendPropertyChanged("IDPersonaAcompañAnte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CLI_Cliente_LOC_Persona_AcompañAnte", Storage="_CLI_Cliente", ThisKey="IDPersona", OtherKey="IDPersona", IsForeignKey=true, DeleteOnNull=true)]
		public CLI_Cliente CLI_Cliente
		{
			get
			{
				return this._CLI_Cliente.Entity;
			}
			set
			{
				CLI_Cliente previousValue = this._CLI_Cliente.Entity;
				if (((previousValue != value) 
							|| (this._CLI_Cliente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CLI_Cliente.Entity = null;
						previousValue.LOC_Persona_AcompañAntes.Remove(this);
					}
					this._CLI_Cliente.Entity = value;
					if ((value != null))
					{
						value.LOC_Persona_AcompañAntes.Add(this);
						this._IDPersona = value.IDPersona;
					}
					else
					{
						this._IDPersona = default(int);
					}
					this.SendPropertyChanged("CLI_Cliente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_LOC_Persona_AcompañAnte", Storage="_PAC_Persona", ThisKey="IDPersonaAcompañAnte", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.LOC_Persona_AcompañAntes.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.LOC_Persona_AcompañAntes.Add(this);
						this._IDPersonaAcompañAnte = value.ID;
					}
					else
					{
						this._IDPersonaAcompañAnte = default(int);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LOC_Recurso_Acompañante")]
	public class LOC_Recurso_AcompañAnte : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDRecurso;
		
		private int _IDPersonaAcompañAnte;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		public LOC_Recurso_AcompañAnte()
		{
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IDPersonaAcompañante", Storage="_IDPersonaAcompañAnte", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPersonaAcompañAnte
		{
			get
			{
				return this._IDPersonaAcompañAnte;
			}
			set
			{
				if ((this._IDPersonaAcompañAnte != value))
				{
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPersonaAcompañAnte = value;
					this.SendPropertyChanged("IDPersonaAcompañAnte");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_LOC_Recurso_AcompañAnte", Storage="_PAC_Persona", ThisKey="IDPersonaAcompañAnte", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.LOC_Recurso_AcompañAntes.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.LOC_Recurso_AcompañAntes.Add(this);
						this._IDPersonaAcompañAnte = value.ID;
					}
					else
					{
						this._IDPersonaAcompañAnte = default(int);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LOC_Recurso_AcompañAnte", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.LOC_Recurso_AcompañAntes.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.LOC_Recurso_AcompañAntes.Add(this);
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
