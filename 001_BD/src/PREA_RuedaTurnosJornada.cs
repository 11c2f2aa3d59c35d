/*
 * Maps one row of dbo.PREA_RuedaTurnosJornada: an entry at position Orden inside a rotation of
 * shifts (IDRuedaTurnos) that points at a type of working day (IDTipoJornada). The two reference
 * setters move this row between the related objects' PREA_RuedaTurnosJornadas collections and copy
 * the related ID into the matching key. The key setters throw once their reference is set. Each
 * write raises PropertyChanging before the field changes and PropertyChanged after it, only when
 * the value differs.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_RuedaTurnosJornada")]
    public class PREA_RuedaTurnosJornada : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _ID;
        private int _IDRuedaTurnos;
        /// <summary>
        /// Orden is a plain int with no range or uniqueness check here. Any ordering among the
        /// entries of one rotation is left to the code that sets it.
        /// </summary>
        private int _Orden;
        private int _IDTipoJornada;
        private EntityRef<PREA_TipoJornada> _PREA_TipoJornada;
        private EntityRef<PREA_RuedaTurno> _PREA_RuedaTurno;
        public PREA_RuedaTurnosJornada()
        {
            this._PREA_TipoJornada = default(EntityRef<PREA_TipoJornada>);
            this._PREA_RuedaTurno = default(EntityRef<PREA_RuedaTurno>);
        }
        /// <summary>
        /// Database identity read back after insert by AutoSync.OnInsert, so new entries show 0
        /// until submitted.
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
        
        /// <summary>
        /// Points at the owning rotation. Once PREA_RuedaTurno is set, this number can only change
        /// through that reference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRuedaTurnos", DbType="Int NOT NULL")]
        public int IDRuedaTurnos
        {
            get
            {
                return this._IDRuedaTurnos;
            }
            set
            {
                if ((this._IDRuedaTurnos != value))
                {
                    // Throws ForeignKeyReferenceAlreadyHasValueException when a different rotation
                    // number is written after the rotation object has been loaded or assigned.
                    if (this._PREA_RuedaTurno.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDRuedaTurnos = value;
                    this.SendPropertyChanged("IDRuedaTurnos");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orden", DbType="Int NOT NULL")]
        public int Orden
        {
            get
            {
                return this._Orden;
            }
            set
            {
                // Equal values are ignored, so reassigning the same position raises no events and
                // does not mark the row as changed.
                if ((this._Orden != value))
                {
                    this.SendPropertyChanging();
                    this._Orden = value;
                    this.SendPropertyChanged("Orden");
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
                    // Same guard for the working-day type: after PREA_TipoJornada is loaded or
                    // assigned, writing a different IDTipoJornada throws.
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
        
        /// <summary>
        /// No DeleteOnNull. Clearing the working-day type keeps the entry and sets IDTipoJornada to
        /// 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoJornada_PREA_RuedaTurnosJornada", Storage="_PREA_TipoJornada", ThisKey="IDTipoJornada", OtherKey="ID", IsForeignKey=true)]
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
                        // The reference is cleared before Remove, so a call back into this setter
                        // from the old type's collection sees no previous value and stops.
                        this._PREA_TipoJornada.Entity = null;
                        previousValue.PREA_RuedaTurnosJornadas.Remove(this);
                    }
                    this._PREA_TipoJornada.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_RuedaTurnosJornadas.Add(this);
                        this._IDTipoJornada = value.ID;
                    }
                    else
                    {
                        this._IDTipoJornada = default(int);
                    }
                    this.SendPropertyChanged("PREA_TipoJornada");
                }
            }
        }
        
        /// <summary>
        /// DeleteOnNull: setting the rotation to null marks this entry for deletion on submit, so
        /// entries do not survive without their rotation.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_RuedaTurno_PREA_RuedaTurnosJornada", Storage="_PREA_RuedaTurno", ThisKey="IDRuedaTurnos", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
        public PREA_RuedaTurno PREA_RuedaTurno
        {
            get
            {
                return this._PREA_RuedaTurno.Entity;
            }
            set
            {
                PREA_RuedaTurno previousValue = this._PREA_RuedaTurno.Entity;
                // The second test lets an unchanged assignment run once on an untouched reference,
                // so it becomes marked as assigned.
                if (((previousValue != value) 
                            || (this._PREA_RuedaTurno.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PREA_RuedaTurno.Entity = null;
                        previousValue.PREA_RuedaTurnosJornadas.Remove(this);
                    }
                    this._PREA_RuedaTurno.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_RuedaTurnosJornadas.Add(this);
                        // Example: attaching the entry to a rotation with ID 4 sets IDRuedaTurnos
                        // to 4. Detaching it sets 0.
                        this._IDRuedaTurnos = value.ID;
                    }
                    else
                    {
                        this._IDRuedaTurnos = default(int);
                    }
                    this.SendPropertyChanged("PREA_RuedaTurno");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The shared empty-named arguments do not say which property is changing; the name
                // follows in PropertyChanged.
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
