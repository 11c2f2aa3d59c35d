/*
 * Maps four SQL Server tables to LINQ to SQL entity classes: REC_TipoIncidencia,
 * SAT_ProgramacionActual, SAT_ProgramacionPendiente and SAT_ReglaAlarma. Every column setter
 * compares the new value with the old one and returns if they are equal. Otherwise it raises
 * PropertyChanging before writing the field and PropertyChanged after, so the DataContext change
 * tracker sees each edit. Child collections are EntitySets whose attach and detach callbacks point
 * each child back at its owner. Parent references are EntityRefs whose setters move this row
 * between the parents' collections and copy the parent key into the foreign key column. The
 * EliminarDeBD methods only queue deletions on the BDDataContext they receive; nothing reaches the
 * database until SubmitChanges runs.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Linq;

namespace BD
{
	/// <summary>
	/// Incident type row, keyed by a caller-assigned ID. It owns three child collections joined on
	/// their IDTipoIncidencia column, and has no parent references.
	/// </summary>
	[Table(Name="dbo.REC_TipoIncidencia")]
	public class REC_TipoIncidencia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance reused by every SendPropertyChanging call, so raising the event
		/// allocates nothing; the empty name means no particular property is reported.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _IDPadre;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		/// <summary>
		/// Created in the constructor with attach/detach callbacks, so membership changes keep each
		/// child's back reference in step.
		/// </summary>
		private EntitySet<PREA_Notificacion> _PREA_Notificacions;
		
		private EntitySet<REC_Incidencia> _REC_Incidencias;
		
		private EntitySet<REC_ReglaNotificacion> _REC_ReglaNotificacions;

        /// <summary>
        /// Negative values that TipoSistema matches against ID; the comments group the members, and
        /// each group has a base value plus more specific values elsewhere in the negative range.
        /// </summary>
        public enum EnumTipoSistema
        {
            //Telefonia
            Telefonia = -2,
            Telefonia_Extension_No_Registrada = -3,
            Telefonia_Dispositivo_Sin_Acciones = -17,
            //Dispositivos
            Dispositivos = -4,
            Disposivito_No_Instalado = -5,
            Dispositivos_Bateria_Baja = -11,
            Dispositivos_Fallo_Autochequeo = -13,
            Dispositivos_Desconexion_Electrica = -14,
            Dispositivos_Fallo_Autochequeo_Terminal = -16,
            //Recursos
            Recursos = -6,
            Recursos_Tarjeta_Desconocida = -7,
            Recursos_DECT_Desconocido = -8,
            Recursos_Tarjeta_No_Asignada = -15,
            //Teleprogramacion
            Teleprogramacion = -9,
            Teleprogramacion_Error = -10,

            Usuario_No_Presencia = -18,
            Sensor_Desconectado = -19,
            Terminal_MEDIP_No_Instalado = -201,

            Entrada_Supervisada_Desconectada = -20,
            Tag_No_Comunica = -21,
            CambioPosicionUCR = -202,

            Tarea_No_Migrada = -100,
        }

        /// <summary>
        /// Not a mapped column, so it is neither stored nor translatable inside a LINQ to SQL
        /// query; use it only on loaded objects.
        /// </summary>
        public EnumTipoSistema? TipoSistema
        {
            get
            {
                // Enum.IsDefined needs the boxed value to have the enum's underlying type, int,
                // which ID has; for example ID -11 yields Dispositivos_Bateria_Baja, while ID 5 or
                // -1 yields null.
                if (Enum.IsDefined(typeof(EnumTipoSistema), this.ID))
                    return (EnumTipoSistema)this.ID;
                return null;
            }
            
        }

    #region Constructor
		/// <summary>
		/// Each set gets this instance's attach/detach methods, so adding an item sets its
		/// REC_TipoIncidencia to this and removing it sets it to null.
		/// </summary>
		public REC_TipoIncidencia()
		{
			this._PREA_Notificacions = new EntitySet<PREA_Notificacion>(new Action<PREA_Notificacion>(this.attach_PREA_Notificacions), new Action<PREA_Notificacion>(this.detach_PREA_Notificacions));
			this._REC_Incidencias = new EntitySet<REC_Incidencia>(new Action<REC_Incidencia>(this.attach_REC_Incidencias), new Action<REC_Incidencia>(this.detach_REC_Incidencias));
			this._REC_ReglaNotificacions = new EntitySet<REC_ReglaNotificacion>(new Action<REC_ReglaNotificacion>(this.attach_REC_ReglaNotificacions), new Action<REC_ReglaNotificacion>(this.detach_REC_ReglaNotificacions));
		}
		#endregion

        #region Column mapping
        /// <summary>
        /// Primary key without IsDbGenerated, so the caller must set ID before inserting; the
        /// database will not supply it.
        /// </summary>
        [Column(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

		/// <summary>
		/// Plain nullable column with no association in this class, so setting it loads or checks
		/// nothing.
		/// </summary>
		[Column(Storage="_IDPadre", DbType="Int")]
		public System.Nullable<int> IDPadre
		{
			get
			{
				return this._IDPadre;
			}
			set
			{
				if ((this._IDPadre != value))
				{
					this.SendPropertyChanging();
					this._IDPadre = value;
					this.SendPropertyChanged("IDPadre");
				}
			}
		}
		
		[Column(Storage="_Nombre", DbType="NVarChar(50)")]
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
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency WHERE
		/// clause on update and delete; SQL Server cannot compare ntext values with =.
		/// </summary>
		[Column(Storage="_Descripcion", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
        #endregion
		
		#region Children
		/// <summary>
		/// Joins this ID to the child's IDTipoIncidencia; the setter uses Assign so the same
		/// EntitySet, with its callbacks, is kept and only its contents are replaced.
		/// </summary>
		[Association(Name="REC_TipoIncidencia_PREA_Notificacion", Storage="_PREA_Notificacions", ThisKey="ID", OtherKey="IDTipoIncidencia")]
		public EntitySet<PREA_Notificacion> PREA_Notificacions
		{
            get { return this._PREA_Notificacions; }
			set { this._PREA_Notificacions.Assign(value); }
		}
		
		[Association(Name="REC_TipoIncidencia_REC_Incidencia", Storage="_REC_Incidencias", ThisKey="ID", OtherKey="IDTipoIncidencia")]
		public EntitySet<REC_Incidencia> REC_Incidencias
		{
            get { return this._REC_Incidencias; }
            set { this._REC_Incidencias.Assign(value); }
		}
		
		[Association(Name="REC_TipoIncidencia_REC_ReglaNotificacion", Storage="_REC_ReglaNotificacions", ThisKey="ID", OtherKey="IDTipoIncidencia")]
		public EntitySet<REC_ReglaNotificacion> REC_ReglaNotificacions
		{
            get { return this._REC_ReglaNotificacions; }
			set { this._REC_ReglaNotificacions.Assign(value); }
		}
		#endregion
		
        #region Parents
		#endregion
		


		
		/// <summary>
		/// Raised with the shared empty-name args before any mapped field changes, letting a
		/// tracker capture original values first.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field write and every collection attach/detach; skipped when no
		/// handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a fresh args object each time, carrying the property name passed by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this parent first, then points the new child back at this
		/// instance.
		/// </summary>
		private void attach_PREA_Notificacions(PREA_Notificacion entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoIncidencia = this;
		}
		
		/// <summary>
		/// Counterpart of attach: the removed child's reference to this type is cleared.
		/// </summary>
		private void detach_PREA_Notificacions(PREA_Notificacion entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoIncidencia = null;
		}
		
		/// <summary>
		/// Same pattern as the notification callbacks, applied to the incident collection.
		/// </summary>
		private void attach_REC_Incidencias(REC_Incidencia entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoIncidencia = this;
		}
		
		private void detach_REC_Incidencias(REC_Incidencia entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoIncidencia = null;
		}
		
		/// <summary>
		/// Same pattern again, applied to the notification rule collection.
		/// </summary>
		private void attach_REC_ReglaNotificacions(REC_ReglaNotificacion entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoIncidencia = this;
		}
		
		private void detach_REC_ReglaNotificacions(REC_ReglaNotificacion entity)
		{
			this.SendPropertyChanging();
			entity.REC_TipoIncidencia = null;
		}
	}

    

	/// <summary>
	/// Row keyed by the pair IDRecurso plus IDParametro, holding one non-null Valor of up to 100
	/// characters and an optional UltimaActualizacion time.
	/// </summary>
	[Table(Name="dbo.SAT_ProgramacionActual")]
	public class SAT_ProgramacionActual : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDRecurso;
		
		private int _IDParametro;
		
		private string _Valor;
		
		/// <summary>
		/// Nullable, so a row can exist without this time being set.
		/// </summary>
		private System.Nullable<System.DateTime> _UltimaActualizacion;
		
		/// <summary>
		/// Parent reference behind REC_Recurso; it starts empty and unloaded.
		/// </summary>
		private EntityRef<REC_Recurso> _REC_Recurso;

        /// <summary>
        /// Clearing REC_Recurso first removes this row from the parent's SAT_ProgramacionActuals
        /// and sets _IDRecurso to 0. Because the association has DeleteOnNull=true, that alone also
        /// marks the row for deletion; DeleteOnSubmit then queues it explicitly on DC.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC)
        {
            this.REC_Recurso = null;
            DC.SAT_ProgramacionActuals.DeleteOnSubmit(this);
        }
	

    #region Constructor
		public SAT_ProgramacionActual()
		{
			// A default EntityRef has no entity and HasLoadedOrAssignedValue false, which the key
			// and reference setters below rely on.
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
		}
		#endregion

        #region Column mapping
        /// <summary>
        /// Part of the composite primary key and also the foreign key to REC_Recurso.
        /// </summary>
        [Column(Storage="_IDRecurso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
					// Once the parent reference is loaded or assigned, the key may only change
					// through REC_Recurso. For example, after linking to a recurso with ID 7,
					// setting 8 throws, while setting 7 is a no-op because the values are equal.
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
				}
			}
		}

        /// <summary>
        /// Second half of the composite key; it is not tied to any association here, so it can be
        /// set freely.
        /// </summary>
        [Column(Storage="_IDParametro", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDParametro
		{
			get
			{
				return this._IDParametro;
			}
			set
			{
				if ((this._IDParametro != value))
				{
					this.SendPropertyChanging();
					this._IDParametro = value;
					this.SendPropertyChanged("IDParametro");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false means a null Valor fails when changes are submitted, not when the
		/// property is set.
		/// </summary>
		[Column(Storage="_Valor", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Valor
		{
            get { return this._Valor; }
			set
			{
				if ((this._Valor != value))
				{
					this.SendPropertyChanging();
					this._Valor = value;
					this.SendPropertyChanged("Valor");
				}
			}
		}
		
		[Column(Storage="_UltimaActualizacion", DbType="DateTime")]
		public System.Nullable<System.DateTime> UltimaActualizacion
		{
			get
			{
				return this._UltimaActualizacion;
			}
			set
			{
				if ((this._UltimaActualizacion != value))
				{
					this.SendPropertyChanging();
					this._UltimaActualizacion = value;
					this.SendPropertyChanged("UltimaActualizacion");
				}
			}
		}
        #endregion

        #region Parents
		
		/// <summary>
		/// DeleteOnNull=true: setting this reference to null makes LINQ to SQL delete the row on
		/// submit instead of orphaning it.
		/// </summary>
		[Association(Name="REC_Recurso_SAT_ProgramacionActual", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
            get { return this._REC_Recurso.Entity; }
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				// The second test lets the first assignment through even when the value equals the
				// current null entity, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the entity before Remove means that if removal calls back into
						// this setter with null, it finds previous and new both null with the
						// reference already assigned, and returns without raising events.
						this._REC_Recurso.Entity = null;
						previousValue.SAT_ProgramacionActuals.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						// Likewise, Entity is already value when Add runs, so a re-entrant call
						// with the same parent is a no-op.
						value.SAT_ProgramacionActuals.Add(this);
						// Writes the backing field directly, bypassing the IDRecurso setter that
						// would throw now that the reference is assigned.
						this._IDRecurso = value.ID;
					}
					else
					{
						// A null parent leaves the key at 0, the int default.
						this._IDRecurso = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		#endregion
		


		
		/// <summary>
		/// Both events follow the same contract as in REC_TipoIncidencia: changing before the
		/// write, changed with the property name after it.
		/// </summary>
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
	
	/// <summary>
	/// Row identified by a database-generated IDTeleprogramacion; IDRecurso here is only a foreign
	/// key, not part of the key, unlike SAT_ProgramacionActual.
	/// </summary>
	[Table(Name="dbo.SAT_ProgramacionPendiente")]
	public class SAT_ProgramacionPendiente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTeleprogramacion;
		
		private int _IDRecurso;
		
		private int _IDParametro;
		
		private string _Valor;
		
		/// <summary>
		/// Nullable bit, so it has three states: null, true and false.
		/// </summary>
		private System.Nullable<bool> _EsLectura;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

        /// <summary>
        /// Same sequence as SAT_ProgramacionActual.EliminarDeBD: detach from the parent, which with
        /// DeleteOnNull already marks the row, then queue DeleteOnSubmit explicitly.
        /// </summary>
        public void EliminarDeBD(BDDataContext DC)
        {
            this.REC_Recurso = null;
            DC.SAT_ProgramacionPendientes.DeleteOnSubmit(this);
        }
	

    #region Constructor
		public SAT_ProgramacionPendiente()
		{
			// Starts unloaded, so IDRecurso may be set directly until a parent is loaded or
			// assigned.
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
		}
		#endregion

        #region Column mapping
        /// <summary>
        /// IDENTITY column: the value stays 0 on a new object until AutoSync.OnInsert reads the
        /// generated key back after the insert is submitted.
        /// </summary>
        [Column(Storage="_IDTeleprogramacion", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IDTeleprogramacion
		{
			get
			{
				return this._IDTeleprogramacion;
			}
			set
			{
				if ((this._IDTeleprogramacion != value))
				{
					this.SendPropertyChanging();
					this._IDTeleprogramacion = value;
					this.SendPropertyChanged("IDTeleprogramacion");
				}
			}
		}

        [Column(Storage="_IDRecurso", DbType="Int NOT NULL")]
		public int IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
					// Same guard as in SAT_ProgramacionActual: once REC_Recurso is set or loaded,
					// change the link through that property.
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
				}
			}
		}
		
		/// <summary>
		/// Plain value column with no association in this class.
		/// </summary>
		[Column(Storage="_IDParametro", DbType="Int NOT NULL")]
		public int IDParametro
		{
			get
			{
				return this._IDParametro;
			}
			set
			{
				if ((this._IDParametro != value))
				{
					this.SendPropertyChanging();
					this._IDParametro = value;
					this.SendPropertyChanged("IDParametro");
				}
			}
		}
		
		/// <summary>
		/// Not null in the database; a null value is only rejected when changes are submitted.
		/// </summary>
		[Column(Storage="_Valor", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Valor
		{
			get
			{
                return this._Valor;
			}
			set
			{
				if ((this._Valor != value))
				{
					this.SendPropertyChanging();
					this._Valor = value;
					this.SendPropertyChanged("Valor");
				}
			}
		}
		
		[Column(Storage="_EsLectura", DbType="Bit")]
		public System.Nullable<bool> EsLectura
		{
			get
			{
				return this._EsLectura;
			}
			set
			{
				if ((this._EsLectura != value))
				{
					this.SendPropertyChanging();
					this._EsLectura = value;
					this.SendPropertyChanged("EsLectura");
				}
			}
		}
        #endregion

        #region Parents
		
		/// <summary>
		/// DeleteOnNull=true here too, so nulling REC_Recurso removes the pending row on submit.
		/// </summary>
		[Association(Name="REC_Recurso_SAT_ProgramacionPendiente", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
            get { return this._REC_Recurso.Entity; }
			set
			{
				// Same bookkeeping as the other REC_Recurso setters: leave the old parent's
				// SAT_ProgramacionPendientes, join the new one, and copy value.ID into _IDRecurso,
				// or 0 for null.
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.SAT_ProgramacionPendientes.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.SAT_ProgramacionPendientes.Add(this);
						this._IDRecurso = value.ID;
					}
					else
					{
						this._IDRecurso = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		#endregion
		


		/// <summary>
		/// Change events raised by all setters in this class, using the same scheme as the other
		/// entities.
		/// </summary>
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

	/// <summary>
	/// Rule row with an identity ID, a required Nombre and Orden, an XML Configuracion, and five
	/// optional parents, each held by a nullable foreign key with its own EntityRef.
	/// </summary>
	[Table(Name = "dbo.SAT_ReglaAlarma")]
	public class SAT_ReglaAlarma : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs =
			new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _Nombre;

		private int _Orden;

		private System.Nullable<int> _IDCalendario;

		private System.Nullable<int> _IDZona;

		private System.Nullable<int> _IDTipoRecurso;

		/// <summary>
		/// Stored in an Xml column and held as a live XElement, not as text.
		/// </summary>
		private System.Xml.Linq.XElement _Configuracion;

		private string _Observaciones;

		private System.Nullable<int> _IDRecurso;

		private System.Nullable<int> _IDTipoAlarma;

		private EntityRef<PAC_Calendario> _PAC_Calendario;

		private EntityRef<PLA_Zona> _PLA_Zona;

		private EntityRef<REC_Recurso> _REC_Recurso;

		private EntityRef<REC_TipoRecurso> _REC_TipoRecurso;

		private EntityRef<SBA_TipoAlarma> _SBA_TipoAlarma;


		#region Constructor
		/// <summary>
		/// All five references start unloaded, so their ID columns can be assigned directly until
		/// each reference is loaded or set.
		/// </summary>
		public SAT_ReglaAlarma()
		{
			this._PAC_Calendario = default(EntityRef<PAC_Calendario>);
			this._PLA_Zona = default(EntityRef<PLA_Zona>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._REC_TipoRecurso = default(EntityRef<REC_TipoRecurso>);
			this._SBA_TipoAlarma = default(EntityRef<SBA_TipoAlarma>);
		}
		#endregion



		#region Column mapping



		/// <summary>
		/// Identity key, read back after insert; 0 until then, which EliminarDeBD uses to recognise
		/// a row that was never inserted.
		/// </summary>
		[Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

		/// <summary>
		/// Required column; Copiar does not copy it, so a copy needs a Nombre before it can be
		/// submitted.
		/// </summary>
		[Column(Storage = "_Nombre", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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
		/// Required int column, also not copied by Copiar; a copy keeps 0 unless it is set.
		/// </summary>
		[Column(Storage = "_Orden", DbType = "Int NOT NULL")]
		public int Orden
		{
			get
			{
				return this._Orden;
			}
			set
			{
				if ((this._Orden != value))
				{
					this.SendPropertyChanging();
					this._Orden = value;
					this.SendPropertyChanged("Orden");
				}
			}
		}

		[Column(Storage = "_IDCalendario", DbType = "Int")]
		public System.Nullable<int> IDCalendario
		{
			get
			{
				return this._IDCalendario;
			}
			set
			{
				if ((this._IDCalendario != value))
				{
					// Same foreign key guard as the other classes, applied to the calendar
					// reference; the other four ID setters repeat it for their own references.
					if (this._PAC_Calendario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDCalendario = value;
					this.SendPropertyChanged("IDCalendario");
				}
			}
		}

		[Column(Storage = "_IDZona", DbType = "Int")]
		public System.Nullable<int> IDZona
		{
			get
			{
				return this._IDZona;
			}
			set
			{
				if ((this._IDZona != value))
				{
					if (this._PLA_Zona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDZona = value;
					this.SendPropertyChanged("IDZona");
				}
			}
		}

		[Column(Storage = "_IDTipoRecurso", DbType = "Int")]
		public System.Nullable<int> IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				if ((this._IDTipoRecurso != value))
				{
					if (this._REC_TipoRecurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoRecurso = value;
					this.SendPropertyChanged("IDTipoRecurso");
				}
			}
		}

		/// <summary>
		/// XElement does not override equality, so this compares references: editing the same
		/// instance in place raises no change events, only assigning a different instance does.
		/// </summary>
		[Column(Storage = "_Configuracion", DbType = "Xml", UpdateCheck = UpdateCheck.Never)]
		public System.Xml.Linq.XElement Configuracion
		{
			get
			{
				return this._Configuracion;
			}
			set
			{
				if ((this._Configuracion != value))
				{
					this.SendPropertyChanging();
					this._Configuracion = value;
					this.SendPropertyChanged("Configuracion");
				}
			}
		}

		/// <summary>
		/// NText column excluded from concurrency checks, like Descripcion on REC_TipoIncidencia.
		/// </summary>
		[Column(Storage = "_Observaciones", DbType = "NText", UpdateCheck = UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Observaciones = value;
					this.SendPropertyChanged("Observaciones");
				}
			}
		}

		[Column(Storage = "_IDRecurso", DbType = "Int")]
		public System.Nullable<int> IDRecurso
		{
			get
			{
				return this._IDRecurso;
			}
			set
			{
				if ((this._IDRecurso != value))
				{
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
				}
			}
		}

		[Column(Storage = "_IDTipoAlarma", DbType = "Int")]
		public System.Nullable<int> IDTipoAlarma
		{
			get
			{
				return this._IDTipoAlarma;
			}
			set
			{
				if ((this._IDTipoAlarma != value))
				{
					if (this._SBA_TipoAlarma.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoAlarma = value;
					this.SendPropertyChanged("IDTipoAlarma");
				}
			}
		}
		#endregion



		#region Parents

		/// <summary>
		/// No DeleteOnNull on this class's associations, so nulling a parent only clears the link
		/// and sets its ID column to null; the rule itself stays.
		/// </summary>
		[Association(Name = "PAC_Calendario_SAT_ReglaAlarma", Storage = "_PAC_Calendario", ThisKey = "IDCalendario", OtherKey = "ID", IsForeignKey = true)]
		public PAC_Calendario PAC_Calendario
		{
			get
			{
				return this._PAC_Calendario.Entity;
			}
			set
			{
				PAC_Calendario previousValue = this._PAC_Calendario.Entity;
				// Same re-entrancy-safe order as the other reference setters: clear, remove from
				// the old parent's SAT_ReglaAlarmas, assign, then add to the new one.
				if (((previousValue != value)
							|| (this._PAC_Calendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Calendario.Entity = null;
						previousValue.SAT_ReglaAlarmas.Remove(this);
					}
					this._PAC_Calendario.Entity = value;
					if ((value != null))
					{
						value.SAT_ReglaAlarmas.Add(this);
						this._IDCalendario = value.ID;
					}
					else
					{
						// The nullable default is null, so clearing the parent leaves IDCalendario
						// empty rather than 0.
						this._IDCalendario = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Calendario");
				}
			}
		}

		/// <summary>
		/// Zone parent, handled exactly like PAC_Calendario, with the link kept in IDZona.
		/// </summary>
		[Association(Name = "PLA_Zona_SAT_ReglaAlarma", Storage = "_PLA_Zona", ThisKey = "IDZona", OtherKey = "ID", IsForeignKey = true)]
		public PLA_Zona PLA_Zona
		{
			get
			{
				return this._PLA_Zona.Entity;
			}
			set
			{
				PLA_Zona previousValue = this._PLA_Zona.Entity;
				if (((previousValue != value)
							|| (this._PLA_Zona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PLA_Zona.Entity = null;
						previousValue.SAT_ReglaAlarmas.Remove(this);
					}
					this._PLA_Zona.Entity = value;
					if ((value != null))
					{
						value.SAT_ReglaAlarmas.Add(this);
						this._IDZona = value.ID;
					}
					else
					{
						this._IDZona = default(Nullable<int>);
					}
					this.SendPropertyChanged("PLA_Zona");
				}
			}
		}

		/// <summary>
		/// Unlike the SAT_Programacion classes, this REC_Recurso link is optional and has no
		/// DeleteOnNull.
		/// </summary>
		[Association(Name = "REC_Recurso_SAT_ReglaAlarma", Storage = "_REC_Recurso", ThisKey = "IDRecurso", OtherKey = "ID", IsForeignKey = true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				if (((previousValue != value)
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.SAT_ReglaAlarmas.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.SAT_ReglaAlarmas.Add(this);
						this._IDRecurso = value.ID;
					}
					else
					{
						this._IDRecurso = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}

		/// <summary>
		/// Resource type parent, the same pattern, with the key kept in IDTipoRecurso.
		/// </summary>
		[Association(Name = "REC_TipoRecurso_SAT_ReglaAlarma", Storage = "_REC_TipoRecurso", ThisKey = "IDTipoRecurso", OtherKey = "ID", IsForeignKey = true)]
		public REC_TipoRecurso REC_TipoRecurso
		{
			get
			{
				return this._REC_TipoRecurso.Entity;
			}
			set
			{
				REC_TipoRecurso previousValue = this._REC_TipoRecurso.Entity;
				if (((previousValue != value)
							|| (this._REC_TipoRecurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoRecurso.Entity = null;
						previousValue.SAT_ReglaAlarmas.Remove(this);
					}
					this._REC_TipoRecurso.Entity = value;
					if ((value != null))
					{
						value.SAT_ReglaAlarmas.Add(this);
						this._IDTipoRecurso = value.ID;
					}
					else
					{
						this._IDTipoRecurso = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_TipoRecurso");
				}
			}
		}

		/// <summary>
		/// Alarm type parent, the same pattern, with the key kept in IDTipoAlarma.
		/// </summary>
		[Association(Name = "SBA_TipoAlarma_SAT_ReglaAlarma", Storage = "_SBA_TipoAlarma", ThisKey = "IDTipoAlarma", OtherKey = "ID", IsForeignKey = true)]
		public SBA_TipoAlarma SBA_TipoAlarma
		{
			get
			{
				return this._SBA_TipoAlarma.Entity;
			}
			set
			{
				SBA_TipoAlarma previousValue = this._SBA_TipoAlarma.Entity;
				if (((previousValue != value)
							|| (this._SBA_TipoAlarma.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoAlarma.Entity = null;
						previousValue.SAT_ReglaAlarmas.Remove(this);
					}
					this._SBA_TipoAlarma.Entity = value;
					if ((value != null))
					{
						value.SAT_ReglaAlarmas.Add(this);
						this._IDTipoAlarma = value.ID;
					}
					else
					{
						this._IDTipoAlarma = default(Nullable<int>);
					}
					this.SendPropertyChanged("SBA_TipoAlarma");
				}
			}
		}
		#endregion

		/// <summary>
		/// Parent references are left as they are here; the row is removed only through
		/// DeleteOnSubmit on DC.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
			// An ID of 0 means no identity value was ever read back, so the object is first handed
			// to the context with InsertOnSubmit, making it tracked before it is marked for
			// deletion.
			if(this.ID == 0)
				DC.SAT_ReglaAlarmas.InsertOnSubmit(this);
			DC.SAT_ReglaAlarmas.DeleteOnSubmit(this);
		}

		/// <summary>
		/// Builds a new unsaved rule that shares the source's five parents, Observaciones and
		/// Configuracion. ID, Nombre and Orden are left at their defaults. Each parent assignment
		/// runs the setter, which adds the copy to that parent's SAT_ReglaAlarmas and copies the
		/// parent's ID.
		/// </summary>
		public static SAT_ReglaAlarma Copiar(SAT_ReglaAlarma regla)
		{
			// Configuracion is assigned by reference, so the copy and the source hold the same
			// XElement instance until one of them gets a new one.
			return new SAT_ReglaAlarma
			{
				Observaciones = regla.Observaciones,
				PAC_Calendario = regla.PAC_Calendario,
				PLA_Zona = regla.PLA_Zona,
				REC_Recurso = regla.REC_Recurso,
				REC_TipoRecurso = regla.REC_TipoRecurso,
				SBA_TipoAlarma = regla.SBA_TipoAlarma,
				Configuracion = regla.Configuracion,
			};
		}

		/// <summary>
		/// Raised by every setter and reference change above before the write, with empty-name
		/// args.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected virtual, so a subclass can intercept notifications; with no subscribers
		/// nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after each write with the changed property's name; for references this is the
		/// reference name, not the ID column's name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
