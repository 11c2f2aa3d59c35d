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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_Incidencia")]
	public partial class REC_Incidencia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _FechaInicio;
		
		private System.DateTime _FechaUltimoMensaje;
		
		private int _IDTipoIncidencia;
		
		private int _Contador;
		
		private System.Nullable<int> _IDRecurso;
		
		private System.Nullable<int> _IDTrabajadorFinalizador;
		
		private System.Nullable<System.DateTime> _FechaFinalizacion;
		
		private string _Observaciones;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		private EntityRef<REC_TipoIncidencia> _REC_TipoIncidencia;

		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
    #region Extensibility Method Definitions
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnFechaInicioChanging(System.DateTime value);
    partial void OnFechaInicioChanged();
    partial void OnFechaUltimoMensajeChanging(System.DateTime value);
    partial void OnFechaUltimoMensajeChanged();
    partial void OnIDTipoIncidenciaChanging(int value);
    partial void OnIDTipoIncidenciaChanged();
    partial void OnContadorChanging(int value);
    partial void OnContadorChanged();
    partial void OnIDRecursoChanging(System.Nullable<int> value);
    partial void OnIDRecursoChanged();
    partial void OnIDTrabajadorFinalizadorChanging(System.Nullable<int> value);
    partial void OnIDTrabajadorFinalizadorChanged();
    partial void OnFechaFinalizacionChanging(System.Nullable<System.DateTime> value);
    partial void OnFechaFinalizacionChanged();
    partial void OnObservacionesChanging(string value);
    partial void OnObservacionesChanged();
    #endregion
		
		public void EliminarDeBD(BDDataContext DC)
		{
			this.REC_Recurso = null;
			if (this.ID == 0)
			{
				DC.REC_Incidencias.InsertOnSubmit(this);
			}
			DC.REC_Incidencias.DeleteOnSubmit(this);
		}

		public REC_Incidencia()
		{
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._REC_TipoIncidencia = default(EntityRef<REC_TipoIncidencia>);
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="DateTime NOT NULL")]
		public System.DateTime FechaInicio
		{
			get
			{
				return this._FechaInicio;
			}
			set
			{
				if ((this._FechaInicio != value))
				{
					this.OnFechaInicioChanging(value);
					this.SendPropertyChanging();
					this._FechaInicio = value;
					this.SendPropertyChanged("FechaInicio");
					this.OnFechaInicioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaUltimoMensaje", DbType="DateTime NOT NULL")]
		public System.DateTime FechaUltimoMensaje
		{
			get
			{
				return this._FechaUltimoMensaje;
			}
			set
			{
				if ((this._FechaUltimoMensaje != value))
				{
					this.OnFechaUltimoMensajeChanging(value);
					this.SendPropertyChanging();
					this._FechaUltimoMensaje = value;
					this.SendPropertyChanged("FechaUltimoMensaje");
					this.OnFechaUltimoMensajeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoIncidencia", DbType="Int NOT NULL")]
		public int IDTipoIncidencia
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
					this.OnIDTipoIncidenciaChanging(value);
					this.SendPropertyChanging();
					this._IDTipoIncidencia = value;
					this.SendPropertyChanged("IDTipoIncidencia");
					this.OnIDTipoIncidenciaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contador", DbType="Int NOT NULL")]
		public int Contador
		{
			get
			{
				return this._Contador;
			}
			set
			{
				if ((this._Contador != value))
				{
					this.OnContadorChanging(value);
					this.SendPropertyChanging();
					this._Contador = value;
					this.SendPropertyChanged("Contador");
					this.OnContadorChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajadorFinalizador", DbType="Int")]
		public System.Nullable<int> IDTrabajadorFinalizador
		{
			get
			{
				return this._IDTrabajadorFinalizador;
			}
			set
			{
				if ((this._IDTrabajadorFinalizador != value))
				{
					if (this._TRA_Trabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTrabajadorFinalizadorChanging(value);
					this.SendPropertyChanging();
					this._IDTrabajadorFinalizador = value;
					this.SendPropertyChanged("IDTrabajadorFinalizador");
					this.OnIDTrabajadorFinalizadorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFinalizacion", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFinalizacion
		{
			get
			{
				return this._FechaFinalizacion;
			}
			set
			{
				if ((this._FechaFinalizacion != value))
				{
					this.OnFechaFinalizacionChanging(value);
					this.SendPropertyChanging();
					this._FechaFinalizacion = value;
					this.SendPropertyChanged("FechaFinalizacion");
					this.OnFechaFinalizacionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NVarChar(2000)")]
		public string Observaciones
		{
			get
			{
				return this._Observaciones;
			}
			set
			{
				if ((this._Observaciones != value))
				{
					this.OnObservacionesChanging(value);
					this.SendPropertyChanging();
					this._Observaciones = value;
					this.SendPropertyChanged("Observaciones");
					this.OnObservacionesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_Incidencia", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.REC_Incidencias.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_Incidencias.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoIncidencia_REC_Incidencia", Storage="_REC_TipoIncidencia", ThisKey="IDTipoIncidencia", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.REC_Incidencias.Remove(this);
					}
					this._REC_TipoIncidencia.Entity = value;
					if ((value != null))
					{
						value.REC_Incidencias.Add(this);
						this._IDTipoIncidencia = value.ID;
					}
					else
					{
						this._IDTipoIncidencia = default(int);
					}
					this.SendPropertyChanged("REC_TipoIncidencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_REC_Incidencia", Storage="_TRA_Trabajador", ThisKey="IDTrabajadorFinalizador", OtherKey="IDPersona", IsForeignKey=true)]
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
						previousValue.REC_Incidencias.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.REC_Incidencias.Add(this);
						this._IDTrabajadorFinalizador = value.IDPersona;
					}
					else
					{
						this._IDTrabajadorFinalizador = default(Nullable<int>);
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
}
#pragma warning restore 1591
