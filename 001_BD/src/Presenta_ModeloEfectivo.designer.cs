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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_InfoAdicionalJornada")]
	public class PREA_InfoAdicionalJornada : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTrabajador;
		
		private System.DateTime _Fecha;
		
		private string _Texto;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
		public PREA_InfoAdicionalJornada()
		{
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajador", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._IDTrabajador = value;
					this.SendPropertyChanged("IDTrabajador");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Texto", DbType="NVarChar(512)")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_PREA_InfoAdicionalJornada", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.PREA_InfoAdicionalJornadas.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.PREA_InfoAdicionalJornadas.Add(this);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_IntercambioTurno")]
	public class PREA_IntercambioTurno : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDDiasCalendarioOrigen;
		
		private int _IDTrabajadorOrigen;
		
		private int _IDDiasCalendarioCambio;
		
		private int _IDTrabajadorCambio;
		
		private System.DateTime _FechaSolicitudIntercambio;
		
		private EntityRef<PREA_DiasCalendario> _PREA_DiasCalendario;
		
		private EntityRef<PREA_DiasCalendario> _IDDiasCalendarioCambioPREA_DiasCalendario;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
		private EntityRef<TRA_Trabajador> _IDTrabajadorCambioTRA_Trabajador;
		
		public PREA_IntercambioTurno()
		{
			this._PREA_DiasCalendario = default(EntityRef<PREA_DiasCalendario>);
			this._IDDiasCalendarioCambioPREA_DiasCalendario = default(EntityRef<PREA_DiasCalendario>);
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
			this._IDTrabajadorCambioTRA_Trabajador = default(EntityRef<TRA_Trabajador>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDiasCalendarioOrigen", DbType="Int NOT NULL")]
		public int IDDiasCalendarioOrigen
		{
			get
			{
				return this._IDDiasCalendarioOrigen;
			}
			set
			{
				if ((this._IDDiasCalendarioOrigen != value))
				{
					if (this._PREA_DiasCalendario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDDiasCalendarioOrigen = value;
					this.SendPropertyChanged("IDDiasCalendarioOrigen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajadorOrigen", DbType="Int NOT NULL")]
		public int IDTrabajadorOrigen
		{
			get
			{
				return this._IDTrabajadorOrigen;
			}
			set
			{
				if ((this._IDTrabajadorOrigen != value))
				{
					if (this._TRA_Trabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTrabajadorOrigen = value;
					this.SendPropertyChanged("IDTrabajadorOrigen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDiasCalendarioCambio", DbType="Int NOT NULL")]
		public int IDDiasCalendarioCambio
		{
			get
			{
				return this._IDDiasCalendarioCambio;
			}
			set
			{
				if ((this._IDDiasCalendarioCambio != value))
				{
					if (this._IDDiasCalendarioCambioPREA_DiasCalendario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDDiasCalendarioCambio = value;
					this.SendPropertyChanged("IDDiasCalendarioCambio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajadorCambio", DbType="Int NOT NULL")]
		public int IDTrabajadorCambio
		{
			get
			{
				return this._IDTrabajadorCambio;
			}
			set
			{
				if ((this._IDTrabajadorCambio != value))
				{
					if (this._IDTrabajadorCambioTRA_Trabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTrabajadorCambio = value;
					this.SendPropertyChanged("IDTrabajadorCambio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaSolicitudIntercambio", DbType="DateTime NOT NULL")]
		public System.DateTime FechaSolicitudIntercambio
		{
			get
			{
				return this._FechaSolicitudIntercambio;
			}
			set
			{
				if ((this._FechaSolicitudIntercambio != value))
				{
					this.SendPropertyChanging();
					this._FechaSolicitudIntercambio = value;
					this.SendPropertyChanged("FechaSolicitudIntercambio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_DiasCalendario_PREA_IntercambioTurno", Storage="_PREA_DiasCalendario", ThisKey="IDDiasCalendarioOrigen", OtherKey="ID", IsForeignKey=true)]
		public PREA_DiasCalendario PREA_DiasCalendario
		{
			get
			{
				return this._PREA_DiasCalendario.Entity;
			}
			set
			{
				PREA_DiasCalendario previousValue = this._PREA_DiasCalendario.Entity;
				if (((previousValue != value) 
							|| (this._PREA_DiasCalendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_DiasCalendario.Entity = null;
						previousValue.PREA_IntercambioTurnos.Remove(this);
					}
					this._PREA_DiasCalendario.Entity = value;
					if ((value != null))
					{
						value.PREA_IntercambioTurnos.Add(this);
						this._IDDiasCalendarioOrigen = value.ID;
					}
					else
					{
						this._IDDiasCalendarioOrigen = default(int);
					}
					this.SendPropertyChanged("PREA_DiasCalendario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_DiasCalendario_PREA_IntercambioTurno1", Storage="_IDDiasCalendarioCambioPREA_DiasCalendario", ThisKey="IDDiasCalendarioCambio", OtherKey="ID", IsForeignKey=true)]
		public PREA_DiasCalendario IDDiasCalendarioCambioPREA_DiasCalendario
		{
			get
			{
				return this._IDDiasCalendarioCambioPREA_DiasCalendario.Entity;
			}
			set
			{
				PREA_DiasCalendario previousValue = this._IDDiasCalendarioCambioPREA_DiasCalendario.Entity;
				if (((previousValue != value) 
							|| (this._IDDiasCalendarioCambioPREA_DiasCalendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDDiasCalendarioCambioPREA_DiasCalendario.Entity = null;
						previousValue.PREA_IntercambioTurno_PREA_DiasCalendario1s.Remove(this);
					}
					this._IDDiasCalendarioCambioPREA_DiasCalendario.Entity = value;
					if ((value != null))
					{
						value.PREA_IntercambioTurno_PREA_DiasCalendario1s.Add(this);
						this._IDDiasCalendarioCambio = value.ID;
					}
					else
					{
						this._IDDiasCalendarioCambio = default(int);
					}
					this.SendPropertyChanged("IDDiasCalendarioCambioPREA_DiasCalendario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_PREA_IntercambioTurno", Storage="_TRA_Trabajador", ThisKey="IDTrabajadorOrigen", OtherKey="IDPersona", IsForeignKey=true)]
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
						previousValue.PREA_IntercambioTurnos.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.PREA_IntercambioTurnos.Add(this);
						this._IDTrabajadorOrigen = value.IDPersona;
					}
					else
					{
						this._IDTrabajadorOrigen = default(int);
					}
					this.SendPropertyChanged("TRA_Trabajador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_PREA_IntercambioTurno1", Storage="_IDTrabajadorCambioTRA_Trabajador", ThisKey="IDTrabajadorCambio", OtherKey="IDPersona", IsForeignKey=true)]
		public TRA_Trabajador IDTrabajadorCambioTRA_Trabajador
		{
			get
			{
				return this._IDTrabajadorCambioTRA_Trabajador.Entity;
			}
			set
			{
				TRA_Trabajador previousValue = this._IDTrabajadorCambioTRA_Trabajador.Entity;
				if (((previousValue != value) 
							|| (this._IDTrabajadorCambioTRA_Trabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDTrabajadorCambioTRA_Trabajador.Entity = null;
						previousValue.IDPersonaPREA_IntercambioTurnos.Remove(this);
					}
					this._IDTrabajadorCambioTRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.IDPersonaPREA_IntercambioTurnos.Add(this);
						this._IDTrabajadorCambio = value.IDPersona;
					}
					else
					{
						this._IDTrabajadorCambio = default(int);
					}
					this.SendPropertyChanged("IDTrabajadorCambioTRA_Trabajador");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Notificacion")]
	public class PREA_Notificacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipoEventoNotificacion;
		
		private System.Nullable<int> _IDFichajeReal;
		
		private System.Nullable<int> _IDFichajeTeorico;
		
		private System.Nullable<int> _IDTipoIncidencia;
		
		private System.DateTime _FechaNotificacion;
		
		private EntityRef<PREA_Fichaje> _PREA_Fichaje;
		
		private EntityRef<PREA_FichajeTeorico> _PREA_FichajeTeorico;
		
		private EntityRef<PREA_TipoEventoNotificacion> _PREA_TipoEventoNotificacion;
		
		private EntityRef<REC_TipoIncidencia> _REC_TipoIncidencia;
		
		public PREA_Notificacion()
		{
			this._PREA_Fichaje = default(EntityRef<PREA_Fichaje>);
			this._PREA_FichajeTeorico = default(EntityRef<PREA_FichajeTeorico>);
			this._PREA_TipoEventoNotificacion = default(EntityRef<PREA_TipoEventoNotificacion>);
			this._REC_TipoIncidencia = default(EntityRef<REC_TipoIncidencia>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoEventoNotificacion", DbType="Int NOT NULL")]
		public int IDTipoEventoNotificacion
		{
			get
			{
				return this._IDTipoEventoNotificacion;
			}
			set
			{
				if ((this._IDTipoEventoNotificacion != value))
				{
					if (this._PREA_TipoEventoNotificacion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoEventoNotificacion = value;
					this.SendPropertyChanged("IDTipoEventoNotificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDFichajeReal", DbType="Int")]
		public System.Nullable<int> IDFichajeReal
		{
			get
			{
				return this._IDFichajeReal;
			}
			set
			{
				if ((this._IDFichajeReal != value))
				{
					if (this._PREA_Fichaje.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDFichajeReal = value;
					this.SendPropertyChanged("IDFichajeReal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDFichajeTeorico", DbType="Int")]
		public System.Nullable<int> IDFichajeTeorico
		{
			get
			{
				return this._IDFichajeTeorico;
			}
			set
			{
				if ((this._IDFichajeTeorico != value))
				{
					if (this._PREA_FichajeTeorico.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDFichajeTeorico = value;
					this.SendPropertyChanged("IDFichajeTeorico");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoIncidencia", DbType="Int")]
		public System.Nullable<int> IDTipoIncidencia
		{
			get
			{
				return this._IDTipoIncidencia;
			}
			set
			{
				if ((this._IDTipoIncidencia != value))
				{
					if (this._REC_TipoIncidencia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoIncidencia = value;
					this.SendPropertyChanged("IDTipoIncidencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaNotificacion", DbType="DateTime NOT NULL")]
		public System.DateTime FechaNotificacion
		{
			get
			{
				return this._FechaNotificacion;
			}
			set
			{
				if ((this._FechaNotificacion != value))
				{
					this.SendPropertyChanging();
					this._FechaNotificacion = value;
					this.SendPropertyChanged("FechaNotificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Fichaje_PREA_Notificacion", Storage="_PREA_Fichaje", ThisKey="IDFichajeReal", OtherKey="ID", IsForeignKey=true)]
		public PREA_Fichaje PREA_Fichaje
		{
			get
			{
				return this._PREA_Fichaje.Entity;
			}
			set
			{
				PREA_Fichaje previousValue = this._PREA_Fichaje.Entity;
				if (((previousValue != value) 
							|| (this._PREA_Fichaje.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_Fichaje.Entity = null;
						previousValue.PREA_Notificacions.Remove(this);
					}
					this._PREA_Fichaje.Entity = value;
					if ((value != null))
					{
						value.PREA_Notificacions.Add(this);
						this._IDFichajeReal = value.ID;
					}
					else
					{
						this._IDFichajeReal = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_Fichaje");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_FichajeTeorico_PREA_Notificacion", Storage="_PREA_FichajeTeorico", ThisKey="IDFichajeTeorico", OtherKey="ID", IsForeignKey=true)]
		public PREA_FichajeTeorico PREA_FichajeTeorico
		{
			get
			{
				return this._PREA_FichajeTeorico.Entity;
			}
			set
			{
				PREA_FichajeTeorico previousValue = this._PREA_FichajeTeorico.Entity;
				if (((previousValue != value) 
							|| (this._PREA_FichajeTeorico.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_FichajeTeorico.Entity = null;
						previousValue.PREA_Notificacions.Remove(this);
					}
					this._PREA_FichajeTeorico.Entity = value;
					if ((value != null))
					{
						value.PREA_Notificacions.Add(this);
						this._IDFichajeTeorico = value.ID;
					}
					else
					{
						this._IDFichajeTeorico = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_FichajeTeorico");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoEventoNotificacion_PREA_Notificacion", Storage="_PREA_TipoEventoNotificacion", ThisKey="IDTipoEventoNotificacion", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoEventoNotificacion PREA_TipoEventoNotificacion
		{
			get
			{
				return this._PREA_TipoEventoNotificacion.Entity;
			}
			set
			{
				PREA_TipoEventoNotificacion previousValue = this._PREA_TipoEventoNotificacion.Entity;
				if (((previousValue != value) 
							|| (this._PREA_TipoEventoNotificacion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_TipoEventoNotificacion.Entity = null;
						previousValue.PREA_Notificacions.Remove(this);
					}
					this._PREA_TipoEventoNotificacion.Entity = value;
					if ((value != null))
					{
						value.PREA_Notificacions.Add(this);
						this._IDTipoEventoNotificacion = value.ID;
					}
					else
					{
						this._IDTipoEventoNotificacion = default(int);
					}
					this.SendPropertyChanged("PREA_TipoEventoNotificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoIncidencia_PREA_Notificacion", Storage="_REC_TipoIncidencia", ThisKey="IDTipoIncidencia", OtherKey="ID", IsForeignKey=true)]
		public REC_TipoIncidencia REC_TipoIncidencia
		{
			get
			{
				return this._REC_TipoIncidencia.Entity;
			}
			set
			{
				REC_TipoIncidencia previousValue = this._REC_TipoIncidencia.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoIncidencia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoIncidencia.Entity = null;
						previousValue.PREA_Notificacions.Remove(this);
					}
					this._REC_TipoIncidencia.Entity = value;
					if ((value != null))
					{
						value.PREA_Notificacions.Add(this);
						this._IDTipoIncidencia = value.ID;
					}
					else
					{
						this._IDTipoIncidencia = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_TipoIncidencia");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Perfil_Sede")]
	public class PREA_Perfil_Sede : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDSede;
		
		private int _IDPerfil;
		
		private EntityRef<PREA_Perfil> _PREA_Perfil;
		
		private EntityRef<PREA_Sede> _PREA_Sede;
		
		public PREA_Perfil_Sede()
		{
			this._PREA_Perfil = default(EntityRef<PREA_Perfil>);
			this._PREA_Sede = default(EntityRef<PREA_Sede>);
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
					this.SendPropertyChanging();
					this._IDSede = value;
					this.SendPropertyChanged("IDSede");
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
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Perfil_PREA_Perfil_Sede", Storage="_PREA_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.PREA_Perfil_Sedes.Remove(this);
					}
					this._PREA_Perfil.Entity = value;
					if ((value != null))
					{
						value.PREA_Perfil_Sedes.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Sede_PREA_Perfil_Sede", Storage="_PREA_Sede", ThisKey="IDSede", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.PREA_Perfil_Sedes.Remove(this);
					}
					this._PREA_Sede.Entity = value;
					if ((value != null))
					{
						value.PREA_Perfil_Sedes.Add(this);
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
