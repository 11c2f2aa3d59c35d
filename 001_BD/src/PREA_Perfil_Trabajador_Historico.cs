/*
 * Maps one row of dbo.PREA_Perfil_Trabajador_Historico, a record with its own identity key that
 * ties a worker and a profile to an assignment date, a start date and an optional end date. Here
 * IDTrabajador is not a key, so one worker can have many rows. That differs from the single-row
 * link table. The reference setters keep IDPerfil and IDTrabajador equal to the keys of the
 * assigned objects and keep both sides' collections in step. The key setters throw once the
 * matching reference is set. Every write raises PropertyChanging before the field changes and
 * PropertyChanged after it, and only when the value really differs.
 */
namespace BD
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Perfil_Trabajador_Historico")]
    public class PREA_Perfil_Trabajador_Historico : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the mapped columns. FechaFin is the only nullable date; the other two
        /// dates must always carry a value.
        /// </summary>
        private int _ID;
        private System.DateTime _FechaAsignacion;
        private int _IDTrabajador;
        private int _IDPerfil;
        private System.DateTime _FechaInicio;
        private System.Nullable<System.DateTime> _FechaFin;
        private EntityRef<PREA_Perfil> _PREA_Perfil;
        private EntityRef<TRA_Trabajador> _TRA_Trabajador;
        public PREA_Perfil_Trabajador_Historico()
        {
            this._PREA_Perfil = default(EntityRef<PREA_Perfil>);
            this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
        }
        /// <summary>
        /// The database assigns this identity on insert and AutoSync.OnInsert reads it back into
        /// _ID, so a new object shows 0 until changes are submitted.
        /// </summary>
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAsignacion", DbType="DateTime NOT NULL")]
        public System.DateTime FechaAsignacion
        {
            get
            {
                return this._FechaAsignacion;
            }
            set
            {
                // DateTime comparison is by value, so assigning an equal date raises no events and
                // leaves the row unchanged for tracking.
                if ((this._FechaAsignacion != value))
                {
                    this.SendPropertyChanging();
                    this._FechaAsignacion = value;
                    this.SendPropertyChanged("FechaAsignacion");
                }
            }
        }
        
        /// <summary>
        /// Unlike the link table, this worker key is a plain column, so many history rows may share
        /// one IDTrabajador.
        /// </summary>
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
                    // After TRA_Trabajador is set, its IDPersona is the source of this key, so a
                    // different number here throws ForeignKeyReferenceAlreadyHasValueException.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL")]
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
                    // Same guard for the profile: once PREA_Perfil is loaded or assigned, IDPerfil
                    // can only change through that reference.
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
                    this.SendPropertyChanging();
                    this._FechaInicio = value;
                    this.SendPropertyChanged("FechaInicio");
                }
            }
        }
        
        /// <summary>
        /// Nullable column with no NOT NULL. The lifted != treats two nulls as equal, so assigning
        /// null to an already-null FechaFin raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="DateTime")]
        public System.Nullable<System.DateTime> FechaFin
        {
            get
            {
                return this._FechaFin;
            }
            set
            {
                // The comparison also covers null against a date: clearing a set FechaFin, or
                // setting a cleared one, counts as a change.
                if ((this._FechaFin != value))
                {
                    this.SendPropertyChanging();
                    this._FechaFin = value;
                    this.SendPropertyChanged("FechaFin");
                }
            }
        }
        
        /// <summary>
        /// No DeleteOnNull here. Clearing this reference leaves the history row in place and only
        /// resets IDPerfil to 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Perfil_PREA_Perfil_Trabajador_Historico", Storage="_PREA_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true)]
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
                        // Clearing the reference before Remove means a call back into this setter
                        // from the old profile's collection sees no previous value and stops.
                        this._PREA_Perfil.Entity = null;
                        previousValue.PREA_Perfil_Trabajador_Historicos.Remove(this);
                    }
                    this._PREA_Perfil.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_Perfil_Trabajador_Historicos.Add(this);
                        // Example: linking a profile with ID 12 sets IDPerfil to 12. Unlinking it
                        // sets 0, because the column is not nullable.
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_PREA_Perfil_Trabajador_Historico", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true)]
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
                        // The worker side holds a collection of history rows, so this row is
                        // removed from the old worker's list and added to the new one's, unlike
                        // the one-to-one link table.
                        previousValue.PREA_Perfil_Trabajador_Historicos.Remove(this);
                    }
                    this._TRA_Trabajador.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_Perfil_Trabajador_Historicos.Add(this);
                        // IDTrabajador takes the worker's IDPersona, which is the column named as
                        // OtherKey in the association above.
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
                // The shared empty-named arguments carry no property name. Listeners only learn
                // that this row is about to change, and the name follows in PropertyChanged.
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

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
