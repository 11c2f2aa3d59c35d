/*
 * Maps one row of dbo.SBA_TipoAviso to an object for LINQ to SQL. It holds the ID, Nombre,
 * Descripcion and XML Configuracion columns, plus the SBA_Aviso and SBA_TipoAccion rows linked to
 * it by IDTipoAviso. Setters raise change events for a DataContext, and the EntitySet callbacks
 * keep each child's parent reference aligned with the sets. EstaEnUso and EliminarDeBD form a
 * guarded delete: the type is queued for deletion, along with its actions, only when no aviso uses
 * it and none of its actions reports being in use. Nothing reaches the database until the caller
 * submits the DataContext.
 */
using System.Xml.Linq;
using System.Linq;

namespace BD
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SBA_TipoAviso")]
    public class SBA_TipoAviso : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// TipoSistema casts ID to this enum, so each member must carry the ID of its corresponding
        /// row.
        /// </summary>
        public enum EnumTipoSistema
        {
            Mensaje = 1,
            Tarea = 2,
            Alarma = 3,
        }
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private string _Nombre;
        
        private string _Descripcion;

        private System.Xml.Linq.XElement _Configuracion;
        
        private EntitySet<SBA_Aviso> _SBA_Avisos;
        
        private EntitySet<SBA_TipoAccion> _SBA_TipoAccions;
        #region Campos extendidos
        /// <summary>
        /// Returns the member whose number equals ID, else null. For example, ID 2 gives Tarea and
        /// 4 gives null.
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
        /// <summary>
        /// Reading Count or enumerating an EntitySet loads its rows when they are not yet loaded,
        /// so this call can query the database. Any linked aviso returns true at once. Otherwise
        /// the result is true if at least one action's own EstaEnUso is true, and false for a type
        /// with no avisos and no actions.
        /// </summary>
        public bool EstaEnUso()
        {
            if (SBA_Avisos.Count > 0)
                return true;
            return SBA_TipoAccions.Any(x => x.EstaEnUso());
        }
        /// <summary>
        /// Throws before queuing anything when the type is in use, so a failed call leaves DC
        /// untouched. Otherwise it calls each action's EliminarDeBD first and then queues this row.
        /// All of it takes effect only when the caller submits DC.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC)
        {
            if (EstaEnUso())
            {
                throw new Exception(Properties.Resources.BD_ElTipoDeAvisoNoSePuedeEliminarPorqueEstaSiendoUtilizado);
            }
            foreach (var Accion in SBA_TipoAccions)
                Accion.EliminarDeBD(DC);
            // An ID of 0 is taken as a row DC does not track yet. Registering it with the table
            // first gives DeleteOnSubmit a tracked entity to work on.
            if (ID == 0)
                DC.SBA_TipoAvisos.InsertOnSubmit(this);
            DC.SBA_TipoAvisos.DeleteOnSubmit(this);
        }
        #endregion
        public SBA_TipoAviso()
        {
            this._SBA_Avisos = new EntitySet<SBA_Aviso>(new Action<SBA_Aviso>(this.attach_SBA_Avisos), new Action<SBA_Aviso>(this.detach_SBA_Avisos));
            this._SBA_TipoAccions = new EntitySet<SBA_TipoAccion>(new Action<SBA_TipoAccion>(this.attach_SBA_TipoAccions), new Action<SBA_TipoAccion>(this.detach_SBA_TipoAccions));
        }
        
        /// <summary>
        /// The database does not generate this key, so the caller must set ID before inserting.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
        
        /// <summary>
        /// UpdateCheck.Never leaves this column out of the optimistic concurrency check made on
        /// update and delete.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                if ((this._Descripcion != value))
                {
                    this.SendPropertyChanging();
                    this._Descripcion = value;
                    this.SendPropertyChanged("Descripcion");
                }
            }
        }

        /// <summary>
        /// Like Descripcion, this XML column is excluded from concurrency checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Configuracion", DbType = "Xml", UpdateCheck = UpdateCheck.Never)]
        public XElement Configuracion
        {
            get
            {
                return this._Configuracion;
            }
            set
            {
                // XElement defines no equality operator, so this compares references. Editing the
                // current element in place raises no event, while assigning a different instance
                // always raises both, even with identical content.
                if ((_Configuracion != value))
                {
                    this.SendPropertyChanging();
                    this._Configuracion = value;
                    this.SendPropertyChanged("Configuracion");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoAviso_SBA_Aviso", Storage="_SBA_Avisos", ThisKey="ID", OtherKey="IDTipoAviso")]
        public EntitySet<SBA_Aviso> SBA_Avisos
        {
            get
            {
                return this._SBA_Avisos;
            }
            set
            {
                this._SBA_Avisos.Assign(value);
            }
        }
        
        /// <summary>
        /// Holds the SBA_TipoAccion rows whose IDTipoAviso equals this ID. EstaEnUso and
        /// EliminarDeBD both walk this set.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoAviso_SBA_TipoAccion", Storage="_SBA_TipoAccions", ThisKey="ID", OtherKey="IDTipoAviso")]
        public EntitySet<SBA_TipoAccion> SBA_TipoAccions
        {
            get
            {
                return this._SBA_TipoAccions;
            }
            set
            {
                this._SBA_TipoAccions.Assign(value);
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
        /// Announces the change on this object, then points the added aviso back at this instance.
        /// </summary>
        private void attach_SBA_Avisos(SBA_Aviso entity)
        {
            this.SendPropertyChanging();
            entity.SBA_TipoAviso = this;
        }
        
        private void detach_SBA_Avisos(SBA_Aviso entity)
        {
            this.SendPropertyChanging();
            entity.SBA_TipoAviso = null;
        }
        
        /// <summary>
        /// Same pattern for actions: the change is announced before the child's parent is set to
        /// this instance.
        /// </summary>
        private void attach_SBA_TipoAccions(SBA_TipoAccion entity)
        {
            this.SendPropertyChanging();
            entity.SBA_TipoAviso = this;
        }
        
        private void detach_SBA_TipoAccions(SBA_TipoAccion entity)
        {
            this.SendPropertyChanging();
            entity.SBA_TipoAviso = null;
        }
    }
}
