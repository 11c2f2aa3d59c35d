/*
 * Maps one row of dbo.PREA_Perfil_Trabajador, which links a worker to a profile through two
 * integer keys, and keeps those keys in step with the object references to both sides. Each
 * reference setter detaches this row from the old related object, attaches it to the new one and
 * copies that object's key into the matching integer field. Each key setter refuses a new number
 * once its reference is set. Every write is wrapped by SendPropertyChanging before it and
 * SendPropertyChanged after it. IDTrabajador is both the primary key and the worker key, so a
 * worker can have at most one row here.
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_Perfil_Trabajador")]
    public class PREA_Perfil_Trabajador : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _IDTrabajador;
        private int _IDPerfil;
        /// <summary>
        /// Both references start as default EntityRef values with nothing loaded or assigned, and
        /// the key setters below depend on that state.
        /// </summary>
        private EntityRef<PREA_Perfil> _PREA_Perfil;
        private EntityRef<TRA_Trabajador> _TRA_Trabajador;
        public PREA_Perfil_Trabajador()
        {
            this._PREA_Perfil = default(EntityRef<PREA_Perfil>);
            this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
        }
        /// <summary>
        /// This single key column identifies the row and also points at the worker's IDPersona, so
        /// changing it means pointing the row at another worker.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajador", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
                    // Once a worker object has been loaded or assigned, its IDPersona is the
                    // source of this key, so writing a different number throws. Writing the same
                    // number is stopped by the equality test above and never throws.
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
                    // Same guard as IDTrabajador, for the profile reference: after PREA_Perfil is
                    // set, IDPerfil can only change by assigning another profile object.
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
        
        /// <summary>
        /// DeleteOnNull: setting this reference to null marks the whole row for deletion on submit,
        /// instead of leaving a link without a profile.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Perfil_PREA_Perfil_Trabajador", Storage="_PREA_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
        public PREA_Perfil PREA_Perfil
        {
            get
            {
                return this._PREA_Perfil.Entity;
            }
            set
            {
                PREA_Perfil previousValue = this._PREA_Perfil.Entity;
                // The second test lets the first assignment go through even when it equals the
                // current value, e.g. null on a new object, so the reference becomes marked as
                // assigned.
                if (((previousValue != value) 
                            || (this._PREA_Perfil.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the row is removed from the old
                        // profile's collection. If that collection calls back into this setter,
                        // the setter then finds no previous value and does not detach again.
                        this._PREA_Perfil.Entity = null;
                        previousValue.PREA_Perfil_Trabajadors.Remove(this);
                    }
                    this._PREA_Perfil.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_Perfil_Trabajadors.Add(this);
                        // Example: assigning a profile whose ID is 7 sets IDPerfil to 7, and
                        // assigning null resets it to 0.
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_PREA_Perfil_Trabajador", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true, DeleteOnNull=true)]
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
                        // On the worker side the link is a single PREA_Perfil_Trabajador
                        // reference, not a collection, so the old worker is cleared and the new
                        // one is pointed back at this row.
                        previousValue.PREA_Perfil_Trabajador = null;
                    }
                    this._TRA_Trabajador.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_Perfil_Trabajador = this;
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
                // One shared argument object with an empty property name is reused for every
                // change, so a PropertyChanging listener learns only that some property of this
                // row is about to change.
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
