/*
 * Represents one row of dbo.PAC_Direccion for LINQ to SQL: street, number, floor, letter, postal
 * code, city, notes and an optional province. It also carries a one-line address that SQL Server
 * computes. The address links to many PAC_Persona rows through EntitySet callbacks and to one
 * PAC_Provincia through a foreign-key setter, and both sides are kept in step on every change.
 * DireccionCompleta builds a longer display line that includes the province and its PAC_Pai name.
 * CopiarDireccion copies the address parts from another address, and EliminarDeBD schedules
 * deletion in a BDDataContext it is given.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BD
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.PAC_Direccion")]
    public partial class PAC_Direccion : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every PropertyChanging event, so the event never names the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private System.Nullable<int> _IDProvincia;

        private string _Ciudad;

        private string _CodigoPostal;

        private string _Calle;

        private System.Nullable<int> _Numero;

        private string _Piso;

        private string _Letra;

        private string _Observaciones;

        /// <summary>
        /// Receives the value SQL Server computes for the Direccion column.
        /// </summary>
        private string _Direccion;

        /// <summary>
        /// Holds the persons whose IDDireccion points to this row; its callbacks are wired in the
        /// constructor.
        /// </summary>
        private EntitySet<PAC_Persona> _PAC_Personas;

        private EntityRef<PAC_Provincia> _PAC_Provincia;

        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnIDProvinciaChanging(System.Nullable<int> value);
        partial void OnIDProvinciaChanged();
        partial void OnCiudadChanging(string value);
        partial void OnCiudadChanged();
        partial void OnCodigoPostalChanging(string value);
        partial void OnCodigoPostalChanged();
        partial void OnCalleChanging(string value);
        partial void OnCalleChanged();
        partial void OnNumeroChanging(System.Nullable<int> value);
        partial void OnNumeroChanged();
        partial void OnPisoChanging(string value);
        partial void OnPisoChanged();
        partial void OnLetraChanging(string value);
        partial void OnLetraChanged();
        partial void OnObservacionesChanging(string value);
        partial void OnObservacionesChanged();
        partial void OnDireccionChanging(string value);
        partial void OnDireccionChanged();
        #endregion

        /// <summary>
        /// Obtiene la dirección en formato de texto en una sola linea.
        /// </summary>
        public string DireccionCompleta
        {
            get
            {
                // Example: Calle Mayor, Numero 5, Piso 2, Letra B, CodigoPostal 28001, Ciudad
                // Madrid, province Madrid and PAC_Pai name España give "Mayor 5, 2 B, 28001
                // Madrid-Madrid - España". A null Numero prints as empty text.
                return string.Format("{0} {1}, {2} {3}, {4} {5}{6} - {7}", 
                    this.Calle,
                    this.Numero,
                    this.Piso ?? "",
                    this.Letra ?? "",
                    this.CodigoPostal ?? "",
                    this.Ciudad == null ? "" : this.Ciudad + "-",
                    this.PAC_Provincia == null ? "" : this.PAC_Provincia.Nombre,
                    this.PAC_Provincia == null ? "" : this.PAC_Provincia.PAC_Pai.Nombre);
            }
        }

        /// <summary>
        /// Copies the seven address parts only; ID, the province link and the computed Direccion
        /// keep their values. Each copy goes through a setter, so values that are already equal
        /// raise no events. A null dir throws NullReferenceException.
        /// </summary>
        public void CopiarDireccion(PAC_Direccion dir)
        {
            this.Calle = dir.Calle;
            this.Ciudad = dir.Ciudad;
            this.CodigoPostal = dir.CodigoPostal;
            this.Letra = dir.Letra;
            this.Numero = dir.Numero;
            this.Observaciones = dir.Observaciones;
            this.Piso = dir.Piso;
        }

        /// <summary>
        /// An ID of 0 means the identity has not been assigned yet. Registering the entity with
        /// InsertOnSubmit first makes it known to the context before DeleteOnSubmit is called.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC)
        {
            if (ID == 0)
            {
                DC.PAC_Direccions.InsertOnSubmit(this);
            }
            DC.PAC_Direccions.DeleteOnSubmit(this);
        }

        public PAC_Direccion()
        {
            // Adding a PAC_Persona to PAC_Personas runs attach_PAC_Personas, and removing one runs
            // detach_PAC_Personas.
            this._PAC_Personas = new EntitySet<PAC_Persona>(new Action<PAC_Persona>(this.attach_PAC_Personas), new Action<PAC_Persona>(this.detach_PAC_Personas));
            this._PAC_Provincia = default(EntityRef<PAC_Provincia>);
            OnCreated();
        }

        /// <summary>
        /// The identity is filled in by SQL Server and read back after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDProvincia", DbType = "Int")]
        public System.Nullable<int> IDProvincia
        {
            get
            {
                return this._IDProvincia;
            }
            set
            {
                if ((this._IDProvincia != value))
                {
                    // The foreign key can be set directly only while the province reference is
                    // neither loaded nor assigned. After that, a change throws
                    // ForeignKeyReferenceAlreadyHasValueException and must go through
                    // PAC_Provincia.
                    if (this._PAC_Provincia.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnIDProvinciaChanging(value);
                    this.SendPropertyChanging();
                    this._IDProvincia = value;
                    this.SendPropertyChanged("IDProvincia");
                    this.OnIDProvinciaChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ciudad", DbType = "NVarChar(50)")]
        public string Ciudad
        {
            get
            {
                return this._Ciudad;
            }
            set
            {
                if ((this._Ciudad != value))
                {
                    this.OnCiudadChanging(value);
                    this.SendPropertyChanging();
                    this._Ciudad = value;
                    this.SendPropertyChanged("Ciudad");
                    this.OnCiudadChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CodigoPostal", DbType = "NVarChar(20)")]
        public string CodigoPostal
        {
            get
            {
                return this._CodigoPostal;
            }
            set
            {
                if ((this._CodigoPostal != value))
                {
                    this.OnCodigoPostalChanging(value);
                    this.SendPropertyChanging();
                    this._CodigoPostal = value;
                    this.SendPropertyChanged("CodigoPostal");
                    this.OnCodigoPostalChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Calle", DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string Calle
        {
            get
            {
                return this._Calle;
            }
            set
            {
                if ((this._Calle != value))
                {
                    this.OnCalleChanging(value);
                    this.SendPropertyChanging();
                    this._Calle = value;
                    this.SendPropertyChanged("Calle");
                    this.OnCalleChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Numero", DbType = "Int")]
        public System.Nullable<int> Numero
        {
            get
            {
                return this._Numero;
            }
            set
            {
                if ((this._Numero != value))
                {
                    this.OnNumeroChanging(value);
                    this.SendPropertyChanging();
                    this._Numero = value;
                    this.SendPropertyChanged("Numero");
                    this.OnNumeroChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Piso", DbType = "NVarChar(50)")]
        public string Piso
        {
            get
            {
                return this._Piso;
            }
            set
            {
                if ((this._Piso != value))
                {
                    this.OnPisoChanging(value);
                    this.SendPropertyChanging();
                    this._Piso = value;
                    this.SendPropertyChanged("Piso");
                    this.OnPisoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Letra", DbType = "NVarChar(50)")]
        public string Letra
        {
            get
            {
                return this._Letra;
            }
            set
            {
                if ((this._Letra != value))
                {
                    this.OnLetraChanging(value);
                    this.SendPropertyChanging();
                    this._Letra = value;
                    this.SendPropertyChanged("Letra");
                    this.OnLetraChanged();
                }
            }
        }

        /// <summary>
        /// ntext values cannot be compared with = in SQL Server, so UpdateCheck.Never keeps this
        /// column out of the concurrency comparison on UPDATE and DELETE.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Observaciones", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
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

        /// <summary>
        /// Computed by SQL Server; IsDbGenerated keeps it out of INSERT and UPDATE statements, and
        /// AutoSync.Always reads it back after each one. With Calle Mayor and Numero 5: Piso ''
        /// gives Mayor 5, Piso 2 with Letra '' gives Mayor 5, 2, and Letra B gives Mayor 5, 2 B. A
        /// NULL Numero gives Mayor. The size 354 is 200 + 50 + 50 + 50 plus the 4 separator
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Direccion", AutoSync = AutoSync.Always, DbType = "NVarChar(354)", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, Expression = "(case when [Calle] IS NULL then NULL else case when [Numero] IS NULL then [Calle] else case " +
            "when [Piso]='' then ([Calle]+' ')+CONVERT([nvarchar](50),[Numero],(0)) else case w" +
            "hen [Letra]='' then ((([Calle]+' ')+CONVERT([nvarchar](50),[Numero],(0)))+', ')+[P" +
            "iso] else ((((([Calle]+' ')+CONVERT([nvarchar](50),[Numero],(0)))+', ')+[Piso])+' ')" +
            "+[Letra] end end end end)")]
        public string Direccion
        {
            get
            {
                return this._Direccion;
            }
            set
            {
                if ((this._Direccion != value))
                {
                    this.OnDireccionChanging(value);
                    this.SendPropertyChanging();
                    this._Direccion = value;
                    this.SendPropertyChanged("Direccion");
                    this.OnDireccionChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PAC_Direccion_PAC_Persona", Storage = "_PAC_Personas", ThisKey = "ID", OtherKey = "IDDireccion")]
        public EntitySet<PAC_Persona> PAC_Personas
        {
            get
            {
                return this._PAC_Personas;
            }
            set
            {
                // Assign replaces the contents of the existing collection instead of swapping in a
                // different collection object.
                this._PAC_Personas.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PAC_Provincia_PAC_Direccion", Storage = "_PAC_Provincia", ThisKey = "IDProvincia", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Provincia PAC_Provincia
        {
            get
            {
                return this._PAC_Provincia.Entity;
            }
            set
            {
                PAC_Provincia previousValue = this._PAC_Provincia.Entity;
                // The block also runs when the value looks unchanged but the reference has never
                // been loaded or assigned, so the first assignment always marks it as assigned.
                if (((previousValue != value)
                            || (this._PAC_Provincia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The reference is cleared before the row is removed from the old province's
                    // collection. If that removal sets this property back to null, the setter
                    // finds nothing to change.
                    if ((previousValue != null))
                    {
                        this._PAC_Provincia.Entity = null;
                        previousValue.PAC_Direccions.Remove(this);
                    }
                    this._PAC_Provincia.Entity = value;
                    if ((value != null))
                    {
                        value.PAC_Direccions.Add(this);
                        this._IDProvincia = value.ID;
                    }
                    else
                    {
                        // Clearing the province sets IDProvincia to null, which is stored as NULL.
                        this._IDProvincia = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PAC_Provincia");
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

        /// <summary>
        /// Raises PropertyChanging before the person's back reference is set, so a tracking context
        /// records this address as possibly changed.
        /// </summary>
        private void attach_PAC_Personas(PAC_Persona entity)
        {
            this.SendPropertyChanging();
            entity.PAC_Direccion = this;
        }

        private void detach_PAC_Personas(PAC_Persona entity)
        {
            this.SendPropertyChanging();
            // Removing a person from the collection clears its link to this address through its
            // own setter.
            entity.PAC_Direccion = null;
        }
    }
}
