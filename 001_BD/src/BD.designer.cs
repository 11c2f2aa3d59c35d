using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
    [Table(Name = "dbo.CLI_Cliente")]
    public partial class CLI_Cliente : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _IDPersona;

        private EntityRef<CLI_Cliente_CamposExtra> _CLI_Cliente_CamposExtra;

        private EntitySet<CLI_Cliente_Contacto> _CLI_Cliente_Contactos;

        private EntitySet<CLI_SituacionCliente> _CLI_SituacionClientes;

        private EntitySet<LOC_Persona_AcompañAnte> _LOC_Persona_AcompañAntes;

        private EntitySet<PLA_AsignacionPlaza> _PLA_AsignacionPlazas;

        private EntitySet<TAR_Llamada> _TAR_Llamadas;

        private EntitySet<TAR_LlamadaEntrante> _TAR_LlamadaEntrantes;

        private EntityRef<PAC_Persona> _PAC_Persona;

        public CLI_Cliente()
        {
            this._CLI_Cliente_CamposExtra = default(EntityRef<CLI_Cliente_CamposExtra>);
            this._CLI_Cliente_Contactos = new EntitySet<CLI_Cliente_Contacto>(new Action<CLI_Cliente_Contacto>(this.attach_CLI_Cliente_Contactos), new Action<CLI_Cliente_Contacto>(this.detach_CLI_Cliente_Contactos));
            this._CLI_SituacionClientes = new EntitySet<CLI_SituacionCliente>(new Action<CLI_SituacionCliente>(this.attach_CLI_SituacionClientes), new Action<CLI_SituacionCliente>(this.detach_CLI_SituacionClientes));
            this._LOC_Persona_AcompañAntes = new EntitySet<LOC_Persona_AcompañAnte>(new Action<LOC_Persona_AcompañAnte>(this.attach_LOC_Persona_AcompañAntes), new Action<LOC_Persona_AcompañAnte>(this.detach_LOC_Persona_AcompañAntes));
            this._PLA_AsignacionPlazas = new EntitySet<PLA_AsignacionPlaza>(new Action<PLA_AsignacionPlaza>(this.attach_PLA_AsignacionPlazas), new Action<PLA_AsignacionPlaza>(this.detach_PLA_AsignacionPlazas));
            this._TAR_Llamadas = new EntitySet<TAR_Llamada>(new Action<TAR_Llamada>(this.attach_TAR_Llamadas), new Action<TAR_Llamada>(this.detach_TAR_Llamadas));
            this._TAR_LlamadaEntrantes = new EntitySet<TAR_LlamadaEntrante>(new Action<TAR_LlamadaEntrante>(this.attach_TAR_LlamadaEntrantes), new Action<TAR_LlamadaEntrante>(this.detach_TAR_LlamadaEntrantes));
            this._PAC_Persona = default(EntityRef<PAC_Persona>);
            this._PAC_TelefonosContactosClientes = new EntitySet<PAC_TelefonosContactosCliente>(new Action<PAC_TelefonosContactosCliente>(this.attach_PAC_TelefonosContactosClientes), new Action<PAC_TelefonosContactosCliente>(this.detach_PAC_TelefonosContactosClientes));
        }

        [Column(Storage = "_IDPersona", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int IDPersona
        {
            get
            {
                return this._IDPersona;
            }
            set
            {
                if ((this._IDPersona != value))
                {
                    if (this._PAC_Persona.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDPersona = value;
                    this.SendPropertyChanged("IDPersona");
                }
            }
        }

        [Association(Name = "CLI_Cliente_CLI_Cliente_CamposExtra", Storage = "_CLI_Cliente_CamposExtra", ThisKey = "IDPersona", OtherKey = "ID", IsUnique = true, IsForeignKey = false)]
        public CLI_Cliente_CamposExtra CLI_Cliente_CamposExtra
        {
            get
            {
                return this._CLI_Cliente_CamposExtra.Entity;
            }
            set
            {
                CLI_Cliente_CamposExtra previousValue = this._CLI_Cliente_CamposExtra.Entity;
                if (((previousValue != value)
                            || (this._CLI_Cliente_CamposExtra.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._CLI_Cliente_CamposExtra.Entity = null;
                        previousValue.CLI_Cliente = null;
                    }
                    this._CLI_Cliente_CamposExtra.Entity = value;
                    if ((value != null))
                    {
                        value.CLI_Cliente = this;
                    }
                    this.SendPropertyChanged("CLI_Cliente_CamposExtra");
                }
            }
        }

        [Association(Name = "CLI_Cliente_CLI_Cliente_Contacto", Storage = "_CLI_Cliente_Contactos", ThisKey = "IDPersona", OtherKey = "IDCliente")]
        public EntitySet<CLI_Cliente_Contacto> CLI_Cliente_Contactos
        {
            get
            {
                return this._CLI_Cliente_Contactos;
            }
            set
            {
                this._CLI_Cliente_Contactos.Assign(value);
            }
        }

        [Association(Name = "CLI_Cliente_CLI_SituacionCliente", Storage = "_CLI_SituacionClientes", ThisKey = "IDPersona", OtherKey = "IDCliente")]
        public EntitySet<CLI_SituacionCliente> CLI_SituacionClientes
        {
            get
            {
                return this._CLI_SituacionClientes;
            }
            set
            {
                this._CLI_SituacionClientes.Assign(value);
            }
        }

        [Association(Name = "CLI_Cliente_LOC_Persona_AcompañAnte", Storage = "_LOC_Persona_AcompañAntes", ThisKey = "IDPersona", OtherKey = "IDPersona")]
        public EntitySet<LOC_Persona_AcompañAnte> LOC_Persona_AcompañAntes
        {
            get
            {
                return this._LOC_Persona_AcompañAntes;
            }
            set
            {
                this._LOC_Persona_AcompañAntes.Assign(value);
            }
        }

        [Association(Name = "CLI_Cliente_PLA_AsignacionPlaza", Storage = "_PLA_AsignacionPlazas", ThisKey = "IDPersona", OtherKey = "IDCliente")]
        public EntitySet<PLA_AsignacionPlaza> PLA_AsignacionPlazas
        {
            get
            {
                return this._PLA_AsignacionPlazas;
            }
            set
            {
                this._PLA_AsignacionPlazas.Assign(value);
            }
        }

        [Association(Name = "CLI_Cliente_TAR_Llamada", Storage = "_TAR_Llamadas", ThisKey = "IDPersona", OtherKey = "IDCliente")]
        public EntitySet<TAR_Llamada> TAR_Llamadas
        {
            get
            {
                return this._TAR_Llamadas;
            }
            set
            {
                this._TAR_Llamadas.Assign(value);
            }
        }

        [Association(Name = "CLI_Cliente_TAR_LlamadaEntrante", Storage = "_TAR_LlamadaEntrantes", ThisKey = "IDPersona", OtherKey = "IDClienteDestino")]
        public EntitySet<TAR_LlamadaEntrante> TAR_LlamadaEntrantes
        {
            get
            {
                return this._TAR_LlamadaEntrantes;
            }
            set
            {
                this._TAR_LlamadaEntrantes.Assign(value);
            }
        }

        [Association(Name = "PAC_Persona_CLI_Cliente", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public PAC_Persona PAC_Persona
        {
            get
            {
                return this._PAC_Persona.Entity;
            }
            set
            {
                PAC_Persona previousValue = this._PAC_Persona.Entity;
                if (((previousValue != value)
                            || (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PAC_Persona.Entity = null;
                        previousValue.CLI_Cliente = null;
                    }
                    this._PAC_Persona.Entity = value;
                    if ((value != null))
                    {
                        value.CLI_Cliente = this;
                        this._IDPersona = value.ID;
                    }
                    else
                    {
                        this._IDPersona = default(int);
                    }
                    this.SendPropertyChanged("PAC_Persona");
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

        private void attach_CLI_Cliente_Contactos(CLI_Cliente_Contacto entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = this;
        }

        private void detach_CLI_Cliente_Contactos(CLI_Cliente_Contacto entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = null;
        }

        private void attach_CLI_SituacionClientes(CLI_SituacionCliente entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = this;
        }

        private void detach_CLI_SituacionClientes(CLI_SituacionCliente entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = null;
        }

        private void attach_LOC_Persona_AcompañAntes(LOC_Persona_AcompañAnte entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = this;
        }

        private void detach_LOC_Persona_AcompañAntes(LOC_Persona_AcompañAnte entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = null;
        }

        private void attach_PLA_AsignacionPlazas(PLA_AsignacionPlaza entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = this;
        }

        private void detach_PLA_AsignacionPlazas(PLA_AsignacionPlaza entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = null;
        }

        private void attach_TAR_Llamadas(TAR_Llamada entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = this;
        }

        private void detach_TAR_Llamadas(TAR_Llamada entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = null;
        }

        private void attach_TAR_LlamadaEntrantes(TAR_LlamadaEntrante entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = this;
        }

        private void detach_TAR_LlamadaEntrantes(TAR_LlamadaEntrante entity)
        {
            this.SendPropertyChanging();
            entity.CLI_Cliente = null;
        }
    }

    [Table(Name = "dbo.CLI_Contacto")]
    public partial class CLI_Contacto : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _IDPersona;

        private Nullable<int> _IDUsuario;

        private EntityRef<PGT_Usuario> _PGT_Usuario;

        private EntityRef<PAC_Persona> _PAC_Persona;

        public CLI_Contacto()
        {
            this._PGT_Usuario = default(EntityRef<PGT_Usuario>);
            this._PAC_Persona = default(EntityRef<PAC_Persona>);
        }

        [Column(Storage = "_IDPersona", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int IDPersona
        {
            get
            {
                return this._IDPersona;
            }
            set
            {
                if ((this._IDPersona != value))
                {
                    if (this._PAC_Persona.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDPersona = value;
                    this.SendPropertyChanged("IDPersona");
                }
            }
        }

        [Column(Storage = "_IDUsuario", DbType = "Int")]
        public Nullable<int> IDUsuario
        {
            get
            {
                return this._IDUsuario;
            }
            set
            {
                if ((this._IDUsuario != value))
                {
                    if (this._PGT_Usuario.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDUsuario = value;
                    this.SendPropertyChanged("IDUsuario");
                }
            }
        }

        [Association(Name = "PGT_Usuario_CLI_Contacto", Storage = "_PGT_Usuario", ThisKey = "IDUsuario", OtherKey = "ID", IsForeignKey = true)]
        public PGT_Usuario PGT_Usuario
        {
            get
            {
                return this._PGT_Usuario.Entity;
            }
            set
            {
                PGT_Usuario previousValue = this._PGT_Usuario.Entity;
                if (((previousValue != value)
                            || (this._PGT_Usuario.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PGT_Usuario.Entity = null;
                        previousValue.CLI_Contactos.Remove(this);
                    }
                    this._PGT_Usuario.Entity = value;
                    if ((value != null))
                    {
                        value.CLI_Contactos.Add(this);
                        this._IDUsuario = value.ID;
                    }
                    else
                    {
                        this._IDUsuario = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PGT_Usuario");
                }
            }
        }

        [Association(Name = "PAC_Persona_CLI_Contacto", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
        public PAC_Persona PAC_Persona
        {
            get
            {
                return this._PAC_Persona.Entity;
            }
            set
            {
                PAC_Persona previousValue = this._PAC_Persona.Entity;
                if (((previousValue != value)
                            || (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PAC_Persona.Entity = null;
                        previousValue.CLI_Contacto = null;
                    }
                    this._PAC_Persona.Entity = value;
                    if ((value != null))
                    {
                        value.CLI_Contacto = this;
                        this._IDPersona = value.ID;
                    }
                    else
                    {
                        this._IDPersona = default(int);
                    }
                    this.SendPropertyChanged("PAC_Persona");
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
