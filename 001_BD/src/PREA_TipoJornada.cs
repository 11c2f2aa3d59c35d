/*
 * Maps a dbo.PREA_TipoJornada row as a LINQ to SQL entity that raises change notifications and
 * keeps its child collections and its PREA_TipoHora parent in step in both directions. Scalar and
 * association setters raise PropertyChanging before storing and PropertyChanged after, which the
 * data context uses to track edits. Child collections are EntitySets built in the constructor with
 * attach and detach callbacks that set or clear each child's back reference to this row. The
 * helper members read the mark groups to list a type's marks and cache them per type in a static
 * dictionary. They also delete a type together with its groups and marks through the given data
 * context, and those deletions take effect when that context submits.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Drawing;
namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_TipoJornada")]
	public partial class PREA_TipoJornada : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Negative IDs are reserved for rows the system treats specially. TipoSistema maps an ID
		/// to one of these members, so a row with ID -3 reads as Festivo.
		/// </summary>
		public enum EnumTipoSistema
		{
			Vacaciones = -1,
			Asuntos_Propios = -2,
			Festivo = -3,
			Descanso_Semanal = -4,
		}

		/// <summary>
		/// One shared instance, with an empty property name, is passed on every PropertyChanging
		/// raise, so no arguments are allocated per change. Listeners learn that something is
		/// changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		#region Fields
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private string _Color;
		
		private string _Codigo;
		
		private bool _DiaCompleto;
		
		private bool _Modificable;
		
		private bool _Eliminable;
		
		private bool _JornadaLaboral;
		
		private System.Nullable<int> _IDTipoHora;
		
		private System.Nullable<bool> _IgnorarMarcasOptativas;
		
		private bool _JornadaRemunerada;
		
		private System.Nullable<bool> _JornadaFlexible;
		
		private EntitySet<PREA_DiasCalendario> _PREA_DiasCalendarios;
		
		private EntitySet<PREA_GrupoMarcaPeriodoTipoJornada> _PREA_GrupoMarcaPeriodoTipoJornadas;
		
		private EntitySet<PREA_GrupoMarcasFijado> _PREA_GrupoMarcasFijados;
		
		private EntitySet<PREA_RuedaTurnosJornada> _PREA_RuedaTurnosJornadas;
		
		private EntitySet<PREA_TipoJornada_Sede> _PREA_TipoJornada_Sedes;
		
		private EntityRef<PREA_TipoHora> _PREA_TipoHora;
		#endregion

		/// <summary>
		/// Identity primary key filled by the database. AutoSync.OnInsert copies the generated
		/// value back into ID after the insert, so a new, unsubmitted row reads 0 until then.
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
				// Setters act only when the value differs. They then run the partial Changing
				// hook, raise PropertyChanging, store the value, raise PropertyChanged with the
				// property name and run the Changed hook. Every scalar property below follows the
				// same order.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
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
					this.OnNombreChanging(value);
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
					this.OnNombreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(50)")]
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
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}
		
		/// <summary>
		/// Non-null column of eight fixed-width characters. The setter itself checks neither length
		/// nor format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Color", DbType="Char(8) NOT NULL", CanBeNull=false)]
		public string Color
		{
			get
			{
				return this._Color;
			}
			set
			{
				if ((this._Color != value))
				{
					this.OnColorChanging(value);
					this.SendPropertyChanging();
					this._Color = value;
					this.SendPropertyChanged("Color");
					this.OnColorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NVarChar(50)")]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				if ((this._Codigo != value))
				{
					this.OnCodigoChanging(value);
					this.SendPropertyChanging();
					this._Codigo = value;
					this.SendPropertyChanged("Codigo");
					this.OnCodigoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiaCompleto", DbType="Bit NOT NULL")]
		public bool DiaCompleto
		{
			get
			{
				return this._DiaCompleto;
			}
			set
			{
				if ((this._DiaCompleto != value))
				{
					this.OnDiaCompletoChanging(value);
					this.SendPropertyChanging();
					this._DiaCompleto = value;
					this.SendPropertyChanged("DiaCompleto");
					this.OnDiaCompletoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modificable", DbType="Bit NOT NULL")]
		public bool Modificable
		{
			get
			{
				return this._Modificable;
			}
			set
			{
				if ((this._Modificable != value))
				{
					this.OnModificableChanging(value);
					this.SendPropertyChanging();
					this._Modificable = value;
					this.SendPropertyChanged("Modificable");
					this.OnModificableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Eliminable", DbType="Bit NOT NULL")]
		public bool Eliminable
		{
			get
			{
				return this._Eliminable;
			}
			set
			{
				if ((this._Eliminable != value))
				{
					this.OnEliminableChanging(value);
					this.SendPropertyChanging();
					this._Eliminable = value;
					this.SendPropertyChanged("Eliminable");
					this.OnEliminableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JornadaLaboral", DbType="Bit NOT NULL")]
		public bool JornadaLaboral
		{
			get
			{
				return this._JornadaLaboral;
			}
			set
			{
				if ((this._JornadaLaboral != value))
				{
					this.OnJornadaLaboralChanging(value);
					this.SendPropertyChanging();
					this._JornadaLaboral = value;
					this.SendPropertyChanged("JornadaLaboral");
					this.OnJornadaLaboralChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoHora", DbType="Int")]
		public System.Nullable<int> IDTipoHora
		{
			get
			{
				return this._IDTipoHora;
			}
			set
			{
				if ((this._IDTipoHora != value))
				{
					// The raw key may only be set while the PREA_TipoHora reference is neither
					// loaded nor assigned. Once it is, a direct change throws, and the change has
					// to go through the PREA_TipoHora property, which writes _IDTipoHora itself.
					if (this._PREA_TipoHora.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoHoraChanging(value);
					this.SendPropertyChanging();
					this._IDTipoHora = value;
					this.SendPropertyChanged("IDTipoHora");
					this.OnIDTipoHoraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnorarMarcasOptativas", DbType="Bit")]
		public System.Nullable<bool> IgnorarMarcasOptativas
		{
			get
			{
				return this._IgnorarMarcasOptativas;
			}
			set
			{
				if ((this._IgnorarMarcasOptativas != value))
				{
					this.OnIgnorarMarcasOptativasChanging(value);
					this.SendPropertyChanging();
					this._IgnorarMarcasOptativas = value;
					this.SendPropertyChanged("IgnorarMarcasOptativas");
					this.OnIgnorarMarcasOptativasChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JornadaRemunerada", DbType="Bit NOT NULL")]
		public bool JornadaRemunerada
		{
			get
			{
				return this._JornadaRemunerada;
			}
			set
			{
				if ((this._JornadaRemunerada != value))
				{
					this.OnJornadaRemuneradaChanging(value);
					this.SendPropertyChanging();
					this._JornadaRemunerada = value;
					this.SendPropertyChanged("JornadaRemunerada");
					this.OnJornadaRemuneradaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JornadaFlexible", DbType="Bit")]
		public System.Nullable<bool> JornadaFlexible
		{
			get
			{
				return this._JornadaFlexible;
			}
			set
			{
				if ((this._JornadaFlexible != value))
				{
					this.OnJornadaFlexibleChanging(value);
					this.SendPropertyChanging();
					this._JornadaFlexible = value;
					this.SendPropertyChanged("JornadaFlexible");
					this.OnJornadaFlexibleChanged();
				}
			}
		}
		
		/// <summary>
		/// One-to-many link to the PREA_DiasCalendario rows whose IDTipoJornada equals this ID. The
		/// setter replaces the set's contents through Assign rather than swapping the EntitySet
		/// instance, so the attach and detach callbacks from the constructor stay in effect.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoJornada_PREA_DiasCalendario", Storage="_PREA_DiasCalendarios", ThisKey="ID", OtherKey="IDTipoJornada")]
		public EntitySet<PREA_DiasCalendario> PREA_DiasCalendarios
		{
			get
			{
				return this._PREA_DiasCalendarios;
			}
			set
			{
				this._PREA_DiasCalendarios.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoJornada_PREA_GrupoMarcaPeriodoTipoJornada", Storage="_PREA_GrupoMarcaPeriodoTipoJornadas", ThisKey="ID", OtherKey="IDTipoJornada")]
		public EntitySet<PREA_GrupoMarcaPeriodoTipoJornada> PREA_GrupoMarcaPeriodoTipoJornadas
		{
			get
			{
				return this._PREA_GrupoMarcaPeriodoTipoJornadas;
			}
			set
			{
				this._PREA_GrupoMarcaPeriodoTipoJornadas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoJornada_PREA_GrupoMarcasFijado", Storage="_PREA_GrupoMarcasFijados", ThisKey="ID", OtherKey="IDTipoJornada")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoJornada_PREA_RuedaTurnosJornada", Storage="_PREA_RuedaTurnosJornadas", ThisKey="ID", OtherKey="IDTipoJornada")]
		public EntitySet<PREA_RuedaTurnosJornada> PREA_RuedaTurnosJornadas
		{
			get
			{
				return this._PREA_RuedaTurnosJornadas;
			}
			set
			{
				this._PREA_RuedaTurnosJornadas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoJornada_PREA_TipoJornada_Sede", Storage="_PREA_TipoJornada_Sedes", ThisKey="ID", OtherKey="IDTipoJornada")]
		public EntitySet<PREA_TipoJornada_Sede> PREA_TipoJornada_Sedes
		{
			get
			{
				return this._PREA_TipoJornada_Sedes;
			}
			set
			{
				this._PREA_TipoJornada_Sedes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_TipoHora_PREA_TipoJornada", Storage="_PREA_TipoHora", ThisKey="IDTipoHora", OtherKey="ID", IsForeignKey=true)]
		public PREA_TipoHora PREA_TipoHora
		{
			get
			{
				return this._PREA_TipoHora.Entity;
			}
			set
			{
				PREA_TipoHora previousValue = this._PREA_TipoHora.Entity;
				// Also runs when the reference has never been loaded or assigned, so even
				// assigning the same object to an unloaded reference records the assignment and
				// updates the collections and key.
				if (((previousValue != value) 
							|| (this._PREA_TipoHora.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before this row is removed from the old parent's
					// collection. Any call back into this setter during that removal then sees
					// null against null on an assigned reference and does nothing.
					if ((previousValue != null))
					{
						this._PREA_TipoHora.Entity = null;
						previousValue.PREA_TipoJornadas.Remove(this);
					}
					this._PREA_TipoHora.Entity = value;
					if ((value != null))
					{
						value.PREA_TipoJornadas.Add(this);
						// The field is written directly rather than through IDTipoHora, whose
						// setter would throw now that the reference is assigned. It gets the new
						// parent's ID, or null below when the parent is cleared.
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

		public EnumTipoSistema? TipoSistema
		{
			get
			{
				// Enum.IsDefined checks the integer ID against the member values. ID -2 gives
				// Asuntos_Propios, while any ID outside -1 to -4, such as 7, gives null.
				if (Enum.IsDefined(typeof(EnumTipoSistema), ID))
					return (EnumTipoSistema)ID;
				return null;
			}
		}
		public string NombreConCodigo
		{
			// Concatenation turns a null Codigo into empty text. Nombre "Turno" with Codigo "T1"
			// gives "Turno (T1)", and with no code it gives "Turno ()".
			get { return Nombre + " (" + Codigo + ")"; }
		}
		public List<PREA_MarcaPeriodoTipoJornada> ListaMarcasGrupoPrincipal
		{
			// Builds a new list on each read by flattening the marks of groups flagged Principal.
			// Unlike ListaMarcasJornada, no Eliminado filter is applied here.
			get { return PREA_GrupoMarcaPeriodoTipoJornadas.Where(x => x.Principal).SelectMany(x => x.PREA_MarcaPeriodoTipoJornadas).ToList(); }
		}
		public List<PREA_MarcaPeriodoTipoJornada> ListaMarcasJornada
		{
			// Takes every group whose Eliminado is not true and flattens their marks into a fresh
			// list on each read.
			get { return PREA_GrupoMarcaPeriodoTipoJornadas.Where(x => x.Eliminado != true).SelectMany(x => x.PREA_MarcaPeriodoTipoJornadas).ToList(); }
		}
		public bool JornadaSinMarcas
		{
			get
			{
				// Each ListaMarcasJornada read rebuilds the list, so this getter walks the groups
				// twice. A type counts as having no marks when it has none at all or when every
				// mark has Automatico equal to true. For example, three automatic marks give true,
				// and one non-automatic mark among them gives false.
				if (ListaMarcasJornada.Count != 0)
					return ListaMarcasJornada.All(x => x.Automatico == true);
				return true;
			}
		}
		
		/// <summary>
		/// Static, so one dictionary keyed by type ID is shared by all instances and all data
		/// contexts for the life of the process.
		/// </summary>
		private static Dictionary<int, List<PREA_MarcaPeriodoTipoJornada>> _ListaMarcasPorTipo = new Dictionary<int, List<PREA_MarcaPeriodoTipoJornada>>();
		public static Dictionary<int, List<PREA_MarcaPeriodoTipoJornada>> GetListaMarcasPorTipo(BDDataContext dc, bool actualizarAhora)
		{
			// Rebuilds when the caller forces it, when the cache is empty, when it holds only null
			// lists, or when dc.IsAttached reports false for the first non-null list. Otherwise
			// the lists built on an earlier call are returned unchanged.
			if (actualizarAhora || _ListaMarcasPorTipo.Count == 0 || !_ListaMarcasPorTipo.Values.Any(y => y != null) || !dc.IsAttached(_ListaMarcasPorTipo.Values.Where(x => x != null).FirstOrDefault()))
			{
				// Clear mutates the same instance earlier callers received, so a dictionary they
				// still hold is emptied and refilled too.
				_ListaMarcasPorTipo.Clear();
				// Enumerates every PREA_TipoJornada row through dc and stores each row's
				// ListaMarcasJornada under its ID.
				foreach (var tipo in dc.PREA_TipoJornadas)
				{
					_ListaMarcasPorTipo[tipo.ID] = tipo.ListaMarcasJornada;
				}
			}
			return _ListaMarcasPorTipo;
		}
		public bool EstaEnUso()
		{
			// Only PREA_DiasCalendarios and PREA_RuedaTurnosJornadas count as use.
			// PREA_GrupoMarcaPeriodoTipoJornadas, PREA_GrupoMarcasFijados and
			// PREA_TipoJornada_Sedes are not checked.
			if (PREA_DiasCalendarios.Count > 0) return true;
			if (PREA_RuedaTurnosJornadas.Count > 0) return true;

			return false;
		}
		public void EliminarDeBD(BDDataContext DC)
		{
			// Always takes the first group, so the loop ends only when each pass takes that group
			// out of this collection. The loop relies on the null assignment to
			// grupo.PREA_TipoJornada to do that.
			while (PREA_GrupoMarcaPeriodoTipoJornadas.Count > 0)
			{
				var grupo = PREA_GrupoMarcaPeriodoTipoJornadas.First();
				// The same fixed date is passed to every mark's EliminarDeBD. The inner count loop
				// likewise relies on each call taking the mark out of
				// grupo.PREA_MarcaPeriodoTipoJornadas.
				DateTime fecha = new DateTime(2000, 1, 1);
				while (grupo.PREA_MarcaPeriodoTipoJornadas.Count > 0)
					grupo.PREA_MarcaPeriodoTipoJornadas.First().EliminarDeBD(DC, fecha);
				grupo.PREA_TipoJornada = null;
				grupo.EliminarDeBD(DC);
			}
			// Only a row attached to DC is queued for deletion; a row never added just loses its
			// groups. Nothing reaches the database until DC submits its changes.
			if (DC.IsAttached(this))
				DC.PREA_TipoJornadas.DeleteOnSubmit(this);
		}
		public void EliminarGruposEliminados(BDDataContext DC)
		{
			// ToList snapshots the flagged groups first, so deleting groups during the loop does
			// not alter the sequence being enumerated. Groups whose marks have any
			// PREA_FichajeTeoricos stay in place with their flag. Unlike EliminarDeBD above, the
			// group's PREA_TipoJornada is not cleared here.
			foreach (var grupo in PREA_GrupoMarcaPeriodoTipoJornadas.Where(x => x.Eliminado == true).ToList())
				if (!grupo.PREA_MarcaPeriodoTipoJornadas.Any(x => x.PREA_FichajeTeoricos.Count > 0))//si tiene marcas que ya no se eliminan físicamente
					grupo.EliminarDeBD(DC);
		}
		/// <summary>
		/// Each EntitySet gets this row's attach and detach callbacks, so adding a child points its
		/// back reference at this row and removing one sets it to null. The parent reference starts
		/// as an empty EntityRef, and the OnCreated hook runs last, after all sets exist.
		/// </summary>
		public PREA_TipoJornada()
		{
			this._PREA_DiasCalendarios = new EntitySet<PREA_DiasCalendario>(new Action<PREA_DiasCalendario>(this.attach_PREA_DiasCalendarios), new Action<PREA_DiasCalendario>(this.detach_PREA_DiasCalendarios));
			this._PREA_GrupoMarcaPeriodoTipoJornadas = new EntitySet<PREA_GrupoMarcaPeriodoTipoJornada>(new Action<PREA_GrupoMarcaPeriodoTipoJornada>(this.attach_PREA_GrupoMarcaPeriodoTipoJornadas), new Action<PREA_GrupoMarcaPeriodoTipoJornada>(this.detach_PREA_GrupoMarcaPeriodoTipoJornadas));
			this._PREA_GrupoMarcasFijados = new EntitySet<PREA_GrupoMarcasFijado>(new Action<PREA_GrupoMarcasFijado>(this.attach_PREA_GrupoMarcasFijados), new Action<PREA_GrupoMarcasFijado>(this.detach_PREA_GrupoMarcasFijados));
			this._PREA_RuedaTurnosJornadas = new EntitySet<PREA_RuedaTurnosJornada>(new Action<PREA_RuedaTurnosJornada>(this.attach_PREA_RuedaTurnosJornadas), new Action<PREA_RuedaTurnosJornada>(this.detach_PREA_RuedaTurnosJornadas));
			this._PREA_TipoJornada_Sedes = new EntitySet<PREA_TipoJornada_Sede>(new Action<PREA_TipoJornada_Sede>(this.attach_PREA_TipoJornada_Sedes), new Action<PREA_TipoJornada_Sede>(this.detach_PREA_TipoJornada_Sedes));
			this._PREA_TipoHora = default(EntityRef<PREA_TipoHora>);
			OnCreated();
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised before any change, using the shared empty-name arguments. Does nothing when there
		/// are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Allocates new arguments naming the changed property, or the association name for
		/// PREA_TipoHora.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Called by the EntitySets: PropertyChanging is raised on this row first, then the child's
		/// PREA_TipoJornada is pointed at this row on attach or set to null on detach. The five
		/// pairs below differ only in the child type.
		/// </summary>
		private void attach_PREA_DiasCalendarios(PREA_DiasCalendario entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoJornada = this;
		}
		private void detach_PREA_DiasCalendarios(PREA_DiasCalendario entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoJornada = null;
		}
		private void attach_PREA_GrupoMarcaPeriodoTipoJornadas(PREA_GrupoMarcaPeriodoTipoJornada entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoJornada = this;
		}
		private void detach_PREA_GrupoMarcaPeriodoTipoJornadas(PREA_GrupoMarcaPeriodoTipoJornada entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoJornada = null;
		}
		private void attach_PREA_GrupoMarcasFijados(PREA_GrupoMarcasFijado entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoJornada = this;
		}
		private void detach_PREA_GrupoMarcasFijados(PREA_GrupoMarcasFijado entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoJornada = null;
		}
		private void attach_PREA_RuedaTurnosJornadas(PREA_RuedaTurnosJornada entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoJornada = this;
		}
		private void detach_PREA_RuedaTurnosJornadas(PREA_RuedaTurnosJornada entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoJornada = null;
		}
		private void attach_PREA_TipoJornada_Sedes(PREA_TipoJornada_Sede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoJornada = this;
		}
		private void detach_PREA_TipoJornada_Sedes(PREA_TipoJornada_Sede entity)
		{
			this.SendPropertyChanging();
			entity.PREA_TipoJornada = null;
		}
		#region Extensibility Method Declarations
		/// <summary>
		/// Partial hooks with no body act as no-ops, and their arguments are not evaluated. Another
		/// part of this partial class may implement any of them to react to changes.
		/// </summary>
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnNombreChanging(string value);
		partial void OnNombreChanged();
		partial void OnDescripcionChanging(string value);
		partial void OnDescripcionChanged();
		partial void OnColorChanging(string value);
		partial void OnColorChanged();
		partial void OnCodigoChanging(string value);
		partial void OnCodigoChanged();
		partial void OnDiaCompletoChanging(bool value);
		partial void OnDiaCompletoChanged();
		partial void OnModificableChanging(bool value);
		partial void OnModificableChanged();
		partial void OnEliminableChanging(bool value);
		partial void OnEliminableChanged();
		partial void OnJornadaLaboralChanging(bool value);
		partial void OnJornadaLaboralChanged();
		partial void OnIDTipoHoraChanging(System.Nullable<int> value);
		partial void OnIDTipoHoraChanged();
		partial void OnIgnorarMarcasOptativasChanging(System.Nullable<bool> value);
		partial void OnIgnorarMarcasOptativasChanged();
		partial void OnJornadaRemuneradaChanging(bool value);
		partial void OnJornadaRemuneradaChanged();
		partial void OnJornadaFlexibleChanging(System.Nullable<bool> value);
		partial void OnJornadaFlexibleChanged();
		#endregion
	}
}
