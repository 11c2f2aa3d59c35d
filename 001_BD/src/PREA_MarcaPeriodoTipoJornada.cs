/*
 * This is a LINQ to SQL entity for the table dbo.PREA_MarcaPeriodoTipoJornada. It links one
 * incident type, an optional group and three optional hour types, and owns a set of
 * PREA_FichajeTeorico children. InsertarFichajesTeoricos creates children for each worker calendar
 * day whose day type matches the group's type. Actualizar pushes changes in Minutos, hour type and
 * incident type onto children from a date onward. EliminarDeBD removes children from a date
 * onward, then soft-deletes or queues deletion of the mark. Every setter raises PropertyChanging
 * before and PropertyChanged after the write, which is how the DataContext tracks changes.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using System.Linq;
using System.ComponentModel;

namespace BD
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.PREA_MarcaPeriodoTipoJornada")]
    public class PREA_MarcaPeriodoTipoJornada : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This single instance with an empty property name is shared by every PropertyChanging
        /// notification, so listeners learn that something changes but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ID;
        private int _Minutos;
        private int _IDTipoIncidencia;
        private System.Nullable<int> _IDTipoHora;
        private int _MinutosAsignacionPRE;

        private int _MinutosAsignacionPOST;

        private System.Nullable<int> _IDTipoHoraPrevioJornada;

        private System.Nullable<int> _IDTipoHoraFueraJornada;

        private System.Nullable<int> _IDGrupoMarca;

        /// <summary>
        /// Soft-delete flag. Null is read as false by InsertarFichajesTeoricos through
        /// GetValueOrDefault.
        /// </summary>
        private System.Nullable<bool> _Eliminada;

        private System.Nullable<bool> _Automatico;

        /// <summary>
        /// Children keyed by IDMarcaPeriodoTipoJornada. The constructor wires its attach/detach
        /// callbacks so that adding or removing a child also sets the child's back reference.
        /// </summary>
        private EntitySet<PREA_FichajeTeorico> _PREA_FichajeTeoricos;

        private EntityRef<PREA_TipoIncidencia> _PREA_TipoIncidencia;

        /// <summary>
        /// The group this mark belongs to. TipoJornadaAsociado reads the day type through it, and
        /// EliminarDeBD clears it before queuing deletion.
        /// </summary>
        private EntityRef<PREA_GrupoMarcaPeriodoTipoJornada> _PREA_GrupoMarcaPeriodoTipoJornada;

        private EntityRef<PREA_TipoHora> _PREA_TipoHora;

        /// <summary>
        /// This and the next field point at the same PREA_TipoHora table as _PREA_TipoHora, but
        /// through separate foreign keys, and they are tracked in separate collections on the hour
        /// type.
        /// </summary>
        private EntityRef<PREA_TipoHora> _IDTipoHoraPrevioJornadaPREA_TipoHora;

        private EntityRef<PREA_TipoHora> _IDTipoHoraFueraJornadaPREA_TipoHora;

        /// <summary>
        /// Handles children dated on or after fechaInicio one by one. If any children are still in
        /// the set afterwards, the mark is only flagged Eliminada. Otherwise it is detached from
        /// its group and queued for deletion. For example, with children on days 1, 10 and 20 and
        /// fechaInicio on day 10, days 10 and 20 are processed. If day 1 is still in the set, the
        /// mark is kept with Eliminada = true.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC, DateTime fechaInicio)
        {            

            // Copied into a list first, so the loop does not enumerate the EntitySet while the
            // children's own EliminarDeBD may change it. Each pass removes one item from the copy,
            // so the loop runs exactly as many times as the copy had entries.
            List<PREA_FichajeTeorico> FichajeTeor = this.PREA_FichajeTeoricos.Where(x => x.Fecha >= fechaInicio).ToList();
            while (FichajeTeor.Count() > 0)
            {
                PREA_FichajeTeorico FT = FichajeTeor.First();
                FT.EliminarDeBD(DC);
                FichajeTeor.Remove(FT);
            }


            // Counts the set as it stands after the child calls, so any children left there,
            // earlier ones included, keep the row alive as a soft delete.
            if (this.PREA_FichajeTeoricos.Count > 0)
            {
                this.Eliminada = true;
            }
            else {
                // Goes through the association setter, which removes this mark from the group's
                // collection and sets IDGrupoMarca to null.
                this.PREA_GrupoMarcaPeriodoTipoJornada = null;
                // DeleteOnSubmit on an entity the context does not track throws. An instance that
                // was never attached is therefore just left detached from its group.
                if (DC.IsAttached(this))
                {
                    DC.PREA_MarcaPeriodoTipoJornadas.DeleteOnSubmit(this);
                }
                
            
            }

        }

        /// <summary>
        /// Requires a group. With PREA_GrupoMarcaPeriodoTipoJornada null, reading this throws
        /// NullReferenceException, and so does InsertarFichajesTeoricos, which reads it for each
        /// day.
        /// </summary>
        public PREA_TipoJornada TipoJornadaAsociado
        {
            get
            {
                return this.PREA_GrupoMarcaPeriodoTipoJornada.PREA_TipoJornada;
            }
        }



        /// <summary>
        /// Must run before SubmitChanges, because it compares current values with
        /// GetOriginalEntityState. After a submit, the original state equals the current one and
        /// nothing would be propagated. Only children dated on or after the start of
        /// fechaIniCambio's day are touched. Each changed aspect (minutes, hour type, incident
        /// type) is applied independently.
        /// </summary>
        public void Actualizar(BDDataContext dc, DateTime fechaIniCambio)
        {
           
            PREA_MarcaPeriodoTipoJornada marcaOriginal = dc.PREA_MarcaPeriodoTipoJornadas.GetOriginalEntityState(this);

            // The original hour type and incident type are fetched by key through the same
            // context. Its identity cache returns the same instance as the current association
            // when the key has not changed, so the reference comparisons below hold.
            PREA_TipoHora tipoHoraOriginal = dc.PREA_TipoHoras.FirstOrDefault(x => x.ID == marcaOriginal.IDTipoHora);
            PREA_TipoIncidencia tipoIncidenciaOriginal = dc.PREA_TipoIncidencias.FirstOrDefault(x => x.ID == marcaOriginal.IDTipoIncidencia);

            // .Date drops the time, so a child on the same day as fechaIniCambio is included
            // whatever its time of day.
            List<PREA_FichajeTeorico> fichajes = this.PREA_FichajeTeoricos.Where(x => x.Fecha >= fechaIniCambio.Date).ToList();

            if (marcaOriginal.Minutos != this.Minutos)
            {
                // Si cambia el tiempo de la marca..ajustamos los fichajes teóricos a los minutos.

                foreach (PREA_FichajeTeorico fter in fichajes)
                {
                    // Si no tiene fichajes los ajustamos
                    // Si tiene fichajes y el primero no es manual lo eliminamos

                    if (fter.PREA_Fichaje_FichajeTeoricos.Count == 0)
                    {
                        fter.Minutos = this.Minutos;
                    }
                    else if (fter.PREA_Fichaje_FichajeTeoricos.Count > 0 && !fter.PREA_Fichaje_FichajeTeoricos.First().EsFichajeManual)
                    {
                        // Only the first link is queued for deletion. For example, a child with
                        // three automatic links loses the first one, keeps the other two, and
                        // still gets the new Minutos. A child whose first link is manual is left
                        // entirely unchanged, minutes included.
                        dc.PREA_Fichaje_FichajeTeoricos.DeleteOnSubmit(fter.PREA_Fichaje_FichajeTeoricos.First());
                        fter.Minutos = this.Minutos;
                    }
                }
            }

            // Reference comparison against the entity loaded for the original key. A changed key
            // yields a different instance, or null when the hour type was cleared, and the new
            // hour type (possibly null) is copied to every child in the list.
            if (tipoHoraOriginal != this.PREA_TipoHora)
            {
                foreach (PREA_FichajeTeorico fter in fichajes)
                {
                    // Assigned through the child's association property, so the child's key and
                    // its hour type's collection are kept in step, as the setters in this class
                    // do.
                    fter.PREA_TipoHora = this.PREA_TipoHora;
                }
            }

            // Same propagation for the incident type. The original is looked up by the non-null
            // IDTipoIncidencia.
            if (tipoIncidenciaOriginal != this.PREA_TipoIncidencia)
            {
                foreach (PREA_FichajeTeorico fter in fichajes)
                {
                    fter.PREA_TipoIncidencia = this.PREA_TipoIncidencia;
                }
            }

            

        }

        /// <summary>
        /// Skipped when the mark is soft-deleted. Otherwise it covers every worker that has a
        /// PREA_Perfil_Trabajador and every calendar day between fIni and fFin that ListaJornadas
        /// returns with this group's day type. Existing children are not checked, so calling it
        /// twice for the same range queues a second child per day.
        /// </summary>
        public void InsertarFichajesTeoricos(BDDataContext dc, DateTime fIni, DateTime fFin)
        {
           
            if (!this.Eliminada.GetValueOrDefault())
            {
                // Workers without a profile record are skipped. The query is enumerated while new
                // children are added to the context, but nothing is sent to the database until
                // SubmitChanges.
                foreach (TRA_Trabajador trab in dc.TRA_Trabajadors.Where(x => x.PREA_Perfil_Trabajador != null))
                {
                    List<PREA_DiasCalendario> dias = trab.ListaJornadas(dc, fIni, fFin, false);
                    foreach (PREA_DiasCalendario dia in dias.Where(x => x.PREA_TipoJornada == this.TipoJornadaAsociado))
                    {
                        // A day is skipped when any entry in the worker's list for that date has
                        // AplicarATrabajadores set, including the matching day itself.
                        if (!dias.Any(x => x.Fecha.Date == dia.Fecha && x.AplicarATrabajadores.GetValueOrDefault()))
                        {
                            PREA_FichajeTeorico fTeorico = PREA_FichajeTeorico.CrearFichajeTeorico(dia.Fecha.Date, this);
                            // The child is added to the worker's set and also queued for insert.
                            // Both the link and the insert are written on the next SubmitChanges.
                            trab.PREA_FichajeTeoricos.Add(fTeorico);
                            dc.PREA_FichajeTeoricos.InsertOnSubmit(fTeorico);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Default EntityRefs hold no loaded or assigned value. The first assignment through each
        /// association setter therefore always runs, even when it assigns null.
        /// </summary>
        public PREA_MarcaPeriodoTipoJornada()
        {
            this._PREA_FichajeTeoricos = new EntitySet<PREA_FichajeTeorico>(new Action<PREA_FichajeTeorico>(this.attach_PREA_FichajeTeoricos), new Action<PREA_FichajeTeorico>(this.detach_PREA_FichajeTeoricos));
            this._PREA_TipoIncidencia = default(EntityRef<PREA_TipoIncidencia>);
            this._PREA_GrupoMarcaPeriodoTipoJornada = default(EntityRef<PREA_GrupoMarcaPeriodoTipoJornada>);
            this._PREA_TipoHora = default(EntityRef<PREA_TipoHora>);
            this._IDTipoHoraPrevioJornadaPREA_TipoHora = default(EntityRef<PREA_TipoHora>);
            this._IDTipoHoraFueraJornadaPREA_TipoHora = default(EntityRef<PREA_TipoHora>);
        }

        /// <summary>
        /// Identity primary key. The database generates it, and AutoSync.OnInsert copies the new
        /// value back after the insert. Until then it is 0 on a new instance.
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
                if ((_ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Compared with its original value in Actualizar to decide whether children's minutes are
        /// rewritten.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Minutos", DbType = "Int NOT NULL")]
        public int Minutos
        {
            get
            {
                return this._Minutos;
            }
            set
            {
                if ((_Minutos != value))
                {
                    this.SendPropertyChanging();
                    this._Minutos = value;
                    this.SendPropertyChanged("Minutos");
                }
            }
        }

        /// <summary>
        /// Once the incident-type reference has been loaded or assigned, changing this key directly
        /// throws ForeignKeyReferenceAlreadyHasValueException. Set PREA_TipoIncidencia instead,
        /// which updates the key itself. The other key properties below follow the same rule with
        /// their own references.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDTipoIncidencia", DbType = "Int NOT NULL")]
        public int IDTipoIncidencia
        {
            get
            {
                return this._IDTipoIncidencia;
            }
            set
            {
                if ((_IDTipoIncidencia != value))
                {
                    if (this._PREA_TipoIncidencia.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDTipoIncidencia = value;
                    this.SendPropertyChanged("IDTipoIncidencia");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDTipoHora", DbType = "Int")]
        public System.Nullable<int> IDTipoHora
        {
            get
            {
                return this._IDTipoHora;
            }
            set
            {
                if ((_IDTipoHora != value))
                {
                    if (this._PREA_TipoHora.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDTipoHora = value;
                    this.SendPropertyChanged("IDTipoHora");
                }
            }
        }

        /// <summary>
        /// Required integer column. A new instance starts at 0, and nothing in this class derives
        /// it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MinutosAsignacionPRE", DbType = "Int NOT NULL")]
        public int MinutosAsignacionPRE
        {
            get
            {
                return this._MinutosAsignacionPRE;
            }
            set
            {
                if ((_MinutosAsignacionPRE != value))
                {
                    this.SendPropertyChanging();
                    this._MinutosAsignacionPRE = value;
                    this.SendPropertyChanged("MinutosAsignacionPRE");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MinutosAsignacionPOST", DbType = "Int NOT NULL")]
        public int MinutosAsignacionPOST
        {
            get
            {
                return this._MinutosAsignacionPOST;
            }
            set
            {
                if ((_MinutosAsignacionPOST != value))
                {
                    this.SendPropertyChanging();
                    this._MinutosAsignacionPOST = value;
                    this.SendPropertyChanged("MinutosAsignacionPOST");
                }
            }
        }

        /// <summary>
        /// Key of the hour type reached through IDTipoHoraPrevioJornadaPREA_TipoHora. It is null
        /// when none is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDTipoHoraPrevioJornada", DbType = "Int")]
        public System.Nullable<int> IDTipoHoraPrevioJornada
        {
            get
            {
                return this._IDTipoHoraPrevioJornada;
            }
            set
            {
                if ((_IDTipoHoraPrevioJornada != value))
                {
                    if (this._IDTipoHoraPrevioJornadaPREA_TipoHora.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDTipoHoraPrevioJornada = value;
                    this.SendPropertyChanged("IDTipoHoraPrevioJornada");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDTipoHoraFueraJornada", DbType = "Int")]
        public System.Nullable<int> IDTipoHoraFueraJornada
        {
            get
            {
                return this._IDTipoHoraFueraJornada;
            }
            set
            {
                if ((_IDTipoHoraFueraJornada != value))
                {
                    if (this._IDTipoHoraFueraJornadaPREA_TipoHora.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDTipoHoraFueraJornada = value;
                    this.SendPropertyChanged("IDTipoHoraFueraJornada");
                }
            }
        }

        /// <summary>
        /// Nullable key to the group. It becomes null when EliminarDeBD clears the group
        /// association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IDGrupoMarca", DbType = "Int")]
        public System.Nullable<int> IDGrupoMarca
        {
            get
            {
                return this._IDGrupoMarca;
            }
            set
            {
                if ((_IDGrupoMarca != value))
                {
                    if (this._PREA_GrupoMarcaPeriodoTipoJornada.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._IDGrupoMarca = value;
                    this.SendPropertyChanged("IDGrupoMarca");
                }
            }
        }

        /// <summary>
        /// Nullable bit column. It is set to true by EliminarDeBD when children remain.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Eliminada", DbType = "Bit")]
        public System.Nullable<bool> Eliminada
        {
            get
            {
                return this._Eliminada;
            }
            set
            {
                if ((_Eliminada != value))
                {
                    this.SendPropertyChanging();
                    this._Eliminada = value;
                    this.SendPropertyChanged("Eliminada");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Automatico", DbType = "Bit")]
        public System.Nullable<bool> Automatico
        {
            get
            {
                return this._Automatico;
            }
            set
            {
                if ((_Automatico != value))
                {
                    this.SendPropertyChanging();
                    this._Automatico = value;
                    this.SendPropertyChanged("Automatico");
                }
            }
        }

        /// <summary>
        /// The setter replaces the set's contents through Assign, which runs the attach and detach
        /// callbacks for the children that are added and removed.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_MarcaPeriodoTipoJornada_PREA_FichajeTeorico", Storage = "_PREA_FichajeTeoricos", ThisKey = "ID", OtherKey = "IDMarcaPeriodoTipoJornada")]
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

        /// <summary>
        /// The body only runs when the value differs or nothing has been loaded yet. It removes
        /// this mark from the old incident type's collection, stores the new one, and adds itself
        /// to the new one's collection. Assigning null resets IDTipoIncidencia to 0, because that
        /// column is a non-null int.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoIncidencia_PREA_MarcaPeriodoTipoJornada", Storage = "_PREA_TipoIncidencia", ThisKey = "IDTipoIncidencia", OtherKey = "ID", IsForeignKey = true)]
        public PREA_TipoIncidencia PREA_TipoIncidencia
        {
            get
            {
                return this._PREA_TipoIncidencia.Entity;
            }
            set
            {
                PREA_TipoIncidencia previousValue = this._PREA_TipoIncidencia.Entity;
                if (((previousValue != value)
                            || (this._PREA_TipoIncidencia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PREA_TipoIncidencia.Entity = null;
                        previousValue.PREA_MarcaPeriodoTipoJornadas.Remove(this);
                    }
                    this._PREA_TipoIncidencia.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_MarcaPeriodoTipoJornadas.Add(this);
                        this._IDTipoIncidencia = value.ID;
                    }
                    else
                    {
                        this._IDTipoIncidencia = default(int);
                    }
                    this.SendPropertyChanged("PREA_TipoIncidencia");
                }
            }
        }

        /// <summary>
        /// Same synchronisation as the incident type. Assigning null sets IDGrupoMarca to null,
        /// after which TipoJornadaAsociado can no longer be read.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_GrupoMarcaPeriodoTipoJornada_PREA_MarcaPeriodoTipoJornada", Storage = "_PREA_GrupoMarcaPeriodoTipoJornada", ThisKey = "IDGrupoMarca", OtherKey = "ID", IsForeignKey = true)]
        public PREA_GrupoMarcaPeriodoTipoJornada PREA_GrupoMarcaPeriodoTipoJornada
        {
            get
            {
                return this._PREA_GrupoMarcaPeriodoTipoJornada.Entity;
            }
            set
            {
                PREA_GrupoMarcaPeriodoTipoJornada previousValue = this._PREA_GrupoMarcaPeriodoTipoJornada.Entity;
                if (((previousValue != value)
                            || (this._PREA_GrupoMarcaPeriodoTipoJornada.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PREA_GrupoMarcaPeriodoTipoJornada.Entity = null;
                        previousValue.PREA_MarcaPeriodoTipoJornadas.Remove(this);
                    }
                    this._PREA_GrupoMarcaPeriodoTipoJornada.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_MarcaPeriodoTipoJornadas.Add(this);
                        this._IDGrupoMarca = value.ID;
                    }
                    else
                    {
                        this._IDGrupoMarca = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PREA_GrupoMarcaPeriodoTipoJornada");
                }
            }
        }

        /// <summary>
        /// Main hour type. Actualizar compares it with the original and copies it to the children.
        /// Null clears IDTipoHora.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_MarcaPeriodoTipoJornada", Storage = "_PREA_TipoHora", ThisKey = "IDTipoHora", OtherKey = "ID", IsForeignKey = true)]
        public PREA_TipoHora PREA_TipoHora
        {
            get
            {
                return this._PREA_TipoHora.Entity;
            }
            set
            {
                PREA_TipoHora previousValue = this._PREA_TipoHora.Entity;
                if (((previousValue != value)
                            || (this._PREA_TipoHora.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._PREA_TipoHora.Entity = null;
                        previousValue.PREA_MarcaPeriodoTipoJornadas.Remove(this);
                    }
                    this._PREA_TipoHora.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_MarcaPeriodoTipoJornadas.Add(this);
                        this._IDTipoHora = value.ID;
                    }
                    else
                    {
                        this._IDTipoHora = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("PREA_TipoHora");
                }
            }
        }

        /// <summary>
        /// Kept in the hour type's PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s collection, not
        /// PREA_MarcaPeriodoTipoJornadas, so the three hour-type links on one mark stay distinct on
        /// the other side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_MarcaPeriodoTipoJornada1", Storage = "_IDTipoHoraPrevioJornadaPREA_TipoHora", ThisKey = "IDTipoHoraPrevioJornada", OtherKey = "ID", IsForeignKey = true)]
        public PREA_TipoHora IDTipoHoraPrevioJornadaPREA_TipoHora
        {
            get
            {
                return this._IDTipoHoraPrevioJornadaPREA_TipoHora.Entity;
            }
            set
            {
                PREA_TipoHora previousValue = this._IDTipoHoraPrevioJornadaPREA_TipoHora.Entity;
                if (((previousValue != value)
                            || (this._IDTipoHoraPrevioJornadaPREA_TipoHora.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._IDTipoHoraPrevioJornadaPREA_TipoHora.Entity = null;
                        previousValue.PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s.Remove(this);
                    }
                    this._IDTipoHoraPrevioJornadaPREA_TipoHora.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_MarcaPeriodoTipoJornada_PREA_TipoHora1s.Add(this);
                        this._IDTipoHoraPrevioJornada = value.ID;
                    }
                    else
                    {
                        this._IDTipoHoraPrevioJornada = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("IDTipoHoraPrevioJornadaPREA_TipoHora");
                }
            }
        }

        /// <summary>
        /// Third hour-type link, kept in the PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s
        /// collection and keyed by IDTipoHoraFueraJornada.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "PREA_TipoHora_PREA_MarcaPeriodoTipoJornada2", Storage = "_IDTipoHoraFueraJornadaPREA_TipoHora", ThisKey = "IDTipoHoraFueraJornada", OtherKey = "ID", IsForeignKey = true)]
        public PREA_TipoHora IDTipoHoraFueraJornadaPREA_TipoHora
        {
            get
            {
                return this._IDTipoHoraFueraJornadaPREA_TipoHora.Entity;
            }
            set
            {
                PREA_TipoHora previousValue = this._IDTipoHoraFueraJornadaPREA_TipoHora.Entity;
                if (((previousValue != value)
                            || (this._IDTipoHoraFueraJornadaPREA_TipoHora.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._IDTipoHoraFueraJornadaPREA_TipoHora.Entity = null;
                        previousValue.PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s.Remove(this);
                    }
                    this._IDTipoHoraFueraJornadaPREA_TipoHora.Entity = value;
                    if ((value != null))
                    {
                        value.PREA_MarcaPeriodoTipoJornada_PREA_TipoHora2s.Add(this);
                        this._IDTipoHoraFueraJornada = value.ID;
                    }
                    else
                    {
                        this._IDTipoHoraFueraJornada = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("IDTipoHoraFueraJornadaPREA_TipoHora");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before each field write, so a tracking context can record the original values
        /// before they are lost.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the write with the property's name. A new event-args object is built on
        /// each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a child is added to PREA_FichajeTeoricos. It points the child back at this
        /// mark, which also fills the child's key from ID.
        /// </summary>
        private void attach_PREA_FichajeTeoricos(PREA_FichajeTeorico entity)
        {
            this.SendPropertyChanging();
            entity.PREA_MarcaPeriodoTipoJornada = this;
        }

        /// <summary>
        /// Runs when a child is removed from the set, and clears the child's reference to this
        /// mark.
        /// </summary>
        private void detach_PREA_FichajeTeoricos(PREA_FichajeTeorico entity)
        {
            this.SendPropertyChanging();
            entity.PREA_MarcaPeriodoTipoJornada = null;
        }
    }
}
