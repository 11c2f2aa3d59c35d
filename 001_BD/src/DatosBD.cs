/*
 * Maps seven entity classes to database tables through LINQ to SQL attributes, each holding its
 * column values in private fields behind properties. Each column property's setter compares the
 * new value with the stored one and, only when they differ, raises PropertyChanging with a shared
 * empty-name argument, writes the field and then raises PropertyChanged with the property name, so
 * a listener can capture the old state before the write. The three LAV_Tipo classes are parents:
 * they own EntitySet collections whose attach and detach callbacks set or clear each child's
 * back-reference. The two LEX classes are children: their EntityRef setters move the object
 * between parents' collections and copy the parent ID into the foreign-key field, and their raw ID
 * setters throw once a reference is loaded or assigned. The remaining two classes hold only scalar
 * columns.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Maps dbo.LAV_TipoPlanchado: an identity key, a required Nombre of up to 80 characters, an
	/// optional Descripcion, and the set of LAV_Prenda rows whose IDTipoPlanchado equals this ID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_TipoPlanchado")]
	public class LAV_TipoPlanchado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name is sent for every PropertyChanging
		/// event of this class, so the event says the object is about to change but not which
		/// member, and no allocation is made per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		/// <summary>
		/// Holds the child rows; the attach and detach callbacks wired in the constructor keep each
		/// child's LAV_TipoPlanchado reference in step with membership in this set.
		/// </summary>
		private EntitySet<LAV_Prenda> _LAV_Prendas;
		
		public LAV_TipoPlanchado()
		{
			// The callbacks run when an item is added to or removed from the set, so both ends of
			// the relation stay consistent without the caller touching the child.
			this._LAV_Prendas = new EntitySet<LAV_Prenda>(new Action<LAV_Prenda>(this.attach_LAV_Prendas), new Action<LAV_Prenda>(this.detach_LAV_Prendas));
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns the identity and the
		/// value is read back into _ID after the insert is submitted; a new object reads 0 until
		/// then.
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
				// The equality guard means assigning the current value raises no events, so
				// listeners are not told about a change that did not happen.
				if ((this._ID != value))
				{
					// Changing is raised before the field is written so a listener can still read
					// the old value; Changed follows with the property name.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The setter itself checks neither for null nor for the 80-character limit given in
		/// DbType; those rules live in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(80) NOT NULL", CanBeNull=false)]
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
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check on update,
		/// so a concurrent edit to Descripcion alone is not treated as a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		/// ThisKey and OtherKey pair this ID with LAV_Prenda.IDTipoPlanchado; IsForeignKey is not
		/// set here because this class is the parent side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoPlanchado_LAV_Prenda", Storage="_LAV_Prendas", ThisKey="ID", OtherKey="IDTipoPlanchado")]
		public EntitySet<LAV_Prenda> LAV_Prendas
		{
			get
			{
				return this._LAV_Prendas;
			}
			set
			{
				// Assign loads the given items into the existing EntitySet instead of replacing
				// the field, so the callbacks wired in the constructor stay in place.
				this._LAV_Prendas.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how notification is sent; with no subscribers nothing
		/// is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built per call because it carries the property name, unlike the
		/// shared Changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when a LAV_Prenda joins LAV_Prendas: raises Changing on this parent first, then
		/// points the child back here through its LAV_TipoPlanchado property.
		/// </summary>
		private void attach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoPlanchado = this;
		}
		
		/// <summary>
		/// Mirror of attach: the child's reference is set to null, leaving it with no
		/// LAV_TipoPlanchado.
		/// </summary>
		private void detach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoPlanchado = null;
		}
	}
	
	/// <summary>
	/// Maps dbo.LAV_TipoPrenda; it differs from LAV_TipoPlanchado in a 50-character Nombre and a
	/// second child collection, LAV_ReglasPrendas, also keyed on IDTipoPrenda.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_TipoPrenda")]
	public class LAV_TipoPrenda : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<LAV_Prenda> _LAV_Prendas;
		
		private EntitySet<LAV_ReglasPrenda> _LAV_ReglasPrendas;
		
		public LAV_TipoPrenda()
		{
			this._LAV_Prendas = new EntitySet<LAV_Prenda>(new Action<LAV_Prenda>(this.attach_LAV_Prendas), new Action<LAV_Prenda>(this.detach_LAV_Prendas));
			// Each set gets its own pair of callbacks because LAV_Prenda and LAV_ReglasPrenda each
			// carry their own LAV_TipoPrenda reference that must be updated.
			this._LAV_ReglasPrendas = new EntitySet<LAV_ReglasPrenda>(new Action<LAV_ReglasPrenda>(this.attach_LAV_ReglasPrendas), new Action<LAV_ReglasPrenda>(this.detach_LAV_ReglasPrendas));
		}
		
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
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoPrenda_LAV_Prenda", Storage="_LAV_Prendas", ThisKey="ID", OtherKey="IDTipoPrenda")]
		public EntitySet<LAV_Prenda> LAV_Prendas
		{
			get
			{
				return this._LAV_Prendas;
			}
			set
			{
				this._LAV_Prendas.Assign(value);
			}
		}
		
		/// <summary>
		/// Both associations use this ID as ThisKey, so one LAV_TipoPrenda row can be the parent of
		/// rows in both child tables at once.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoPrenda_LAV_ReglasPrenda", Storage="_LAV_ReglasPrendas", ThisKey="ID", OtherKey="IDTipoPrenda")]
		public EntitySet<LAV_ReglasPrenda> LAV_ReglasPrendas
		{
			get
			{
				return this._LAV_ReglasPrendas;
			}
			set
			{
				this._LAV_ReglasPrendas.Assign(value);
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
		
		private void attach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoPrenda = this;
		}
		
		private void detach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoPrenda = null;
		}
		
		/// <summary>
		/// Runs when a LAV_ReglasPrenda joins LAV_ReglasPrendas and sets that child's
		/// back-reference to this object.
		/// </summary>
		private void attach_LAV_ReglasPrendas(LAV_ReglasPrenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoPrenda = this;
		}
		
		/// <summary>
		/// Clears the removed child's back-reference so it no longer points at this object.
		/// </summary>
		private void detach_LAV_ReglasPrendas(LAV_ReglasPrenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoPrenda = null;
		}
	}
	
	/// <summary>
	/// Same shape as LAV_TipoPlanchado for dbo.LAV_TipoSecado; children link through
	/// LAV_Prenda.IDTipoSecado, so one LAV_Prenda can belong to one set of each of the three
	/// LAV_Tipo classes at once.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_TipoSecado")]
	public class LAV_TipoSecado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<LAV_Prenda> _LAV_Prendas;
		
		public LAV_TipoSecado()
		{
			this._LAV_Prendas = new EntitySet<LAV_Prenda>(new Action<LAV_Prenda>(this.attach_LAV_Prendas), new Action<LAV_Prenda>(this.detach_LAV_Prendas));
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(80) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoSecado_LAV_Prenda", Storage="_LAV_Prendas", ThisKey="ID", OtherKey="IDTipoSecado")]
		public EntitySet<LAV_Prenda> LAV_Prendas
		{
			get
			{
				return this._LAV_Prendas;
			}
			set
			{
				this._LAV_Prendas.Assign(value);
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
		
		/// <summary>
		/// Raises Changing on this parent, then sets the added child's LAV_TipoSecado to this
		/// object.
		/// </summary>
		private void attach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoSecado = this;
		}
		
		private void detach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoSecado = null;
		}
	}
	
	/// <summary>
	/// Maps dbo.LEX_Localizacion: a dated Latitud and Longitud point with an optional Velocidad,
	/// linked to a PAC_Persona, a REC_Recurso, both or neither, since both key columns are
	/// nullable.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LEX_Localizacion")]
	public class LEX_Localizacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _Fecha;
		
		private System.Nullable<int> _IDPersonaLocalizada;
		
		private System.Nullable<int> _IDRecursoLocalizado;
		
		private double _Latitud;
		
		private double _Longitud;
		
		private System.Nullable<double> _Velocidad;
		
		/// <summary>
		/// The EntityRef holds the loaded or assigned REC_Recurso while _IDRecursoLocalizado holds
		/// the raw key; the setters below keep the two consistent.
		/// </summary>
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		public LEX_Localizacion()
		{
			// default(EntityRef) has nothing loaded or assigned, so HasLoadedOrAssignedValue
			// starts false and the raw ID setters may run freely until a reference is set or
			// loaded.
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime NOT NULL")]
		public System.DateTime Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				if ((this._Fecha != value))
				{
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersonaLocalizada", DbType="Int")]
		public System.Nullable<int> IDPersonaLocalizada
		{
			get
			{
				return this._IDPersonaLocalizada;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against null counts as equal and raises
				// nothing, while null to 7 counts as a change.
				if ((this._IDPersonaLocalizada != value))
				{
					// Once the PAC_Persona reference has been loaded or assigned, the raw key may
					// not be changed directly, as it would disagree with the object; the caller
					// must set PAC_Persona instead.
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPersonaLocalizada = value;
					this.SendPropertyChanged("IDPersonaLocalizada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoLocalizado", DbType="Int")]
		public System.Nullable<int> IDRecursoLocalizado
		{
			get
			{
				return this._IDRecursoLocalizado;
			}
			set
			{
				if ((this._IDRecursoLocalizado != value))
				{
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRecursoLocalizado = value;
					this.SendPropertyChanged("IDRecursoLocalizado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Latitud", DbType="Float NOT NULL")]
		public double Latitud
		{
			get
			{
				return this._Latitud;
			}
			set
			{
				// For double, NaN != NaN is true, so assigning NaN raises both events again each
				// time even when the field already holds NaN.
				if ((this._Latitud != value))
				{
					this.SendPropertyChanging();
					this._Latitud = value;
					this.SendPropertyChanged("Latitud");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Longitud", DbType="Float NOT NULL")]
		public double Longitud
		{
			get
			{
				return this._Longitud;
			}
			set
			{
				if ((this._Longitud != value))
				{
					this.SendPropertyChanging();
					this._Longitud = value;
					this.SendPropertyChanged("Longitud");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Velocidad", DbType="Float")]
		public System.Nullable<double> Velocidad
		{
			get
			{
				return this._Velocidad;
			}
			set
			{
				if ((this._Velocidad != value))
				{
					this.SendPropertyChanging();
					this._Velocidad = value;
					this.SendPropertyChanged("Velocidad");
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey=true marks this side as the child: IDRecursoLocalizado here holds a
		/// REC_Recurso.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_LEX_Localizacion", Storage="_REC_Recurso", ThisKey="IDRecursoLocalizado", OtherKey="ID", IsForeignKey=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				// The guard passes when the object changes or when nothing has been loaded or
				// assigned yet; on a new instance, setting REC_Recurso to null still runs once,
				// writes null to the key and marks the reference as assigned.
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if the old parent's
						// collection callback sets this property to null, the guard sees null
						// equal to null with a value assigned and stops instead of recursing.
						this._REC_Recurso.Entity = null;
						previousValue.LEX_Localizacions.Remove(this);
					}
					// Assigned before Add for the same reason: a callback that sets REC_Recurso to
					// this same object finds it unchanged and returns.
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.LEX_Localizacions.Add(this);
						// The backing field is written directly, skipping the IDRecursoLocalizado
						// setter, which would throw now that a reference is assigned, and no
						// Changed event is raised for the ID. A recurso with ID 12 leaves
						// IDRecursoLocalizado at 12.
						this._IDRecursoLocalizado = value.ID;
					}
					else
					{
						// Clearing the reference also clears the nullable key, so the row no
						// longer points at any recurso.
						this._IDRecursoLocalizado = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_LEX_Localizacion", Storage="_PAC_Persona", ThisKey="IDPersonaLocalizada", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				// Same steps as the REC_Recurso setter, applied to IDPersonaLocalizada and the
				// persona's LEX_Localizacions collection.
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Persona.Entity = null;
						previousValue.LEX_Localizacions.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.LEX_Localizacions.Add(this);
						this._IDPersonaLocalizada = value.ID;
					}
					else
					{
						this._IDPersonaLocalizada = default(Nullable<int>);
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
	
	/// <summary>
	/// Maps dbo.LEX_Zona: a Latitud and Longitud point with a Radio and an Obligatoria flag, tied
	/// to a required PAC_Persona and an optional PAC_Calendario.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LEX_Zona")]
	public class LEX_Zona : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private double _Latitud;
		
		private double _Longitud;
		
		private double _Radio;
		
		private System.Nullable<int> _IDCalendario;
		
		/// <summary>
		/// A plain int, unlike _IDCalendario, matching the NOT NULL column, so the persona link has
		/// no empty value.
		/// </summary>
		private int _IDPersona;
		
		private bool _Obligatoria;
		
		private EntityRef<PAC_Calendario> _PAC_Calendario;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		public LEX_Zona()
		{
			this._PAC_Calendario = default(EntityRef<PAC_Calendario>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Latitud", DbType="Float NOT NULL")]
		public double Latitud
		{
			get
			{
				return this._Latitud;
			}
			set
			{
				if ((this._Latitud != value))
				{
					this.SendPropertyChanging();
					this._Latitud = value;
					this.SendPropertyChanged("Latitud");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Longitud", DbType="Float NOT NULL")]
		public double Longitud
		{
			get
			{
				return this._Longitud;
			}
			set
			{
				if ((this._Longitud != value))
				{
					this.SendPropertyChanging();
					this._Longitud = value;
					this.SendPropertyChanged("Longitud");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Radio", DbType="Float NOT NULL")]
		public double Radio
		{
			get
			{
				return this._Radio;
			}
			set
			{
				if ((this._Radio != value))
				{
					this.SendPropertyChanging();
					this._Radio = value;
					this.SendPropertyChanged("Radio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCalendario", DbType="Int")]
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
					// After PAC_Calendario is loaded or assigned, the calendar must be changed
					// through that reference rather than through this key.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int NOT NULL")]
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
					// Same rule for the required key: once PAC_Persona is loaded or assigned,
					// changing IDPersona directly throws.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obligatoria", DbType="Bit NOT NULL")]
		public bool Obligatoria
		{
			get
			{
				return this._Obligatoria;
			}
			set
			{
				if ((this._Obligatoria != value))
				{
					this.SendPropertyChanging();
					this._Obligatoria = value;
					this.SendPropertyChanged("Obligatoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Calendario_LEX_Zona", Storage="_PAC_Calendario", ThisKey="IDCalendario", OtherKey="ID", IsForeignKey=true)]
		public PAC_Calendario PAC_Calendario
		{
			get
			{
				return this._PAC_Calendario.Entity;
			}
			set
			{
				// Same move-between-parents steps as LEX_Localizacion's associations, here
				// updating the calendar's LEX_Zonas collection and IDCalendario.
				PAC_Calendario previousValue = this._PAC_Calendario.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Calendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Calendario.Entity = null;
						previousValue.LEX_Zonas.Remove(this);
					}
					this._PAC_Calendario.Entity = value;
					if ((value != null))
					{
						value.LEX_Zonas.Add(this);
						this._IDCalendario = value.ID;
					}
					else
					{
						this._IDCalendario = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Calendario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_LEX_Zona", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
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
						previousValue.LEX_Zonas.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.LEX_Zonas.Add(this);
						this._IDPersona = value.ID;
					}
					else
					{
						// Because IDPersona is a plain int, clearing PAC_Persona writes 0 rather
						// than null; a zone whose persona had ID 4 goes from 4 to 0.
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
	
	/// <summary>
	/// Maps the List table named in the attribute: each row has an identity Id, a required Key of
	/// up to 100 characters, an optional Value and an optional ExpireAt; it has no associations, so
	/// the constructor sets nothing up.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="HangFire.List")]
	public class HangFire_List : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Key;
		
		private string _Value;
		
		private System.Nullable<System.DateTime> _ExpireAt;
		
		public HangFire_List()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// Key is a plain column, not the primary key; rows are identified by Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Key", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Key
		{
			get
			{
				return this._Key;
			}
			set
			{
				if ((this._Key != value))
				{
					this.SendPropertyChanging();
					this._Key = value;
					this.SendPropertyChanged("Key");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}
		
		/// <summary>
		/// Nullable comparison: clearing an ExpireAt that is already null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpireAt", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpireAt
		{
			get
			{
				return this._ExpireAt;
			}
			set
			{
				if ((this._ExpireAt != value))
				{
					this.SendPropertyChanging();
					this._ExpireAt = value;
					this.SendPropertyChanged("ExpireAt");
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
	
	/// <summary>
	/// Maps dbo.LOC_Firmware: a binary Firmware blob with two optional timestamps and a Version
	/// string, keyed by IDTipoDispositivo.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LOC_Firmware")]
	public class LOC_Firmware : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDTipoDispositivo;
		
		private System.Data.Linq.Binary _Firmware;
		
		private System.Nullable<System.DateTime> _FechaFichero;
		
		private System.Nullable<System.DateTime> _FechaCarga;
		
		private string _Version;
		
		public LOC_Firmware()
		{
		}
		
		/// <summary>
		/// The key is not database-generated, so the caller must set IDTipoDispositivo before
		/// inserting; as the whole primary key, it allows at most one row per value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDispositivo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoDispositivo
		{
			get
			{
				return this._IDTipoDispositivo;
			}
			set
			{
				if ((this._IDTipoDispositivo != value))
				{
					this.SendPropertyChanging();
					this._IDTipoDispositivo = value;
					this.SendPropertyChanged("IDTipoDispositivo");
				}
			}
		}
		
		/// <summary>
		/// VarBinary(MAX) with UpdateCheck.Never: the blob is left out of the concurrency check on
		/// update, so a large payload is not compared when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Firmware", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Firmware
		{
			get
			{
				return this._Firmware;
			}
			set
			{
				if ((this._Firmware != value))
				{
					this.SendPropertyChanging();
					this._Firmware = value;
					this.SendPropertyChanged("Firmware");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFichero", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFichero
		{
			get
			{
				return this._FechaFichero;
			}
			set
			{
				if ((this._FechaFichero != value))
				{
					this.SendPropertyChanging();
					this._FechaFichero = value;
					this.SendPropertyChanged("FechaFichero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaCarga", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaCarga
		{
			get
			{
				return this._FechaCarga;
			}
			set
			{
				if ((this._FechaCarga != value))
				{
					this.SendPropertyChanging();
					this._FechaCarga = value;
					this.SendPropertyChanged("FechaCarga");
				}
			}
		}
		
		/// <summary>
		/// Free text of up to 50 characters and nullable; nothing in this class parses or orders
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="NVarChar(50)")]
		public string Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this.SendPropertyChanging();
					this._Version = value;
					this.SendPropertyChanged("Version");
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
		
		/// <summary>
		/// Raised after the write, so handlers read the new value from the property named in the
		/// args.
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
