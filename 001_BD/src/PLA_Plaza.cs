/*
 * Maps the dbo.PLA_Plaza table as a LINQ to SQL entity with change notification and keeps its
 * links to child rows and to its PLA_TipoPlaza parent in step from both sides. Each column setter
 * skips equal values; otherwise it runs the matching partial hook, raises PropertyChanging, stores
 * the value, raises PropertyChanged and runs the after-hook. Helper methods sit on top of the
 * mapping: EstaEnUso and AsignacionActual read the plaza's assignments, ListaAsignacionesEnFechas
 * filters them by day range, and EliminarDeBD queues the plaza and its dependents for deletion,
 * which takes effect only when the context submits changes.
 */
namespace BD {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PLA_Plaza")]
    public partial class PLA_Plaza : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// Shared by every change-notification call, so PropertyChanging listeners are never told
        /// which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private string _Nombre;
        
        private string _Descripcion;
        
        private int _IDTipoPlaza;
        
        private EntitySet<LAV_Prenda> _LAV_Prendas;
        
        private EntitySet<PLA_AsignacionPlaza> _PLA_AsignacionPlazas;
        
        private EntitySet<PLA_Zona> _PLA_Zonas;
        
        private EntitySet<TAR_Llamada> _TAR_Llamadas;
        
        /// <summary>
        /// While this reference holds a loaded or assigned parent, IDTipoPlaza cannot be set
        /// directly.
        /// </summary>
        private EntityRef<PLA_TipoPlaza> _PLA_TipoPlaza;
        
    #region Extensibility Method Definitions
    /// <summary>
    /// If no other part of the class gives these hooks a body, they and their calls do nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    partial void OnDescripcionChanging(string value);
    partial void OnDescripcionChanged();
    partial void OnIDTipoPlazaChanging(int value);
    partial void OnIDTipoPlazaChanged();
    #endregion

		/// <summary>
		/// Returns false for a plaza with no assignments; enumerating the set may load it from the
		/// database first.
		/// </summary>
		public bool EstaEnUso() {
			return PLA_AsignacionPlazas.Any(x => x.IDCliente != null);
		}

		/// <summary>
		/// Queues the assignments for deletion before the plaza itself.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC) {
			DC.PLA_AsignacionPlazas.DeleteAllOnSubmit(PLA_AsignacionPlazas);
			// Calls are removed one at a time from the front, because removing inside a foreach
			// over the same set would throw. Each removal runs detach_TAR_Llamadas, which clears
			// the call's link to this plaza.
			while(TAR_Llamadas.Count > 0)
				TAR_Llamadas.Remove(TAR_Llamadas.First());

			// An ID of 0 means the row was never inserted, so the plaza is first added to the
			// context to be tracked before DeleteOnSubmit is called on it.
			if(ID == 0)
				DC.PLA_Plazas.InsertOnSubmit(this);
			// Unlinks the type, which removes this plaza from the type's PLA_Plazas and resets
			// IDTipoPlaza to 0.
			PLA_TipoPlaza = null;

			DC.PLA_Plazas.DeleteOnSubmit(this);
		}

		public PLA_AsignacionPlaza AsignacionActual(BDDataContext DC) {
			// Minutes since midnight are sent for both the start and the end minute, and today for
			// both days: at 14:35 that is 14*60+35 = 875. A null result means no assignment covers
			// this moment.
			int? id = DC.PLA_PlazaAsignada(ID, DateTime.Today, DateTime.Today, DateTime.Now.Hour * 60 + DateTime.Now.Minute, DateTime.Now.Hour * 60 + DateTime.Now.Minute);
			if(!id.HasValue)
				return null;

			try {
				// The ID is looked up in the loaded assignments. An ID absent from that set yields
				// null, and any exception while loading is also turned into null.
				return PLA_AsignacionPlazas.FirstOrDefault(x => x.ID == id.Value);
			}
			catch(Exception) {
				return null;
			}
		}

		/// <summary>
		/// Dates are compared by day only, and every assignment of the plaza is loaded and filtered
		/// in memory. The first pass keeps open-ended assignments and those ending on or after
		/// fechaIni. When fechaFin is given, only those that also start on or before it are kept.
		/// </summary>
		public List<PLA_AsignacionPlaza> ListaAsignacionesEnFechas(BDDataContext DC, DateTime fechaIni, DateTime? fechaFin) {
			// Queries the context table by IDPlaza rather than the entity set, so rows not yet
			// loaded into PLA_AsignacionPlazas are included.
			List<PLA_AsignacionPlaza> asignaciones = DC.PLA_AsignacionPlazas.Where(x => x.IDPlaza == ID).ToList();
			// Example with fechaIni on day 5 and fechaFin on day 7: an assignment from day 1 to
			// day 4 is dropped here, one from day 8 to day 10 is dropped by the second pass, and
			// an open-ended one starting on day 6 is kept.
			List<PLA_AsignacionPlaza> retValue = asignaciones.Where(x => x.FechaFin == null || x.FechaFin.Value.Date >= fechaIni.Date).ToList();
			if(fechaFin != null)
				retValue = retValue.Where(x => x.FechaInicio.Date <= fechaFin.Value.Date).ToList();

			// Distinct drops any repeated object.
			return retValue.Distinct().ToList();
		}

		/// <summary>
		/// Each child set gets attach and detach callbacks, so adding a child to a set points it at
		/// this plaza and removing it clears that link.
		/// </summary>
		public PLA_Plaza() {
			this._LAV_Prendas = new EntitySet<LAV_Prenda>(new Action<LAV_Prenda>(this.attach_LAV_Prendas), new Action<LAV_Prenda>(this.detach_LAV_Prendas));
			this._PLA_AsignacionPlazas = new EntitySet<PLA_AsignacionPlaza>(new Action<PLA_AsignacionPlaza>(this.attach_PLA_AsignacionPlazas), new Action<PLA_AsignacionPlaza>(this.detach_PLA_AsignacionPlazas));
			this._PLA_Zonas = new EntitySet<PLA_Zona>(new Action<PLA_Zona>(this.attach_PLA_Zonas), new Action<PLA_Zona>(this.detach_PLA_Zonas));
			this._TAR_Llamadas = new EntitySet<TAR_Llamada>(new Action<TAR_Llamada>(this.attach_TAR_Llamadas), new Action<TAR_Llamada>(this.detach_TAR_Llamadas));
			this._PLA_TipoPlaza = default(EntityRef<PLA_TipoPlaza>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates the value, and AutoSync copies it back after insert, so it stays
		/// 0 until the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nombre {
			get {
				return this._Nombre;
			}
			set {
				if ((this._Nombre != value)) {
					this.OnNombreChanging(value);
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
					this.OnNombreChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency comparison
		/// on update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Descripcion {
			get {
				return this._Descripcion;
			}
			set {
				if ((this._Descripcion != value)) {
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoPlaza", DbType="Int NOT NULL")]
		public int IDTipoPlaza {
			get {
				return this._IDTipoPlaza;
			}
			set {
				if ((this._IDTipoPlaza != value)) {
					// Once the parent is loaded or assigned, the key must be changed through the
					// PLA_TipoPlaza property instead.
					if (this._PLA_TipoPlaza.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoPlazaChanging(value);
					this.SendPropertyChanging();
					this._IDTipoPlaza = value;
					this.SendPropertyChanged("IDTipoPlaza");
					this.OnIDTipoPlazaChanged();
				}
			}
		}
		
		/// <summary>
		/// Assign replaces the set's contents with the given children rather than swapping the set
		/// instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Plaza_LAV_Prenda", Storage="_LAV_Prendas", ThisKey="ID", OtherKey="IDPlaza")]
		public EntitySet<LAV_Prenda> LAV_Prendas {
			get {
				return this._LAV_Prendas;
			}
			set {
				this._LAV_Prendas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Plaza_PLA_AsignacionPlaza", Storage="_PLA_AsignacionPlazas", ThisKey="ID", OtherKey="IDPlaza")]
		public EntitySet<PLA_AsignacionPlaza> PLA_AsignacionPlazas {
			get {
				return this._PLA_AsignacionPlazas;
			}
			set {
				this._PLA_AsignacionPlazas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Plaza_PLA_Zona", Storage="_PLA_Zonas", ThisKey="ID", OtherKey="IDPlaza")]
		public EntitySet<PLA_Zona> PLA_Zonas {
			get {
				return this._PLA_Zonas;
			}
			set {
				this._PLA_Zonas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Plaza_TAR_Llamada", Storage="_TAR_Llamadas", ThisKey="ID", OtherKey="IDPlaza")]
		public EntitySet<TAR_Llamada> TAR_Llamadas {
			get {
				return this._TAR_Llamadas;
			}
			set {
				this._TAR_Llamadas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_TipoPlaza_PLA_Plaza", Storage="_PLA_TipoPlaza", ThisKey="IDTipoPlaza", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PLA_TipoPlaza PLA_TipoPlaza {
			get {
				return this._PLA_TipoPlaza.Entity;
			}
			set {
				PLA_TipoPlaza previousValue = this._PLA_TipoPlaza.Entity;
				// Also runs when nothing was ever loaded, so a first assignment, even of null,
				// marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._PLA_TipoPlaza.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						// The reference is cleared before removing from the old parent's set. If
						// that set's callback sets this property back to null, the setter then
						// sees no change and returns without looping.
						this._PLA_TipoPlaza.Entity = null;
						previousValue.PLA_Plazas.Remove(this);
					}
					this._PLA_TipoPlaza.Entity = value;
					if ((value != null)) {
						value.PLA_Plazas.Add(this);
						// The foreign key follows the new parent; with no parent it becomes 0.
						this._IDTipoPlaza = value.ID;
					}
					else {
						this._IDTipoPlaza = default(int);
					}
					this.SendPropertyChanged("PLA_TipoPlaza");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Each attach callback points the added child back at this plaza, and each detach callback
		/// sets that link to null; both raise PropertyChanging first.
		/// </summary>
		private void attach_LAV_Prendas(LAV_Prenda entity) {
			this.SendPropertyChanging();
			entity.PLA_Plaza = this;
		}
		
		private void detach_LAV_Prendas(LAV_Prenda entity) {
			this.SendPropertyChanging();
			entity.PLA_Plaza = null;
		}
		
		private void attach_PLA_AsignacionPlazas(PLA_AsignacionPlaza entity) {
			this.SendPropertyChanging();
			entity.PLA_Plaza = this;
		}
		
		private void detach_PLA_AsignacionPlazas(PLA_AsignacionPlaza entity) {
			this.SendPropertyChanging();
			entity.PLA_Plaza = null;
		}
		
		private void attach_PLA_Zonas(PLA_Zona entity) {
			this.SendPropertyChanging();
			entity.PLA_Plaza = this;
		}
		
		private void detach_PLA_Zonas(PLA_Zona entity) {
			this.SendPropertyChanging();
			entity.PLA_Plaza = null;
		}
		
		private void attach_TAR_Llamadas(TAR_Llamada entity) {
			this.SendPropertyChanging();
			entity.PLA_Plaza = this;
		}
		
		/// <summary>
		/// Runs for every call removed by the loop in EliminarDeBD.
		/// </summary>
		private void detach_TAR_Llamadas(TAR_Llamada entity) {
			this.SendPropertyChanging();
			entity.PLA_Plaza = null;
		}
	}
}
