using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
    [Table(Name = "dbo.TRA_Trabajador")]
    public partial class TRA_Trabajador : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _IDPersona;

        private int _IDUsuario;

        private EntitySet<ACT_Activo> _ACT_Activos;

        private EntitySet<ACT_Historico> _ACT_Historicos;

        private EntitySet<DALRINOR_Empresa> _DALRINOR_Empresas;

        private EntitySet<MAR_MarcaEspecial> _MAR_MarcaEspecials;

        private EntityRef<MAR_Persona> _MAR_Persona;

        private EntitySet<PREA_CalendarioTrabajador> _PREA_CalendarioTrabajadors;

        private EntitySet<PREA_Fichaje> _PREA_Fichajes;

        private EntitySet<PREA_Fichaje> _IDPersonaPREA_Fichajes;

        private EntitySet<PREA_FichajeTeorico> _PREA_FichajeTeoricos;

        private EntityRef<PREA_Grupo_Trabajador> _PREA_Grupo_Trabajador;

        private EntitySet<PREA_GrupoMarcasFijado> _PREA_GrupoMarcasFijados;

        private EntitySet<PREA_InfoAdicionalJornada> _PREA_InfoAdicionalJornadas;

        private EntitySet<PREA_IntercambioTurno> _PREA_IntercambioTurnos;

        private EntitySet<PREA_IntercambioTurno> _IDPersonaPREA_IntercambioTurnos;

        private EntityRef<PREA_Perfil_Trabajador> _PREA_Perfil_Trabajador;

        private EntitySet<PREA_Perfil_Trabajador_Historico> _PREA_Perfil_Trabajador_Historicos;

        private EntitySet<PREA_Vacaciones_Trabajador> _PREA_Vacaciones_Trabajadors;

        private EntitySet<REC_Incidencia> _REC_Incidencias;

        private EntitySet<TRA_ContratoTrabajador> _TRA_ContratoTrabajadors;

        private EntityRef<TRA_Trabajador_CamposExtra> _TRA_Trabajador_CamposExtra;

        private EntityRef<PAC_Persona> _PAC_Persona;

        private EntityRef<PGT_Usuario> _PGT_Usuario;

        public TRA_Trabajador()
        {
            this._ACT_Activos = new EntitySet<ACT_Activo>(new Action<ACT_Activo>(this.attach_ACT_Activos), new Action<ACT_Activo>(this.detach_ACT_Activos));
            this._ACT_Historicos = new EntitySet<ACT_Historico>(new Action<ACT_Historico>(this.attach_ACT_Historicos), new Action<ACT_Historico>(this.detach_ACT_Historicos));
            this._DALRINOR_Empresas = new EntitySet<DALRINOR_Empresa>(new Action<DALRINOR_Empresa>(this.attach_DALRINOR_Empresas), new Action<DALRINOR_Empresa>(this.detach_DALRINOR_Empresas));
            this._MAR_MarcaEspecials = new EntitySet<MAR_MarcaEspecial>(new Action<MAR_MarcaEspecial>(this.attach_MAR_MarcaEspecials), new Action<MAR_MarcaEspecial>(this.detach_MAR_MarcaEspecials));
            this._MAR_Persona = default(EntityRef<MAR_Persona>);
            this._PREA_CalendarioTrabajadors = new EntitySet<PREA_CalendarioTrabajador>(new Action<PREA_CalendarioTrabajador>(this.attach_PREA_CalendarioTrabajadors), new Action<PREA_CalendarioTrabajador>(this.detach_PREA_CalendarioTrabajadors));
            this._PREA_Fichajes = new EntitySet<PREA_Fichaje>(new Action<PREA_Fichaje>(this.attach_PREA_Fichajes), new Action<PREA_Fichaje>(this.detach_PREA_Fichajes));
            this._IDPersonaPREA_Fichajes = new EntitySet<PREA_Fichaje>(new Action<PREA_Fichaje>(this.attach_IDPersonaPREA_Fichajes), new Action<PREA_Fichaje>(this.detach_IDPersonaPREA_Fichajes));
            this._PREA_FichajeTeoricos = new EntitySet<PREA_FichajeTeorico>(new Action<PREA_FichajeTeorico>(this.attach_PREA_FichajeTeoricos), new Action<PREA_FichajeTeorico>(this.detach_PREA_FichajeTeoricos));
            this._PREA_Grupo_Trabajador = default(EntityRef<PREA_Grupo_Trabajador>);
            this._PREA_GrupoMarcasFijados = new EntitySet<PREA_GrupoMarcasFijado>(new Action<PREA_GrupoMarcasFijado>(this.attach_PREA_GrupoMarcasFijados), new Action<PREA_GrupoMarcasFijado>(this.detach_PREA_GrupoMarcasFijados));
            this._PREA_InfoAdicionalJornadas = new EntitySet<PREA_InfoAdicionalJornada>(new Action<PREA_InfoAdicionalJornada>(this.attach_PREA_InfoAdicionalJornadas), new Action<PREA_InfoAdicionalJornada>(this.detach_PREA_InfoAdicionalJornadas));
            this._PREA_IntercambioTurnos = new EntitySet<PREA_IntercambioTurno>(new Action<PREA_IntercambioTurno>(this.attach_PREA_IntercambioTurnos), new Action<PREA_IntercambioTurno>(this.detach_PREA_IntercambioTurnos));
            this._IDPersonaPREA_IntercambioTurnos = new EntitySet<PREA_IntercambioTurno>(new Action<PREA_IntercambioTurno>(this.attach_IDPersonaPREA_IntercambioTurnos), new Action<PREA_IntercambioTurno>(this.detach_IDPersonaPREA_IntercambioTurnos));
            this._PREA_Perfil_Trabajador = default(EntityRef<PREA_Perfil_Trabajador>);
            this._PREA_Perfil_Trabajador_Historicos = new EntitySet<PREA_Perfil_Trabajador_Historico>(new Action<PREA_Perfil_Trabajador_Historico>(this.attach_PREA_Perfil_Trabajador_Historicos), new Action<PREA_Perfil_Trabajador_Historico>(this.detach_PREA_Perfil_Trabajador_Historicos));
            this._PREA_Vacaciones_Trabajadors = new EntitySet<PREA_Vacaciones_Trabajador>(new Action<PREA_Vacaciones_Trabajador>(this.attach_PREA_Vacaciones_Trabajadors), new Action<PREA_Vacaciones_Trabajador>(this.detach_PREA_Vacaciones_Trabajadors));
            this._REC_Incidencias = new EntitySet<REC_Incidencia>(new Action<REC_Incidencia>(this.attach_REC_Incidencias), new Action<REC_Incidencia>(this.detach_REC_Incidencias));
            this._TRA_ContratoTrabajadors = new EntitySet<TRA_ContratoTrabajador>(new Action<TRA_ContratoTrabajador>(this.attach_TRA_ContratoTrabajadors), new Action<TRA_ContratoTrabajador>(this.detach_TRA_ContratoTrabajadors));
            this._TRA_Trabajador_CamposExtra = default(EntityRef<TRA_Trabajador_CamposExtra>);
            this._PAC_Persona = default(EntityRef<PAC_Persona>);
            this._PGT_Usuario = default(EntityRef<PGT_Usuario>);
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

        [Column(Storage = "_IDUsuario", DbType = "Int NOT NULL")]
        public int IDUsuario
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

        [Association(Name = "TRA_Trabajador_ACT_Activo", Storage = "_ACT_Activos", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<ACT_Activo> ACT_Activos
        {
            get
            {
                return this._ACT_Activos;
            }
            set
            {
                this._ACT_Activos.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_ACT_Historico", Storage = "_ACT_Historicos", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<ACT_Historico> ACT_Historicos
        {
            get
            {
                return this._ACT_Historicos;
            }
            set
            {
                this._ACT_Historicos.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_DALRINOR_Empresa", Storage = "_DALRINOR_Empresas", ThisKey = "IDPersona", OtherKey = "IDContacto")]
        public EntitySet<DALRINOR_Empresa> DALRINOR_Empresas
        {
            get
            {
                return this._DALRINOR_Empresas;
            }
            set
            {
                this._DALRINOR_Empresas.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_MAR_MarcaEspecial", Storage = "_MAR_MarcaEspecials", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<MAR_MarcaEspecial> MAR_MarcaEspecials
        {
            get
            {
                return this._MAR_MarcaEspecials;
            }
            set
            {
                this._MAR_MarcaEspecials.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_MAR_Persona", Storage = "_MAR_Persona", ThisKey = "IDPersona", OtherKey = "IDTrabajador", IsUnique = true, IsForeignKey = false)]
        public MAR_Persona MAR_Persona
        {
            get
            {
                return this._MAR_Persona.Entity;
            }
            set
            {
                MAR_Persona previousValue = this._MAR_Persona.Entity;
                if (((previousValue != value)
                            || (this._MAR_Persona.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._MAR_Persona.Entity = null;
                        previousValue.TRA_Trabajador = null;
                    }
                    this._MAR_Persona.Entity = value;
                    if ((value != null))
                    {
                        value.TRA_Trabajador = this;
                    }
                    this.SendPropertyChanged("MAR_Persona");
                }
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_CalendarioTrabajador", Storage = "_PREA_CalendarioTrabajadors", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<PREA_CalendarioTrabajador> PREA_CalendarioTrabajadors
        {
            get
            {
                return this._PREA_CalendarioTrabajadors;
            }
            set
            {
                this._PREA_CalendarioTrabajadors.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_Fichaje", Storage = "_PREA_Fichajes", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<PREA_Fichaje> PREA_Fichajes
        {
            get
            {
                return this._PREA_Fichajes;
            }
            set
            {
                this._PREA_Fichajes.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_Fichaje1", Storage = "_IDPersonaPREA_Fichajes", ThisKey = "IDPersona", OtherKey = "IDTrabajadorSupervisor")]
        public EntitySet<PREA_Fichaje> IDPersonaPREA_Fichajes
        {
            get
            {
                return this._IDPersonaPREA_Fichajes;
            }
            set
            {
                this._IDPersonaPREA_Fichajes.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_FichajeTeorico", Storage = "_PREA_FichajeTeoricos", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<PREA_FichajeTeorico> PREA_FichajeTeoricos
        {
            get
            {
                return this._PREA_FichajeTeoricos;
            }
            set
            {
                this._PREA_FichajeTeoricos.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_Grupo_Trabajador", Storage = "_PREA_Grupo_Trabajador", ThisKey = "IDPersona", OtherKey = "IDTrabajador", IsUnique = true, IsForeignKey = false)]
        public PREA_Grupo_Trabajador PREA_Grupo_Trabajador
        {
            get
            {
                return this._PREA_Grupo_Trabajador.Entity;
            }
            set
            {
                PREA_Grupo_Trabajador previousValue = this._PREA_Grupo_Trabajador.Entity;
                if (((previousValue != value)
                            || (this._PREA_Grupo_Trabajador.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PREA_Grupo_Trabajador.Entity = null;
                        previousValue.TRA_Trabajador = null;
                    }
                    this._PREA_Grupo_Trabajador.Entity = value;
                    if ((value != null))
                    {
                        value.TRA_Trabajador = this;
                    }
                    this.SendPropertyChanged("PREA_Grupo_Trabajador");
                }
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_GrupoMarcasFijado", Storage = "_PREA_GrupoMarcasFijados", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<PREA_GrupoMarcasFijado> PREA_GrupoMarcasFijados
        {
            get
            {
                return this._PREA_GrupoMarcasFijados;
            }
            set
            {
                this._PREA_GrupoMarcasFijados.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_InfoAdicionalJornada", Storage = "_PREA_InfoAdicionalJornadas", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<PREA_InfoAdicionalJornada> PREA_InfoAdicionalJornadas
        {
            get
            {
                return this._PREA_InfoAdicionalJornadas;
            }
            set
            {
                this._PREA_InfoAdicionalJornadas.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_IntercambioTurno", Storage = "_PREA_IntercambioTurnos", ThisKey = "IDPersona", OtherKey = "IDTrabajadorOrigen")]
        public EntitySet<PREA_IntercambioTurno> PREA_IntercambioTurnos
        {
            get
            {
                return this._PREA_IntercambioTurnos;
            }
            set
            {
                this._PREA_IntercambioTurnos.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_IntercambioTurno1", Storage = "_IDPersonaPREA_IntercambioTurnos", ThisKey = "IDPersona", OtherKey = "IDTrabajadorCambio")]
        public EntitySet<PREA_IntercambioTurno> IDPersonaPREA_IntercambioTurnos
        {
            get
            {
                return this._IDPersonaPREA_IntercambioTurnos;
            }
            set
            {
                this._IDPersonaPREA_IntercambioTurnos.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_Perfil_Trabajador", Storage = "_PREA_Perfil_Trabajador", ThisKey = "IDPersona", OtherKey = "IDTrabajador", IsUnique = true, IsForeignKey = false)]
        public PREA_Perfil_Trabajador PREA_Perfil_Trabajador
        {
            get
            {
                return this._PREA_Perfil_Trabajador.Entity;
            }
            set
            {
                PREA_Perfil_Trabajador previousValue = this._PREA_Perfil_Trabajador.Entity;
                if (((previousValue != value)
                            || (this._PREA_Perfil_Trabajador.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PREA_Perfil_Trabajador.Entity = null;
                        previousValue.TRA_Trabajador = null;
                    }
                    this._PREA_Perfil_Trabajador.Entity = value;
                    if ((value != null))
                    {
                        value.TRA_Trabajador = this;
                    }
                    this.SendPropertyChanged("PREA_Perfil_Trabajador");
                }
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_Perfil_Trabajador_Historico", Storage = "_PREA_Perfil_Trabajador_Historicos", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<PREA_Perfil_Trabajador_Historico> PREA_Perfil_Trabajador_Historicos
        {
            get
            {
                return this._PREA_Perfil_Trabajador_Historicos;
            }
            set
            {
                this._PREA_Perfil_Trabajador_Historicos.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_PREA_Vacaciones_Trabajador", Storage = "_PREA_Vacaciones_Trabajadors", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<PREA_Vacaciones_Trabajador> PREA_Vacaciones_Trabajadors
        {
            get
            {
                return this._PREA_Vacaciones_Trabajadors;
            }
            set
            {
                this._PREA_Vacaciones_Trabajadors.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_REC_Incidencia", Storage = "_REC_Incidencias", ThisKey = "IDPersona", OtherKey = "IDTrabajadorFinalizador")]
        public EntitySet<REC_Incidencia> REC_Incidencias
        {
            get
            {
                return this._REC_Incidencias;
            }
            set
            {
                this._REC_Incidencias.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_TRA_ContratoTrabajador", Storage = "_TRA_ContratoTrabajadors", ThisKey = "IDPersona", OtherKey = "IDTrabajador")]
        public EntitySet<TRA_ContratoTrabajador> TRA_ContratoTrabajadors
        {
            get
            {
                return this._TRA_ContratoTrabajadors;
            }
            set
            {
                this._TRA_ContratoTrabajadors.Assign(value);
            }
        }

        [Association(Name = "TRA_Trabajador_TRA_Trabajador_CamposExtra", Storage = "_TRA_Trabajador_CamposExtra", ThisKey = "IDPersona", OtherKey = "ID", IsUnique = true, IsForeignKey = false)]
        public TRA_Trabajador_CamposExtra TRA_Trabajador_CamposExtra
        {
            get
            {
                return this._TRA_Trabajador_CamposExtra.Entity;
            }
            set
            {
                TRA_Trabajador_CamposExtra previousValue = this._TRA_Trabajador_CamposExtra.Entity;
                if (((previousValue != value)
                            || (this._TRA_Trabajador_CamposExtra.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._TRA_Trabajador_CamposExtra.Entity = null;
                        previousValue.TRA_Trabajador = null;
                    }
                    this._TRA_Trabajador_CamposExtra.Entity = value;
                    if ((value != null))
                    {
                        value.TRA_Trabajador = this;
                    }
                    this.SendPropertyChanged("TRA_Trabajador_CamposExtra");
                }
            }
        }

        [Association(Name = "PAC_Persona_TRA_Trabajador", Storage = "_PAC_Persona", ThisKey = "IDPersona", OtherKey = "ID", IsForeignKey = true, DeleteOnNull = true)]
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
                        previousValue.TRA_Trabajador = null;
                    }
                    this._PAC_Persona.Entity = value;
                    if ((value != null))
                    {
                        value.TRA_Trabajador = this;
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

        [Association(Name = "PGT_Usuario_TRA_Trabajador", Storage = "_PGT_Usuario", ThisKey = "IDUsuario", OtherKey = "ID", IsForeignKey = true)]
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
                        previousValue.TRA_Trabajadors.Remove(this);
                    }
                    this._PGT_Usuario.Entity = value;
                    if ((value != null))
                    {
                        value.TRA_Trabajadors.Add(this);
                        this._IDUsuario = value.ID;
                    }
                    else
                    {
                        this._IDUsuario = default(int);
                    }
                    this.SendPropertyChanged("PGT_Usuario");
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

        private void attach_ACT_Activos(ACT_Activo entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_ACT_Activos(ACT_Activo entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_ACT_Historicos(ACT_Historico entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_ACT_Historicos(ACT_Historico entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_DALRINOR_Empresas(DALRINOR_Empresa entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_DALRINOR_Empresas(DALRINOR_Empresa entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_MAR_MarcaEspecials(MAR_MarcaEspecial entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_MAR_MarcaEspecials(MAR_MarcaEspecial entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_PREA_CalendarioTrabajadors(PREA_CalendarioTrabajador entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_PREA_CalendarioTrabajadors(PREA_CalendarioTrabajador entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_PREA_Fichajes(PREA_Fichaje entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_PREA_Fichajes(PREA_Fichaje entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_IDPersonaPREA_Fichajes(PREA_Fichaje entity)
        {
            this.SendPropertyChanging();
            entity.IDTrabajadorSupervisorTRA_Trabajador = this;
        }

        private void detach_IDPersonaPREA_Fichajes(PREA_Fichaje entity)
        {
            this.SendPropertyChanging();
            entity.IDTrabajadorSupervisorTRA_Trabajador = null;
        }

        private void attach_PREA_FichajeTeoricos(PREA_FichajeTeorico entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_PREA_FichajeTeoricos(PREA_FichajeTeorico entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_PREA_GrupoMarcasFijados(PREA_GrupoMarcasFijado entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_PREA_GrupoMarcasFijados(PREA_GrupoMarcasFijado entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_PREA_InfoAdicionalJornadas(PREA_InfoAdicionalJornada entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_PREA_InfoAdicionalJornadas(PREA_InfoAdicionalJornada entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_PREA_IntercambioTurnos(PREA_IntercambioTurno entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_PREA_IntercambioTurnos(PREA_IntercambioTurno entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_IDPersonaPREA_IntercambioTurnos(PREA_IntercambioTurno entity)
        {
            this.SendPropertyChanging();
            entity.IDTrabajadorCambioTRA_Trabajador = this;
        }

        private void detach_IDPersonaPREA_IntercambioTurnos(PREA_IntercambioTurno entity)
        {
            this.SendPropertyChanging();
            entity.IDTrabajadorCambioTRA_Trabajador = null;
        }

        private void attach_PREA_Perfil_Trabajador_Historicos(PREA_Perfil_Trabajador_Historico entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_PREA_Perfil_Trabajador_Historicos(PREA_Perfil_Trabajador_Historico entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_PREA_Vacaciones_Trabajadors(PREA_Vacaciones_Trabajador entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_PREA_Vacaciones_Trabajadors(PREA_Vacaciones_Trabajador entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_REC_Incidencias(REC_Incidencia entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_REC_Incidencias(REC_Incidencia entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }

        private void attach_TRA_ContratoTrabajadors(TRA_ContratoTrabajador entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = this;
        }

        private void detach_TRA_ContratoTrabajadors(TRA_ContratoTrabajador entity)
        {
            this.SendPropertyChanging();
            entity.TRA_Trabajador = null;
        }
    }
}
