/*
 * Maps one row of dbo.PREA_TipoJornada_Sede, which ties a type of working day to an optional site.
 * The reference setters keep IDTipoJornada and IDSede equal to the assigned objects' IDs and move
 * the row between their PREA_TipoJornada_Sedes collections. The key setters throw once the
 * matching reference is set. Each write raises PropertyChanging and then PropertyChanged, and only
 * when the value differs.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_TipoJornada_Sede")]
    public class PREA_TipoJornada_Sede : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// _IDSede is nullable, so a row may name a working-day type with no site at all.
        /// </summary>
        private int _ID;
        private int _IDTipoJornada;
        private System.Nullable<int> _IDSede;
        private EntityRef<PREA_Sede> _PREA_Sede;
        private EntityRef<PREA_TipoJornada> _PREA_TipoJornada;
        public PREA_TipoJornada_Sede()
        {
            this._PREA_Sede = default(EntityRef<PREA_Sede>);
            this._PREA_TipoJornada = default(EntityRef<PREA_TipoJornada>);
        }
        /// <summary>
        /// This key is not generated by the database and has no AutoSync, so the caller must set ID
        /// before insert; otherwise it stays 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning the same ID is ignored and raises no events.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoJornada", DbType="Int NOT NULL")]
        public int IDTipoJornada
        {
            get
            {
                return this._IDTipoJornada;
            }
            set
            {
                if ((this._IDTipoJornada != value))
                {
                    // After PREA_TipoJornada is loaded or assigned, its ID drives this key, so a
                    // different number here throws.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSede", DbType="Int")]
        public System.Nullable<int> IDSede
        {
            get
            {
                return this._IDSede;
            }
            set
            {
                // The lifted != treats two nulls as equal, so clearing an already empty site
                // raises nothing. Null to 2 or 2 to null counts as a change.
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
        
        /// <summary>
        /// Optional association without DeleteOnNull. Clearing it keeps the row and sets IDSede
        /// back to null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Sede_PREA_TipoJornada_Sede", Storage="_PREA_Sede", ThisKey="IDSede", OtherKey="ID", IsForeignKey=true)]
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
                        // The reference is cleared before Remove, so a call back into this setter
                        // from the old site's collection finds no previous value and stops.
                        this._PREA_Sede.Entity = null;
                        previousValue.PREA_TipoJornada_Sedes.Remove(this);
                    }
                    this._PREA_Sede.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_TipoJornada_Sedes.Add(this);
                        // Example: assigning a site with ID 2 sets IDSede to 2, and clearing the
                        // site gives null, not 0.
                        this._IDSede = value.ID;
                    }
                    else
                    {
                        this._IDSede = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PREA_Sede");
                }
            }
        }
        
        /// <summary>
        /// DeleteOnNull: setting the working-day type to null marks this row for deletion on
        /// submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoJornada_PREA_TipoJornada_Sede", Storage="_PREA_TipoJornada", ThisKey="IDTipoJornada", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
        public PREA_TipoJornada PREA_TipoJornada
        {
            get
            {
                return this._PREA_TipoJornada.Entity;
            }
            set
            {
                PREA_TipoJornada previousValue = this._PREA_TipoJornada.Entity;
                // The second test lets an assignment equal to the current value, such as null on a
                // new row, run once so the reference becomes marked as assigned.
                if (((previousValue != value) 
                            || (this._PREA_TipoJornada.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PREA_TipoJornada.Entity = null;
                        previousValue.PREA_TipoJornada_Sedes.Remove(this);
                    }
                    this._PREA_TipoJornada.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_TipoJornada_Sedes.Add(this);
                        this._IDTipoJornada = value.ID;
                    }
                    else
                    {
                        // The required key falls back to 0 when the type is cleared, matching a
                        // row that is due for deletion.
                        this._IDTipoJornada = default(int);
                    }
                    this.SendPropertyChanged("PREA_TipoJornada");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // One shared argument object with an empty property name is reused for every
                // change; listeners get the name only in PropertyChanged.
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
