using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
    [Table(Name = "dbo.PLA_TipoMotivoAsignacion")]
    public partial class PLA_TipoMotivoAsignacion : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _IDServicioPlaza;

        private string _Nombre;

        private string _Descripcion;

        private EntitySet<PLA_AsignacionPlaza> _PLA_AsignacionPlazas;

        private EntityRef<PLA_ServicioPlaza> _PLA_ServicioPlaza;

        public PLA_TipoMotivoAsignacion()
        {
            this._PLA_AsignacionPlazas = new EntitySet<PLA_AsignacionPlaza>(new Action<PLA_AsignacionPlaza>(this.attach_PLA_AsignacionPlazas), new Action<PLA_AsignacionPlaza>(this.detach_PLA_AsignacionPlazas));
            this._PLA_ServicioPlaza = default(EntityRef<PLA_ServicioPlaza>);
        }

        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_IDServicioPlaza", DbType = "Int NOT NULL")]
        public int IDServicioPlaza
        {
            get { return this._IDServicioPlaza; }
            set
            {
                if (this._IDServicioPlaza != value)
                {
                    if (this._PLA_ServicioPlaza.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDServicioPlaza = value;
                    this.SendPropertyChanged("IDServicioPlaza");
                }
            }
        }

        [Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get { return this._Nombre; }
            set
            {
                if (this._Nombre != value)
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
                if (this._Descripcion != value)
                {
                    this.SendPropertyChanging();
                    this._Descripcion = value;
                    this.SendPropertyChanged("Descripcion");
                }
            }
        }

        [Association(Name = "PLA_TipoMotivoAsignacion_PLA_AsignacionPlaza", Storage = "_PLA_AsignacionPlazas", ThisKey = "ID", OtherKey = "IDTipoMotivoAsignacion")]
        public EntitySet<PLA_AsignacionPlaza> PLA_AsignacionPlazas
        {
            get { return this._PLA_AsignacionPlazas; }
            set { this._PLA_AsignacionPlazas.Assign(value); }
        }

        [Association(Name = "PLA_ServicioPlaza_PLA_TipoMotivoAsignacion", Storage = "_PLA_ServicioPlaza", ThisKey = "IDServicioPlaza", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public PLA_ServicioPlaza PLA_ServicioPlaza
        {
            get { return this._PLA_ServicioPlaza.Entity; }
            set
            {
                PLA_ServicioPlaza previousValue = this._PLA_ServicioPlaza.Entity;
                if (previousValue != value || this._PLA_ServicioPlaza.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PLA_ServicioPlaza.Entity = null;
                        previousValue.PLA_TipoMotivoAsignacions.Remove(this);
                    }
                    this._PLA_ServicioPlaza.Entity = value;
                    if (value != null)
                    {
                        value.PLA_TipoMotivoAsignacions.Add(this);
                        this._IDServicioPlaza = value.ID;
                    }
                    else
                    {
                        this._IDServicioPlaza = default(int);
                    }
                    this.SendPropertyChanged("PLA_ServicioPlaza");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_PLA_AsignacionPlazas(PLA_AsignacionPlaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoMotivoAsignacion = this;
        }

        private void detach_PLA_AsignacionPlazas(PLA_AsignacionPlaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoMotivoAsignacion = null;
        }
    }

    [Table(Name = "dbo.PLA_TipoPlaza")]
    public partial class PLA_TipoPlaza : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private int _IDServicioPlaza;

        private string _Nombre;

        private string _Descripcion;

        private EntitySet<PLA_Plaza> _PLA_Plazas;

        private EntitySet<PLA_TipoZona> _PLA_TipoZonas;

        private EntityRef<PLA_ServicioPlaza> _PLA_ServicioPlaza;

        public PLA_TipoPlaza()
        {
            this._PLA_Plazas = new EntitySet<PLA_Plaza>(new Action<PLA_Plaza>(this.attach_PLA_Plazas), new Action<PLA_Plaza>(this.detach_PLA_Plazas));
            this._PLA_TipoZonas = new EntitySet<PLA_TipoZona>(new Action<PLA_TipoZona>(this.attach_PLA_TipoZonas), new Action<PLA_TipoZona>(this.detach_PLA_TipoZonas));
            this._PLA_ServicioPlaza = default(EntityRef<PLA_ServicioPlaza>);
        }

        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [Column(Storage = "_IDServicioPlaza", DbType = "Int NOT NULL")]
        public int IDServicioPlaza
        {
            get { return this._IDServicioPlaza; }
            set
            {
                if (this._IDServicioPlaza != value)
                {
                    if (this._PLA_ServicioPlaza.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDServicioPlaza = value;
                    this.SendPropertyChanged("IDServicioPlaza");
                }
            }
        }

        [Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Nombre
        {
            get { return this._Nombre; }
            set
            {
                if (this._Nombre != value)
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
                if (this._Descripcion != value)
                {
                    this.SendPropertyChanging();
                    this._Descripcion = value;
                    this.SendPropertyChanged("Descripcion");
                }
            }
        }

        [Association(Name = "PLA_TipoPlaza_PLA_Plaza", Storage = "_PLA_Plazas", ThisKey = "ID", OtherKey = "IDTipoPlaza")]
        public EntitySet<PLA_Plaza> PLA_Plazas
        {
            get { return this._PLA_Plazas; }
            set { this._PLA_Plazas.Assign(value); }
        }

        [Association(Name = "PLA_TipoPlaza_PLA_TipoZona", Storage = "_PLA_TipoZonas", ThisKey = "ID", OtherKey = "IDTipoPlaza")]
        public EntitySet<PLA_TipoZona> PLA_TipoZonas
        {
            get { return this._PLA_TipoZonas; }
            set { this._PLA_TipoZonas.Assign(value); }
        }

        [Association(Name = "PLA_ServicioPlaza_PLA_TipoPlaza", Storage = "_PLA_ServicioPlaza", ThisKey = "IDServicioPlaza", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public PLA_ServicioPlaza PLA_ServicioPlaza
        {
            get { return this._PLA_ServicioPlaza.Entity; }
            set
            {
                PLA_ServicioPlaza previousValue = this._PLA_ServicioPlaza.Entity;
                if (previousValue != value || this._PLA_ServicioPlaza.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PLA_ServicioPlaza.Entity = null;
                        previousValue.PLA_TipoPlazas.Remove(this);
                    }
                    this._PLA_ServicioPlaza.Entity = value;
                    if (value != null)
                    {
                        value.PLA_TipoPlazas.Add(this);
                        this._IDServicioPlaza = value.ID;
                    }
                    else
                    {
                        this._IDServicioPlaza = default(int);
                    }
                    this.SendPropertyChanged("PLA_ServicioPlaza");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_PLA_Plazas(PLA_Plaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoPlaza = this;
        }

        private void detach_PLA_Plazas(PLA_Plaza entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoPlaza = null;
        }

        private void attach_PLA_TipoZonas(PLA_TipoZona entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoPlaza = this;
        }

        private void detach_PLA_TipoZonas(PLA_TipoZona entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoPlaza = null;
        }
    }

    [Table(Name = "dbo.PLA_TipoZona")]
    public partial class PLA_TipoZona : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;

        private string _Nombre;

        private string _Descripcion;

        private Nullable<int> _IDImagen;

        private Nullable<int> _IDTipoPlaza;

        private bool _TienePlano;

        private bool _TienePosicionEnPlano;

        private string _Color;

        private EntitySet<PLA_Zona> _PLA_Zonas;

        private EntitySet<REC_TipoRecurso_TipoZona> _REC_TipoRecurso_TipoZonas;

        private EntityRef<PAC_Imagen> _PAC_Imagen;

        private EntityRef<PLA_TipoPlaza> _PLA_TipoPlaza;

        public PLA_TipoZona()
        {
            this._PLA_Zonas = new EntitySet<PLA_Zona>(new Action<PLA_Zona>(this.attach_PLA_Zonas), new Action<PLA_Zona>(this.detach_PLA_Zonas));
            this._REC_TipoRecurso_TipoZonas = new EntitySet<REC_TipoRecurso_TipoZona>(new Action<REC_TipoRecurso_TipoZona>(this.attach_REC_TipoRecurso_TipoZonas), new Action<REC_TipoRecurso_TipoZona>(this.detach_REC_TipoRecurso_TipoZonas));
            this._PAC_Imagen = default(EntityRef<PAC_Imagen>);
            this._PLA_TipoPlaza = default(EntityRef<PLA_TipoPlaza>);
        }

        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                if (this._ID != value)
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
                if (this._Nombre != value)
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
                if (this._Descripcion != value)
                {
                    this.SendPropertyChanging();
                    this._Descripcion = value;
                    this.SendPropertyChanged("Descripcion");
                }
            }
        }

        [Column(Storage = "_IDImagen", DbType = "Int")]
        public Nullable<int> IDImagen
        {
            get { return this._IDImagen; }
            set
            {
                if (this._IDImagen != value)
                {
                    if (this._PAC_Imagen.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDImagen = value;
                    this.SendPropertyChanged("IDImagen");
                }
            }
        }

        [Column(Storage = "_IDTipoPlaza", DbType = "Int")]
        public Nullable<int> IDTipoPlaza
        {
            get { return this._IDTipoPlaza; }
            set
            {
                if (this._IDTipoPlaza != value)
                {
                    if (this._PLA_TipoPlaza.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDTipoPlaza = value;
                    this.SendPropertyChanged("IDTipoPlaza");
                }
            }
        }

        [Column(Storage = "_TienePlano", DbType = "Bit NOT NULL")]
        public bool TienePlano
        {
            get { return this._TienePlano; }
            set
            {
                if (this._TienePlano != value)
                {
                    this.SendPropertyChanging();
                    this._TienePlano = value;
                    this.SendPropertyChanged("TienePlano");
                }
            }
        }

        [Column(Storage = "_TienePosicionEnPlano", DbType = "Bit NOT NULL")]
        public bool TienePosicionEnPlano
        {
            get { return this._TienePosicionEnPlano; }
            set
            {
                if (this._TienePosicionEnPlano != value)
                {
                    this.SendPropertyChanging();
                    this._TienePosicionEnPlano = value;
                    this.SendPropertyChanged("TienePosicionEnPlano");
                }
            }
        }

        [Column(Storage = "_Color", DbType = "Char(8) NOT NULL", CanBeNull = false)]
        public string Color
        {
            get { return this._Color; }
            set
            {
                if (this._Color != value)
                {
                    this.SendPropertyChanging();
                    this._Color = value;
                    this.SendPropertyChanged("Color");
                }
            }
        }

        [Association(Name = "PLA_TipoZona_PLA_Zona", Storage = "_PLA_Zonas", ThisKey = "ID", OtherKey = "IDTipoZona")]
        public EntitySet<PLA_Zona> PLA_Zonas
        {
            get { return this._PLA_Zonas; }
            set { this._PLA_Zonas.Assign(value); }
        }

        [Association(Name = "PLA_TipoZona_REC_TipoRecurso_TipoZona", Storage = "_REC_TipoRecurso_TipoZonas", ThisKey = "ID", OtherKey = "IDTipoZona")]
        public EntitySet<REC_TipoRecurso_TipoZona> REC_TipoRecurso_TipoZonas
        {
            get { return this._REC_TipoRecurso_TipoZonas; }
            set { this._REC_TipoRecurso_TipoZonas.Assign(value); }
        }

        [Association(Name = "PAC_Imagen_PLA_TipoZona", Storage = "_PAC_Imagen", ThisKey = "IDImagen", OtherKey = "ID", IsForeignKey = true)]
        public PAC_Imagen PAC_Imagen
        {
            get { return this._PAC_Imagen.Entity; }
            set
            {
                PAC_Imagen previousValue = this._PAC_Imagen.Entity;
                if (previousValue != value || this._PAC_Imagen.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PAC_Imagen.Entity = null;
                        previousValue.PLA_TipoZonas.Remove(this);
                    }
                    this._PAC_Imagen.Entity = value;
                    if (value != null)
                    {
                        value.PLA_TipoZonas.Add(this);
                        this._IDImagen = value.ID;
                    }
                    else
                    {
                        this._IDImagen = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PAC_Imagen");
                }
            }
        }

        [Association(Name = "PLA_TipoPlaza_PLA_TipoZona", Storage = "_PLA_TipoPlaza", ThisKey = "IDTipoPlaza", OtherKey = "ID", IsForeignKey = true)]
        public PLA_TipoPlaza PLA_TipoPlaza
        {
            get { return this._PLA_TipoPlaza.Entity; }
            set
            {
                PLA_TipoPlaza previousValue = this._PLA_TipoPlaza.Entity;
                if (previousValue != value || this._PLA_TipoPlaza.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PLA_TipoPlaza.Entity = null;
                        previousValue.PLA_TipoZonas.Remove(this);
                    }
                    this._PLA_TipoPlaza.Entity = value;
                    if (value != null)
                    {
                        value.PLA_TipoZonas.Add(this);
                        this._IDTipoPlaza = value.ID;
                    }
                    else
                    {
                        this._IDTipoPlaza = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PLA_TipoPlaza");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_PLA_Zonas(PLA_Zona entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoZona = this;
        }

        private void detach_PLA_Zonas(PLA_Zona entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoZona = null;
        }

        private void attach_REC_TipoRecurso_TipoZonas(REC_TipoRecurso_TipoZona entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoZona = this;
        }

        private void detach_REC_TipoRecurso_TipoZonas(REC_TipoRecurso_TipoZona entity)
        {
            this.SendPropertyChanging();
            entity.PLA_TipoZona = null;
        }
    }
}
