/*
 * Maps one row of dbo.PREA_ReglaNotificacion. The row carries a required link to an event type,
 * optional links to a theoretical clock-in and to an incidence type, an XML configuration and a
 * description. Each association setter detaches the row from the old related object's
 * PREA_ReglaNotificacions collection, adds it to the new one and copies that object's ID into the
 * matching key field. The key setters throw once their reference is set. Nullable keys are reset
 * to null and the required key to 0 when a reference is cleared. Every write is bracketed by
 * PropertyChanging and PropertyChanged, and only when the value differs.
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
    using System.Xml.Linq;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_ReglaNotificacion")]
    public class PREA_ReglaNotificacion : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Only _IDTipoEventoNotificacion is required; the two nullable key fields hold null when
        /// the rule does not point at a clock-in or an incidence type.
        /// </summary>
        private int _ID;
        private int _IDTipoEventoNotificacion;
        private System.Nullable<int> _IDFichajeTeorico;
        private System.Nullable<int> _IDTipoIncidencia;
        private System.Xml.Linq.XElement _Configuracion;
        private string _Descripcion;
        private EntityRef<PREA_FichajeTeorico> _PREA_FichajeTeorico;
        private EntityRef<PREA_TipoEventoNotificacion> _PREA_TipoEventoNotificacion;
        private EntityRef<PREA_TipoIncidencia> _PREA_TipoIncidencia;
        public PREA_ReglaNotificacion()
        {
            this._PREA_FichajeTeorico = default(EntityRef<PREA_FichajeTeorico>);
            this._PREA_TipoEventoNotificacion = default(EntityRef<PREA_TipoEventoNotificacion>);
            this._PREA_TipoIncidencia = default(EntityRef<PREA_TipoIncidencia>);
        }
        /// <summary>
        /// Identity column filled by the database on insert and copied back by AutoSync.OnInsert,
        /// so it reads 0 on an unsaved rule.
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
                    // Once the event type object is loaded or assigned, its ID drives this key, so
                    // writing a different number throws. Writing the current number is stopped
                    // earlier by the equality test.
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
        
        /// <summary>
        /// Optional key: null means the rule has no linked PREA_FichajeTeorico, and the column is
        /// created without NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDFichajeTeorico", DbType="Int")]
        public System.Nullable<int> IDFichajeTeorico
        {
            get
            {
                return this._IDFichajeTeorico;
            }
            set
            {
                // The lifted != on Nullable<int> treats null against null as equal and null
                // against any number as different. For example, null to 5 raises events, while
                // null to null does not.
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
                // Same nullable comparison and foreign-key guard as IDFichajeTeorico, applied to
                // the incidence type reference.
                if ((this._IDTipoIncidencia != value))
                {
                    if (this._PREA_TipoIncidencia.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDTipoIncidencia = value;
                    this.SendPropertyChanged("IDTipoIncidencia");
                }
            }
        }
        
        /// <summary>
        /// The XML column may not be null. UpdateCheck.Never keeps it out of the optimistic
        /// concurrency check, so a concurrent edit to this column alone does not make an update
        /// conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Configuracion", DbType="Xml NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public System.Xml.Linq.XElement Configuracion
        {
            get
            {
                return this._Configuracion;
            }
            set
            {
                // XElement is compared by reference, so assigning a different element with the
                // same content counts as a change. Editing the current element in place never goes
                // through this setter and raises no events.
                if ((this._Configuracion != value))
                {
                    this.SendPropertyChanging();
                    this._Configuracion = value;
                    this.SendPropertyChanged("Configuracion");
                }
            }
        }
        
        /// <summary>
        /// The 512-character limit belongs to the column type. The setter does not check length, so
        /// a longer string reaches the database as is.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(512)")]
        public string Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                // String comparison is by value, so assigning equal text raises no events. Null
                // and empty text are different values here.
                if ((this._Descripcion != value))
                {
                    this.SendPropertyChanging();
                    this._Descripcion = value;
                    this.SendPropertyChanged("Descripcion");
                }
            }
        }
        
        /// <summary>
        /// Optional association without DeleteOnNull. Clearing it keeps the rule and sets
        /// IDFichajeTeorico back to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_FichajeTeorico_PREA_ReglaNotificacion", Storage="_PREA_FichajeTeorico", ThisKey="IDFichajeTeorico", OtherKey="ID", IsForeignKey=true)]
        public PREA_FichajeTeorico PREA_FichajeTeorico
        {
            get
            {
                return this._PREA_FichajeTeorico.Entity;
            }
            set
            {
                PREA_FichajeTeorico previousValue = this._PREA_FichajeTeorico.Entity;
                // The second test lets an assignment of the current value, such as null on a new
                // object, run once so the reference becomes marked as assigned.
                if (((previousValue != value) 
                            || (this._PREA_FichajeTeorico.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so any call back into this
                        // setter from the old clock-in's collection finds no previous value to
                        // detach again.
                        this._PREA_FichajeTeorico.Entity = null;
                        previousValue.PREA_ReglaNotificacions.Remove(this);
                    }
                    this._PREA_FichajeTeorico.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_ReglaNotificacions.Add(this);
                        // The related int ID is stored in the nullable field. Example: a clock-in
                        // with ID 3 gives IDFichajeTeorico 3, and clearing the reference gives
                        // null, not 0.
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
        
        /// <summary>
        /// Only this association has DeleteOnNull. Setting the event type to null marks the rule
        /// for deletion on submit, because a rule cannot exist without one.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoEventoNotificacion_PREA_ReglaNotificacion", Storage="_PREA_TipoEventoNotificacion", ThisKey="IDTipoEventoNotificacion", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
                        previousValue.PREA_ReglaNotificacions.Remove(this);
                    }
                    this._PREA_TipoEventoNotificacion.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_ReglaNotificacions.Add(this);
                        this._IDTipoEventoNotificacion = value.ID;
                    }
                    else
                    {
                        // The required key falls back to 0 when the reference is cleared, which
                        // matches a row that is about to be deleted.
                        this._IDTipoEventoNotificacion = default(int);
                    }
                    this.SendPropertyChanged("PREA_TipoEventoNotificacion");
                }
            }
        }
        
        /// <summary>
        /// Second optional association, built like the clock-in one: clearing it keeps the rule and
        /// sets IDTipoIncidencia to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoIncidencia_PREA_ReglaNotificacion", Storage="_PREA_TipoIncidencia", ThisKey="IDTipoIncidencia", OtherKey="ID", IsForeignKey=true)]
        public PREA_TipoIncidencia PREA_TipoIncidencia
        {
            get
            {
                return this._PREA_TipoIncidencia.Entity;
            }
            set
            {
                PREA_TipoIncidencia previousValue = this._PREA_TipoIncidencia.Entity;
                if (((previousValue != value) 
                            || (this._PREA_TipoIncidencia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PREA_TipoIncidencia.Entity = null;
                        previousValue.PREA_ReglaNotificacions.Remove(this);
                    }
                    this._PREA_TipoIncidencia.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_ReglaNotificacions.Add(this);
                        this._IDTipoIncidencia = value.ID;
                    }
                    else
                    {
                        this._IDTipoIncidencia = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PREA_TipoIncidencia");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // One shared argument object with an empty property name serves every change.
                // Listeners get the actual name only in PropertyChanged.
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
