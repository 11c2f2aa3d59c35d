using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
    [Table(Name = "dbo.PLA_ServicioPlaza")]
    public partial class PLA_ServicioPlaza : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;
        private string _Nombre;
        private string _Descripcion;
        private int _IDTipoAsistencia;
        private int? _IDCalendarioAsignacion;
        private int? _IDImagen;
        private bool _Ocupable;
        private bool _Reservable;
        private bool _Bloqueable;
        private bool _Modificable;
        private bool _Eliminable;
        private bool _PermitirVariasPlazasPorCliente;
        private string _Codigo;
        private EntitySet<PLA_TipoMotivoAsignacion> _PLA_TipoMotivoAsignacions;
        private EntitySet<PLA_TipoPlaza> _PLA_TipoPlazas;
        private EntitySet<PLA_TurnoServicioPlaza> _PLA_TurnoServicioPlazas;
        private EntityRef<PAC_Calendario> _PAC_Calendario;
        private EntityRef<PAC_Imagen> _PAC_Imagen;
        private EntityRef<PLA_TipoAsistencia> _PLA_TipoAsistencia;

        public PLA_ServicioPlaza()
        {
            this._PLA_TipoMotivoAsignacions = new EntitySet<PLA_TipoMotivoAsignacion>(new Action<PLA_TipoMotivoAsignacion>(this.attach_PLA_TipoMotivoAsignacions), new Action<PLA_TipoMotivoAsignacion>(this.detach_PLA_TipoMotivoAsignacions));
            this._PLA_TipoPlazas = new EntitySet<PLA_TipoPlaza>(new Action<PLA_TipoPlaza>(this.attach_PLA_TipoPlazas), new Action<PLA_TipoPlaza>(this.detach_PLA_TipoPlazas));
            this._PLA_TurnoServicioPlazas = new EntitySet<PLA_TurnoServicioPlaza>(new Action<PLA_TurnoServicioPlaza>(this.attach_PLA_TurnoServicioPlazas), new Action<PLA_TurnoServicioPlaza>(this.detach_PLA_TurnoServicioPlazas));
            this._PAC_Calendario = default(EntityRef<PAC_Calendario>);
            this._PAC_Imagen = default(EntityRef<PAC_Imagen>);
            this._PLA_TipoAsistencia = default(EntityRef<PLA_TipoAsistencia>);
        }

        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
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

        [Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get { return this._Nombre; }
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

        [Column(Storage = "_Descripcion", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Descripcion
        {
            get { return this._Descripcion; }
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

        [Column(Storage = "_IDTipoAsistencia", DbType = "Int NOT NULL")]
        public int IDTipoAsistencia
        {
            get { return this._IDTipoAsistencia; }
            set
            {
                if ((this._IDTipoAsistencia != value))
                {
                    if (this._PLA_TipoAsistencia.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._IDTipoAsistencia = value;
                    this.SendPropertyChanged("IDTipoAsistencia");
                }
            }
        }

        [Column(Storage = "_IDCalendarioAsignacion", DbType = "Int")]
        public int? IDCalendarioAsignacion
        {
            get { return this._IDCalendarioAsignacion; }
            set
            {
                if ((this._IDCalendarioAsignacion != value))
                {
                    if (this._PAC_Calendario.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._IDCalendarioAsignacion = value;
                    this.SendPropertyChanged("IDCalendarioAsignacion");
                }
            }
        }

        [Column(Storage = "_IDImagen", DbType = "Int")]
        public int? IDImagen
        {
            get { return this._IDImagen; }
            set
            {
                if ((this._IDImagen != value))
                {
                    if (this._PAC_Imagen.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._IDImagen = value;
                    this.SendPropertyChanged("IDImagen");
                }
            }
        }

        [Column(Storage = "_Ocupable", DbType = "Bit NOT NULL")]
        public bool Ocupable
        {
            get { return this._Ocupable; }
            set
            {
                if ((this._Ocupable != value))
                {
                    this.SendPropertyChanging();
                    this._Ocupable = value;
                    this.SendPropertyChanged("Ocupable");
                }
            }
        }

        [Column(Storage = "_Reservable", DbType = "Bit NOT NULL")]
        public bool Reservable
        {
            get { return this._Reservable; }
            set
            {
                if ((this._Reservable != value))
                {
                    this.SendPropertyChanging();
                    this._Reservable = value;
                    this.SendPropertyChanged("Reservable");
                }
            }
        }

        [Column(Storage = "_Bloqueable", DbType = "Bit NOT NULL")]
        public bool Bloqueable
        {
            get { return this._Bloqueable; }
            set
            {
                if ((this._Bloqueable != value))
                {
                    this.SendPropertyChanging();
                    this._Bloqueable = value;
                    this.SendPropertyChanged("Bloqueable");
                }
            }
        }

        [Column(Storage = "_Modificable", DbType = "Bit NOT NULL")]
        public bool Modificable
        {
            get { return this._Modificable; }
            set
            {
                if ((this._Modificable != value))
                {
                    this.SendPropertyChanging();
                    this._Modificable = value;
                    this.SendPropertyChanged("Modificable");
                }
            }
        }

        [Column(Storage = "_Eliminable", DbType = "Bit NOT NULL")]
        public bool Eliminable
        {
            get { return this._Eliminable; }
            set
            {
                if ((this._Eliminable != value))
                {
                    this.SendPropertyChanging();
                    this._Eliminable = value;
                    this.SendPropertyChanged("Eliminable");
                }
            }
        }

        [Column(Storage = "_PermitirVariasPlazasPorCliente", DbType = "Bit NOT NULL")]
        public bool PermitirVariasPlazasPorCliente
        {
            get { return this._PermitirVariasPlazasPorCliente; }
            set
            {
                if ((this._PermitirVariasPlazasPorCliente != value))
                {
                    this.SendPropertyChanging();
                    this._PermitirVariasPlazasPorCliente = value;
                    this.SendPropertyChanged("PermitirVariasPlazasPorCliente");
                }
            }
        }

        [Column(Storage = "_Codigo", AutoSync = AutoSync.Always, DbType = "VarChar(8000)", IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, Expression = "(replace(str([ID],(3)),' ',''))")]
        public string Codigo
        {
            get { return this._Codigo; }
            set
            {
                if ((this._Codigo != value))
                {
                    this.SendPropertyChanging();
                    this._Codigo = value;
                    this.SendPropertyChanged("Codigo");
                }
            }
        }

        [Association(Name = "PLA_ServicioPlaza_PLA_TipoMotivoAsignacion", Storage = "_PLA_TipoMotivoAsignacions", ThisKey = "ID", OtherKey = "IDServicioPlaza")]
        public EntitySet<PLA_TipoMotivoAsignacion> PLA_TipoMotivoAsignacions
        {
            get { return this._PLA_TipoMotivoAsignacions; }
            set { this._PLA_TipoMotivoAsignacions.Assign(value); }
        }

        [Association(Name = "PLA_ServicioPlaza_PLA_TipoPlaza", Storage = "_PLA_TipoPlazas", ThisKey = "ID", OtherKey = "IDServicioPlaza")]
        public EntitySet<PLA_TipoPlaza> PLA_TipoPlazas
        {
            get { return this._PLA_TipoPlazas; }
            set { this._PLA_TipoPlazas.Assign(value); }
        }

        [Association(Name = "PLA_ServicioPlaza_PLA_TurnoServicioPlaza", Storage = "_PLA_TurnoServicioPlazas", ThisKey = "ID", OtherKey = "IDServicioPlaza")]
        public EntitySet<PLA_TurnoServicioPlaza> PLA_TurnoServicioPlazas
        {
            get { return this._PLA_TurnoServicioPlazas; }
            set { this._PLA_TurnoServicioPlazas.Assign(value); }
        }

        [Association(Name = "PAC_Calendario_PLA_ServicioPlaza", Storage = "_PAC_Calendario", ThisKey = "IDCalendarioAsignacion", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Calendario PAC_Calendario
        {
            get { return this._PAC_Calendario.Entity; }
            set
            {
                PAC_Calendario previousValue = this._PAC_Calendario.Entity;
                if (((previousValue != value) || (this._PAC_Calendario.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PAC_Calendario.Entity = null;
                        previousValue.PLA_ServicioPlazas.Remove(this);
                    }
                    this._PAC_Calendario.Entity = value;
                    if ((value != null))
                    {
                        value.PLA_ServicioPlazas.Add(this);
                        this._IDCalendarioAsignacion = value.ID;
                    }
                    else
                    {
                        this._IDCalendarioAsignacion = default(int?);
                    }
                    this.SendPropertyChanged("PAC_Calendario");
                }
            }
        }

        [Association(Name = "PAC_Imagen_PLA_ServicioPlaza", Storage = "_PAC_Imagen", ThisKey = "IDImagen", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Imagen PAC_Imagen
        {
            get { return this._PAC_Imagen.Entity; }
            set
            {
                PAC_Imagen previousValue = this._PAC_Imagen.Entity;
                if (((previousValue != value) || (this._PAC_Imagen.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PAC_Imagen.Entity = null;
                        previousValue.PLA_ServicioPlazas.Remove(this);
                    }
                    this._PAC_Imagen.Entity = value;
                    if ((value != null))
                    {
                        value.PLA_ServicioPlazas.Add(this);
                        this._IDImagen = value.ID;
                    }
                    else
                    {
                        this._IDImagen = default(int?);
                    }
                    this.SendPropertyChanged("PAC_Imagen");
                }
            }
        }

        [Association(Name = "PLA_TipoAsistencia_PLA_ServicioPlaza", Storage = "_PLA_TipoAsistencia", ThisKey = "IDTipoAsistencia", OtherKey = "ID", IsForeignKey = true)]
        public PLA_TipoAsistencia PLA_TipoAsistencia
        {
            get { return this._PLA_TipoAsistencia.Entity; }
            set
            {
                PLA_TipoAsistencia previousValue = this._PLA_TipoAsistencia.Entity;
                if (((previousValue != value) || (this._PLA_TipoAsistencia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PLA_TipoAsistencia.Entity = null;
                        previousValue.PLA_ServicioPlazas.Remove(this);
                    }
                    this._PLA_TipoAsistencia.Entity = value;
                    if ((value != null))
                    {
                        value.PLA_ServicioPlazas.Add(this);
                        this._IDTipoAsistencia = value.ID;
                    }
                    else
                    {
                        this._IDTipoAsistencia = default(int);
                    }
                    this.SendPropertyChanged("PLA_TipoAsistencia");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
                this.PropertyChanging(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void attach_PLA_TipoMotivoAsignacions(PLA_TipoMotivoAsignacion entity)
        {
            this.SendPropertyChanging();
            entity.PLA_ServicioPlaza = this;
        }

        private void detach_PLA_TipoMotivoAsignacions(PLA_TipoMotivoAsignacion entity)
        {
            this.SendPropertyChanging();
            entity.PLA_ServicioPlaza = null;
        }

        private void attach_PLA_TipoPlazas(PLA_TipoPlaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_ServicioPlaza = this;
        }

        private void detach_PLA_TipoPlazas(PLA_TipoPlaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_ServicioPlaza = null;
        }

        private void attach_PLA_TurnoServicioPlazas(PLA_TurnoServicioPlaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_ServicioPlaza = this;
        }

        private void detach_PLA_TurnoServicioPlazas(PLA_TurnoServicioPlaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_ServicioPlaza = null;
        }
    }

    [Table(Name = "dbo.PLA_TipoAsistencia")]
    public partial class PLA_TipoAsistencia : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;
        private string _Nombre;
        private string _Descripcion;
        private EntitySet<PLA_ServicioPlaza> _PLA_ServicioPlazas;

        public PLA_TipoAsistencia()
        {
            this._PLA_ServicioPlazas = new EntitySet<PLA_ServicioPlaza>(new Action<PLA_ServicioPlaza>(this.attach_PLA_ServicioPlazas), new Action<PLA_ServicioPlaza>(this.detach_PLA_ServicioPlazas));
        }

        [Column(Storage = "_ID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int ID
        {
            get { return this._ID; }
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

        [Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get { return this._Nombre; }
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

        [Column(Storage = "_Descripcion", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Descripcion
        {
            get { return this._Descripcion; }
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

        [Association(Name = "PLA_TipoAsistencia_PLA_ServicioPlaza", Storage = "_PLA_ServicioPlazas", ThisKey = "ID", OtherKey = "IDTipoAsistencia")]
        public EntitySet<PLA_ServicioPlaza> PLA_ServicioPlazas
        {
            get { return this._PLA_ServicioPlazas; }
            set { this._PLA_ServicioPlazas.Assign(value); }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
                this.PropertyChanging(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void attach_PLA_ServicioPlazas(PLA_ServicioPlaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoAsistencia = this;
        }

        private void detach_PLA_ServicioPlazas(PLA_ServicioPlaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoAsistencia = null;
        }
    }

    [Table(Name = "dbo.PLA_TipoEstadoPlaza")]
    public partial class PLA_TipoEstadoPlaza : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private byte _ID;
        private string _Nombre;
        private string _Descripcion;
        private EntitySet<PLA_AsignacionPlaza> _PLA_AsignacionPlazas;

        public PLA_TipoEstadoPlaza()
        {
            this._PLA_AsignacionPlazas = new EntitySet<PLA_AsignacionPlaza>(new Action<PLA_AsignacionPlaza>(this.attach_PLA_AsignacionPlazas), new Action<PLA_AsignacionPlaza>(this.detach_PLA_AsignacionPlazas));
        }

        [Column(Storage = "_ID", DbType = "TinyInt NOT NULL", IsPrimaryKey = true)]
        public byte ID
        {
            get { return this._ID; }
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

        [Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get { return this._Nombre; }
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

        [Column(Storage = "_Descripcion", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
        public string Descripcion
        {
            get { return this._Descripcion; }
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

        [Association(Name = "PLA_TipoEstadoPlaza_PLA_AsignacionPlaza", Storage = "_PLA_AsignacionPlazas", ThisKey = "ID", OtherKey = "IDTipoEstadoPlaza")]
        public EntitySet<PLA_AsignacionPlaza> PLA_AsignacionPlazas
        {
            get { return this._PLA_AsignacionPlazas; }
            set { this._PLA_AsignacionPlazas.Assign(value); }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
                this.PropertyChanging(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        private void attach_PLA_AsignacionPlazas(PLA_AsignacionPlaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoEstadoPlaza = this;
        }

        private void detach_PLA_AsignacionPlazas(PLA_AsignacionPlaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoEstadoPlaza = null;
        }
    }
}
