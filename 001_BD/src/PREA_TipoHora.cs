/*
 * A LINQ to SQL entity for one row of dbo.PREA_TipoHora. It holds the scalar columns and ten
 * EntitySet collections of child rows whose foreign keys hold this row's ID. Each property setter
 * does nothing when the value is unchanged; otherwise it raises PropertyChanging, writes the
 * field, and then raises PropertyChanged, which lets a DataContext track edits. The constructor
 * gives every collection attach and detach callbacks that set or clear the child's reference back
 * to this row, so both sides of a link stay in step. EliminarDeBD queues this row and its counters
 * for deletion on a given context, and EstaEnUso reports whether five of the collections hold any
 * rows.
 */
namespace BD
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// Maps the class to the dbo.PREA_TipoHora table. The two interfaces expose the change events
    /// that LINQ to SQL uses for change tracking.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.PREA_TipoHora")]
    public class PREA_TipoHora : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        public enum EnumTipoSistema 
        {
            HoraNormal=-1,
            HoraError = -2
        };

        /// <summary>
        /// A single shared instance is passed on every PropertyChanging raise, so no object is
        /// allocated per change. Its empty property name means handlers are not told which property
        /// is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing field for the IDENTITY primary key. After an insert, AutoSync.OnInsert copies
        /// the generated value back into this field.
        /// </summary>
        private int _ID;
        private string _Nombre;
        private string _Descripcion;
        private string _Color;
        private string _Codigo;
        private double _FactorCorreccion;
        private bool _Eliminable;
        private bool _Modificable;
        private Nullable<int> _Posicion;
        /// <summary>
        /// Every EntitySet field is created once in the constructor and never replaced. The public
        /// setters call Assign on the existing instance, so the attach and detach callbacks stay
        /// wired.
        /// </summary>
        private EntitySet<PREA_Contador> _PREA_Contadors;
        private EntitySet<PREA_FichajeTeorico> _PREA_FichajeTeoricos;
        private EntitySet<PREA_MarcaPeriodoTipoJornada> _PREA_MarcaPeriodoTipoJornadas;
        /// <summary>
        /// This set and the next one hold the same child type as _PREA_MarcaPeriodoTipoJornadas,
        /// but each is matched on a different foreign key column: IDTipoHoraPrevioJornada here and
        /// IDTipoHoraFueraJornada next.
        /// </summary>
        private EntitySet<PREA_MarcaPeriodoTipoJornada> _PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s;
        private EntitySet<PREA_MarcaPeriodoTipoJornada> _PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s;
        private EntitySet<PREA_Perfil> _PREA_Perfils;
        /// <summary>
        /// Like the MarcaPeriodoTipoJornada sets, the three PREA_Perfil sets are matched on
        /// different columns: IDTipoHoraHorarioLibre, IDTipoHoraRetraso and IDTipoHoraAusencia.
        /// </summary>
        private EntitySet<PREA_Perfil> _PREA_Perfil_PREA_TipoHora1s;
        private EntitySet<PREA_Perfil> _PREA_Perfil_PREA_TipoHora2s;
        private EntitySet<PREA_TipoIncidencia> _PREA_TipoIncidencias;
        private EntitySet<PREA_TipoJornada> _PREA_TipoJornadas;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes each EntitySet a pair of callbacks. Adding a child to a set runs its attach
        /// method, and removing one runs its detach method.
        /// </summary>
        public PREA_TipoHora()
        {
            this._PREA_Contadors = new EntitySet<PREA_Contador>(this.attach_PREA_Contadors, this.detach_PREA_Contadors);
            this._PREA_FichajeTeoricos = new EntitySet<PREA_FichajeTeorico>(this.attach_PREA_FichajeTeoricos, this.detach_PREA_FichajeTeoricos);
            this._PREA_MarcaPeriodoTipoJornadas = new EntitySet<PREA_MarcaPeriodoTipoJornada>(this.attach_PREA_MarcaPeriodoTipoJornadas, this.detach_PREA_MarcaPeriodoTipoJornadas);
            this._PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s = new EntitySet<PREA_MarcaPeriodoTipoJornada>(this.attach_PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s, this.detach_PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s);
            this._PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s = new EntitySet<PREA_MarcaPeriodoTipoJornada>(this.attach_PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s, this.detach_PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s);
            this._PREA_Perfils = new EntitySet<PREA_Perfil>(this.attach_PREA_Perfils, this.detach_PREA_Perfils);
            this._PREA_Perfil_PREA_TipoHora1s = new EntitySet<PREA_Perfil>(this.attach_PREA_Perfil_PREA_TipoHora1s, this.detach_PREA_Perfil_PREA_TipoHora1s);
            this._PREA_Perfil_PREA_TipoHora2s = new EntitySet<PREA_Perfil>(this.attach_PREA_Perfil_PREA_TipoHora2s, this.detach_PREA_Perfil_PREA_TipoHora2s);
            this._PREA_TipoIncidencias = new EntitySet<PREA_TipoIncidencia>(this.attach_PREA_TipoIncidencias, this.detach_PREA_TipoIncidencias);
            this._PREA_TipoJornadas = new EntitySet<PREA_TipoJornada>(this.attach_PREA_TipoJornadas, this.detach_PREA_TipoJornadas);
        }

        /// <summary>
        /// Only queues the deletes; nothing reaches the database until the caller runs
        /// SubmitChanges on the same context. Counter rows are queued first, alongside this row.
        /// Rows in the other nine related sets are not deleted here and keep their references.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC)
        {
            // Reading PREA_Contadors may load the counters from the database before they are
            // queued, if the set has not been loaded yet.
            DC.PREA_Contadors.DeleteAllOnSubmit(PREA_Contadors); 
            DC.PREA_TipoHoras.DeleteOnSubmit(this);
        }

        /// <summary>
        /// Returns true at the first non-empty set among incidence types, theoretical clockings and
        /// the three MarcaPeriodoTipoJornada sets. Counters, the three profile sets and jornada
        /// types are not checked. For example, a type referenced only by a profile returns false.
        /// </summary>
        public bool EstaEnUso() 
        {
            // Count on an unloaded EntitySet can load that set from the database, so each check
            // may cost a query.
            if (PREA_TipoIncidencias.Count > 0) return true;
            if (PREA_FichajeTeoricos.Count > 0) return true;
            if (PREA_MarcaPeriodoTipoJornadas.Count > 0) return true;
            if (PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s.Count > 0) return true;
            if (PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s.Count > 0) return true;
            return false;
        }

        /// <summary>
        /// Primary key generated by the database. A new entity keeps 0 here until the insert is
        /// submitted, and then the generated value is synced back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // Skipping equal values means an assignment that changes nothing raises no events
                // and leaves the entity unmarked as modified.
                if (this._ID == value) return;
                // Raised before the field is written, so a change tracker listening here can still
                // read the old value.
                this.SendPropertyChanging();
                this._ID = value;
                this.SendPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Required column limited to 50 characters; CanBeNull = false tells LINQ to SQL that null
        /// is not a valid value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get { return this._Nombre; }
            set
            {
                if (this._Nombre == value) return;
                this.SendPropertyChanging();
                this._Nombre = value;
                this.SendPropertyChanged("Nombre");
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this column out of the optimistic concurrency comparison. A row
        /// changed elsewhere only in Descripcion does not cause a conflict on update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Descripcion", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string Descripcion
        {
            get { return this._Descripcion; }
            set
            {
                if (this._Descripcion == value) return;
                this.SendPropertyChanging();
                this._Descripcion = value;
                this.SendPropertyChanged("Descripcion");
            }
        }

        /// <summary>
        /// Char(8) is fixed length, so SQL Server pads shorter values with spaces. For example,
        /// "ABC" is read back as "ABC" followed by five spaces, which then differs from "ABC" in
        /// the equality check below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Color", DbType = "Char(8) NOT NULL", CanBeNull = false)]
        public string Color
        {
            get { return this._Color; }
            set
            {
                if (this._Color == value) return;
                this.SendPropertyChanging();
                this._Color = value;
                this.SendPropertyChanged("Color");
            }
        }

        /// <summary>
        /// Required code of at most five characters, stored as NVarChar(5).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Codigo", DbType = "NVarChar(5) NOT NULL", CanBeNull = false)]
        public string Codigo
        {
            get { return this._Codigo; }
            set
            {
                if (this._Codigo == value) return;
                this.SendPropertyChanging();
                this._Codigo = value;
                this.SendPropertyChanged("Codigo");
            }
        }

        /// <summary>
        /// Stored as Float. The equality check below is an exact double comparison, so a value that
        /// differs only by rounding still counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_FactorCorreccion", DbType = "Float NOT NULL")]
        public double FactorCorreccion
        {
            get { return this._FactorCorreccion; }
            set
            {
                if (this._FactorCorreccion == value) return;
                this.SendPropertyChanging();
                this._FactorCorreccion = value;
                this.SendPropertyChanged("FactorCorreccion");
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Eliminable", DbType = "Bit NOT NULL")]
        public bool Eliminable
        {
            get { return this._Eliminable; }
            set
            {
                if (this._Eliminable == value) return;
                this.SendPropertyChanging();
                this._Eliminable = value;
                this.SendPropertyChanged("Eliminable");
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Modificable", DbType = "Bit NOT NULL")]
        public bool Modificable
        {
            get { return this._Modificable; }
            set
            {
                if (this._Modificable == value) return;
                this.SendPropertyChanging();
                this._Modificable = value;
                this.SendPropertyChanged("Modificable");
            }
        }

        /// <summary>
        /// Nullable column. The lifted == in the setter treats null and null as equal, and treats
        /// null and any number as different.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Posicion", DbType = "Int")]
        public Nullable<int> Posicion
        {
            get { return this._Posicion; }
            set
            {
                if (this._Posicion == value) return;
                this.SendPropertyChanging();
                this._Posicion = value;
                this.SendPropertyChanged("Posicion");
            }
        }

        /// <summary>
        /// Holds the counters whose IDTipoHora equals this row's ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_Contador", Storage = "_PREA_Contadors", ThisKey = "ID", OtherKey = "IDTipoHora")]
        public EntitySet<PREA_Contador> PREA_Contadors
        {
            get { return this._PREA_Contadors; }
            // Assign replaces the contents of the existing set without replacing the set itself,
            // so the attach and detach callbacks run for the entities added and removed.
            set { this._PREA_Contadors.Assign(value); }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_FichajeTeorico", Storage = "_PREA_FichajeTeoricos", ThisKey = "ID", OtherKey = "IDTipoHora")]
        public EntitySet<PREA_FichajeTeorico> PREA_FichajeTeoricos
        {
            get { return this._PREA_FichajeTeoricos; }
            set { this._PREA_FichajeTeoricos.Assign(value); }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_MarcaPeriodoTipoJornada", Storage = "_PREA_MarcaPeriodoTipoJornadas", ThisKey = "ID", OtherKey = "IDTipoHora")]
        public EntitySet<PREA_MarcaPeriodoTipoJornada> PREA_MarcaPeriodoTipoJornadas
        {
            get { return this._PREA_MarcaPeriodoTipoJornadas; }
            set { this._PREA_MarcaPeriodoTipoJornadas.Assign(value); }
        }

        /// <summary>
        /// Children found through IDTipoHoraPrevioJornada rather than IDTipoHora. Their
        /// back-reference is IDTipoHoraPrevioJornadaPREA_TipoHora, not PREA_TipoHora.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_MarcaPeriodoTipoJornada1", Storage = "_PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s", ThisKey = "ID", OtherKey = "IDTipoHoraPrevioJornada")]
        public EntitySet<PREA_MarcaPeriodoTipoJornada> PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s
        {
            get { return this._PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s; }
            set { this._PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s.Assign(value); }
        }

        /// <summary>
        /// Children found through IDTipoHoraFueraJornada, linked back through
        /// IDTipoHoraFueraJornadaPREA_TipoHora.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_MarcaPeriodoTipoJornada2", Storage = "_PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s", ThisKey = "ID", OtherKey = "IDTipoHoraFueraJornada")]
        public EntitySet<PREA_MarcaPeriodoTipoJornada> PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s
        {
            get { return this._PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s; }
            set { this._PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s.Assign(value); }
        }

        /// <summary>
        /// Profiles matched on IDTipoHoraHorarioLibre, although the attach callback sets the
        /// child's property named PREA_TipoHora.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_Perfil", Storage = "_PREA_Perfils", ThisKey = "ID", OtherKey = "IDTipoHoraHorarioLibre")]
        public EntitySet<PREA_Perfil> PREA_Perfils
        {
            get { return this._PREA_Perfils; }
            set { this._PREA_Perfils.Assign(value); }
        }

        /// <summary>
        /// Profiles matched on IDTipoHoraRetraso, linked back through
        /// IDTipoHoraRetrasoPREA_TipoHora.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_Perfil1", Storage = "_PREA_Perfil_PREA_TipoHora1s", ThisKey = "ID", OtherKey = "IDTipoHoraRetraso")]
        public EntitySet<PREA_Perfil> PREA_Perfil_PREA_TipoHora1s
        {
            get { return this._PREA_Perfil_PREA_TipoHora1s; }
            set { this._PREA_Perfil_PREA_TipoHora1s.Assign(value); }
        }

        /// <summary>
        /// Profiles matched on IDTipoHoraAusencia, linked back through
        /// IDTipoHoraAusenciaPREA_TipoHora.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_Perfil2", Storage = "_PREA_Perfil_PREA_TipoHora2s", ThisKey = "ID", OtherKey = "IDTipoHoraAusencia")]
        public EntitySet<PREA_Perfil> PREA_Perfil_PREA_TipoHora2s
        {
            get { return this._PREA_Perfil_PREA_TipoHora2s; }
            set { this._PREA_Perfil_PREA_TipoHora2s.Assign(value); }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_TipoIncidencia", Storage = "_PREA_TipoIncidencias", ThisKey = "ID", OtherKey = "IDTipoHora")]
        public EntitySet<PREA_TipoIncidencia> PREA_TipoIncidencias
        {
            get { return this._PREA_TipoIncidencias; }
            set { this._PREA_TipoIncidencias.Assign(value); }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_TipoJornada", Storage = "_PREA_TipoJornadas", ThisKey = "ID", OtherKey = "IDTipoHora")]
        public EntitySet<PREA_TipoJornada> PREA_TipoJornadas
        {
            get { return this._PREA_TipoJornadas; }
            set { this._PREA_TipoJornadas.Assign(value); }
        }

        /// <summary>
        /// Copies the delegate to a local first, so a handler removed on another thread between the
        /// null check and the call cannot cause a null call.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            var handler = this.PropertyChanging;
            if (handler != null) handler(this, emptyChangingEventArgs);
        }

        /// <summary>
        /// Creates new event arguments for each raise, carrying the name of the property that
        /// changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Runs when a counter is added to PREA_Contadors. It raises PropertyChanging on this row,
        /// then points the child's reference at this row so both sides agree.
        /// </summary>
        private void attach_PREA_Contadors(PREA_Contador entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = this;
        }

        /// <summary>
        /// Runs when a counter is removed from the set and clears the child's reference to null.
        /// </summary>
        private void detach_PREA_Contadors(PREA_Contador entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = null;
        }

        private void attach_PREA_FichajeTeoricos(PREA_FichajeTeorico entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = this;
        }

        private void detach_PREA_FichajeTeoricos(PREA_FichajeTeorico entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = null;
        }

        private void attach_PREA_MarcaPeriodoTipoJornadas(PREA_MarcaPeriodoTipoJornada entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = this;
        }

        private void detach_PREA_MarcaPeriodoTipoJornadas(PREA_MarcaPeriodoTipoJornada entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = null;
        }

        /// <summary>
        /// Each callback must set the child property that matches its own foreign key. Swapping
        /// these with the PREA_TipoHora callbacks would link the child through the wrong column.
        /// </summary>
        private void attach_PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s(PREA_MarcaPeriodoTipoJornada entity)
        {
            this.SendPropertyChanging();
            entity.IDTipoHoraPrevioJornadaPREA_TipoHora = this;
        }

        private void detach_PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s(PREA_MarcaPeriodoTipoJornada entity)
        {
            this.SendPropertyChanging();
            entity.IDTipoHoraPrevioJornadaPREA_TipoHora = null;
        }

        /// <summary>
        /// Sets the out-of-day reference, the one matched on IDTipoHoraFueraJornada, rather than
        /// the previous-day reference.
        /// </summary>
        private void attach_PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s(PREA_MarcaPeriodoTipoJornada entity)
        {
            this.SendPropertyChanging();
            entity.IDTipoHoraFueraJornadaPREA_TipoHora = this;
        }

        private void detach_PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s(PREA_MarcaPeriodoTipoJornada entity)
        {
            this.SendPropertyChanging();
            entity.IDTipoHoraFueraJornadaPREA_TipoHora = null;
        }

        /// <summary>
        /// Even though PREA_Perfils is matched on IDTipoHoraHorarioLibre, it sets the profile's
        /// PREA_TipoHora property.
        /// </summary>
        private void attach_PREA_Perfils(PREA_Perfil entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = this;
        }

        private void detach_PREA_Perfils(PREA_Perfil entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = null;
        }

        /// <summary>
        /// Links the profile through its delay reference, which pairs with the IDTipoHoraRetraso
        /// key.
        /// </summary>
        private void attach_PREA_Perfil_PREA_TipoHora1s(PREA_Perfil entity)
        {
            this.SendPropertyChanging();
            entity.IDTipoHoraRetrasoPREA_TipoHora = this;
        }

        private void detach_PREA_Perfil_PREA_TipoHora1s(PREA_Perfil entity)
        {
            this.SendPropertyChanging();
            entity.IDTipoHoraRetrasoPREA_TipoHora = null;
        }

        /// <summary>
        /// Links the profile through its absence reference, which pairs with the IDTipoHoraAusencia
        /// key.
        /// </summary>
        private void attach_PREA_Perfil_PREA_TipoHora2s(PREA_Perfil entity)
        {
            this.SendPropertyChanging();
            entity.IDTipoHoraAusenciaPREA_TipoHora = this;
        }

        private void detach_PREA_Perfil_PREA_TipoHora2s(PREA_Perfil entity)
        {
            this.SendPropertyChanging();
            entity.IDTipoHoraAusenciaPREA_TipoHora = null;
        }

        private void attach_PREA_TipoIncidencias(PREA_TipoIncidencia entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = this;
        }

        private void detach_PREA_TipoIncidencias(PREA_TipoIncidencia entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = null;
        }

        /// <summary>
        /// Runs when a jornada type is added to PREA_TipoJornadas and points that child back at
        /// this row.
        /// </summary>
        private void attach_PREA_TipoJornadas(PREA_TipoJornada entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = this;
        }

        /// <summary>
        /// Runs when a jornada type is removed and clears its reference. EstaEnUso does not count
        /// this set.
        /// </summary>
        private void detach_PREA_TipoJornadas(PREA_TipoJornada entity)
        {
            this.SendPropertyChanging();
            entity.PREA_TipoHora = null;
        }
    }


}
