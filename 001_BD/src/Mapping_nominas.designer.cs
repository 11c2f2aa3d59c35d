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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_TipoVacaciones")]
	public partial class PREA_TipoVacacione : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private EntitySet<PREA_Vacaciones_Perfil> _PREA_Vacaciones_Perfils;
		
		private EntitySet<PREA_Vacaciones_Sede> _PREA_Vacaciones_Sedes;
		
		private EntitySet<PREA_Vacaciones_Trabajador> _PREA_Vacaciones_Trabajadors;
		
		private EntitySet<PREA_VacacionesCentro> _PREA_VacacionesCentros;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    #endregion
		
		public PREA_TipoVacacione()
		{
			this._PREA_Vacaciones_Perfils = new EntitySet<PREA_Vacaciones_Perfil>(new Action<PREA_Vacaciones_Perfil>(this.attach_PREA_Vacaciones_Perfils), new Action<PREA_Vacaciones_Perfil>(this.detach_PREA_Vacaciones_Perfils));
			this._PREA_Vacaciones_Sedes = new EntitySet<PREA_Vacaciones_Sede>(new Action<PREA_Vacaciones_Sede>(this.attach_PREA_Vacaciones_Sedes), new Action<PREA_Vacaciones_Sede>(this.detach_PREA_Vacaciones_Sedes));
			this._PREA_Vacaciones_Trabajadors = new EntitySet<PREA_Vacaciones_Trabajador>(new Action<PREA_Vacaciones_Trabajador>(this.attach_PREA_Vacaciones_Trabajadors), new Action<PREA_Vacaciones_Trabajador>(this.detach_PREA_Vacaciones_Trabajadors));
			this._PREA_VacacionesCentros = new EntitySet<PREA_VacacionesCentro>(new Action<PREA_VacacionesCentro>(this.attach_PREA_VacacionesCentros), new Action<PREA_VacacionesCentro>(this.detach_PREA_VacacionesCentros));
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoVacacione_PREA_Vacaciones_Perfil", Storage="_PREA_Vacaciones_Perfils", ThisKey="ID", OtherKey="IDTipoVacaciones")]
		public EntitySet<PREA_Vacaciones_Perfil> PREA_Vacaciones_Perfils
		{
			get
			{
                return this._PREA_Vacaciones_Perfils;
            }
            set
			{
				this._PREA_Vacaciones_Perfils.Assign(value);
            }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoVacacione_PREA_Vacaciones_Sede", Storage="_PREA_Vacaciones_Sedes", ThisKey="ID", OtherKey="IDTipoVacaciones")]
		public EntitySet<PREA_Vacaciones_Sede> PREA_Vacaciones_Sedes
		{
			get
			{
                return this._PREA_Vacaciones_Sedes;
            }
            set
			{
				this._PREA_Vacaciones_Sedes.Assign(value);
            }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoVacacione_PREA_Vacaciones_Trabajador", Storage="_PREA_Vacaciones_Trabajadors", ThisKey="ID", OtherKey="IDTipoVacaciones")]
		public EntitySet<PREA_Vacaciones_Trabajador> PREA_Vacaciones_Trabajadors
		{
			get
			{
                return this._PREA_Vacaciones_Trabajadors;
            }
            set
			{
				this._PREA_Vacaciones_Trabajadors.Assign(value);
            }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoVacacione_PREA_VacacionesCentro", Storage="_PREA_VacacionesCentros", ThisKey="ID", OtherKey="IDTipoVacaciones")]
		public EntitySet<PREA_VacacionesCentro> PREA_VacacionesCentros
		{
			get
			{
                return this._PREA_VacacionesCentros;
            }
            set
			{
				this._PREA_VacacionesCentros.Assign(value);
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
		
		private void attach_PREA_Vacaciones_Perfils(PREA_Vacaciones_Perfil entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoVacacione = this;
		}
		
		private void detach_PREA_Vacaciones_Perfils(PREA_Vacaciones_Perfil entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoVacacione = null;
		}
		
		private void attach_PREA_Vacaciones_Sedes(PREA_Vacaciones_Sede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoVacacione = this;
		}
		
		private void detach_PREA_Vacaciones_Sedes(PREA_Vacaciones_Sede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoVacacione = null;
		}
		
		private void attach_PREA_Vacaciones_Trabajadors(PREA_Vacaciones_Trabajador entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoVacacione = this;
		}
		
		private void detach_PREA_Vacaciones_Trabajadors(PREA_Vacaciones_Trabajador entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoVacacione = null;
		}
		
		private void attach_PREA_VacacionesCentros(PREA_VacacionesCentro entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoVacacione = this;
		}
		
		private void detach_PREA_VacacionesCentros(PREA_VacacionesCentro entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoVacacione = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Vacaciones_Perfil")]
	public partial class PREA_Vacaciones_Perfil : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Anyo;
		
		private int _IDPerfil;
		
		private decimal _Dias;
		
		private System.Nullable<int> _IDTipoVacaciones;
		
		private EntityRef<PREA_Perfil> _PREA_Perfil;
		
		private EntityRef<PREA_TipoVacacione> _PREA_TipoVacacione;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAnyoChanging(int value);
    partial void OnAnyoChanged();
    partial void OnIDPerfilChanging(int value);
    partial void OnIDPerfilChanged();
    partial void OnDiasChanging(decimal value);
    partial void OnDiasChanged();
    partial void OnIDTipoVacacionesChanging(System.Nullable<int> value);
    partial void OnIDTipoVacacionesChanged();
    #endregion
		
		public PREA_Vacaciones_Perfil()
		{
			this._PREA_Perfil = default(EntityRef<PREA_Perfil>);
			this._PREA_TipoVacacione = default(EntityRef<PREA_TipoVacacione>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anyo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Anyo
		{
			get
			{
                return this._Anyo;
            }
            set
			{
				if ((this._Anyo != value))
				{
                    this.OnAnyoChanging(value);
					this.SendPropertyChanging();
					this._Anyo = value;
					this.SendPropertyChanged("Anyo");
                    this.OnAnyoChanged();
                }
			}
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
					if (this._PREA_Perfil.HasLoadedOrAssignedValue)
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dias", DbType="Decimal(18,3) NOT NULL")]
		public decimal Dias
		{
			get
			{
                return this._Dias;
            }
            set
			{
				if ((this._Dias != value))
				{
                    this.OnDiasChanging(value);
					this.SendPropertyChanging();
					this._Dias = value;
					this.SendPropertyChanged("Dias");
                    this.OnDiasChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoVacaciones", DbType="Int")]
		public System.Nullable<int> IDTipoVacaciones
		{
			get
			{
                return this._IDTipoVacaciones;
            }
            set
			{
				if ((this._IDTipoVacaciones != value))
				{
					if (this._PREA_TipoVacacione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.OnIDTipoVacacionesChanging(value);
					this.SendPropertyChanging();
					this._IDTipoVacaciones = value;
					this.SendPropertyChanged("IDTipoVacaciones");
                    this.OnIDTipoVacacionesChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Perfil_PREA_Vacaciones_Perfil", Storage="_PREA_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PREA_Perfil PREA_Perfil
		{
			get
			{
                return this._PREA_Perfil.Entity;
            }
            set
			{
                PREA_Perfil previousValue = this._PREA_Perfil.Entity;
                if (((previousValue != value) 
                            || (this._PREA_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_Perfil.Entity = null;
						previousValue.PREA_Vacaciones_Perfils.Remove(this);
					}
					this._PREA_Perfil.Entity = value;
					if ((value != null))
					{
						value.PREA_Vacaciones_Perfils.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("PREA_Perfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoVacacione_PREA_Vacaciones_Perfil", Storage="_PREA_TipoVacacione", ThisKey="IDTipoVacaciones", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoVacacione PREA_TipoVacacione
		{
			get
			{
                return this._PREA_TipoVacacione.Entity;
            }
            set
			{
                PREA_TipoVacacione previousValue = this._PREA_TipoVacacione.Entity;
                if (((previousValue != value) 
                            || (this._PREA_TipoVacacione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_TipoVacacione.Entity = null;
						previousValue.PREA_Vacaciones_Perfils.Remove(this);
					}
					this._PREA_TipoVacacione.Entity = value;
					if ((value != null))
					{
						value.PREA_Vacaciones_Perfils.Add(this);
						this._IDTipoVacaciones = value.ID;
					}
					else
					{
						this._IDTipoVacaciones = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_TipoVacacione");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Vacaciones_Sede")]
	public partial class PREA_Vacaciones_Sede : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Anyo;
		
		private int _IDSede;
		
		private decimal _Dias;
		
		private System.Nullable<int> _IDTipoVacaciones;
		
		private EntityRef<PREA_Sede> _PREA_Sede;
		
		private EntityRef<PREA_TipoVacacione> _PREA_TipoVacacione;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAnyoChanging(int value);
    partial void OnAnyoChanged();
    partial void OnIDSedeChanging(int value);
    partial void OnIDSedeChanged();
    partial void OnDiasChanging(decimal value);
    partial void OnDiasChanged();
    partial void OnIDTipoVacacionesChanging(System.Nullable<int> value);
    partial void OnIDTipoVacacionesChanged();
    #endregion
		
		public PREA_Vacaciones_Sede()
		{
			this._PREA_Sede = default(EntityRef<PREA_Sede>);
			this._PREA_TipoVacacione = default(EntityRef<PREA_TipoVacacione>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anyo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Anyo
		{
			get
			{
                return this._Anyo;
            }
            set
			{
				if ((this._Anyo != value))
				{
                    this.OnAnyoChanging(value);
					this.SendPropertyChanging();
					this._Anyo = value;
					this.SendPropertyChanged("Anyo");
                    this.OnAnyoChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSede", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDSede
		{
			get
			{
                return this._IDSede;
            }
            set
			{
				if ((this._IDSede != value))
				{
					if (this._PREA_Sede.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.OnIDSedeChanging(value);
					this.SendPropertyChanging();
					this._IDSede = value;
					this.SendPropertyChanged("IDSede");
                    this.OnIDSedeChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dias", DbType="Decimal(18,3) NOT NULL")]
		public decimal Dias
		{
			get
			{
                return this._Dias;
            }
            set
			{
				if ((this._Dias != value))
				{
                    this.OnDiasChanging(value);
					this.SendPropertyChanging();
					this._Dias = value;
					this.SendPropertyChanged("Dias");
                    this.OnDiasChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoVacaciones", DbType="Int")]
		public System.Nullable<int> IDTipoVacaciones
		{
			get
			{
                return this._IDTipoVacaciones;
            }
            set
			{
				if ((this._IDTipoVacaciones != value))
				{
					if (this._PREA_TipoVacacione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.OnIDTipoVacacionesChanging(value);
					this.SendPropertyChanging();
					this._IDTipoVacaciones = value;
					this.SendPropertyChanged("IDTipoVacaciones");
                    this.OnIDTipoVacacionesChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Sede_PREA_Vacaciones_Sede", Storage="_PREA_Sede", ThisKey="IDSede", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PREA_Sede PREA_Sede
		{
			get
			{
                return this._PREA_Sede.Entity;
            }
            set
			{
                PREA_Sede previousValue = this._PREA_Sede.Entity;
                if (((previousValue != value) 
                            || (this._PREA_Sede.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_Sede.Entity = null;
						previousValue.PREA_Vacaciones_Sedes.Remove(this);
					}
					this._PREA_Sede.Entity = value;
					if ((value != null))
					{
						value.PREA_Vacaciones_Sedes.Add(this);
						this._IDSede = value.ID;
					}
					else
					{
						this._IDSede = default(int);
					}
					this.SendPropertyChanged("PREA_Sede");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoVacacione_PREA_Vacaciones_Sede", Storage="_PREA_TipoVacacione", ThisKey="IDTipoVacaciones", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoVacacione PREA_TipoVacacione
		{
			get
			{
                return this._PREA_TipoVacacione.Entity;
            }
            set
			{
                PREA_TipoVacacione previousValue = this._PREA_TipoVacacione.Entity;
                if (((previousValue != value) 
                            || (this._PREA_TipoVacacione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_TipoVacacione.Entity = null;
						previousValue.PREA_Vacaciones_Sedes.Remove(this);
					}
					this._PREA_TipoVacacione.Entity = value;
					if ((value != null))
					{
						value.PREA_Vacaciones_Sedes.Add(this);
						this._IDTipoVacaciones = value.ID;
					}
					else
					{
						this._IDTipoVacaciones = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_TipoVacacione");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Vacaciones_Trabajador")]
	public partial class PREA_Vacaciones_Trabajador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Anyo;
		
		private int _IDTrabajador;
		
		private decimal _Dias;
		
		private System.Nullable<int> _IDTipoVacaciones;
		
		private EntityRef<PREA_TipoVacacione> _PREA_TipoVacacione;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAnyoChanging(int value);
    partial void OnAnyoChanged();
    partial void OnIDTrabajadorChanging(int value);
    partial void OnIDTrabajadorChanged();
    partial void OnDiasChanging(decimal value);
    partial void OnDiasChanged();
    partial void OnIDTipoVacacionesChanging(System.Nullable<int> value);
    partial void OnIDTipoVacacionesChanged();
    #endregion
		
		public PREA_Vacaciones_Trabajador()
		{
			this._PREA_TipoVacacione = default(EntityRef<PREA_TipoVacacione>);
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anyo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Anyo
		{
			get
			{
                return this._Anyo;
            }
            set
			{
				if ((this._Anyo != value))
				{
                    this.OnAnyoChanging(value);
					this.SendPropertyChanging();
					this._Anyo = value;
					this.SendPropertyChanged("Anyo");
                    this.OnAnyoChanged();
                }
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dias", DbType="Decimal(18,3) NOT NULL")]
		public decimal Dias
		{
			get
			{
                return this._Dias;
            }
            set
			{
				if ((this._Dias != value))
				{
                    this.OnDiasChanging(value);
					this.SendPropertyChanging();
					this._Dias = value;
					this.SendPropertyChanged("Dias");
                    this.OnDiasChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoVacaciones", DbType="Int")]
		public System.Nullable<int> IDTipoVacaciones
		{
			get
			{
                return this._IDTipoVacaciones;
            }
            set
			{
				if ((this._IDTipoVacaciones != value))
				{
					if (this._PREA_TipoVacacione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.OnIDTipoVacacionesChanging(value);
					this.SendPropertyChanging();
					this._IDTipoVacaciones = value;
					this.SendPropertyChanged("IDTipoVacaciones");
                    this.OnIDTipoVacacionesChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoVacacione_PREA_Vacaciones_Trabajador", Storage="_PREA_TipoVacacione", ThisKey="IDTipoVacaciones", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoVacacione PREA_TipoVacacione
		{
			get
			{
                return this._PREA_TipoVacacione.Entity;
            }
            set
			{
                PREA_TipoVacacione previousValue = this._PREA_TipoVacacione.Entity;
                if (((previousValue != value) 
                            || (this._PREA_TipoVacacione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_TipoVacacione.Entity = null;
						previousValue.PREA_Vacaciones_Trabajadors.Remove(this);
					}
					this._PREA_TipoVacacione.Entity = value;
					if ((value != null))
					{
						value.PREA_Vacaciones_Trabajadors.Add(this);
						this._IDTipoVacaciones = value.ID;
					}
					else
					{
						this._IDTipoVacaciones = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_TipoVacacione");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_PREA_Vacaciones_Trabajador", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.PREA_Vacaciones_Trabajadors.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.PREA_Vacaciones_Trabajadors.Add(this);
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_VacacionesCentro")]
	public partial class PREA_VacacionesCentro : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Anyo;
		
		private decimal _Dias;
		
		private System.Nullable<int> _IDTipoVacaciones;
		
		private EntityRef<PREA_TipoVacacione> _PREA_TipoVacacione;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnAnyoChanging(int value);
    partial void OnAnyoChanged();
    partial void OnDiasChanging(decimal value);
    partial void OnDiasChanged();
    partial void OnIDTipoVacacionesChanging(System.Nullable<int> value);
    partial void OnIDTipoVacacionesChanged();
    #endregion
		
		public PREA_VacacionesCentro()
		{
			this._PREA_TipoVacacione = default(EntityRef<PREA_TipoVacacione>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anyo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Anyo
		{
			get
			{
                return this._Anyo;
            }
            set
			{
				if ((this._Anyo != value))
				{
                    this.OnAnyoChanging(value);
					this.SendPropertyChanging();
					this._Anyo = value;
					this.SendPropertyChanged("Anyo");
                    this.OnAnyoChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dias", DbType="Decimal(18,3) NOT NULL")]
		public decimal Dias
		{
			get
			{
                return this._Dias;
            }
            set
			{
				if ((this._Dias != value))
				{
                    this.OnDiasChanging(value);
					this.SendPropertyChanging();
					this._Dias = value;
					this.SendPropertyChanged("Dias");
                    this.OnDiasChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoVacaciones", DbType="Int")]
		public System.Nullable<int> IDTipoVacaciones
		{
			get
			{
                return this._IDTipoVacaciones;
            }
            set
			{
				if ((this._IDTipoVacaciones != value))
				{
					if (this._PREA_TipoVacacione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.OnIDTipoVacacionesChanging(value);
					this.SendPropertyChanging();
					this._IDTipoVacaciones = value;
					this.SendPropertyChanged("IDTipoVacaciones");
                    this.OnIDTipoVacacionesChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoVacacione_PREA_VacacionesCentro", Storage="_PREA_TipoVacacione", ThisKey="IDTipoVacaciones", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoVacacione PREA_TipoVacacione
		{
			get
			{
                return this._PREA_TipoVacacione.Entity;
            }
            set
			{
                PREA_TipoVacacione previousValue = this._PREA_TipoVacacione.Entity;
                if (((previousValue != value) 
                            || (this._PREA_TipoVacacione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_TipoVacacione.Entity = null;
						previousValue.PREA_VacacionesCentros.Remove(this);
					}
					this._PREA_TipoVacacione.Entity = value;
					if ((value != null))
					{
						value.PREA_VacacionesCentros.Add(this);
						this._IDTipoVacaciones = value.ID;
					}
					else
					{
						this._IDTipoVacaciones = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_TipoVacacione");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_CONTROL")]
	public partial class REC_CONTROL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _DireccionIP;
		
		private string _Puerto;
		
		private string _DireccionMAC;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnDireccionIPChanging(string value);
    partial void OnDireccionIPChanged();
    partial void OnPuertoChanging(string value);
    partial void OnPuertoChanged();
    partial void OnDireccionMACChanging(string value);
    partial void OnDireccionMACChanged();
    #endregion
		
		public REC_CONTROL()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DireccionIP", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string DireccionIP
		{
			get
			{
                return this._DireccionIP;
            }
            set
			{
				if ((this._DireccionIP != value))
				{
                    this.OnDireccionIPChanging(value);
					this.SendPropertyChanging();
					this._DireccionIP = value;
					this.SendPropertyChanged("DireccionIP");
                    this.OnDireccionIPChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Puerto", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string Puerto
		{
			get
			{
                return this._Puerto;
            }
            set
			{
				if ((this._Puerto != value))
				{
                    this.OnPuertoChanging(value);
					this.SendPropertyChanging();
					this._Puerto = value;
					this.SendPropertyChanged("Puerto");
                    this.OnPuertoChanged();
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DireccionMAC", DbType="NVarChar(17)")]
		public string DireccionMAC
		{
			get
			{
                return this._DireccionMAC;
            }
            set
			{
				if ((this._DireccionMAC != value))
				{
                    this.OnDireccionMACChanging(value);
					this.SendPropertyChanging();
					this._DireccionMAC = value;
					this.SendPropertyChanged("DireccionMAC");
                    this.OnDireccionMACChanged();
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
