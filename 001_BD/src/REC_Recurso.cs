/*
 * Maps one row of dbo.REC_Recurso for LINQ to SQL. It holds the scalar columns and the child
 * collections (EntitySet) that point back at this row. It also holds the single related rows
 * (EntityRef), both the one-to-one rows keyed on this ID and the parents whose keys this row
 * stores. Every setter raises PropertyChanging before it writes and PropertyChanged after, which
 * is how a DataContext sees the edit and snapshots the original values. Reference setters keep
 * both sides of a link and the matching ID column in step. The scalar ID setters refuse changes
 * once their reference has been touched. A few hand-written helpers on top free the resource, read
 * its XML settings and classify its type.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_Recurso")]
	public partial class REC_Recurso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every PropertyChanging call. The empty name means the
		/// notice does not say which property is about to change; the tracker only needs to know
		/// that some change is coming so it can copy the old values first.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. It stays 0 on a new object until an insert reads the
		/// database value back (see AutoSync on ID).
		/// </summary>
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private string _NSerie;
		
		/// <summary>
		/// Raw XML settings of the resource, read by GetCampoConfiguracion; null when the column is
		/// NULL.
		/// </summary>
		private System.Xml.Linq.XElement _Configuracion;
		
		/// <summary>
		/// Nullable foreign key that mirrors _PLA_Zona. The PLA_Zona setter writes it directly, and
		/// the IDZona setter refuses changes once _PLA_Zona is loaded or assigned.
		/// </summary>
		private System.Nullable<int> _IDZona;
		
		/// <summary>
		/// Key of the parent resource in the same table, kept in step with
		/// _IDRecursoPadreREC_Recurso.
		/// </summary>
		private System.Nullable<int> _IDRecursoPadre;
		
		/// <summary>
		/// Plain state code with no association in this class, so its setter has no reference
		/// guard.
		/// </summary>
		private int _IDTipoEstadoRecurso;
		
		private System.Nullable<int> _IDPersona;
		
		private int _IDTipoRecurso;
		
		private System.Nullable<int> _IDVehiculo;
		
		/// <summary>
		/// Each EntitySet below holds the rows of another table whose key column points at this
		/// row's ID. The constructor wires their attach and detach callbacks.
		/// </summary>
		private EntitySet<ACT_Perfil_Recurso> _ACT_Perfil_Recursos;
		
		private EntitySet<ACC_Acceso> _ACC_Accesos;
		
		private EntitySet<REC_HistoricoAsignacionRecurso> _REC_HistoricoAsignacionRecursos;
		
		private EntitySet<ACC_Lector_ZonasAcceso> _ACC_Lector_ZonasAccesos;
		
		private EntitySet<ACC_Perfil_Recurso> _ACC_Perfil_Recursos;
		
		private EntitySet<ACC_Ruta_Recurso> _ACC_Ruta_Recursos;
		
		private EntitySet<SAT_PruebaDescargada> _SAT_PruebaDescargadas;
		
		private EntitySet<SAT_ProgramacionActual> _SAT_ProgramacionActuals;
		
		private EntitySet<SAT_ProgramacionPendiente> _SAT_ProgramacionPendientes;
		
		private EntitySet<SAT_ReglaAlarma> _SAT_ReglaAlarmas;
		
		private EntitySet<LEX_Localizacion> _LEX_Localizacions;
		
		private EntitySet<MAR_MarcaEspecial> _MAR_MarcaEspecials;
		
		private EntitySet<LAV_Log> _LAV_Logs;
		
		private EntitySet<LOC_Localizacion> _LOC_Localizacions;
		
		/// <summary>
		/// A second collection of the same LOC_Localizacion type, filled through a different column
		/// of that table (IDRecursoTag rather than IDRecursoLocalizado), so one location row can
		/// appear in both sets.
		/// </summary>
		private EntitySet<LOC_Localizacion> _LOC_Localizacion_REC_Recurso1s;
		
		private EntitySet<PREA_Fichaje> _PREA_Fichajes;
		
		private EntitySet<REC_HistoricoEstadoRecurso> _REC_HistoricoEstadoRecursos;
		
		private EntitySet<REC_Incidencia> _REC_Incidencias;
		
		private EntitySet<RON_DescargaNFC> _RON_DescargaNFCs;
		
		private EntitySet<RON_Incidencia> _RON_Incidencias;
		
		private EntitySet<RON_MarcaPlantilla> _RON_MarcaPlantillas;
		
		private EntitySet<SAT_ReglaCicloVidaAlarma> _SAT_ReglaCicloVidaAlarmas;
		
		private EntitySet<ACT_Historico> _ACT_Historicos;
		
		private EntitySet<LOC_Recurso_AcompañAnte> _LOC_Recurso_AcompañAntes;
		
		/// <summary>
		/// One-to-one rows whose key lives in the other table. Here the reference is not the
		/// foreign-key side.
		/// </summary>
		private EntityRef<SAT_TerminalUltimaDescarga> _SAT_TerminalUltimaDescarga;
		
		private EntityRef<REC_DispositivosBus> _REC_DispositivosBus;
		
		private EntityRef<REC_DispositivosCableado> _REC_DispositivosCableado;
		
		private EntityRef<REC_DispositivosIP> _REC_DispositivosIP;
		
		private EntityRef<REC_DispositivosIdentificador> _REC_DispositivosIdentificador;
		
		private EntityRef<REC_DispositivosLocalizacion> _REC_DispositivosLocalizacion;
		
		private EntityRef<REC_DispositivosRF> _REC_DispositivosRF;
		
		private EntityRef<REC_DispositivosRFID> _REC_DispositivosRFID;
		
		private EntityRef<REC_DispositivosTelefonico> _REC_DispositivosTelefonico;
		
		private EntityRef<REC_EstadoConfiguracionRecurso> _REC_EstadoConfiguracionRecurso;
		
		private EntityRef<ACT_Activo_Recurso> _ACT_Activo_Recurso;
		
		private EntityRef<LOC_Perfil_Recurso> _LOC_Perfil_Recurso;
		
		/// <summary>
		/// From here down to _PLA_Zona, the references are parents whose IDs this row stores in its
		/// own nullable or NOT NULL ID columns.
		/// </summary>
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<REC_TipoRecurso> _REC_TipoRecurso;
		
		private EntityRef<VIS_Vehiculo> _VIS_Vehiculo;
		
		private EntityRef<PLA_Zona> _PLA_Zona;
		
		/// <summary>
		/// Self-reference to the parent resource named by _IDRecursoPadre.
		/// </summary>
		private EntityRef<REC_Recurso> _IDRecursoPadreREC_Recurso;
		
		/// <summary>
		/// Every EntitySet must be built with its callbacks before any child is added; otherwise
		/// Add and Remove would not set the child's back-reference.
		/// </summary>
		public REC_Recurso()
		{
			// The attach callback runs when a child enters the set and the detach callback when it
			// leaves. Each one points the child at this row or at nothing.
			this._ACT_Perfil_Recursos = new EntitySet<ACT_Perfil_Recurso>(new Action<ACT_Perfil_Recurso>(this.attach_ACT_Perfil_Recursos), new Action<ACT_Perfil_Recurso>(this.detach_ACT_Perfil_Recursos));
			this._ACC_Accesos = new EntitySet<ACC_Acceso>(new Action<ACC_Acceso>(this.attach_ACC_Accesos), new Action<ACC_Acceso>(this.detach_ACC_Accesos));
			this._REC_HistoricoAsignacionRecursos = new EntitySet<REC_HistoricoAsignacionRecurso>(new Action<REC_HistoricoAsignacionRecurso>(this.attach_REC_HistoricoAsignacionRecursos), new Action<REC_HistoricoAsignacionRecurso>(this.detach_REC_HistoricoAsignacionRecursos));
			this._ACC_Lector_ZonasAccesos = new EntitySet<ACC_Lector_ZonasAcceso>(new Action<ACC_Lector_ZonasAcceso>(this.attach_ACC_Lector_ZonasAccesos), new Action<ACC_Lector_ZonasAcceso>(this.detach_ACC_Lector_ZonasAccesos));
			this._ACC_Perfil_Recursos = new EntitySet<ACC_Perfil_Recurso>(new Action<ACC_Perfil_Recurso>(this.attach_ACC_Perfil_Recursos), new Action<ACC_Perfil_Recurso>(this.detach_ACC_Perfil_Recursos));
			this._ACC_Ruta_Recursos = new EntitySet<ACC_Ruta_Recurso>(new Action<ACC_Ruta_Recurso>(this.attach_ACC_Ruta_Recursos), new Action<ACC_Ruta_Recurso>(this.detach_ACC_Ruta_Recursos));
			this._SAT_PruebaDescargadas = new EntitySet<SAT_PruebaDescargada>(new Action<SAT_PruebaDescargada>(this.attach_SAT_PruebaDescargadas), new Action<SAT_PruebaDescargada>(this.detach_SAT_PruebaDescargadas));
			this._SAT_ProgramacionActuals = new EntitySet<SAT_ProgramacionActual>(new Action<SAT_ProgramacionActual>(this.attach_SAT_ProgramacionActuals), new Action<SAT_ProgramacionActual>(this.detach_SAT_ProgramacionActuals));
			this._SAT_ProgramacionPendientes = new EntitySet<SAT_ProgramacionPendiente>(new Action<SAT_ProgramacionPendiente>(this.attach_SAT_ProgramacionPendientes), new Action<SAT_ProgramacionPendiente>(this.detach_SAT_ProgramacionPendientes));
			this._SAT_ReglaAlarmas = new EntitySet<SAT_ReglaAlarma>(new Action<SAT_ReglaAlarma>(this.attach_SAT_ReglaAlarmas), new Action<SAT_ReglaAlarma>(this.detach_SAT_ReglaAlarmas));
			this._LEX_Localizacions = new EntitySet<LEX_Localizacion>(new Action<LEX_Localizacion>(this.attach_LEX_Localizacions), new Action<LEX_Localizacion>(this.detach_LEX_Localizacions));
			this._MAR_MarcaEspecials = new EntitySet<MAR_MarcaEspecial>(new Action<MAR_MarcaEspecial>(this.attach_MAR_MarcaEspecials), new Action<MAR_MarcaEspecial>(this.detach_MAR_MarcaEspecials));
			this._LAV_Logs = new EntitySet<LAV_Log>(new Action<LAV_Log>(this.attach_LAV_Logs), new Action<LAV_Log>(this.detach_LAV_Logs));
			this._LOC_Localizacions = new EntitySet<LOC_Localizacion>(new Action<LOC_Localizacion>(this.attach_LOC_Localizacions), new Action<LOC_Localizacion>(this.detach_LOC_Localizacions));
			// Built with its own pair of callbacks because its children link back through
			// IDRecursoTagREC_Recurso, not REC_Recurso.
			this._LOC_Localizacion_REC_Recurso1s = new EntitySet<LOC_Localizacion>(new Action<LOC_Localizacion>(this.attach_LOC_Localizacion_REC_Recurso1s), new Action<LOC_Localizacion>(this.detach_LOC_Localizacion_REC_Recurso1s));
			this._PREA_Fichajes = new EntitySet<PREA_Fichaje>(new Action<PREA_Fichaje>(this.attach_PREA_Fichajes), new Action<PREA_Fichaje>(this.detach_PREA_Fichajes));
			this._REC_HistoricoEstadoRecursos = new EntitySet<REC_HistoricoEstadoRecurso>(new Action<REC_HistoricoEstadoRecurso>(this.attach_REC_HistoricoEstadoRecursos), new Action<REC_HistoricoEstadoRecurso>(this.detach_REC_HistoricoEstadoRecursos));
			this._REC_Incidencias = new EntitySet<REC_Incidencia>(new Action<REC_Incidencia>(this.attach_REC_Incidencias), new Action<REC_Incidencia>(this.detach_REC_Incidencias));
			this._RON_DescargaNFCs = new EntitySet<RON_DescargaNFC>(new Action<RON_DescargaNFC>(this.attach_RON_DescargaNFCs), new Action<RON_DescargaNFC>(this.detach_RON_DescargaNFCs));
			this._RON_Incidencias = new EntitySet<RON_Incidencia>(new Action<RON_Incidencia>(this.attach_RON_Incidencias), new Action<RON_Incidencia>(this.detach_RON_Incidencias));
			this._RON_MarcaPlantillas = new EntitySet<RON_MarcaPlantilla>(new Action<RON_MarcaPlantilla>(this.attach_RON_MarcaPlantillas), new Action<RON_MarcaPlantilla>(this.detach_RON_MarcaPlantillas));
			this._SAT_ReglaCicloVidaAlarmas = new EntitySet<SAT_ReglaCicloVidaAlarma>(new Action<SAT_ReglaCicloVidaAlarma>(this.attach_SAT_ReglaCicloVidaAlarmas), new Action<SAT_ReglaCicloVidaAlarma>(this.detach_SAT_ReglaCicloVidaAlarmas));
			this._ACT_Historicos = new EntitySet<ACT_Historico>(new Action<ACT_Historico>(this.attach_ACT_Historicos), new Action<ACT_Historico>(this.detach_ACT_Historicos));
			this._LOC_Recurso_AcompañAntes = new EntitySet<LOC_Recurso_AcompañAnte>(new Action<LOC_Recurso_AcompañAnte>(this.attach_LOC_Recurso_AcompañAntes), new Action<LOC_Recurso_AcompañAnte>(this.detach_LOC_Recurso_AcompañAntes));
			// A default EntityRef has no entity and reports HasLoadedOrAssignedValue as false.
			// That state lets the scalar ID setters run and lets the reference setters treat a
			// first assignment of null as a change.
			this._SAT_TerminalUltimaDescarga = default(EntityRef<SAT_TerminalUltimaDescarga>);
			this._REC_DispositivosBus = default(EntityRef<REC_DispositivosBus>);
			this._REC_DispositivosCableado = default(EntityRef<REC_DispositivosCableado>);
			this._REC_DispositivosIP = default(EntityRef<REC_DispositivosIP>);
			this._REC_DispositivosIdentificador = default(EntityRef<REC_DispositivosIdentificador>);
			this._REC_DispositivosLocalizacion = default(EntityRef<REC_DispositivosLocalizacion>);
			this._REC_DispositivosRF = default(EntityRef<REC_DispositivosRF>);
			this._REC_DispositivosRFID = default(EntityRef<REC_DispositivosRFID>);
			this._REC_DispositivosTelefonico = default(EntityRef<REC_DispositivosTelefonico>);
			this._REC_EstadoConfiguracionRecurso = default(EntityRef<REC_EstadoConfiguracionRecurso>);
			this._ACT_Activo_Recurso = default(EntityRef<ACT_Activo_Recurso>);
			this._LOC_Perfil_Recurso = default(EntityRef<LOC_Perfil_Recurso>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._REC_TipoRecurso = default(EntityRef<REC_TipoRecurso>);
			this._VIS_Vehiculo = default(EntityRef<VIS_Vehiculo>);
			this._PLA_Zona = default(EntityRef<PLA_Zona>);
			this._IDRecursoPadreREC_Recurso = default(EntityRef<REC_Recurso>);
		}
		
		/// <summary>
		/// Identity primary key. IsDbGenerated and AutoSync.OnInsert mean the database picks the
		/// value on insert and it is copied back here afterwards. Any ID another object reads from
		/// this one before that is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Equal values return without raising either event, so reassigning the same key
				// does not mark the row as changed.
				if ((this._ID != value))
				{
					// The changing notice must come before the write so a change tracker can still
					// read the old value; reversing the order would lose the original.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL NVarChar(50) column. Nothing in the setter checks for null or for length, so
		/// the column definition is the only limit shown.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				// String inequality compares text, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		/// <summary>
		/// NText column with no length limit and no null restriction.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NText")]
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
		/// Optional NVarChar(50) column with the same change-notice pattern as Nombre.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSerie", DbType="NVarChar(50)")]
		public string NSerie
		{
			get
			{
				return this._NSerie;
			}
			set
			{
				if ((this._NSerie != value))
				{
					this.SendPropertyChanging();
					this._NSerie = value;
					this.SendPropertyChanged("NSerie");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this XML column out of the optimistic-concurrency comparison
		/// made on update, so a concurrent edit to it alone is not detected here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Configuracion", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Configuracion
		{
			get
			{
				return this._Configuracion;
			}
			set
			{
				// XElement inequality is by reference, so editing the current element in place
				// never passes through this setter and raises no notice; only assigning another
				// element object does.
				if ((this._Configuracion != value))
				{
					this.SendPropertyChanging();
					this._Configuracion = value;
					this.SendPropertyChanged("Configuracion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public System.Nullable<int> IDZona
		{
			get
			{
				return this._IDZona;
			}
			set
			{
				// Nullable comparison: null against a number counts as a change, and null against
				// null does not.
				if ((this._IDZona != value))
				{
					// Once the zone object has been loaded or assigned, the key may only change
					// through PLA_Zona. Setting the number here would leave the object and the key
					// disagreeing, so the exception is thrown instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoPadre", DbType="Int")]
		public System.Nullable<int> IDRecursoPadre
		{
			get
			{
				return this._IDRecursoPadre;
			}
			set
			{
				// Same rule as IDZona, tied to the parent-resource reference.
				if ((this._IDRecursoPadre != value))
				{
					// The parent must be changed through IDRecursoPadreREC_Recurso once that
					// reference is loaded or assigned.
					if (this._IDRecursoPadreREC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRecursoPadre = value;
					this.SendPropertyChanged("IDRecursoPadre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoEstadoRecurso", DbType="Int NOT NULL")]
		public int IDTipoEstadoRecurso
		{
			get
			{
				return this._IDTipoEstadoRecurso;
			}
			set
			{
				// No reference guard here, because this class maps no association for the state
				// code.
				if ((this._IDTipoEstadoRecurso != value))
				{
					this.SendPropertyChanging();
					this._IDTipoEstadoRecurso = value;
					this.SendPropertyChanged("IDTipoEstadoRecurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public System.Nullable<int> IDPersona
		{
			get
			{
				return this._IDPersona;
			}
			set
			{
				if ((this._IDPersona != value))
				{
					// A person already loaded or assigned blocks direct key edits; assign
					// PAC_Persona instead, which rewrites _IDPersona itself.
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int NOT NULL")]
		public int IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				// NOT NULL key of the resource type, which EsTerminal reads. It is guarded like
				// the other keys once REC_TipoRecurso is loaded or assigned.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVehiculo", DbType="Int")]
		public System.Nullable<int> IDVehiculo
		{
			get
			{
				return this._IDVehiculo;
			}
			set
			{
				if ((this._IDVehiculo != value))
				{
					// Guarded against the vehicle reference in the same way.
					if (this._VIS_Vehiculo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDVehiculo = value;
					this.SendPropertyChanged("IDVehiculo");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey say that children are the ACT_Perfil_Recurso rows whose IDRecurso
		/// equals this ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACT_Perfil_Recurso", Storage="_ACT_Perfil_Recursos", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<ACT_Perfil_Recurso> ACT_Perfil_Recursos
		{
			get
			{
				return this._ACT_Perfil_Recursos;
			}
			set
			{
				// Assign replaces the whole contents rather than the set object itself. Removed
				// and added children pass through the detach and attach callbacks, so their
				// back-references are updated.
				this._ACT_Perfil_Recursos.Assign(value);
			}
		}
		
		/// <summary>
		/// Access rows whose IDRecurso points at this resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACC_Acceso", Storage="_ACC_Accesos", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<ACC_Acceso> ACC_Accesos
		{
			get
			{
				return this._ACC_Accesos;
			}
			set
			{
				// Replaces the contents through the callbacks, like the other collection setters.
				this._ACC_Accesos.Assign(value);
			}
		}
		
		/// <summary>
		/// Assignment history rows; LiberarRecurso appends to this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_HistoricoAsignacionRecurso", Storage="_REC_HistoricoAsignacionRecursos", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<REC_HistoricoAsignacionRecurso> REC_HistoricoAsignacionRecursos
		{
			get
			{
				return this._REC_HistoricoAsignacionRecursos;
			}
			set
			{
				this._REC_HistoricoAsignacionRecursos.Assign(value);
			}
		}
		
		/// <summary>
		/// Reader-zone rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACC_Lector_ZonasAcceso", Storage="_ACC_Lector_ZonasAccesos", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<ACC_Lector_ZonasAcceso> ACC_Lector_ZonasAccesos
		{
			get
			{
				return this._ACC_Lector_ZonasAccesos;
			}
			set
			{
				this._ACC_Lector_ZonasAccesos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACC_Perfil_Recurso", Storage="_ACC_Perfil_Recursos", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<ACC_Perfil_Recurso> ACC_Perfil_Recursos
		{
			get
			{
				return this._ACC_Perfil_Recursos;
			}
			set
			{
				this._ACC_Perfil_Recursos.Assign(value);
			}
		}
		
		/// <summary>
		/// Route rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACC_Ruta_Recurso", Storage="_ACC_Ruta_Recursos", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<ACC_Ruta_Recurso> ACC_Ruta_Recursos
		{
			get
			{
				return this._ACC_Ruta_Recursos;
			}
			set
			{
				this._ACC_Ruta_Recursos.Assign(value);
			}
		}
		
		/// <summary>
		/// SAT_PruebaDescargada rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_SAT_PruebaDescargada", Storage="_SAT_PruebaDescargadas", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<SAT_PruebaDescargada> SAT_PruebaDescargadas
		{
			get
			{
				return this._SAT_PruebaDescargadas;
			}
			set
			{
				this._SAT_PruebaDescargadas.Assign(value);
			}
		}
		
		/// <summary>
		/// SAT_ProgramacionActual rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_SAT_ProgramacionActual", Storage="_SAT_ProgramacionActuals", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<SAT_ProgramacionActual> SAT_ProgramacionActuals
		{
			get
			{
				return this._SAT_ProgramacionActuals;
			}
			set
			{
				this._SAT_ProgramacionActuals.Assign(value);
			}
		}
		
		/// <summary>
		/// SAT_ProgramacionPendiente rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_SAT_ProgramacionPendiente", Storage="_SAT_ProgramacionPendientes", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<SAT_ProgramacionPendiente> SAT_ProgramacionPendientes
		{
			get
			{
				return this._SAT_ProgramacionPendientes;
			}
			set
			{
				this._SAT_ProgramacionPendientes.Assign(value);
			}
		}
		
		/// <summary>
		/// Alarm rule rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_SAT_ReglaAlarma", Storage="_SAT_ReglaAlarmas", ThisKey="ID", OtherKey="IDRecurso")]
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
		
		/// <summary>
		/// Joined on IDRecursoLocalizado rather than IDRecurso, so a row belongs here when this
		/// resource is the one located.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LEX_Localizacion", Storage="_LEX_Localizacions", ThisKey="ID", OtherKey="IDRecursoLocalizado")]
		public EntitySet<LEX_Localizacion> LEX_Localizacions
		{
			get
			{
				return this._LEX_Localizacions;
			}
			set
			{
				this._LEX_Localizacions.Assign(value);
			}
		}
		
		/// <summary>
		/// MAR_MarcaEspecial rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_MAR_MarcaEspecial", Storage="_MAR_MarcaEspecials", ThisKey="ID", OtherKey="IDRecurso")]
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
		
		/// <summary>
		/// Joined on the log's IDAntena column, so each log row names this resource through that
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LAV_Log", Storage="_LAV_Logs", ThisKey="ID", OtherKey="IDAntena")]
		public EntitySet<LAV_Log> LAV_Logs
		{
			get
			{
				return this._LAV_Logs;
			}
			set
			{
				this._LAV_Logs.Assign(value);
			}
		}
		
		/// <summary>
		/// Locations where this resource is the located one (IDRecursoLocalizado), paired with the
		/// tag-side set below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LOC_Localizacion", Storage="_LOC_Localizacions", ThisKey="ID", OtherKey="IDRecursoLocalizado")]
		public EntitySet<LOC_Localizacion> LOC_Localizacions
		{
			get
			{
				return this._LOC_Localizacions;
			}
			set
			{
				this._LOC_Localizacions.Assign(value);
			}
		}
		
		/// <summary>
		/// Locations where this resource is referenced through IDRecursoTag. Its callbacks set
		/// IDRecursoTagREC_Recurso on the child.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LOC_Localizacion1", Storage="_LOC_Localizacion_REC_Recurso1s", ThisKey="ID", OtherKey="IDRecursoTag")]
		public EntitySet<LOC_Localizacion> LOC_Localizacion_REC_Recurso1s
		{
			get
			{
				return this._LOC_Localizacion_REC_Recurso1s;
			}
			set
			{
				this._LOC_Localizacion_REC_Recurso1s.Assign(value);
			}
		}
		
		/// <summary>
		/// Joined on IDRecursoLector in PREA_Fichaje.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_PREA_Fichaje", Storage="_PREA_Fichajes", ThisKey="ID", OtherKey="IDRecursoLector")]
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
		
		/// <summary>
		/// State history rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_HistoricoEstadoRecurso", Storage="_REC_HistoricoEstadoRecursos", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<REC_HistoricoEstadoRecurso> REC_HistoricoEstadoRecursos
		{
			get
			{
				return this._REC_HistoricoEstadoRecursos;
			}
			set
			{
				this._REC_HistoricoEstadoRecursos.Assign(value);
			}
		}
		
		/// <summary>
		/// Incident rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_Incidencia", Storage="_REC_Incidencias", ThisKey="ID", OtherKey="IDRecurso")]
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
		
		/// <summary>
		/// Joined on IdRecursoTag; the column name in the mapping is spelled with a lowercase d and
		/// must match the other class exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_RON_DescargaNFC", Storage="_RON_DescargaNFCs", ThisKey="ID", OtherKey="IdRecursoTag")]
		public EntitySet<RON_DescargaNFC> RON_DescargaNFCs
		{
			get
			{
				return this._RON_DescargaNFCs;
			}
			set
			{
				this._RON_DescargaNFCs.Assign(value);
			}
		}
		
		/// <summary>
		/// RON_Incidencia rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_RON_Incidencia", Storage="_RON_Incidencias", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<RON_Incidencia> RON_Incidencias
		{
			get
			{
				return this._RON_Incidencias;
			}
			set
			{
				this._RON_Incidencias.Assign(value);
			}
		}
		
		/// <summary>
		/// RON_MarcaPlantilla rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_RON_MarcaPlantilla", Storage="_RON_MarcaPlantillas", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<RON_MarcaPlantilla> RON_MarcaPlantillas
		{
			get
			{
				return this._RON_MarcaPlantillas;
			}
			set
			{
				this._RON_MarcaPlantillas.Assign(value);
			}
		}
		
		/// <summary>
		/// Alarm life-cycle rule rows linked by their IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_SAT_ReglaCicloVidaAlarma", Storage="_SAT_ReglaCicloVidaAlarmas", ThisKey="ID", OtherKey="IDRecurso")]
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
		
		/// <summary>
		/// Joined on IDRecursoAntena in ACT_Historico.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACT_Historico", Storage="_ACT_Historicos", ThisKey="ID", OtherKey="IDRecursoAntena")]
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
		
		/// <summary>
		/// LOC_Recurso_AcompañAnte rows linked by their IDRecurso; the property name carries the
		/// non-ASCII letter and must match the mapping exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LOC_Recurso_AcompañAnte", Storage="_LOC_Recurso_AcompañAntes", ThisKey="ID", OtherKey="IDRecurso")]
		public EntitySet<LOC_Recurso_AcompañAnte> LOC_Recurso_AcompañAntes
		{
			get
			{
				return this._LOC_Recurso_AcompañAntes;
			}
			set
			{
				this._LOC_Recurso_AcompañAntes.Assign(value);
			}
		}
		
		/// <summary>
		/// IsUnique with IsForeignKey false: at most one SAT_TerminalUltimaDescarga row carries
		/// this ID in its IDRecurso column, and that row owns the key, so no key field changes
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_SAT_TerminalUltimaDescarga", Storage="_SAT_TerminalUltimaDescarga", ThisKey="ID", OtherKey="IDRecurso", IsUnique=true, IsForeignKey=false)]
		public SAT_TerminalUltimaDescarga SAT_TerminalUltimaDescarga
		{
			get
			{
				return this._SAT_TerminalUltimaDescarga.Entity;
			}
			set
			{
				SAT_TerminalUltimaDescarga previousValue = this._SAT_TerminalUltimaDescarga.Entity;
				// The second test makes even assigning null to a never-loaded reference count as a
				// change. It marks the reference as assigned, so it is not lazily loaded
				// afterwards.
				if (((previousValue != value) 
							|| (this._SAT_TerminalUltimaDescarga.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old row's back-reference. If the old
						// row's setter calls back here with null, it finds null already stored and
						// a value already assigned, and stops, so the two setters do not loop.
						this._SAT_TerminalUltimaDescarga.Entity = null;
						previousValue.REC_Recurso = null;
					}
					// The new row's back-reference is set only after this side holds it. A call
					// back from that setter therefore sees the same value and does nothing.
					this._SAT_TerminalUltimaDescarga.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("SAT_TerminalUltimaDescarga");
				}
			}
		}
		
		/// <summary>
		/// The device row shares this row's primary key (OtherKey is ID), so a resource has at most
		/// one bus-device row and it carries the same number.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosBus", Storage="_REC_DispositivosBus", ThisKey="ID", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public REC_DispositivosBus REC_DispositivosBus
		{
			get
			{
				return this._REC_DispositivosBus.Entity;
			}
			set
			{
				// Same swap as the other one-to-one setters: unlink the old row on both sides,
				// then link the new one on both sides, between the two notices.
				REC_DispositivosBus previousValue = this._REC_DispositivosBus.Entity;
				if (((previousValue != value) 
							|| (this._REC_DispositivosBus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_DispositivosBus.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._REC_DispositivosBus.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("REC_DispositivosBus");
				}
			}
		}
		
		/// <summary>
		/// Wired-device row keyed on the same ID as this resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosCableado", Storage="_REC_DispositivosCableado", ThisKey="ID", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public REC_DispositivosCableado REC_DispositivosCableado
		{
			get
			{
				return this._REC_DispositivosCableado.Entity;
			}
			set
			{
				REC_DispositivosCableado previousValue = this._REC_DispositivosCableado.Entity;
				if (((previousValue != value) 
							|| (this._REC_DispositivosCableado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_DispositivosCableado.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._REC_DispositivosCableado.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("REC_DispositivosCableado");
				}
			}
		}
		
		/// <summary>
		/// IP-device row keyed on the same ID as this resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosIP", Storage="_REC_DispositivosIP", ThisKey="ID", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public REC_DispositivosIP REC_DispositivosIP
		{
			get
			{
				return this._REC_DispositivosIP.Entity;
			}
			set
			{
				REC_DispositivosIP previousValue = this._REC_DispositivosIP.Entity;
				if (((previousValue != value) 
							|| (this._REC_DispositivosIP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_DispositivosIP.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._REC_DispositivosIP.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("REC_DispositivosIP");
				}
			}
		}
		
		/// <summary>
		/// Identifier-device row keyed on the same ID as this resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosIdentificador", Storage="_REC_DispositivosIdentificador", ThisKey="ID", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public REC_DispositivosIdentificador REC_DispositivosIdentificador
		{
			get
			{
				return this._REC_DispositivosIdentificador.Entity;
			}
			set
			{
				REC_DispositivosIdentificador previousValue = this._REC_DispositivosIdentificador.Entity;
				if (((previousValue != value) 
							|| (this._REC_DispositivosIdentificador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_DispositivosIdentificador.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._REC_DispositivosIdentificador.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("REC_DispositivosIdentificador");
				}
			}
		}
		
		/// <summary>
		/// Location-device row keyed on the same ID as this resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosLocalizacion", Storage="_REC_DispositivosLocalizacion", ThisKey="ID", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public REC_DispositivosLocalizacion REC_DispositivosLocalizacion
		{
			get
			{
				return this._REC_DispositivosLocalizacion.Entity;
			}
			set
			{
				REC_DispositivosLocalizacion previousValue = this._REC_DispositivosLocalizacion.Entity;
				if (((previousValue != value) 
							|| (this._REC_DispositivosLocalizacion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_DispositivosLocalizacion.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._REC_DispositivosLocalizacion.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("REC_DispositivosLocalizacion");
				}
			}
		}
		
		/// <summary>
		/// RF-device row keyed on the same ID as this resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosRF", Storage="_REC_DispositivosRF", ThisKey="ID", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public REC_DispositivosRF REC_DispositivosRF
		{
			get
			{
				return this._REC_DispositivosRF.Entity;
			}
			set
			{
				REC_DispositivosRF previousValue = this._REC_DispositivosRF.Entity;
				if (((previousValue != value) 
							|| (this._REC_DispositivosRF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_DispositivosRF.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._REC_DispositivosRF.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("REC_DispositivosRF");
				}
			}
		}
		
		/// <summary>
		/// RFID-device row keyed on the same ID as this resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosRFID", Storage="_REC_DispositivosRFID", ThisKey="ID", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public REC_DispositivosRFID REC_DispositivosRFID
		{
			get
			{
				return this._REC_DispositivosRFID.Entity;
			}
			set
			{
				REC_DispositivosRFID previousValue = this._REC_DispositivosRFID.Entity;
				if (((previousValue != value) 
							|| (this._REC_DispositivosRFID.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_DispositivosRFID.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._REC_DispositivosRFID.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("REC_DispositivosRFID");
				}
			}
		}
		
		/// <summary>
		/// Telephone-device row keyed on the same ID as this resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosTelefonico", Storage="_REC_DispositivosTelefonico", ThisKey="ID", OtherKey="ID", IsUnique=true, IsForeignKey=false)]
		public REC_DispositivosTelefonico REC_DispositivosTelefonico
		{
			get
			{
				return this._REC_DispositivosTelefonico.Entity;
			}
			set
			{
				REC_DispositivosTelefonico previousValue = this._REC_DispositivosTelefonico.Entity;
				if (((previousValue != value) 
							|| (this._REC_DispositivosTelefonico.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_DispositivosTelefonico.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._REC_DispositivosTelefonico.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("REC_DispositivosTelefonico");
				}
			}
		}
		
		/// <summary>
		/// Unlike the device rows, this one-to-one row points back through its own IDRecurso column
		/// rather than a shared primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_EstadoConfiguracionRecurso", Storage="_REC_EstadoConfiguracionRecurso", ThisKey="ID", OtherKey="IDRecurso", IsUnique=true, IsForeignKey=false)]
		public REC_EstadoConfiguracionRecurso REC_EstadoConfiguracionRecurso
		{
			get
			{
				return this._REC_EstadoConfiguracionRecurso.Entity;
			}
			set
			{
				REC_EstadoConfiguracionRecurso previousValue = this._REC_EstadoConfiguracionRecurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_EstadoConfiguracionRecurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_EstadoConfiguracionRecurso.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._REC_EstadoConfiguracionRecurso.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("REC_EstadoConfiguracionRecurso");
				}
			}
		}
		
		/// <summary>
		/// One-to-one ACT_Activo_Recurso row pointing back through IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACT_Activo_Recurso", Storage="_ACT_Activo_Recurso", ThisKey="ID", OtherKey="IDRecurso", IsUnique=true, IsForeignKey=false)]
		public ACT_Activo_Recurso ACT_Activo_Recurso
		{
			get
			{
				return this._ACT_Activo_Recurso.Entity;
			}
			set
			{
				ACT_Activo_Recurso previousValue = this._ACT_Activo_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Activo_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_Activo_Recurso.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._ACT_Activo_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("ACT_Activo_Recurso");
				}
			}
		}
		
		/// <summary>
		/// One-to-one LOC_Perfil_Recurso row pointing back through IDRecurso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LOC_Perfil_Recurso", Storage="_LOC_Perfil_Recurso", ThisKey="ID", OtherKey="IDRecurso", IsUnique=true, IsForeignKey=false)]
		public LOC_Perfil_Recurso LOC_Perfil_Recurso
		{
			get
			{
				return this._LOC_Perfil_Recurso.Entity;
			}
			set
			{
				LOC_Perfil_Recurso previousValue = this._LOC_Perfil_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._LOC_Perfil_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LOC_Perfil_Recurso.Entity = null;
						previousValue.REC_Recurso = null;
					}
					this._LOC_Perfil_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_Recurso = this;
					}
					this.SendPropertyChanged("LOC_Perfil_Recurso");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey is true: this row holds the key, in IDPersona, and the person holds the
		/// collection REC_Recursos.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_REC_Recurso", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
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
						// Leaving the old person's collection keeps that side consistent. Because
						// _PAC_Persona is already null, a call back from the collection finds
						// nothing left to clear.
						previousValue.REC_Recursos.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.REC_Recursos.Add(this);
						// The key is written to the field, not through IDPersona, whose guard
						// would throw now that the reference is assigned. Assigning a person with
						// ID 7 stores 7; the only notice raised is for PAC_Persona.
						this._IDPersona = value.ID;
					}
					else
					{
						// Clearing the person also clears the stored key to null.
						this._IDPersona = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		/// <summary>
		/// The resource type is a NOT NULL parent; its ID fills IDTipoRecurso, the value EsTerminal
		/// switches on.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_REC_Recurso", Storage="_REC_TipoRecurso", ThisKey="IDTipoRecurso", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.REC_Recursos.Remove(this);
					}
					this._REC_TipoRecurso.Entity = value;
					if ((value != null))
					{
						value.REC_Recursos.Add(this);
						this._IDTipoRecurso = value.ID;
					}
					else
					{
						// The column cannot hold null, so clearing the type leaves 0 in the key
						// rather than null.
						this._IDTipoRecurso = default(int);
					}
					this.SendPropertyChanged("REC_TipoRecurso");
				}
			}
		}
		
		/// <summary>
		/// Vehicle parent, same pattern as PAC_Persona, with the key kept in the nullable
		/// IDVehiculo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Vehiculo_REC_Recurso", Storage="_VIS_Vehiculo", ThisKey="IDVehiculo", OtherKey="ID", IsForeignKey=true)]
		public VIS_Vehiculo VIS_Vehiculo
		{
			get
			{
				return this._VIS_Vehiculo.Entity;
			}
			set
			{
				VIS_Vehiculo previousValue = this._VIS_Vehiculo.Entity;
				if (((previousValue != value) 
							|| (this._VIS_Vehiculo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VIS_Vehiculo.Entity = null;
						previousValue.REC_Recursos.Remove(this);
					}
					this._VIS_Vehiculo.Entity = value;
					if ((value != null))
					{
						value.REC_Recursos.Add(this);
						// A vehicle with ID 12 stores 12 in _IDVehiculo; assigning null stores
						// null.
						this._IDVehiculo = value.ID;
					}
					else
					{
						this._IDVehiculo = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("VIS_Vehiculo");
				}
			}
		}
		
		/// <summary>
		/// Zone parent; its ID fills the nullable IDZona.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_REC_Recurso", Storage="_PLA_Zona", ThisKey="IDZona", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.REC_Recursos.Remove(this);
					}
					this._PLA_Zona.Entity = value;
					if ((value != null))
					{
						value.REC_Recursos.Add(this);
						// The field is written directly for the same reason as in PAC_Persona: the
						// IDZona setter would throw once _PLA_Zona is assigned.
						this._IDZona = value.ID;
					}
					else
					{
						this._IDZona = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("PLA_Zona");
				}
			}
		}
		
		/// <summary>
		/// Self-association on the same table: ThisKey IDRecursoPadre points at another row's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_Recurso", Storage="_IDRecursoPadreREC_Recurso", ThisKey="IDRecursoPadre", OtherKey="ID", IsForeignKey=true)]
		public REC_Recurso IDRecursoPadreREC_Recurso
		{
			get
			{
				return this._IDRecursoPadreREC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._IDRecursoPadreREC_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._IDRecursoPadreREC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Only this object's side changes here. Unlike the other parent setters, no
					// collection on the old or new parent is updated.
					if ((previousValue != null))
					{
						this._IDRecursoPadreREC_Recurso.Entity = null;
					}
					this._IDRecursoPadreREC_Recurso.Entity = value;
					if ((value != null))
					{
						// The parent's current ID is copied at assignment time; a parent not yet
						// inserted still reports 0.
						this._IDRecursoPadre = value.ID;
					}
					else
					{
						this._IDRecursoPadre = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("IDRecursoPadreREC_Recurso");
				}
			}
		}
		
		/// <summary>
		/// Frees the resource from its person and its vehicle, adding one history row for each
		/// link cleared, as BellaTix's Recursos.LiberarRecurso does.
		/// </summary>
		public void LiberarRecurso()
		{
			// Reading PAC_Persona can load the person from the database if the reference has not
			// been loaded yet. The branch runs only when a person is actually linked.
			if (this.PAC_Persona != null)
			{
				// Going through the property removes this resource from the person's REC_Recursos
				// and sets _IDPersona to null.
				this.PAC_Persona = null;
				REC_HistoricoAsignacionRecurso histAsignacion = new REC_HistoricoAsignacionRecurso();
				// Local machine time from DateTime.Now, not UTC.
				histAsignacion.Fecha = DateTime.Now;
				histAsignacion.IDPersona = null;
				// Adding to the set runs the attach callback, which points the new row at this
				// resource; the row is saved with the next submit that includes this object.
				this.REC_HistoricoAsignacionRecursos.Add(histAsignacion);
			}
			// Checked on its own, so a resource linked to both a person and a vehicle gets two
			// history rows, and one linked to neither gets none.
			if (this.VIS_Vehiculo != null)
			{
				// Clears _IDVehiculo and removes this resource from the vehicle's REC_Recursos.
				this.VIS_Vehiculo = null;
				REC_HistoricoAsignacionRecurso histAsignacion = new REC_HistoricoAsignacionRecurso();
				histAsignacion.Fecha = DateTime.Now;
				histAsignacion.IDVehiculo = null;
				// Only the vehicle column is set on this row; any other column keeps its default.
				this.REC_HistoricoAsignacionRecursos.Add(histAsignacion);
			}
		}
		
		/// <summary>
		/// Text of the first element named campo in the stored configuration, or null when there
		/// is no configuration or no such element.
		/// </summary>
		public string GetCampoConfiguracion(string campo)
		{
			// No stored XML means no value for any field.
			if (this.Configuracion == null)
				return null;
			// Descendants searches every depth in document order and the first match wins. For
			// <c><a><b>x</b></a></c>, either "a" or "b" returns the same element text "x".
			System.Xml.Linq.XElement elemento = this.Configuracion.Descendants(campo).FirstOrDefault();
			// Value joins all text beneath the element, so an element with child elements returns
			// their combined text, and an empty element returns an empty string rather than null.
			return elemento == null ? null : elemento.Value;
		}
		
		/// <summary>
		/// Terminal types: Terminal and the types that share its licence (NX0010 for NX0410,
		/// NX0015 and the IP terminal).
		/// </summary>
		public bool EsTerminal
		{
			get
			{
				// The stored number is cast straight to the enum. A number with no named member is
				// still a valid enum value, and it ends at the false return below.
				switch ((REC_TipoRecurso.EnumTipoSistema)this.IDTipoRecurso)
				{
					case REC_TipoRecurso.EnumTipoSistema.Terminal:
					case REC_TipoRecurso.EnumTipoSistema.NX0010_PARA_NX0410:
					case REC_TipoRecurso.EnumTipoSistema.NX0015:
					case REC_TipoRecurso.EnumTipoSistema.TerminalIP:
						// Exactly these four system types count as terminals; every other type
						// code gives false.
						return true;
				}
				return false;
			}
		}
		
		/// <summary>
		/// Read-only alias of Nombre. It raises no change notice of its own, so a listener bound to
		/// it only hears the change under the name Nombre.
		/// </summary>
		public string NombreRecurso
		{
			get
			{
				return this.Nombre;
			}
		}
		
		/// <summary>
		/// A DataContext that tracks this object subscribes here to learn that a change is coming.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can add work to every change notice. All setters and attach
		/// callbacks go through it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// No event is raised when nothing is subscribed, which is the case for an object not
			// attached to any context or listener.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Gets the property name from each setter; unlike the changing notice, a new argument
		/// object is made for every call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an ACT_Perfil_Recurso row is added to ACT_Perfil_Recursos. The notice comes
		/// first, then the child is pointed at this resource through its own reference setter.
		/// </summary>
		private void attach_ACT_Perfil_Recursos(ACT_Perfil_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Runs on removal from the set; the child is left with no resource reference.
		/// </summary>
		private void detach_ACT_Perfil_Recursos(ACT_Perfil_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Adding an access row sets its REC_Recurso to this resource after the changing notice.
		/// </summary>
		private void attach_ACC_Accesos(ACC_Acceso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Removing an access row clears its REC_Recurso.
		/// </summary>
		private void detach_ACC_Accesos(ACC_Acceso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Called for each history row LiberarRecurso adds, which is how those rows get their
		/// resource.
		/// </summary>
		private void attach_REC_HistoricoAsignacionRecursos(REC_HistoricoAsignacionRecurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Clears the history row's resource when it leaves the set.
		/// </summary>
		private void detach_REC_HistoricoAsignacionRecursos(REC_HistoricoAsignacionRecurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added reader-zone row at this resource.
		/// </summary>
		private void attach_ACC_Lector_ZonasAccesos(ACC_Lector_ZonasAcceso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a reader-zone row that leaves the set.
		/// </summary>
		private void detach_ACC_Lector_ZonasAccesos(ACC_Lector_ZonasAcceso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added ACC_Perfil_Recurso row at this resource.
		/// </summary>
		private void attach_ACC_Perfil_Recursos(ACC_Perfil_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks an ACC_Perfil_Recurso row that leaves the set.
		/// </summary>
		private void detach_ACC_Perfil_Recursos(ACC_Perfil_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added route row at this resource.
		/// </summary>
		private void attach_ACC_Ruta_Recursos(ACC_Ruta_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a route row that leaves the set.
		/// </summary>
		private void detach_ACC_Ruta_Recursos(ACC_Ruta_Recurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added SAT_PruebaDescargada row at this resource.
		/// </summary>
		private void attach_SAT_PruebaDescargadas(SAT_PruebaDescargada entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a SAT_PruebaDescargada row that leaves the set.
		/// </summary>
		private void detach_SAT_PruebaDescargadas(SAT_PruebaDescargada entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added SAT_ProgramacionActual row at this resource.
		/// </summary>
		private void attach_SAT_ProgramacionActuals(SAT_ProgramacionActual entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a SAT_ProgramacionActual row that leaves the set.
		/// </summary>
		private void detach_SAT_ProgramacionActuals(SAT_ProgramacionActual entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added SAT_ProgramacionPendiente row at this resource.
		/// </summary>
		private void attach_SAT_ProgramacionPendientes(SAT_ProgramacionPendiente entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a SAT_ProgramacionPendiente row that leaves the set.
		/// </summary>
		private void detach_SAT_ProgramacionPendientes(SAT_ProgramacionPendiente entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added alarm rule at this resource.
		/// </summary>
		private void attach_SAT_ReglaAlarmas(SAT_ReglaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks an alarm rule that leaves the set.
		/// </summary>
		private void detach_SAT_ReglaAlarmas(SAT_ReglaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// The child's REC_Recurso is the reference tied to IDRecursoLocalizado in this
		/// association.
		/// </summary>
		private void attach_LEX_Localizacions(LEX_Localizacion entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a LEX_Localizacion row that leaves the set.
		/// </summary>
		private void detach_LEX_Localizacions(LEX_Localizacion entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added MAR_MarcaEspecial row at this resource.
		/// </summary>
		private void attach_MAR_MarcaEspecials(MAR_MarcaEspecial entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a MAR_MarcaEspecial row that leaves the set.
		/// </summary>
		private void detach_MAR_MarcaEspecials(MAR_MarcaEspecial entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Sets the log's REC_Recurso, the reference matched to its IDAntena column by the
		/// association.
		/// </summary>
		private void attach_LAV_Logs(LAV_Log entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a log row that leaves the set.
		/// </summary>
		private void detach_LAV_Logs(LAV_Log entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Uses the child's REC_Recurso, the located-resource side of LOC_Localizacion.
		/// </summary>
		private void attach_LOC_Localizacions(LOC_Localizacion entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a location row from the located-resource side.
		/// </summary>
		private void detach_LOC_Localizacions(LOC_Localizacion entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Uses IDRecursoTagREC_Recurso so that only the tag side of the location is changed;
		/// setting REC_Recurso here would move the row into the other set.
		/// </summary>
		private void attach_LOC_Localizacion_REC_Recurso1s(LOC_Localizacion entity)
		{
			this.SendPropertyChanging();
			entity.IDRecursoTagREC_Recurso = this;
		}
		
		/// <summary>
		/// Clears only the tag side; the row's located-resource link is left as it was.
		/// </summary>
		private void detach_LOC_Localizacion_REC_Recurso1s(LOC_Localizacion entity)
		{
			this.SendPropertyChanging();
			entity.IDRecursoTagREC_Recurso = null;
		}
		
		/// <summary>
		/// Sets the reference tied to the child's IDRecursoLector column.
		/// </summary>
		private void attach_PREA_Fichajes(PREA_Fichaje entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a PREA_Fichaje row that leaves the set.
		/// </summary>
		private void detach_PREA_Fichajes(PREA_Fichaje entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added state history row at this resource.
		/// </summary>
		private void attach_REC_HistoricoEstadoRecursos(REC_HistoricoEstadoRecurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a state history row that leaves the set.
		/// </summary>
		private void detach_REC_HistoricoEstadoRecursos(REC_HistoricoEstadoRecurso entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added REC_Incidencia row at this resource.
		/// </summary>
		private void attach_REC_Incidencias(REC_Incidencia entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a REC_Incidencia row that leaves the set.
		/// </summary>
		private void detach_REC_Incidencias(REC_Incidencia entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Sets the reference matched to the child's IdRecursoTag column.
		/// </summary>
		private void attach_RON_DescargaNFCs(RON_DescargaNFC entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a RON_DescargaNFC row that leaves the set.
		/// </summary>
		private void detach_RON_DescargaNFCs(RON_DescargaNFC entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added RON_Incidencia row at this resource.
		/// </summary>
		private void attach_RON_Incidencias(RON_Incidencia entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a RON_Incidencia row that leaves the set.
		/// </summary>
		private void detach_RON_Incidencias(RON_Incidencia entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added RON_MarcaPlantilla row at this resource.
		/// </summary>
		private void attach_RON_MarcaPlantillas(RON_MarcaPlantilla entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a RON_MarcaPlantilla row that leaves the set.
		/// </summary>
		private void detach_RON_MarcaPlantillas(RON_MarcaPlantilla entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added life-cycle rule at this resource.
		/// </summary>
		private void attach_SAT_ReglaCicloVidaAlarmas(SAT_ReglaCicloVidaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks a life-cycle rule that leaves the set.
		/// </summary>
		private void detach_SAT_ReglaCicloVidaAlarmas(SAT_ReglaCicloVidaAlarma entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Sets the reference matched to the child's IDRecursoAntena column.
		/// </summary>
		private void attach_ACT_Historicos(ACT_Historico entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// Unlinks an ACT_Historico row that leaves the set.
		/// </summary>
		private void detach_ACT_Historicos(ACT_Historico entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
		
		/// <summary>
		/// Points an added LOC_Recurso_AcompañAnte row at this resource.
		/// </summary>
		private void attach_LOC_Recurso_AcompañAntes(LOC_Recurso_AcompañAnte entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = this;
		}
		
		/// <summary>
		/// The last detach callback follows the same order as the rest: notice first, then the
		/// child's reference is cleared.
		/// </summary>
		private void detach_LOC_Recurso_AcompañAntes(LOC_Recurso_AcompañAnte entity)
		{
			this.SendPropertyChanging();
			entity.REC_Recurso = null;
		}
	}
}
