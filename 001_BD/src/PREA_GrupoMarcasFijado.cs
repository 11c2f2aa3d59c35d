/*
 * Maps the dbo.PREA_GrupoMarcasFijado table as a LINQ to SQL entity: one row ties a worker, a date
 * and a jornada type to a PREA_GrupoMarcaPeriodoTipoJornada group. Each of its three foreign keys
 * has an EntityRef whose setter updates the key column and the parent's PREA_GrupoMarcasFijados
 * set together, and each raw key cannot change once its reference is loaded or assigned. Setters
 * raise PropertyChanging and PropertyChanged for the DataContext's change tracking. The static
 * EliminarGruposFijados queues deletion of a calendar's fixed rows for one day and jornada type,
 * and those deletions only take effect when the DataContext submits.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_GrupoMarcasFijado")]
	public class PREA_GrupoMarcasFijado : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging raise; its empty name tells
		/// listeners only that something is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDGrupoMarca;
		
		private int _IDTipoJornada;

		/// <summary>
		/// This key points at TRA_Trabajador.IDPersona, not at an ID column, as the association
		/// below declares.
		/// </summary>
		private int _IDTrabajador;
		
		private System.DateTime _Fecha;
		
		private EntityRef<PREA_GrupoMarcaPeriodoTipoJornada> _PREA_GrupoMarcaPeriodoTipoJornada;
		
		private EntityRef<PREA_TipoJornada> _PREA_TipoJornada;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
		
		/// <summary>
		/// All three references start neither loaded nor assigned, so the raw key setters may still
		/// be used until a reference is set or read from the database.
		/// </summary>
		public PREA_GrupoMarcasFijado() {
			this._PREA_GrupoMarcaPeriodoTipoJornada = default(EntityRef<PREA_GrupoMarcaPeriodoTipoJornada>);
			this._PREA_TipoJornada = default(EntityRef<PREA_TipoJornada>);
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);

		}
        /// <summary>
        /// Takes the workers returned for the calendar and, from each worker's fixed rows, keeps
        /// those on the same calendar day whose IDTipoJornada equals tipoJornada.ID. Comparing only
        /// .Date ignores time of day: a fecha of 10:30 matches a row stored at 00:00 on that date.
        /// Matching rows are only queued for deletion, so the caller must submit. If no row
        /// matches, nothing is queued. A null tipoJornada throws only once the filter is evaluated.
        /// </summary>
        public static void EliminarGruposFijados(BDDataContext DC, PREA_Calendario calendario, PREA_TipoJornada tipoJornada, DateTime fecha)
        {
            var listaTrabajadoresCalendario = calendario.BuscarListaTrabajadoresRelacionados(DC);
            DC.PREA_GrupoMarcasFijados.DeleteAllOnSubmit(listaTrabajadoresCalendario.SelectMany(x => x.PREA_GrupoMarcasFijados.Where(y => y.Fecha.Date == fecha.Date && y.IDTipoJornada == tipoJornada.ID)));
        }
        /// <summary>
        /// The database generates the identity value, and AutoSync reads it back on insert; it is 0
        /// before submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Throws ForeignKeyReferenceAlreadyHasValueException once the group reference is loaded or
		/// assigned. After that, reassign the group through PREA_GrupoMarcaPeriodoTipoJornada.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrupoMarca", DbType="Int NOT NULL")]
		public int IDGrupoMarca {
			get {
				return this._IDGrupoMarca;
			}
			set {
				if ((this._IDGrupoMarca != value)) {
					if (this._PREA_GrupoMarcaPeriodoTipoJornada.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDGrupoMarca = value;
					this.SendPropertyChanged("IDGrupoMarca");
				}
			}
		}
		
		/// <summary>
		/// The same rule applies here: once PREA_TipoJornada is loaded or assigned, change the type
		/// only through that property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoJornada", DbType="Int NOT NULL")]
		public int IDTipoJornada {
			get {
				return this._IDTipoJornada;
			}
			set {
				if ((this._IDTipoJornada != value)) {
					if (this._PREA_TipoJornada.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoJornada = value;
					this.SendPropertyChanged("IDTipoJornada");
				}
			}
		}
		
		/// <summary>
		/// Blocked in the same way once TRA_Trabajador is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajador", DbType="Int NOT NULL")]
		public int IDTrabajador {
			get {
				return this._IDTrabajador;
			}
			set {
				if ((this._IDTrabajador != value)) {
					if (this._TRA_Trabajador.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTrabajador = value;
					this.SendPropertyChanged("IDTrabajador");
				}
			}
		}
		
		/// <summary>
		/// Stored with its time part. EliminarGruposFijados compares only the date portion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime NOT NULL")]
		public System.DateTime Fecha {
			get {
				return this._Fecha;
			}
			set {
				if ((this._Fecha != value)) {
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means that nulling this reference, including through the group's detach
		/// callback, deletes the row on submit. Without it, the row would simply be left with
		/// IDGrupoMarca 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_GrupoMarcaPeriodoTipoJornada_PREA_GrupoMarcasFijado", Storage="_PREA_GrupoMarcaPeriodoTipoJornada", ThisKey="IDGrupoMarca", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PREA_GrupoMarcaPeriodoTipoJornada PREA_GrupoMarcaPeriodoTipoJornada {
			get {
				return this._PREA_GrupoMarcaPeriodoTipoJornada.Entity;
			}
			set {
				PREA_GrupoMarcaPeriodoTipoJornada previousValue = this._PREA_GrupoMarcaPeriodoTipoJornada.Entity;
				if (((previousValue != value) 
							|| (this._PREA_GrupoMarcaPeriodoTipoJornada.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._PREA_GrupoMarcaPeriodoTipoJornada.Entity = null;
						previousValue.PREA_GrupoMarcasFijados.Remove(this);
					}
					this._PREA_GrupoMarcaPeriodoTipoJornada.Entity = value;
					if ((value != null)) {
						value.PREA_GrupoMarcasFijados.Add(this);
						this._IDGrupoMarca = value.ID;
					}
					else {
						this._IDGrupoMarca = default(int);
					}
					this.SendPropertyChanged("PREA_GrupoMarcaPeriodoTipoJornada");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other two references, this association has no DeleteOnNull. Setting it to
		/// null only sets IDTipoJornada to 0 and removes the row from the old type's set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoJornada_PREA_GrupoMarcasFijado", Storage="_PREA_TipoJornada", ThisKey="IDTipoJornada", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoJornada PREA_TipoJornada {
			get {
				return this._PREA_TipoJornada.Entity;
			}
			set {
				PREA_TipoJornada previousValue = this._PREA_TipoJornada.Entity;
				if (((previousValue != value) 
							|| (this._PREA_TipoJornada.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._PREA_TipoJornada.Entity = null;
						previousValue.PREA_GrupoMarcasFijados.Remove(this);
					}
					this._PREA_TipoJornada.Entity = value;
					if ((value != null)) {
						value.PREA_GrupoMarcasFijados.Add(this);
						this._IDTipoJornada = value.ID;
					}
					else {
						this._IDTipoJornada = default(int);
					}
					this.SendPropertyChanged("PREA_TipoJornada");
				}
			}
		}
		
		/// <summary>
		/// The setter copies the worker's IDPersona into IDTrabajador. With DeleteOnNull, clearing
		/// the worker deletes this row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_PREA_GrupoMarcasFijado", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true, DeleteOnNull=true)]
		public TRA_Trabajador TRA_Trabajador {
			get {
				return this._TRA_Trabajador.Entity;
			}
			set {
				TRA_Trabajador previousValue = this._TRA_Trabajador.Entity;
				if (((previousValue != value) 
							|| (this._TRA_Trabajador.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._TRA_Trabajador.Entity = null;
						previousValue.PREA_GrupoMarcasFijados.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null)) {
						value.PREA_GrupoMarcasFijados.Add(this);
						this._IDTrabajador = value.IDPersona;
					}
					else {
						this._IDTrabajador = default(int);
					}
					this.SendPropertyChanged("TRA_Trabajador");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Must run before a field is overwritten so change tracking can capture the original
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the property name after the change, so listeners know which value to refresh.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
