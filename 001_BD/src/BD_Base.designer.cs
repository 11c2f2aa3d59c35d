#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Contador")]
	public class PREA_Contador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private string _Codigo;
		
		private System.Nullable<int> _IDTipoHora;
		
		private System.Nullable<int> _Posicion;
		
		private bool _EsCampoHorario;
		
		private EntityRef<PREA_TipoHora> _PREA_TipoHora;
		
		public enum EnumTipoSistema
		{
			HorasTeoricas = -100000,
			HorasReales = -100001,
			HorasSaldo = -100002,
			ContadorSaldoPositivo = -100003,
			ContadorSaldoNegativo = -100004,
			Retraso = -100005,
			Ausencia = -100006,
			Anomalias = -100007,
			ContadorVacacionesUsadas = -100008,
			ContadorVacacionesRestantes = -100009,
			ContadorVacacionesTotales = -100010,
			Contador_Ausencia = -100011,
			Contador_Retraso = -100012,
			Contador_Laborables = -100013,
			HorasSaldoInt = -100014,
			RetrasoSinCompensacion = -100015,
		}

		public PREA_Contador()
		{
			this._PREA_TipoHora = default(EntityRef<PREA_TipoHora>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(512)")]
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
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoHora", DbType="Int")]
		public System.Nullable<int> IDTipoHora
		{
			get
			{
				return this._IDTipoHora;
			}
			set
			{
				if ((this._IDTipoHora != value))
				{
					if (this._PREA_TipoHora.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoHora = value;
					this.SendPropertyChanged("IDTipoHora");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Posicion", DbType="Int")]
		public System.Nullable<int> Posicion
		{
			get
			{
				return this._Posicion;
			}
			set
			{
				if ((this._Posicion != value))
				{
					this.SendPropertyChanging();
					this._Posicion = value;
					this.SendPropertyChanged("Posicion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsCampoHorario", DbType="Bit NOT NULL")]
		public bool EsCampoHorario
		{
			get
			{
				return this._EsCampoHorario;
			}
			set
			{
				if ((this._EsCampoHorario != value))
				{
					this.SendPropertyChanging();
					this._EsCampoHorario = value;
					this.SendPropertyChanged("EsCampoHorario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoHora_PREA_Contador", Storage="_PREA_TipoHora", ThisKey="IDTipoHora", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoHora PREA_TipoHora
		{
			get
			{
				return this._PREA_TipoHora.Entity;
			}
			set
			{
				PREA_TipoHora previousValue = this._PREA_TipoHora.Entity;
				if (((previousValue != value) 
							|| (this._PREA_TipoHora.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_TipoHora.Entity = null;
						previousValue.PREA_Contadors.Remove(this);
					}
					this._PREA_TipoHora.Entity = value;
					if ((value != null))
					{
						value.PREA_Contadors.Add(this);
						this._IDTipoHora = value.ID;
					}
					else
					{
						this._IDTipoHora = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_TipoHora");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_DiasCalendario")]
	public class PREA_DiasCalendario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDCalendario;
		
		private System.DateTime _Fecha;
		
		private System.Nullable<int> _IDTipoJornada;
		
		private string _Texto;
		
		private System.Nullable<bool> _AplicarATrabajadores;
		
		private EntitySet<PREA_IntercambioTurno> _PREA_IntercambioTurnos;
		
		private EntitySet<PREA_IntercambioTurno> _PREA_IntercambioTurno_PREA_DiasCalendario1s;
		
		private EntityRef<PREA_Calendario> _PREA_Calendario;
		
		private EntityRef<PREA_TipoJornada> _PREA_TipoJornada;
		
		public PREA_DiasCalendario()
		{
			this._PREA_IntercambioTurnos = new EntitySet<PREA_IntercambioTurno>(new Action<PREA_IntercambioTurno>(this.attach_PREA_IntercambioTurnos), new Action<PREA_IntercambioTurno>(this.detach_PREA_IntercambioTurnos));
			this._PREA_IntercambioTurno_PREA_DiasCalendario1s = new EntitySet<PREA_IntercambioTurno>(new Action<PREA_IntercambioTurno>(this.attach_PREA_IntercambioTurno_PREA_DiasCalendario1s), new Action<PREA_IntercambioTurno>(this.detach_PREA_IntercambioTurno_PREA_DiasCalendario1s));
			this._PREA_Calendario = default(EntityRef<PREA_Calendario>);
			this._PREA_TipoJornada = default(EntityRef<PREA_TipoJornada>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCalendario", DbType="Int NOT NULL")]
		public int IDCalendario
		{
			get
			{
				return this._IDCalendario;
			}
			set
			{
				if ((this._IDCalendario != value))
				{
					if (this._PREA_Calendario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDCalendario = value;
					this.SendPropertyChanged("IDCalendario");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoJornada", DbType="Int")]
		public System.Nullable<int> IDTipoJornada
		{
			get
			{
				return this._IDTipoJornada;
			}
			set
			{
				if ((this._IDTipoJornada != value))
				{
					if (this._PREA_TipoJornada.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoJornada = value;
					this.SendPropertyChanged("IDTipoJornada");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AplicarATrabajadores", DbType="Bit")]
		public System.Nullable<bool> AplicarATrabajadores
		{
			get
			{
				return this._AplicarATrabajadores;
			}
			set
			{
				if ((this._AplicarATrabajadores != value))
				{
					this.SendPropertyChanging();
					this._AplicarATrabajadores = value;
					this.SendPropertyChanged("AplicarATrabajadores");
				}
			}
		}
		
		public PREA_IntercambioTurno DaPrimerIntercambio
		{
			get
			{
				return this.PREA_IntercambioTurnos.Union(this.PREA_IntercambioTurno_PREA_DiasCalendario1s).OrderBy(x => x.FechaSolicitudIntercambio).FirstOrDefault();
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_DiasCalendario_PREA_IntercambioTurno", Storage="_PREA_IntercambioTurnos", ThisKey="ID", OtherKey="IDDiasCalendarioOrigen")]
		public EntitySet<PREA_IntercambioTurno> PREA_IntercambioTurnos
		{
			get
			{
				return this._PREA_IntercambioTurnos;
			}
			set
			{
				this._PREA_IntercambioTurnos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_DiasCalendario_PREA_IntercambioTurno1", Storage="_PREA_IntercambioTurno_PREA_DiasCalendario1s", ThisKey="ID", OtherKey="IDDiasCalendarioCambio")]
		public EntitySet<PREA_IntercambioTurno> PREA_IntercambioTurno_PREA_DiasCalendario1s
		{
			get
			{
				return this._PREA_IntercambioTurno_PREA_DiasCalendario1s;
			}
			set
			{
				this._PREA_IntercambioTurno_PREA_DiasCalendario1s.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Calendario_PREA_DiasCalendario", Storage="_PREA_Calendario", ThisKey="IDCalendario", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PREA_Calendario PREA_Calendario
		{
			get
			{
				return this._PREA_Calendario.Entity;
			}
			set
			{
				PREA_Calendario previousValue = this._PREA_Calendario.Entity;
				if (((previousValue != value) 
							|| (this._PREA_Calendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_Calendario.Entity = null;
						previousValue.PREA_DiasCalendarios.Remove(this);
					}
					this._PREA_Calendario.Entity = value;
					if ((value != null))
					{
						value.PREA_DiasCalendarios.Add(this);
						this._IDCalendario = value.ID;
					}
					else
					{
						this._IDCalendario = default(int);
					}
					this.SendPropertyChanged("PREA_Calendario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoJornada_PREA_DiasCalendario", Storage="_PREA_TipoJornada", ThisKey="IDTipoJornada", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoJornada PREA_TipoJornada
		{
			get
			{
				return this._PREA_TipoJornada.Entity;
			}
			set
			{
				PREA_TipoJornada previousValue = this._PREA_TipoJornada.Entity;
				if (((previousValue != value) 
							|| (this._PREA_TipoJornada.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_TipoJornada.Entity = null;
						previousValue.PREA_DiasCalendarios.Remove(this);
					}
					this._PREA_TipoJornada.Entity = value;
					if ((value != null))
					{
						value.PREA_DiasCalendarios.Add(this);
						this._IDTipoJornada = value.ID;
					}
					else
					{
						this._IDTipoJornada = default(Nullable<int>);
					}
					this.SendPropertyChanged("PREA_TipoJornada");
				}
			}
		}
		
		public string TipoJornadaConCodigo
		{
			get
			{
				if (this.PREA_TipoJornada == null)
					return BD.Properties.Resources.BD_SinTipoDeJornadaAsociado;
				else
					return this.PREA_TipoJornada.NombreConCodigo;
			}
		}
		
		public bool TieneIntercambios
		{
			get
			{
				return this.PREA_IntercambioTurnos.Count > 0 || this.PREA_IntercambioTurno_PREA_DiasCalendario1s.Count > 0;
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
		
		private void attach_PREA_IntercambioTurnos(PREA_IntercambioTurno entity)
		{
			this.SendPropertyChanging();
			entity.PREA_DiasCalendario = this;
		}
		
		private void detach_PREA_IntercambioTurnos(PREA_IntercambioTurno entity)
		{
			this.SendPropertyChanging();
			entity.PREA_DiasCalendario = null;
		}
		
		private void attach_PREA_IntercambioTurno_PREA_DiasCalendario1s(PREA_IntercambioTurno entity)
		{
			this.SendPropertyChanging();
			entity.IDDiasCalendarioCambioPREA_DiasCalendario = this;
		}
		
		private void detach_PREA_IntercambioTurno_PREA_DiasCalendario1s(PREA_IntercambioTurno entity)
		{
			this.SendPropertyChanging();
			entity.IDDiasCalendarioCambioPREA_DiasCalendario = null;
		}
	}
}
#pragma warning restore 1591
