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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LOC_Localizacion")]
	public partial class LOC_Localizacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _Fecha;
		
		private System.Nullable<int> _IDPersonaLocalizada;
		
		private System.Nullable<int> _IDRecursoLocalizado;
		
		private System.Nullable<int> _IDRecursoTag;
		
		private System.Nullable<int> _IDZonaPlano;
		
		private System.Nullable<double> _X;
		
		private System.Nullable<double> _Y;
		
		private System.Nullable<int> _IDZona;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<PLA_Zona> _PLA_Zona;
		
		private EntityRef<PLA_Zona> _IDZonaPlanoPLA_Zona;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		private EntityRef<REC_Recurso> _IDRecursoTagREC_Recurso;

		#region Constructor

		public LOC_Localizacion()
		{
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._PLA_Zona = default(EntityRef<PLA_Zona>);
			this._IDZonaPlanoPLA_Zona = default(EntityRef<PLA_Zona>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._IDRecursoTagREC_Recurso = default(EntityRef<REC_Recurso>);
			OnCreated();
		}

		#endregion
		
		#region Extensibility Method Definitions

		partial void OnIDChanged();
		partial void OnIDChanging(int value);
		partial void OnFechaChanged();
		partial void OnFechaChanging(System.DateTime value);
		partial void OnIDPersonaLocalizadaChanged();
		partial void OnIDPersonaLocalizadaChanging(System.Nullable<int> value);
		partial void OnIDRecursoLocalizadoChanged();
		partial void OnIDRecursoLocalizadoChanging(System.Nullable<int> value);
		partial void OnIDRecursoTagChanged();
		partial void OnIDRecursoTagChanging(System.Nullable<int> value);
		partial void OnIDZonaPlanoChanged();
		partial void OnIDZonaPlanoChanging(System.Nullable<int> value);
		partial void OnXChanged();
		partial void OnXChanging(System.Nullable<double> value);
		partial void OnYChanged();
		partial void OnYChanging(System.Nullable<double> value);
		partial void OnIDZonaChanged();
		partial void OnIDZonaChanging(System.Nullable<int> value);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersonaLocalizada", DbType="Int")]
		public System.Nullable<int> IDPersonaLocalizada
		{
			get
			{
				return this._IDPersonaLocalizada;
			}
			set
			{
				if ((this._IDPersonaLocalizada != value))
				{
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPersonaLocalizadaChanging(value);
					this.SendPropertyChanging();
					this._IDPersonaLocalizada = value;
					this.SendPropertyChanged("IDPersonaLocalizada");
					this.OnIDPersonaLocalizadaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoLocalizado", DbType="Int")]
		public System.Nullable<int> IDRecursoLocalizado
		{
			get
			{
				return this._IDRecursoLocalizado;
			}
			set
			{
				if ((this._IDRecursoLocalizado != value))
				{
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDRecursoLocalizadoChanging(value);
					this.SendPropertyChanging();
					this._IDRecursoLocalizado = value;
					this.SendPropertyChanged("IDRecursoLocalizado");
					this.OnIDRecursoLocalizadoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoTag", DbType="Int")]
		public System.Nullable<int> IDRecursoTag
		{
			get
			{
				return this._IDRecursoTag;
			}
			set
			{
				if ((this._IDRecursoTag != value))
				{
					if (this._IDRecursoTagREC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDRecursoTagChanging(value);
					this.SendPropertyChanging();
					this._IDRecursoTag = value;
					this.SendPropertyChanged("IDRecursoTag");
					this.OnIDRecursoTagChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaPlano", DbType="Int")]
		public System.Nullable<int> IDZonaPlano
		{
			get
			{
				return this._IDZonaPlano;
			}
			set
			{
				if ((this._IDZonaPlano != value))
				{
					if (this._IDZonaPlanoPLA_Zona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDZonaPlanoChanging(value);
					this.SendPropertyChanging();
					this._IDZonaPlano = value;
					this.SendPropertyChanged("IDZonaPlano");
					this.OnIDZonaPlanoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_X", DbType="Float")]
		public System.Nullable<double> X
		{
			get
			{
				return this._X;
			}
			set
			{
				if ((this._X != value))
				{
					this.OnXChanging(value);
					this.SendPropertyChanging();
					this._X = value;
					this.SendPropertyChanged("X");
					this.OnXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Y", DbType="Float")]
		public System.Nullable<double> Y
		{
			get
			{
				return this._Y;
			}
			set
			{
				if ((this._Y != value))
				{
					this.OnYChanging(value);
					this.SendPropertyChanging();
					this._Y = value;
					this.SendPropertyChanged("Y");
					this.OnYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public System.Nullable<int> IDZona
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
					this.OnIDZonaChanging(value);
					this.SendPropertyChanging();
					this._IDZona = value;
					this.SendPropertyChanged("IDZona");
					this.OnIDZonaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_LOC_Localizacion", Storage="_PAC_Persona", ThisKey="IDPersonaLocalizada", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.LOC_Localizacions.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.LOC_Localizacions.Add(this);
						this._IDPersonaLocalizada = value.ID;
					}
					else
					{
						this._IDPersonaLocalizada = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_LOC_Localizacion", Storage="_PLA_Zona", ThisKey="IDZona", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.LOC_Localizacions.Remove(this);
					}
					this._PLA_Zona.Entity = value;
					if ((value != null))
					{
						value.LOC_Localizacions.Add(this);
						this._IDZona = value.ID;
					}
					else
					{
						this._IDZona = default(Nullable<int>);
					}
					this.SendPropertyChanged("PLA_Zona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_LOC_Localizacion1", Storage="_IDZonaPlanoPLA_Zona", ThisKey="IDZonaPlano", OtherKey="ID", IsForeignKey=true)]
		public PLA_Zona IDZonaPlanoPLA_Zona
		{
			get
			{
				return this._IDZonaPlanoPLA_Zona.Entity;
			}
			set
			{
				PLA_Zona previousValue = this._IDZonaPlanoPLA_Zona.Entity;
				if (((previousValue != value) 
							|| (this._IDZonaPlanoPLA_Zona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDZonaPlanoPLA_Zona.Entity = null;
						previousValue.LOC_Localizacion_PLA_Zona_Planos.Remove(this);
					}
					this._IDZonaPlanoPLA_Zona.Entity = value;
					if ((value != null))
					{
						value.LOC_Localizacion_PLA_Zona_Planos.Add(this);
						this._IDZonaPlano = value.ID;
					}
					else
					{
						this._IDZonaPlano = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDZonaPlanoPLA_Zona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LOC_Localizacion", Storage="_REC_Recurso", ThisKey="IDRecursoLocalizado", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.LOC_Localizacions.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.LOC_Localizacions.Add(this);
						this._IDRecursoLocalizado = value.ID;
					}
					else
					{
						this._IDRecursoLocalizado = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LOC_Localizacion1", Storage="_IDRecursoTagREC_Recurso", ThisKey="IDRecursoTag", OtherKey="ID", IsForeignKey=true)]
		public REC_Recurso IDRecursoTagREC_Recurso
		{
			get
			{
				return this._IDRecursoTagREC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._IDRecursoTagREC_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._IDRecursoTagREC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDRecursoTagREC_Recurso.Entity = null;
						previousValue.LOC_Localizacion_REC_Recurso1s.Remove(this);
					}
					this._IDRecursoTagREC_Recurso.Entity = value;
					if ((value != null))
					{
						value.LOC_Localizacion_REC_Recurso1s.Add(this);
						this._IDRecursoTag = value.ID;
					}
					else
					{
						this._IDRecursoTag = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDRecursoTagREC_Recurso");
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
