/*
 * Maps dbo.SBA_TipoMotivoAccionParam, one parameter owned by an SBA_TipoMotivoAccion, with
 * descriptive, flag and XML columns and three child collections keyed by IDParametro. The
 * constructor builds each set with attach and detach callbacks that point a child back at this
 * parameter or at null. The SBA_TipoMotivoAccion setter keeps the owner's
 * SBA_TipoMotivoAccionParams list in step and writes IDTipoMotivoAccion. EstaEnUso asks the
 * database, through the supplied data context, whether stored value rows refer to this parameter.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_TipoMotivoAccionParam")]
	public partial class SBA_TipoMotivoAccionParam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance, so PropertyChanging notices from parameters never carry a
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipoMotivoAccion;
		
		private int _IDTipoParametro;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private System.Nullable<int> _Prioridad;
		
		private System.Nullable<bool> _Obligatorio;
		
		private System.Nullable<bool> _Activo;
		
		private string _ValorPorDefecto;
		
		private string _KeyResiplus;
		
		private System.Xml.Linq.XElement _Configuracion;
		
		private EntitySet<SBA_TipoMotivoAccionParam_ListaValore> _SBA_TipoMotivoAccionParam_ListaValores;
		
		private EntitySet<SBA_TipoMotivoAccionParam_ValorAviso> _SBA_TipoMotivoAccionParam_ValorAvisos;
		
		private EntitySet<SBA_TipoMotivoAccionParam_ValorCodificacion> _SBA_TipoMotivoAccionParam_ValorCodificacions;
		
		private EntityRef<SBA_TipoMotivoAccion> _SBA_TipoMotivoAccion;
		
		/// <summary>
		/// Creating the sets here means the three collection getters never return null. The owner
		/// reference starts neither loaded nor assigned, so IDTipoMotivoAccion can still be set
		/// directly on a new object.
		/// </summary>
		public SBA_TipoMotivoAccionParam()
		{
			this._SBA_TipoMotivoAccionParam_ListaValores = new EntitySet<SBA_TipoMotivoAccionParam_ListaValore>(new Action<SBA_TipoMotivoAccionParam_ListaValore>(this.attach_SBA_TipoMotivoAccionParam_ListaValores), new Action<SBA_TipoMotivoAccionParam_ListaValore>(this.detach_SBA_TipoMotivoAccionParam_ListaValores));
			this._SBA_TipoMotivoAccionParam_ValorAvisos = new EntitySet<SBA_TipoMotivoAccionParam_ValorAviso>(new Action<SBA_TipoMotivoAccionParam_ValorAviso>(this.attach_SBA_TipoMotivoAccionParam_ValorAvisos), new Action<SBA_TipoMotivoAccionParam_ValorAviso>(this.detach_SBA_TipoMotivoAccionParam_ValorAvisos));
			this._SBA_TipoMotivoAccionParam_ValorCodificacions = new EntitySet<SBA_TipoMotivoAccionParam_ValorCodificacion>(new Action<SBA_TipoMotivoAccionParam_ValorCodificacion>(this.attach_SBA_TipoMotivoAccionParam_ValorCodificacions), new Action<SBA_TipoMotivoAccionParam_ValorCodificacion>(this.detach_SBA_TipoMotivoAccionParam_ValorCodificacions));
			this._SBA_TipoMotivoAccion = default(EntityRef<SBA_TipoMotivoAccion>);
		}
		
		/// <summary>
		/// Identity column filled by the database on insert and copied back by AutoSync; 0 until
		/// SubmitChanges. EstaEnUso filters on this value.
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
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoMotivoAccion", DbType="Int NOT NULL")]
		public int IDTipoMotivoAccion
		{
			get
			{
				return this._IDTipoMotivoAccion;
			}
			set
			{
				if ((this._IDTipoMotivoAccion != value))
				{
					// After SBA_TipoMotivoAccion is loaded or assigned, the key may change only
					// through that property, which also moves the parameter between owners' lists.
					if (this._SBA_TipoMotivoAccion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoMotivoAccion = value;
					this.SendPropertyChanged("IDTipoMotivoAccion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoParametro", DbType="Int NOT NULL")]
		public int IDTipoParametro
		{
			get
			{
				return this._IDTipoParametro;
			}
			set
			{
				// IDTipoParametro has no association object here, so its setter never throws and
				// nothing in this class checks the value.
				if ((this._IDTipoParametro != value))
				{
					this.SendPropertyChanging();
					this._IDTipoParametro = value;
					this.SendPropertyChanged("IDTipoParametro");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL with at most 100 characters, but the setter accepts any string,
		/// including null. String inequality compares contents, so assigning an equal string raises
		/// no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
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
		/// NVarChar(MAX) and nullable; assigning null over a stored text counts as a change and
		/// raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(MAX)")]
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
		/// Optional priority; null and 0 compare as different values, so switching between them
		/// raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prioridad", DbType="Int")]
		public System.Nullable<int> Prioridad
		{
			get
			{
				return this._Prioridad;
			}
			set
			{
				if ((this._Prioridad != value))
				{
					this.SendPropertyChanging();
					this._Prioridad = value;
					this.SendPropertyChanged("Prioridad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obligatorio", DbType="Bit")]
		public System.Nullable<bool> Obligatorio
		{
			get
			{
				return this._Obligatorio;
			}
			set
			{
				// Nullable<bool> comparison treats null, false and true as distinct, so going from
				// null to false raises both events.
				if ((this._Obligatorio != value))
				{
					this.SendPropertyChanging();
					this._Obligatorio = value;
					this.SendPropertyChanged("Obligatorio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Activo", DbType="Bit")]
		public System.Nullable<bool> Activo
		{
			get
			{
				return this._Activo;
			}
			set
			{
				// Same three-state comparison as Obligatorio; an unset Activo stays null and
				// stores NULL.
				if ((this._Activo != value))
				{
					this.SendPropertyChanging();
					this._Activo = value;
					this.SendPropertyChanged("Activo");
				}
			}
		}
		
		/// <summary>
		/// Stored as unbounded text and compared by content, so only a different string raises
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValorPorDefecto", DbType="NVarChar(MAX)")]
		public string ValorPorDefecto
		{
			get
			{
				return this._ValorPorDefecto;
			}
			set
			{
				if ((this._ValorPorDefecto != value))
				{
					this.SendPropertyChanging();
					this._ValorPorDefecto = value;
					this.SendPropertyChanged("ValorPorDefecto");
				}
			}
		}
		
		/// <summary>
		/// At most 100 characters in the column, and null is allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyResiplus", DbType="NVarChar(100)")]
		public string KeyResiplus
		{
			get
			{
				return this._KeyResiplus;
			}
			set
			{
				if ((this._KeyResiplus != value))
				{
					this.SendPropertyChanging();
					this._KeyResiplus = value;
					this.SendPropertyChanged("KeyResiplus");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this XML out of the concurrency check on update. The setter
		/// compares references, so editing the held XElement in place neither raises events nor
		/// goes through this setter.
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
				if ((this._Configuracion != value))
				{
					this.SendPropertyChanging();
					this._Configuracion = value;
					this.SendPropertyChanged("Configuracion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccionParam_SBA_TipoMotivoAccionParam_ListaValore", Storage="_SBA_TipoMotivoAccionParam_ListaValores", ThisKey="ID", OtherKey="IDParametro")]
		public EntitySet<SBA_TipoMotivoAccionParam_ListaValore> SBA_TipoMotivoAccionParam_ListaValores
		{
			get
			{
				return this._SBA_TipoMotivoAccionParam_ListaValores;
			}
			set
			{
				// Assign replaces the list values with the given items, and each added or removed
				// child passes through the matching attach or detach callback.
				this._SBA_TipoMotivoAccionParam_ListaValores.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccionParam_SBA_TipoMotivoAccionParam_ValorAviso", Storage="_SBA_TipoMotivoAccionParam_ValorAvisos", ThisKey="ID", OtherKey="IDParametro")]
		public EntitySet<SBA_TipoMotivoAccionParam_ValorAviso> SBA_TipoMotivoAccionParam_ValorAvisos
		{
			get
			{
				return this._SBA_TipoMotivoAccionParam_ValorAvisos;
			}
			set
			{
				// Same replacement behaviour for the alert value rows; changes to this set do not
				// affect EstaEnUso until they are submitted.
				this._SBA_TipoMotivoAccionParam_ValorAvisos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccionParam_SBA_TipoMotivoAccionParam_ValorCodificacion", Storage="_SBA_TipoMotivoAccionParam_ValorCodificacions", ThisKey="ID", OtherKey="IDParametro")]
		public EntitySet<SBA_TipoMotivoAccionParam_ValorCodificacion> SBA_TipoMotivoAccionParam_ValorCodificacions
		{
			get
			{
				return this._SBA_TipoMotivoAccionParam_ValorCodificacions;
			}
			set
			{
				// Same replacement behaviour for the coding value rows; EstaEnUso reads the
				// database table, not this set.
				this._SBA_TipoMotivoAccionParam_ValorCodificacions.Assign(value);
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes the next SubmitChanges delete this parameter when its owner reference
		/// is null. That is the state the owner's detach callback leaves when the parameter is
		/// removed from the owner's list.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_TipoMotivoAccionParam", Storage="_SBA_TipoMotivoAccion", ThisKey="IDTipoMotivoAccion", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public SBA_TipoMotivoAccion SBA_TipoMotivoAccion
		{
			get
			{
				return this._SBA_TipoMotivoAccion.Entity;
			}
			set
			{
				// The old owner is read before anything changes so that it can be taken out of
				// that owner's list.
				SBA_TipoMotivoAccion previousValue = this._SBA_TipoMotivoAccion.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoMotivoAccion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove and set before Add. When moving from
						// reason 4 to reason 9, Remove on 4's list calls detach, which sets this
						// property to null. Entity is already null, so that nested call does
						// nothing. Add on 9's list calls attach, which sets this property to
						// reason 9, which Entity already holds, so nothing happens again, and
						// IDTipoMotivoAccion ends as 9.
						this._SBA_TipoMotivoAccion.Entity = null;
						previousValue.SBA_TipoMotivoAccionParams.Remove(this);
					}
					this._SBA_TipoMotivoAccion.Entity = value;
					if ((value != null))
					{
						value.SBA_TipoMotivoAccionParams.Add(this);
						this._IDTipoMotivoAccion = value.ID;
					}
					else
					{
						// A null owner sets the key to 0, the int default; because of DeleteOnNull
						// a tracked row in this state is deleted at the next submit.
						this._IDTipoMotivoAccion = default(int);
					}
					this.SendPropertyChanged("SBA_TipoMotivoAccion");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write so a tracker subscribed to PropertyChanging can keep the
		/// original values.
		/// </summary>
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
		
		/// <summary>
		/// Runs when a list value is added; it points the value at this parameter through the
		/// child's own setter.
		/// </summary>
		private void attach_SBA_TipoMotivoAccionParam_ListaValores(SBA_TipoMotivoAccionParam_ListaValore entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccionParam = this;
		}
		
		/// <summary>
		/// Runs when a list value is removed and clears its parameter reference through the child's
		/// setter.
		/// </summary>
		private void detach_SBA_TipoMotivoAccionParam_ListaValores(SBA_TipoMotivoAccionParam_ListaValore entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccionParam = null;
		}
		
		/// <summary>
		/// Same attach pattern for alert value rows: an added row is pointed at this parameter.
		/// </summary>
		private void attach_SBA_TipoMotivoAccionParam_ValorAvisos(SBA_TipoMotivoAccionParam_ValorAviso entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccionParam = this;
		}
		
		private void detach_SBA_TipoMotivoAccionParam_ValorAvisos(SBA_TipoMotivoAccionParam_ValorAviso entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccionParam = null;
		}
		
		/// <summary>
		/// Same attach pattern for coding value rows; the detach below clears the removed row's
		/// reference.
		/// </summary>
		private void attach_SBA_TipoMotivoAccionParam_ValorCodificacions(SBA_TipoMotivoAccionParam_ValorCodificacion entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccionParam = this;
		}
		
		private void detach_SBA_TipoMotivoAccionParam_ValorCodificacions(SBA_TipoMotivoAccionParam_ValorCodificacion entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccionParam = null;
		}
		
		/// <summary>
		/// A parameter is in use once an alert or a coding has stored a value for it.
		/// </summary>
		public bool EstaEnUso(BDDataContext dc)
		{
			// Both checks are database queries, so value rows added but not yet submitted are not
			// seen, and the second query runs only if the first finds nothing. An unsaved
			// parameter (ID 0) is compared against rows whose IDParametro is 0. Entries in
			// SBA_TipoMotivoAccionParam_ListaValores do not count as use.
			return dc.SBA_TipoMotivoAccionParam_ValorAvisos.Any(x => x.IDParametro == this.ID)
				|| dc.SBA_TipoMotivoAccionParam_ValorCodificacions.Any(x => x.IDParametro == this.ID);
		}
	}
}
