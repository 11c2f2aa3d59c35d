/*
 * Maps one row of the dbo.SBA_TipoAlarma table to an object for LINQ to SQL. It holds the ID,
 * Nombre and Prioridad columns, plus the SAT_ReglaAlarma and SAT_ReglaCicloVidaAlarma rows that
 * point to it through IDTipoAlarma. Each setter raises PropertyChanging before storing a new value
 * and PropertyChanged after it, so a DataContext or a bound view can follow edits. The two
 * EntitySets call back into this object whenever a child is added or removed, which keeps the
 * child's parent reference in step with the set.
 */
namespace BD
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SBA_TipoAlarma")]
    public class SBA_TipoAlarma : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// TipoSistema compares these members with the row's ID, so each member must keep the
        /// number of its matching row. A row with no matching member makes TipoSistema return null.
        /// </summary>
        public enum EnumTipoSistema
        {
            Normal = 1,
            Banyo = 2,
            Monitor = 3,
            Ayuda = 4,
            Medico = 5,
            ControlErrantes = 6,
            AyudaMedico = 7,
            AyudaMedicoEnfermera = 8,
            Accesos = 9,
        }
        /// <summary>
        /// Every PropertyChanging raise passes this one shared instance with an empty property
        /// name. Listeners learn only that this object is about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private string _Nombre;
        
        private int _Prioridad;
        
        private EntitySet<SAT_ReglaAlarma> _SAT_ReglaAlarmas;
        
        private EntitySet<SAT_ReglaCicloVidaAlarma> _SAT_ReglaCicloVidaAlarmas;

        #region Campos extendidos
        /// <summary>
        /// Returns the member whose number equals ID, or null when none does. For example, ID 3
        /// gives Monitor, while 0 or 10 gives null. It has no column attribute, so it is never
        /// stored.
        /// </summary>
        public EnumTipoSistema? TipoSistema
        {
            get
            {
                if (Enum.IsDefined(typeof(EnumTipoSistema), ID))
                    return (EnumTipoSistema)ID;
                return null;
            }
        }
        #endregion
        public SBA_TipoAlarma()
        {
            // The EntitySet invokes the attach and detach callbacks below as children are added to
            // or removed from each set.
            this._SAT_ReglaAlarmas = new EntitySet<SAT_ReglaAlarma>(new Action<SAT_ReglaAlarma>(this.attach_SAT_ReglaAlarmas), new Action<SAT_ReglaAlarma>(this.detach_SAT_ReglaAlarmas));
            this._SAT_ReglaCicloVidaAlarmas = new EntitySet<SAT_ReglaCicloVidaAlarma>(new Action<SAT_ReglaCicloVidaAlarma>(this.attach_SAT_ReglaCicloVidaAlarmas), new Action<SAT_ReglaCicloVidaAlarma>(this.detach_SAT_ReglaCicloVidaAlarmas));
        }
        
        /// <summary>
        /// The database fills this identity column on insert, and AutoSync.OnInsert copies the
        /// value back afterwards. A new object reads 0 until its changes are submitted.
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
                // Events fire only on a real change; assigning the current value does nothing.
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                if ((this._Nombre != value))
                {
                    this.SendPropertyChanging();
                    this._Nombre = value;
                    this.SendPropertyChanged("Nombre");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Prioridad", DbType = "Int NOT NULL")]
        public int Prioridad
        {
            get
            {
                return this._Prioridad;
            }
            set
            {
                if ((this._Prioridad != value))
                {
                    this.SendPropertyChanging();
                    this._Prioridad = value;
                    this.SendPropertyChanged("Prioridad");
                }
            }
        }
        
        /// <summary>
        /// Holds the SAT_ReglaAlarma rows whose IDTipoAlarma equals this ID. The setter keeps the
        /// same EntitySet and replaces its contents through Assign, so the attach and detach
        /// callbacks still run.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SBA_TipoAlarma_SAT_ReglaAlarma", Storage = "_SAT_ReglaAlarmas", ThisKey = "ID", OtherKey = "IDTipoAlarma")]
        public EntitySet<SAT_ReglaAlarma> SAT_ReglaAlarmas
        {
            get
            {
                return this._SAT_ReglaAlarmas;
            }
            set
            {
                this._SAT_ReglaAlarmas.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SBA_TipoAlarma_SAT_ReglaCicloVidaAlarma", Storage = "_SAT_ReglaCicloVidaAlarmas", ThisKey = "ID", OtherKey = "IDTipoAlarma")]
        public EntitySet<SAT_ReglaCicloVidaAlarma> SAT_ReglaCicloVidaAlarmas
        {
            get
            {
                return this._SAT_ReglaCicloVidaAlarmas;
            }
            set
            {
                this._SAT_ReglaCicloVidaAlarmas.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Runs before a field is overwritten, which lets a tracking DataContext record the
        /// original values first.
        /// </summary>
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
        /// Announces a pending change on this object, then points the added child back at this
        /// instance so both sides of the association agree.
        /// </summary>
        private void attach_SAT_ReglaAlarmas(SAT_ReglaAlarma entity)
        {
            this.SendPropertyChanging();
            entity.SBA_TipoAlarma = this;
        }
        
        /// <summary>
        /// Clears the removed child's parent reference after announcing the change.
        /// </summary>
        private void detach_SAT_ReglaAlarmas(SAT_ReglaAlarma entity)
        {
            this.SendPropertyChanging();
            entity.SBA_TipoAlarma = null;
        }
        
        private void attach_SAT_ReglaCicloVidaAlarmas(SAT_ReglaCicloVidaAlarma entity)
        {
            this.SendPropertyChanging();
            entity.SBA_TipoAlarma = this;
        }
        
        private void detach_SAT_ReglaCicloVidaAlarmas(SAT_ReglaCicloVidaAlarma entity)
        {
            this.SendPropertyChanging();
            entity.SBA_TipoAlarma = null;
        }
    }
}
