/*
 * Maps three database tables to LINQ to SQL entity classes: an access profile and two lookup
 * tables for access-status types and identification types. Every property setter raises
 * PropertyChanging before writing its field and PropertyChanged after, which lets a DataContext
 * track the entity; entity sets are built with attach and detach callbacks so that adding or
 * removing a child also sets or clears the child's reference back to its parent. The two lookup
 * classes turn their numeric key into a nested enum through a TipoSistema property. The profile
 * class can also report whether anything still references it and can build an unsaved copy of
 * itself with fresh resource rows.
 */
using BD;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using static BD.ACC_TipoEstadoAcceso;

namespace BD
{
    /// <summary>
    /// Access profile row; the ID column is its key, it points to exactly one calendar through
    /// IDCalendario, and five child tables point back to it through their own profile columns.
    /// </summary>
    [Table(Name = "dbo.ACC_Perfil")]
    public class ACC_Perfil : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every PropertyChanging raise: those events carry no property name, so one
        /// empty-named instance serves them all without a new allocation per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _ID;
        private string _Nombre;
        private string _Descripcion;
        /// <summary>
        /// Foreign key behind PAC_Calendario; it stays 0 until a calendar is assigned or the row is
        /// loaded.
        /// </summary>
        private int _IDCalendario;
        private bool _AccesoAZonaPropia;
        private bool _AccesoAZonasMisClientes;
        private bool _AsignableAClientes;
        private bool _AsignableATrabajadores;
        private bool _AsignableAContactos;
        private bool _AsignableAContrata;
        private string _CodigoMigracion;
        /// <summary>
        /// Nullable columns compare with lifted operators in the setters, so null and false count
        /// as different values and both raise change events.
        /// </summary>
        private Nullable<bool> _TodosLectoresUsanRele2;
        private Nullable<bool> _Temporal;
        private Nullable<int> _IDCreadorPerfil;
        /// <summary>
        /// Each EntitySet is created in the constructor with this class's attach and detach
        /// callbacks, so its contents stay linked to this profile as items come and go.
        /// </summary>
        private EntitySet<ACC_HistoricoPerfilPersona> _ACC_HistoricoPerfilPersonas;
        private EntitySet<ACC_Perfil_Recurso> _ACC_Perfil_Recursos;
        private EntitySet<ACC_Persona> _ACC_Personas;
        private EntitySet<DALRINOR_EmpresaPerfil> _DALRINOR_EmpresaPerfils;
        private EntitySet<VIS_VisitaPersona> _VIS_VisitaPersonas;
        /// <summary>
        /// Starts as an unassigned reference; HasLoadedOrAssignedValue stays false until the
        /// calendar is loaded or set through PAC_Calendario.
        /// </summary>
        private EntityRef<PAC_Calendario> _PAC_Calendario;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reports true as soon as any of the five child collections has a row; the checks run left
        /// to right and stop at the first non-empty one. Reading Count may load a set from the
        /// database, so this needs a live context for a loaded profile.
        /// </summary>
        public bool EstaEnUso()
        {
            return ACC_HistoricoPerfilPersonas.Count > 0 || ACC_Perfil_Recursos.Count > 0 || ACC_Personas.Count > 0 || DALRINOR_EmpresaPerfils.Count > 0 || VIS_VisitaPersonas.Count > 0;
        }
        public void EliminarDeBD(BDDataContext DC)
        {
        }
        public static ACC_Perfil CopiarPerfil(ACC_Perfil perfilOriginal)
        {
            {
                var withBlock = new ACC_Perfil();
                withBlock.Nombre = perfilOriginal.Nombre + "(1)";
                withBlock.Descripcion = perfilOriginal.Descripcion;
                withBlock.AccesoAZonaPropia = perfilOriginal.AccesoAZonaPropia;
                withBlock.AccesoAZonasMisClientes = perfilOriginal.AccesoAZonasMisClientes;
                withBlock.AsignableAClientes = perfilOriginal.AsignableAClientes;
                withBlock.AsignableAContactos = perfilOriginal.AsignableAContactos;
                withBlock.AsignableAContrata = perfilOriginal.AsignableAContrata;
                withBlock.AsignableATrabajadores = perfilOriginal.AsignableATrabajadores;
                // Goes through the PAC_Calendario setter, which also adds the copy to that
                // calendar's ACC_Perfils collection and copies the calendar's ID into the foreign
                // key; a null calendar leaves the key at 0.
                withBlock.PAC_Calendario = perfilOriginal.PAC_Calendario;
                // Each resource row of the original gets a new row that shares its calendar and
                // resource; the original rows are left where they are.
                foreach (var Perfil_Recurso in perfilOriginal.ACC_Perfil_Recursos)
                {
                    var Nuevo_Perfil_Recurso = new ACC_Perfil_Recurso();
                    Nuevo_Perfil_Recurso.PAC_Calendario = Perfil_Recurso.PAC_Calendario;
                    Nuevo_Perfil_Recurso.REC_Recurso = Perfil_Recurso.REC_Recurso;
                    // Adding to the set fires attach_ACC_Perfil_Recursos, which points the new
                    // row's ACC_Perfil at the copy, so the row needs no explicit link.
                    withBlock.ACC_Perfil_Recursos.Add(Nuevo_Perfil_Recurso);
                }
                return withBlock;
            }
        }

        public ACC_Perfil()
        {
            // Creating the sets here is what wires the callbacks; the public setters later call
            // Assign and keep these same instances.
            _ACC_HistoricoPerfilPersonas = new EntitySet<ACC_HistoricoPerfilPersona>(attach_ACC_HistoricoPerfilPersonas, detach_ACC_HistoricoPerfilPersonas);
            _ACC_Perfil_Recursos = new EntitySet<ACC_Perfil_Recurso>(attach_ACC_Perfil_Recursos, detach_ACC_Perfil_Recursos);
            _ACC_Personas = new EntitySet<ACC_Persona>(attach_ACC_Personas, detach_ACC_Personas);
            _DALRINOR_EmpresaPerfils = new EntitySet<DALRINOR_EmpresaPerfil>(attach_DALRINOR_EmpresaPerfils, detach_DALRINOR_EmpresaPerfils);
            _VIS_VisitaPersonas = new EntitySet<VIS_VisitaPersona>(attach_VIS_VisitaPersonas, detach_VIS_VisitaPersonas);
            _PAC_Calendario = default(EntityRef<PAC_Calendario>);
        }

        /// <summary>
        /// The database generates the key; AutoSync.OnInsert fills this property with the new value
        /// after the row is inserted, so a new profile reads 0 until then.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return _ID; }
            set
            {
                // Setting the same value again does nothing, so no change events fire and the
                // entity is not marked modified.
                if (_ID != value)
                {
                    // PropertyChanging must fire before the field changes so that change tracking
                    // can capture the old value first.
                    SendPropertyChanging();
                    _ID = value;
                    SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Required column limited to 50 characters; CanBeNull = false means a null name is
        /// rejected when changes are submitted.
        /// </summary>
        [Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get { return _Nombre; }
            set
            {
                if (_Nombre != value)
                {
                    SendPropertyChanging();
                    _Nombre = value;
                    SendPropertyChanged("Nombre");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never keeps this NText column out of the optimistic concurrency check on
        /// update, since text columns of that type cannot be compared in the WHERE clause.
        /// </summary>
        [Column(Storage = "_Descripcion", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Descripcion
        {
            get { return _Descripcion; }
            set
            {
                if (_Descripcion != value)
                {
                    SendPropertyChanging();
                    _Descripcion = value;
                    SendPropertyChanged("Descripcion");
                }
            }
        }

        /// <summary>
        /// Setting the key directly only works while the calendar reference is neither loaded nor
        /// assigned.
        /// </summary>
        [Column(Storage = "_IDCalendario", DbType = "Int NOT NULL")]
        public int IDCalendario
        {
            get { return _IDCalendario; }
            set
            {
                if (_IDCalendario != value)
                {
                    // Once the reference holds a calendar, changing the raw key would leave it
                    // disagreeing with the loaded entity, so this throws and callers must assign
                    // PAC_Calendario instead.
                    if (_PAC_Calendario.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _IDCalendario = value;
                    SendPropertyChanged("IDCalendario");
                }
            }
        }

        [Column(Storage = "_AccesoAZonaPropia", DbType = "Bit NOT NULL")]
        public bool AccesoAZonaPropia
        {
            get { return _AccesoAZonaPropia; }
            set
            {
                if (_AccesoAZonaPropia != value)
                {
                    SendPropertyChanging();
                    _AccesoAZonaPropia = value;
                    SendPropertyChanged("AccesoAZonaPropia");
                }
            }
        }

        [Column(Storage = "_AccesoAZonasMisClientes", DbType = "Bit NOT NULL")]
        public bool AccesoAZonasMisClientes
        {
            get { return _AccesoAZonasMisClientes; }
            set
            {
                if (_AccesoAZonasMisClientes != value)
                {
                    SendPropertyChanging();
                    _AccesoAZonasMisClientes = value;
                    SendPropertyChanged("AccesoAZonasMisClientes");
                }
            }
        }

        [Column(Storage = "_AsignableAClientes", DbType = "Bit NOT NULL")]
        public bool AsignableAClientes
        {
            get { return _AsignableAClientes; }
            set
            {
                if (_AsignableAClientes != value)
                {
                    SendPropertyChanging();
                    _AsignableAClientes = value;
                    SendPropertyChanged("AsignableAClientes");
                }
            }
        }

        [Column(Storage = "_AsignableATrabajadores", DbType = "Bit NOT NULL")]
        public bool AsignableATrabajadores
        {
            get { return _AsignableATrabajadores; }
            set
            {
                if (_AsignableATrabajadores != value)
                {
                    SendPropertyChanging();
                    _AsignableATrabajadores = value;
                    SendPropertyChanged("AsignableATrabajadores");
                }
            }
        }

        [Column(Storage = "_AsignableAContactos", DbType = "Bit NOT NULL")]
        public bool AsignableAContactos
        {
            get { return _AsignableAContactos; }
            set
            {
                if (_AsignableAContactos != value)
                {
                    SendPropertyChanging();
                    _AsignableAContactos = value;
                    SendPropertyChanged("AsignableAContactos");
                }
            }
        }

        [Column(Storage = "_AsignableAContrata", DbType = "Bit NOT NULL")]
        public bool AsignableAContrata
        {
            get { return _AsignableAContrata; }
            set
            {
                if (_AsignableAContrata != value)
                {
                    SendPropertyChanging();
                    _AsignableAContrata = value;
                    SendPropertyChanged("AsignableAContrata");
                }
            }
        }

        [Column(Storage = "_CodigoMigracion", DbType = "NVarChar(100)")]
        public string CodigoMigracion
        {
            get { return _CodigoMigracion; }
            set
            {
                if (_CodigoMigracion != value)
                {
                    SendPropertyChanging();
                    _CodigoMigracion = value;
                    SendPropertyChanged("CodigoMigracion");
                }
            }
        }

        [Column(Storage = "_TodosLectoresUsanRele2", DbType = "Bit")]
        public Nullable<bool> TodosLectoresUsanRele2
        {
            get { return _TodosLectoresUsanRele2; }
            set
            {
                if (_TodosLectoresUsanRele2 != value)
                {
                    SendPropertyChanging();
                    _TodosLectoresUsanRele2 = value;
                    SendPropertyChanged("TodosLectoresUsanRele2");
                }
            }
        }

        [Column(Storage = "_Temporal", DbType = "Bit")]
        public Nullable<bool> Temporal
        {
            get { return _Temporal; }
            set
            {
                if (_Temporal != value)
                {
                    SendPropertyChanging();
                    _Temporal = value;
                    SendPropertyChanged("Temporal");
                }
            }
        }

        [Column(Storage = "_IDCreadorPerfil", DbType = "Int")]
        public Nullable<int> IDCreadorPerfil
        {
            get { return _IDCreadorPerfil; }
            set
            {
                if (_IDCreadorPerfil != value)
                {
                    SendPropertyChanging();
                    _IDCreadorPerfil = value;
                    SendPropertyChanged("IDCreadorPerfil");
                }
            }
        }

        /// <summary>
        /// Child association sets: ThisKey ID is matched against each child's profile column, which
        /// is named IDPerfil everywhere except DALRINOR_EmpresaPerfil, whose column is Perfil.
        /// </summary>
        [Association(Name = "ACC_Perfil_ACC_HistoricoPerfilPersona", Storage = "_ACC_HistoricoPerfilPersonas", ThisKey = "ID", OtherKey = "IDPerfil")]
        public EntitySet<ACC_HistoricoPerfilPersona> ACC_HistoricoPerfilPersonas
        {
            get { return _ACC_HistoricoPerfilPersonas; }
            // Assign replaces the set's contents rather than the set itself, so the attach and
            // detach callbacks keep running for the items that are added or removed.
            set { _ACC_HistoricoPerfilPersonas.Assign(value); }
        }

        [Association(Name = "ACC_Perfil_ACC_Perfil_Recurso", Storage = "_ACC_Perfil_Recursos", ThisKey = "ID", OtherKey = "IDPerfil")]
        public EntitySet<ACC_Perfil_Recurso> ACC_Perfil_Recursos
        {
            get { return _ACC_Perfil_Recursos; }
            set { _ACC_Perfil_Recursos.Assign(value); }
        }

        [Association(Name = "ACC_Perfil_ACC_Persona", Storage = "_ACC_Personas", ThisKey = "ID", OtherKey = "IDPerfil")]
        public EntitySet<ACC_Persona> ACC_Personas
        {
            get { return _ACC_Personas; }
            set { _ACC_Personas.Assign(value); }
        }

        [Association(Name = "ACC_Perfil_DALRINOR_EmpresaPerfil", Storage = "_DALRINOR_EmpresaPerfils", ThisKey = "ID", OtherKey = "Perfil")]
        public EntitySet<DALRINOR_EmpresaPerfil> DALRINOR_EmpresaPerfils
        {
            get { return _DALRINOR_EmpresaPerfils; }
            set { _DALRINOR_EmpresaPerfils.Assign(value); }
        }

        [Association(Name = "ACC_Perfil_VIS_VisitaPersona", Storage = "_VIS_VisitaPersonas", ThisKey = "ID", OtherKey = "IDPerfil")]
        public EntitySet<VIS_VisitaPersona> VIS_VisitaPersonas
        {
            get { return _VIS_VisitaPersonas; }
            set { _VIS_VisitaPersonas.Assign(value); }
        }

        /// <summary>
        /// Foreign-key side of the calendar relation; this setter keeps both the calendar's
        /// ACC_Perfils collection and the IDCalendario key in step with the reference.
        /// </summary>
        [Association(Name = "PAC_Calendario_ACC_Perfil", Storage = "_PAC_Calendario", ThisKey = "IDCalendario", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Calendario PAC_Calendario
        {
            get { return _PAC_Calendario.Entity; }
            set
            {
                PAC_Calendario previousValue = _PAC_Calendario.Entity;
                // The second test lets the first assignment through even when it matches the
                // current value (for example null on a new profile), which marks the reference as
                // assigned.
                if (previousValue != value || !_PAC_Calendario.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before the old calendar's collection is
                        // touched, so if that removal comes back into this setter it sees null and
                        // exits through the equality test.
                        _PAC_Calendario.Entity = null;
                        previousValue.ACC_Perfils.Remove(this);
                    }
                    // The new entity is stored before being added to the calendar's collection,
                    // for the same re-entry reason as the removal above.
                    _PAC_Calendario.Entity = value;
                    if (value != null)
                    {
                        value.ACC_Perfils.Add(this);
                        // Writes the backing field directly, because the IDCalendario setter would
                        // throw now that the reference has a value.
                        _IDCalendario = value.ID;
                    }
                    else
                    {
                        // Without a calendar the key falls back to 0, which the NOT NULL column
                        // accepts but which matches no calendar row.
                        _IDCalendario = 0;
                    }
                    SendPropertyChanged("PAC_Calendario");
                }
            }
        }

        /// <summary>
        /// Raised before every write, including from the attach and detach callbacks, so adding a
        /// child also marks this profile as changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Creates new event arguments on each call because, unlike PropertyChanging, these carry
        /// the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called by the EntitySet when a row is added; setting the child's ACC_Perfil makes that
        /// child's side of the relation, and its key, follow this profile.
        /// </summary>
        private void attach_ACC_HistoricoPerfilPersonas(ACC_HistoricoPerfilPersona entity)
        {
            SendPropertyChanging();
            entity.ACC_Perfil = this;
        }

        /// <summary>
        /// Called when a row is removed from the set; it clears the child's back-reference and
        /// leaves the child row itself alone.
        /// </summary>
        private void detach_ACC_HistoricoPerfilPersonas(ACC_HistoricoPerfilPersona entity)
        {
            SendPropertyChanging();
            entity.ACC_Perfil = null;
        }

        private void attach_ACC_Perfil_Recursos(ACC_Perfil_Recurso entity)
        {
            SendPropertyChanging();
            entity.ACC_Perfil = this;
        }

        private void detach_ACC_Perfil_Recursos(ACC_Perfil_Recurso entity)
        {
            SendPropertyChanging();
            entity.ACC_Perfil = null;
        }

        private void attach_ACC_Personas(ACC_Persona entity)
        {
            SendPropertyChanging();
            entity.ACC_Perfil = this;
        }

        private void detach_ACC_Personas(ACC_Persona entity)
        {
            SendPropertyChanging();
            entity.ACC_Perfil = null;
        }

        private void attach_DALRINOR_EmpresaPerfils(DALRINOR_EmpresaPerfil entity)
        {
            SendPropertyChanging();
            entity.ACC_Perfil = this;
        }

        private void detach_DALRINOR_EmpresaPerfils(DALRINOR_EmpresaPerfil entity)
        {
            SendPropertyChanging();
            entity.ACC_Perfil = null;
        }

        private void attach_VIS_VisitaPersonas(VIS_VisitaPersona entity)
        {
            SendPropertyChanging();
            entity.ACC_Perfil = this;
        }

        private void detach_VIS_VisitaPersonas(VIS_VisitaPersona entity)
        {
            SendPropertyChanging();
            entity.ACC_Perfil = null;
        }
    }

    /// <summary>
    /// Lookup table of access results keyed by a byte; the key is not generated by the database, so
    /// each row's ID is supplied when it is created.
    /// </summary>
    [Table(Name = "dbo.ACC_TipoEstadoAcceso")]
    public class ACC_TipoEstadoAcceso : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private byte _ID;
        private string _Nombre;
        private string _Descripcion;
        private EntitySet<ACC_Acceso> _ACC_Accesos;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Converts the stored ID into the nested enum, or null when no member has that number. For
        /// example ID 5 gives Permitido_Persona_No_Identificada, while ID 0 or 10 give null because
        /// no member uses those numbers.
        /// </summary>
        public Nullable<EnumTipoSistema> TipoSistema
        {
            get
            {
                // The cast to int is needed because Enum.IsDefined throws when the value's type
                // differs from the enum's underlying type, and ID is a byte.
                if (Enum.IsDefined(typeof(EnumTipoSistema), (int)ID))
                {
                    return (EnumTipoSistema)ID;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Numbers are not in declaration order; they are the values TipoSistema compares against
        /// the ID column, so changing one changes how existing rows are read.
        /// </summary>
        public enum EnumTipoSistema : int
        {
            Permitido_Identificacion_Valida = 1,
            Permitido_Persona_No_Identificada = 5,
            Denegado_Persona_Desconocida = 2,
            Denegado_Sin_Permiso = 3,
            Denegado_Pin_Incorrecto = 4,
            Denegado_Tarjeta_Antigua = 6,
            Denegado_Tarjeta_No_Activa = 7,
            Denegado_Tarjeta_Caducada = 8,
            Denegado_Usuario_No_Habilitado = 9
        }

        /// <summary>
        /// Same setup as ACC_Perfil: the single child set gets this class's callbacks so each
        /// access row is linked back here.
        /// </summary>
        public ACC_TipoEstadoAcceso()
        {
            _ACC_Accesos = new EntitySet<ACC_Acceso>(attach_ACC_Accesos, detach_ACC_Accesos);
        }

        /// <summary>
        /// Primary key stored as TinyInt, so IDs run from 0 to 255 and every value above 9 has no
        /// enum member.
        /// </summary>
        [Column(Storage = "_ID", DbType = "TinyInt NOT NULL", IsPrimaryKey = true)]
        public byte ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    SendPropertyChanging();
                    _ID = value;
                    SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get { return _Nombre; }
            set
            {
                if (_Nombre != value)
                {
                    SendPropertyChanging();
                    _Nombre = value;
                    SendPropertyChanged("Nombre");
                }
            }
        }

        [Column(Storage = "_Descripcion", DbType = "NVarChar(256)")]
        public string Descripcion
        {
            get { return _Descripcion; }
            set
            {
                if (_Descripcion != value)
                {
                    SendPropertyChanging();
                    _Descripcion = value;
                    SendPropertyChanged("Descripcion");
                }
            }
        }

        /// <summary>
        /// Each ACC_Acceso row points here through its IDTipoEstado column.
        /// </summary>
        [Association(Name = "ACC_TipoEstadoAcceso_ACC_Acceso", Storage = "_ACC_Accesos", ThisKey = "ID", OtherKey = "IDTipoEstado")]
        public EntitySet<ACC_Acceso> ACC_Accesos
        {
            get { return _ACC_Accesos; }
            set { _ACC_Accesos.Assign(value); }
        }

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Adding an access row to this set moves that row's ACC_TipoEstadoAcceso reference to this
        /// status type.
        /// </summary>
        private void attach_ACC_Accesos(ACC_Acceso entity)
        {
            SendPropertyChanging();
            entity.ACC_TipoEstadoAcceso = this;
        }

        private void detach_ACC_Accesos(ACC_Acceso entity)
        {
            SendPropertyChanging();
            entity.ACC_TipoEstadoAcceso = null;
        }
    }

    /// <summary>
    /// Lookup table of ways a person identifies at a reader, linked to both access rows and
    /// PREA_Fichaje rows through their IDTipoIdentificacion columns.
    /// </summary>
    [Table(Name = "dbo.ACC_TipoIdentificacion")]
    public class ACC_TipoIdentificacion : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private byte _ID;
        private string _Nombre;
        private EntitySet<ACC_Acceso> _ACC_Accesos;
        private EntitySet<PREA_Fichaje> _PREA_Fichajes;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// EnumTipoSistema here resolves to this class's own nested enum, which takes precedence
        /// over the one brought in by the using static directive. Because this enum has a member
        /// for 0, ID 0 gives Desconocido instead of null; IDs above 9 give null.
        /// </summary>
        public Nullable<EnumTipoSistema> TipoSistema
        {
            get
            {
                if (Enum.IsDefined(typeof(EnumTipoSistema), (int)ID))
                {
                    return (EnumTipoSistema)ID;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Values 0 through 9 are contiguous, so any ID in that range maps to a member.
        /// </summary>
        public enum EnumTipoSistema : int
        {
            Desconocido = 0,
            Tarjeta = 1,
            Huella = 2,
            Pin = 3,
            Telefono = 4,
            Tag_Vehiculos = 5,
            Tag_Localizacion = 6,
            UCR = 7,
            Usuario_Helpnex = 8,
            Desde_Aplicacion = 9
        }

        /// <summary>
        /// Two child sets are created, each with its own pair of callbacks.
        /// </summary>
        public ACC_TipoIdentificacion()
        {
            _ACC_Accesos = new EntitySet<ACC_Acceso>(attach_ACC_Accesos, detach_ACC_Accesos);
            _PREA_Fichajes = new EntitySet<PREA_Fichaje>(attach_PREA_Fichajes, detach_PREA_Fichajes);
        }

        /// <summary>
        /// Byte key supplied by the caller, with the same 0 to 255 range as the status table.
        /// </summary>
        [Column(Storage = "_ID", DbType = "TinyInt NOT NULL", IsPrimaryKey = true)]
        public byte ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    SendPropertyChanging();
                    _ID = value;
                    SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get { return _Nombre; }
            set
            {
                if (_Nombre != value)
                {
                    SendPropertyChanging();
                    _Nombre = value;
                    SendPropertyChanged("Nombre");
                }
            }
        }

        [Association(Name = "ACC_TipoIdentificacion_ACC_Acceso", Storage = "_ACC_Accesos", ThisKey = "ID", OtherKey = "IDTipoIdentificacion")]
        public EntitySet<ACC_Acceso> ACC_Accesos
        {
            get { return _ACC_Accesos; }
            set { _ACC_Accesos.Assign(value); }
        }

        /// <summary>
        /// Check-in records use the same identification types as access rows, through their own
        /// IDTipoIdentificacion column.
        /// </summary>
        [Association(Name = "ACC_TipoIdentificacion_PREA_Fichaje", Storage = "_PREA_Fichajes", ThisKey = "ID", OtherKey = "IDTipoIdentificacion")]
        public EntitySet<PREA_Fichaje> PREA_Fichajes
        {
            get { return _PREA_Fichajes; }
            set { _PREA_Fichajes.Assign(value); }
        }

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_ACC_Accesos(ACC_Acceso entity)
        {
            SendPropertyChanging();
            entity.ACC_TipoIdentificacion = this;
        }

        private void detach_ACC_Accesos(ACC_Acceso entity)
        {
            SendPropertyChanging();
            entity.ACC_TipoIdentificacion = null;
        }

        /// <summary>
        /// Adding a check-in record here points its ACC_TipoIdentificacion reference at this type.
        /// </summary>
        private void attach_PREA_Fichajes(PREA_Fichaje entity)
        {
            SendPropertyChanging();
            entity.ACC_TipoIdentificacion = this;
        }

        /// <summary>
        /// Removing a check-in record from the set clears its reference to this type.
        /// </summary>
        private void detach_PREA_Fichajes(PREA_Fichaje entity)
        {
            SendPropertyChanging();
            entity.ACC_TipoIdentificacion = null;
        }
    }
}
