namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_ReglaCalendario")]
	public class PAC_ReglaCalendario : INotifyPropertyChanging, INotifyPropertyChanged
	{
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;
        private int _IDCalendario;
        private int _Orden;
        private Nullable<int> _IDTipoDia;
        private string _Observaciones;
        private EntitySet<PAC_HorarioReglaCalendario> _PAC_HorarioReglaCalendarios;
        private EntityRef<PAC_TipoDia> _PAC_TipoDia;
        private EntityRef<PAC_Calendario> _PAC_Calendario;

        public List<RangoHorario> DaRangoHoras()
        {
            bool[] horas = new bool[(24 * 60)];
            List<RangoHorario> Lista = new List<RangoHorario>();

            for (int i = 0; i < 24 * 60; i++)
            {
                horas[i] = false;
            }

            foreach (PAC_HorarioReglaCalendario horario in this.PAC_HorarioReglaCalendarios)
            { 
                int hfinal = 0;
                if (horario.MinutoFin == null)
                {
                    hfinal = (24 * 60) - 1;
                }
                else
                {
                    if (horario.MinutoFin < horario.MinutoInicio && horario.MinutoFin != null && horario.MinutoInicio != null)
                    {
                        hfinal = (24 * 60) - 1;
                    }
                    else
                    {
                        hfinal = horario.MinutoFin.Value;
                    }
                }

                for (int j = (horario.MinutoInicio ?? 0); j <= hfinal; j++)
                { 
                    horas[j] = true; 
                }

                if (horario.MinutoFin < horario.MinutoInicio)
                {
                    for (int j = 0; j <= horario.MinutoFin.Value; j++)
                    {
                        horas[j] = true;
                    }
                
                
                }
            
            }

            RangoHorario r = null;

            for (int j = 0; j < 24 * 60; j++)
            {
                if (horas[j])
                {
                    if (r == null)
                    {
                        r = new RangoHorario();
                        r.HoraInf = j;
                    }
                }
                else
                {
                    if (r != null)
                    {
                        r.HoraSup = (j - 1);
                        Lista.Add(r);
                        r = null; 
                    }
                }
            }

            if (r != null)
            {
                r.HoraSup = ((24 * 60) - 1);
                Lista.Add(r);
            }

            return Lista;
        }

        public class RangoHorario
        {
            public int HoraSup { get; set; }
            public int HoraInf { get; set; }
        }  

        public void EliminarDeBD(BDDataContext DC)
        {
            while (PAC_HorarioReglaCalendarios.Count > 0)
            {
                PAC_HorarioReglaCalendarios.First().EliminarDeBD(DC);
            }

            PAC_Calendario = null;


            if (ID == 0)
                DC.PAC_ReglaCalendarios.InsertOnSubmit(this);

            DC.PAC_ReglaCalendarios.DeleteOnSubmit(this);
        }

        public PAC_ReglaCalendario()
        {
            this._PAC_HorarioReglaCalendarios = new EntitySet<PAC_HorarioReglaCalendario>(new Action<PAC_HorarioReglaCalendario>(this.attach_PAC_HorarioReglaCalendarios), new Action<PAC_HorarioReglaCalendario>(this.detach_PAC_HorarioReglaCalendarios));
            this._PAC_TipoDia = default(EntityRef<PAC_TipoDia>);
            this._PAC_Calendario = default(EntityRef<PAC_Calendario>);
        }

        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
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

        [Column(Storage = "_IDCalendario", DbType = "Int NOT NULL")]
        public int IDCalendario
        {
            get
            {
                return this._IDCalendario;
            }
            set
            {
                if (this._IDCalendario != value)
                {
                    if (this._PAC_Calendario.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDCalendario = value;
                    this.SendPropertyChanged("IDCalendario");
                }
            }
        }

        [Column(Storage = "_Orden", DbType = "Int NOT NULL")]
        public int Orden
        {
            get
            {
                return this._Orden;
            }
            set
            {
                if (this._Orden != value)
                {
                    this.SendPropertyChanging();
                    this._Orden = value;
                    this.SendPropertyChanged("Orden");
                }
            }
        }

        [Column(Storage = "_IDTipoDia", DbType = "Int")]
        public Nullable<int> IDTipoDia
        {
            get
            {
                return this._IDTipoDia;
            }
            set
            {
                if (this._IDTipoDia != value)
                {
                    if (this._PAC_TipoDia.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDTipoDia = value;
                    this.SendPropertyChanged("IDTipoDia");
                }
            }
        }

        [Column(Storage = "_Observaciones", DbType = "NVarChar(50)")]
        public string Observaciones
        {
            get
            {
                return this._Observaciones;
            }
            set
            {
                if (this._Observaciones != value)
                {
                    this.SendPropertyChanging();
                    this._Observaciones = value;
                    this.SendPropertyChanged("Observaciones");
                }
            }
        }

        [Association(Name = "PAC_ReglaCalendario_PAC_HorarioReglaCalendario", Storage = "_PAC_HorarioReglaCalendarios", ThisKey = "ID", OtherKey = "IDReglaCalendario")]
        public EntitySet<PAC_HorarioReglaCalendario> PAC_HorarioReglaCalendarios
        {
            get
            {
                return this._PAC_HorarioReglaCalendarios;
            }
            set
            {
                this._PAC_HorarioReglaCalendarios.Assign(value);
            }
        }

        [Association(Name = "PAC_TipoDia_PAC_ReglaCalendario", Storage = "_PAC_TipoDia", ThisKey = "IDTipoDia", OtherKey = "ID", IsForeignKey = true)]
        public PAC_TipoDia PAC_TipoDia
        {
            get
            {
                return this._PAC_TipoDia.Entity;
            }
            set
            {
                PAC_TipoDia previousValue = this._PAC_TipoDia.Entity;
                if (((previousValue != value)
                            || (this._PAC_TipoDia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PAC_TipoDia.Entity = null;
                        previousValue.PAC_ReglaCalendarios.Remove(this);
                    }
                    this._PAC_TipoDia.Entity = value;
                    if ((value != null))
                    {
                        value.PAC_ReglaCalendarios.Add(this);
                        this._IDTipoDia = value.ID;
                    }
                    else
                    {
                        this._IDTipoDia = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PAC_TipoDia");
                }
            }
        }

        [Association(Name = "PAC_Calendario_PAC_ReglaCalendario", Storage = "_PAC_Calendario", ThisKey = "IDCalendario", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public PAC_Calendario PAC_Calendario
        {
            get
            {
                return this._PAC_Calendario.Entity;
            }
            set
            {
                PAC_Calendario previousValue = this._PAC_Calendario.Entity;
                if (((previousValue != value)
                            || (this._PAC_Calendario.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PAC_Calendario.Entity = null;
                        previousValue.PAC_ReglaCalendarios.Remove(this);
                    }
                    this._PAC_Calendario.Entity = value;
                    if ((value != null))
                    {
                        value.PAC_ReglaCalendarios.Add(this);
                        this._IDCalendario = value.ID;
                    }
                    else
                    {
                        this._IDCalendario = default(int);
                    }
                    this.SendPropertyChanged("PAC_Calendario");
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

        private void attach_PAC_HorarioReglaCalendarios(PAC_HorarioReglaCalendario entity)
        {
            this.SendPropertyChanging();
            entity.PAC_ReglaCalendario = this;
        }

        private void detach_PAC_HorarioReglaCalendarios(PAC_HorarioReglaCalendario entity)
        {
            this.SendPropertyChanging();
            entity.PAC_ReglaCalendario = null;
        }
	}

    [Table(Name = "dbo.PAC_TipoDia")]
    public class PAC_TipoDia : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;
        private string _Nombre;
        private string _Descripcion;
        private Nullable<DateTime> _FechaInicio;
        private Nullable<DateTime> _FechaFin;
        private bool _IncluirAñO;
        private bool _Lunes;
        private bool _Martes;
        private bool _Miercoles;
        private bool _Jueves;
        private bool _Viernes;
        private bool _Sabado;
        private bool _Domingo;
        private EntitySet<PAC_DiaEspecial> _PAC_DiaEspecials;
        private EntitySet<PAC_ReglaCalendario> _PAC_ReglaCalendarios;
        private EntitySet<PAC_TipoDiaInclusion> _PAC_TipoDiaInclusions;
        private EntitySet<PAC_TipoDiaInclusion> _PAC_TipoDiaInclusion_PAC_TipoDia1s;

        public void EliminarDeBD(BDDataContext DC)
        {
            while (PAC_TipoDiaInclusions.Count > 0)
            {
                PAC_TipoDiaInclusions.First().EliminarDeBD(DC);
            }

            while (PAC_TipoDiaInclusion_PAC_TipoDia1s.Count > 0)
            {
                PAC_TipoDiaInclusion_PAC_TipoDia1s.First().EliminarDeBD(DC);
            }

            while (PAC_DiaEspecials.Count > 0)
            {
                PAC_DiaEspecials.First().EliminarDeBD(DC);
            }

            if (ID == 0)
                DC.PAC_TipoDias.InsertOnSubmit(this);

            DC.PAC_TipoDias.DeleteOnSubmit(this);
        }

        public PAC_TipoDia CopiarTipoDia()
        {
            PAC_TipoDia dd = new PAC_TipoDia();

            dd.Nombre = Nombre;
            dd.Descripcion = Descripcion;
            dd.Lunes = Lunes;
            dd.Martes = Martes;
            dd.Miercoles = Miercoles;
            dd.Jueves = Jueves;
            dd.Viernes = Viernes;
            dd.Sabado = Sabado;
            dd.Domingo = Domingo;
            dd.FechaInicio = FechaInicio;
            dd.FechaFin = FechaFin;
            dd.IncluirAñO = IncluirAñO;

            foreach (PAC_DiaEspecial de in PAC_DiaEspecials)
            {
                PAC_DiaEspecial d = new PAC_DiaEspecial();
                d.AñO = de.AñO;
                d.Descripcion = de.Descripcion;
                d.Dia = de.Dia;
                d.Incluir = de.Incluir;
                d.Mes = de.Mes;

                dd.PAC_DiaEspecials.Add(d);
            
            }

            foreach (PAC_TipoDiaInclusion i in PAC_TipoDiaInclusions)
            {
                PAC_TipoDiaInclusion pi = new PAC_TipoDiaInclusion();

                pi.Incluir = i.Incluir;
                pi.IDTipoDiaInclusionPAC_TipoDia = i.IDTipoDiaInclusionPAC_TipoDia;
            
                dd.PAC_TipoDiaInclusions.Add(pi);
            }

            return dd;
        }

        public PAC_TipoDia()
        {
            this._PAC_DiaEspecials = new EntitySet<PAC_DiaEspecial>(new Action<PAC_DiaEspecial>(this.attach_PAC_DiaEspecials), new Action<PAC_DiaEspecial>(this.detach_PAC_DiaEspecials));
            this._PAC_ReglaCalendarios = new EntitySet<PAC_ReglaCalendario>(new Action<PAC_ReglaCalendario>(this.attach_PAC_ReglaCalendarios), new Action<PAC_ReglaCalendario>(this.detach_PAC_ReglaCalendarios));
            this._PAC_TipoDiaInclusions = new EntitySet<PAC_TipoDiaInclusion>(new Action<PAC_TipoDiaInclusion>(this.attach_PAC_TipoDiaInclusions), new Action<PAC_TipoDiaInclusion>(this.detach_PAC_TipoDiaInclusions));
            this._PAC_TipoDiaInclusion_PAC_TipoDia1s = new EntitySet<PAC_TipoDiaInclusion>(new Action<PAC_TipoDiaInclusion>(this.attach_PAC_TipoDiaInclusion_PAC_TipoDia1s), new Action<PAC_TipoDiaInclusion>(this.detach_PAC_TipoDiaInclusion_PAC_TipoDia1s));
        }

        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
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
            get
            {
                return this._Nombre;
            }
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
            get
            {
                return this._Descripcion;
            }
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

        [Column(Storage = "_FechaInicio", DbType = "DateTime")]
        public Nullable<DateTime> FechaInicio
        {
            get
            {
                return this._FechaInicio;
            }
            set
            {
                if (this._FechaInicio != value)
                {
                    this.SendPropertyChanging();
                    this._FechaInicio = value;
                    this.SendPropertyChanged("FechaInicio");
                }
            }
        }

        [Column(Storage = "_FechaFin", DbType = "DateTime")]
        public Nullable<DateTime> FechaFin
        {
            get
            {
                return this._FechaFin;
            }
            set
            {
                if (this._FechaFin != value)
                {
                    this.SendPropertyChanging();
                    this._FechaFin = value;
                    this.SendPropertyChanged("FechaFin");
                }
            }
        }

        [Column(Name = "IncluirAño", Storage = "_IncluirAñO", DbType = "Bit NOT NULL")]
        public bool IncluirAñO
        {
            get
            {
                return this._IncluirAñO;
            }
            set
            {
                if (this._IncluirAñO != value)
                {
                    this.SendPropertyChanging();
                    this._IncluirAñO = value;
                    this.SendPropertyChanged("IncluirAñO");
                }
            }
        }

        [Column(Storage = "_Lunes", DbType = "Bit NOT NULL")]
        public bool Lunes
        {
            get
            {
                return this._Lunes;
            }
            set
            {
                if (this._Lunes != value)
                {
                    this.SendPropertyChanging();
                    this._Lunes = value;
                    this.SendPropertyChanged("Lunes");
                }
            }
        }

        [Column(Storage = "_Martes", DbType = "Bit NOT NULL")]
        public bool Martes
        {
            get
            {
                return this._Martes;
            }
            set
            {
                if (this._Martes != value)
                {
                    this.SendPropertyChanging();
                    this._Martes = value;
                    this.SendPropertyChanged("Martes");
                }
            }
        }

        [Column(Storage = "_Miercoles", DbType = "Bit NOT NULL")]
        public bool Miercoles
        {
            get
            {
                return this._Miercoles;
            }
            set
            {
                if (this._Miercoles != value)
                {
                    this.SendPropertyChanging();
                    this._Miercoles = value;
                    this.SendPropertyChanged("Miercoles");
                }
            }
        }

        [Column(Storage = "_Jueves", DbType = "Bit NOT NULL")]
        public bool Jueves
        {
            get
            {
                return this._Jueves;
            }
            set
            {
                if (this._Jueves != value)
                {
                    this.SendPropertyChanging();
                    this._Jueves = value;
                    this.SendPropertyChanged("Jueves");
                }
            }
        }

        [Column(Storage = "_Viernes", DbType = "Bit NOT NULL")]
        public bool Viernes
        {
            get
            {
                return this._Viernes;
            }
            set
            {
                if (this._Viernes != value)
                {
                    this.SendPropertyChanging();
                    this._Viernes = value;
                    this.SendPropertyChanged("Viernes");
                }
            }
        }

        [Column(Storage = "_Sabado", DbType = "Bit NOT NULL")]
        public bool Sabado
        {
            get
            {
                return this._Sabado;
            }
            set
            {
                if (this._Sabado != value)
                {
                    this.SendPropertyChanging();
                    this._Sabado = value;
                    this.SendPropertyChanged("Sabado");
                }
            }
        }

        [Column(Storage = "_Domingo", DbType = "Bit NOT NULL")]
        public bool Domingo
        {
            get
            {
                return this._Domingo;
            }
            set
            {
                if (this._Domingo != value)
                {
                    this.SendPropertyChanging();
                    this._Domingo = value;
                    this.SendPropertyChanged("Domingo");
                }
            }
        }

        [Association(Name = "PAC_TipoDia_PAC_DiaEspecial", Storage = "_PAC_DiaEspecials", ThisKey = "ID", OtherKey = "IDTipoDia")]
        public EntitySet<PAC_DiaEspecial> PAC_DiaEspecials
        {
            get
            {
                return this._PAC_DiaEspecials;
            }
            set
            {
                this._PAC_DiaEspecials.Assign(value);
            }
        }

        [Association(Name = "PAC_TipoDia_PAC_ReglaCalendario", Storage = "_PAC_ReglaCalendarios", ThisKey = "ID", OtherKey = "IDTipoDia")]
        public EntitySet<PAC_ReglaCalendario> PAC_ReglaCalendarios
        {
            get
            {
                return this._PAC_ReglaCalendarios;
            }
            set
            {
                this._PAC_ReglaCalendarios.Assign(value);
            }
        }

        [Association(Name = "PAC_TipoDia_PAC_TipoDiaInclusion", Storage = "_PAC_TipoDiaInclusions", ThisKey = "ID", OtherKey = "IDTipoDia")]
        public EntitySet<PAC_TipoDiaInclusion> PAC_TipoDiaInclusions
        {
            get
            {
                return this._PAC_TipoDiaInclusions;
            }
            set
            {
                this._PAC_TipoDiaInclusions.Assign(value);
            }
        }

        [Association(Name = "PAC_TipoDia_PAC_TipoDiaInclusion1", Storage = "_PAC_TipoDiaInclusion_PAC_TipoDia1s", ThisKey = "ID", OtherKey = "IDTipoDiaInclusion")]
        public EntitySet<PAC_TipoDiaInclusion> PAC_TipoDiaInclusion_PAC_TipoDia1s
        {
            get
            {
                return this._PAC_TipoDiaInclusion_PAC_TipoDia1s;
            }
            set
            {
                this._PAC_TipoDiaInclusion_PAC_TipoDia1s.Assign(value);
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

        private void attach_PAC_DiaEspecials(PAC_DiaEspecial entity)
        {
            this.SendPropertyChanging();
            entity.PAC_TipoDia = this;
        }

        private void detach_PAC_DiaEspecials(PAC_DiaEspecial entity)
        {
            this.SendPropertyChanging();
            entity.PAC_TipoDia = null;
        }

        private void attach_PAC_ReglaCalendarios(PAC_ReglaCalendario entity)
        {
            this.SendPropertyChanging();
            entity.PAC_TipoDia = this;
        }

        private void detach_PAC_ReglaCalendarios(PAC_ReglaCalendario entity)
        {
            this.SendPropertyChanging();
            entity.PAC_TipoDia = null;
        }

        private void attach_PAC_TipoDiaInclusions(PAC_TipoDiaInclusion entity)
        {
            this.SendPropertyChanging();
            entity.PAC_TipoDia = this;
        }

        private void detach_PAC_TipoDiaInclusions(PAC_TipoDiaInclusion entity)
        {
            this.SendPropertyChanging();
            entity.PAC_TipoDia = null;
        }

        private void attach_PAC_TipoDiaInclusion_PAC_TipoDia1s(PAC_TipoDiaInclusion entity)
        {
            this.SendPropertyChanging();
            entity.IDTipoDiaInclusionPAC_TipoDia = this;
        }

        private void detach_PAC_TipoDiaInclusion_PAC_TipoDia1s(PAC_TipoDiaInclusion entity)
        {
            this.SendPropertyChanging();
            entity.IDTipoDiaInclusionPAC_TipoDia = null;
        }
    }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_TipoDiaInclusion")]
	public class PAC_TipoDiaInclusion : INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;
        private int _IDTipoDia;
        private int _IDTipoDiaInclusion;
        private bool _Incluir;
        private EntityRef<PAC_TipoDia> _PAC_TipoDia;
        private EntityRef<PAC_TipoDia> _IDTipoDiaInclusionPAC_TipoDia;

        public void EliminarDeBD(BDDataContext DC)
        {
            this.PAC_TipoDia = null;

            IDTipoDiaInclusionPAC_TipoDia = null;


            if (ID == 0)
                DC.PAC_TipoDiaInclusions.InsertOnSubmit(this);

            DC.PAC_TipoDiaInclusions.DeleteOnSubmit(this);
        }

        public PAC_TipoDiaInclusion()
        {
            this._PAC_TipoDia = default(EntityRef<PAC_TipoDia>);
            this._IDTipoDiaInclusionPAC_TipoDia = default(EntityRef<PAC_TipoDia>);
        }

        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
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

        [Column(Storage = "_IDTipoDia", DbType = "Int NOT NULL")]
        public int IDTipoDia
        {
            get
            {
                return this._IDTipoDia;
            }
            set
            {
                if (this._IDTipoDia != value)
                {
                    if (this._PAC_TipoDia.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDTipoDia = value;
                    this.SendPropertyChanged("IDTipoDia");
                }
            }
        }

        [Column(Storage = "_IDTipoDiaInclusion", DbType = "Int NOT NULL")]
        public int IDTipoDiaInclusion
        {
            get
            {
                return this._IDTipoDiaInclusion;
            }
            set
            {
                if (this._IDTipoDiaInclusion != value)
                {
                    if (this._IDTipoDiaInclusionPAC_TipoDia.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDTipoDiaInclusion = value;
                    this.SendPropertyChanged("IDTipoDiaInclusion");
                }
            }
        }

        [Column(Storage = "_Incluir", DbType = "Bit NOT NULL")]
        public bool Incluir
        {
            get
            {
                return this._Incluir;
            }
            set
            {
                if (this._Incluir != value)
                {
                    this.SendPropertyChanging();
                    this._Incluir = value;
                    this.SendPropertyChanged("Incluir");
                }
            }
        }

        [Association(Name = "PAC_TipoDia_PAC_TipoDiaInclusion", Storage = "_PAC_TipoDia", ThisKey = "IDTipoDia", OtherKey = "ID", IsForeignKey = true)]
        public PAC_TipoDia PAC_TipoDia
        {
            get
            {
                return this._PAC_TipoDia.Entity;
            }
            set
            {
                PAC_TipoDia previousValue = this._PAC_TipoDia.Entity;
                if (((previousValue != value)
                            || (this._PAC_TipoDia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PAC_TipoDia.Entity = null;
                        previousValue.PAC_TipoDiaInclusions.Remove(this);
                    }
                    this._PAC_TipoDia.Entity = value;
                    if ((value != null))
                    {
                        value.PAC_TipoDiaInclusions.Add(this);
                        this._IDTipoDia = value.ID;
                    }
                    else
                    {
                        this._IDTipoDia = default(int);
                    }
                    this.SendPropertyChanged("PAC_TipoDia");
                }
            }
        }

        [Association(Name = "PAC_TipoDia_PAC_TipoDiaInclusion1", Storage = "_IDTipoDiaInclusionPAC_TipoDia", ThisKey = "IDTipoDiaInclusion", OtherKey = "ID", IsForeignKey = true)]
        public PAC_TipoDia IDTipoDiaInclusionPAC_TipoDia
        {
            get
            {
                return this._IDTipoDiaInclusionPAC_TipoDia.Entity;
            }
            set
            {
                PAC_TipoDia previousValue = this._IDTipoDiaInclusionPAC_TipoDia.Entity;
                if (((previousValue != value)
                            || (this._IDTipoDiaInclusionPAC_TipoDia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._IDTipoDiaInclusionPAC_TipoDia.Entity = null;
                        previousValue.PAC_TipoDiaInclusion_PAC_TipoDia1s.Remove(this);
                    }
                    this._IDTipoDiaInclusionPAC_TipoDia.Entity = value;
                    if ((value != null))
                    {
                        value.PAC_TipoDiaInclusion_PAC_TipoDia1s.Add(this);
                        this._IDTipoDiaInclusion = value.ID;
                    }
                    else
                    {
                        this._IDTipoDiaInclusion = default(int);
                    }
                    this.SendPropertyChanged("IDTipoDiaInclusionPAC_TipoDia");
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
    }
}
