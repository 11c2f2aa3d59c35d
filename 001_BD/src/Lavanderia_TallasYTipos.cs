/*
 * Maps six SQL Server tables to LINQ to SQL entity classes. Each class keeps its column values in
 * private fields behind properties, and a setter raises PropertyChanging before and
 * PropertyChanged after any real change so a DataContext can track edits. One-to-many links are
 * EntitySet collections whose attach and detach callbacks point each added or removed child back
 * at the parent. Many-to-one links in LAV_ReglasPrenda are EntityRef fields: their setters move
 * the object between parent collections and copy the parent ID into the foreign-key field. Once
 * such a reference is loaded or assigned, the matching ID property can no longer be set.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A rule row of dbo.LAV_ReglasPrendas that can point at a garment type, a color and a season,
	/// and owns two child collections keyed by its ID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_ReglasPrendas")]
	public class LAV_ReglasPrenda : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance per class: PropertyChanging is always sent with an empty property
		/// name, so listeners learn only that this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key filled in by the database; on a new object it stays at the int default of 0
		/// until the row is inserted and AutoSync.OnInsert reads the value back.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// The three nullable key columns below hold null when the rule has no link of that kind.
		/// </summary>
		private System.Nullable<int> _IDTipoPrenda;
		
		private System.Nullable<int> _IDColor;
		
		private System.Nullable<int> _IDTemporada;
		
		private EntitySet<LAV_MaximosRegla> _LAV_MaximosReglas;
		
		private EntitySet<LAV_MinimosAviso> _LAV_MinimosAvisos;
		
		/// <summary>
		/// Each EntityRef reports HasLoadedOrAssignedValue as false until the related object is
		/// fetched or assigned, and the ID setters below test that flag.
		/// </summary>
		private EntityRef<LAV_Color> _LAV_Color;
		
		private EntityRef<LAV_Temporada> _LAV_Temporada;
		
		private EntityRef<LAV_TipoPrenda> _LAV_TipoPrenda;
		
		public LAV_ReglasPrenda()
		{
			// Passing the attach and detach callbacks makes every Add or Remove on these sets also
			// update the child's back reference to this rule.
			this._LAV_MaximosReglas = new EntitySet<LAV_MaximosRegla>(new Action<LAV_MaximosRegla>(this.attach_LAV_MaximosReglas), new Action<LAV_MaximosRegla>(this.detach_LAV_MaximosReglas));
			this._LAV_MinimosAvisos = new EntitySet<LAV_MinimosAviso>(new Action<LAV_MinimosAviso>(this.attach_LAV_MinimosAvisos), new Action<LAV_MinimosAviso>(this.detach_LAV_MinimosAvisos));
			// default(EntityRef) leaves each reference unloaded, so the ID setters can still be
			// used until the reference is read or assigned.
			this._LAV_Color = default(EntityRef<LAV_Color>);
			this._LAV_Temporada = default(EntityRef<LAV_Temporada>);
			this._LAV_TipoPrenda = default(EntityRef<LAV_TipoPrenda>);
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
				// The inequality test skips both events when the same value is assigned again.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoPrenda", DbType="Int")]
		public System.Nullable<int> IDTipoPrenda
		{
			get
			{
				return this._IDTipoPrenda;
			}
			set
			{
				// Lifted nullable comparison: null against 5 counts as a change, null against null
				// does not.
				if ((this._IDTipoPrenda != value))
				{
					// Once the related garment type is loaded or assigned, the key may no longer
					// change on its own, so key and object cannot disagree; assign LAV_TipoPrenda
					// instead.
					if (this._LAV_TipoPrenda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoPrenda = value;
					this.SendPropertyChanged("IDTipoPrenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDColor", DbType="Int")]
		public System.Nullable<int> IDColor
		{
			get
			{
				return this._IDColor;
			}
			set
			{
				if ((this._IDColor != value))
				{
					// Same guard as IDTipoPrenda: after LAV_Color is loaded or assigned, change
					// the link through that property.
					if (this._LAV_Color.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDColor = value;
					this.SendPropertyChanged("IDColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTemporada", DbType="Int")]
		public System.Nullable<int> IDTemporada
		{
			get
			{
				return this._IDTemporada;
			}
			set
			{
				if ((this._IDTemporada != value))
				{
					// Same guard for the season key; after LAV_Temporada is loaded or assigned,
					// changing this ID throws.
					if (this._LAV_Temporada.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTemporada = value;
					this.SendPropertyChanged("IDTemporada");
				}
			}
		}
		
		/// <summary>
		/// LAV_MaximosRegla rows whose IDRegla equals this rule's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_ReglasPrenda_LAV_MaximosRegla", Storage="_LAV_MaximosReglas", ThisKey="ID", OtherKey="IDRegla")]
		public EntitySet<LAV_MaximosRegla> LAV_MaximosReglas
		{
			get
			{
				return this._LAV_MaximosReglas;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object
				// itself, so the attach and detach callbacks stay wired.
				this._LAV_MaximosReglas.Assign(value);
			}
		}
		
		/// <summary>
		/// LAV_MinimosAviso rows whose IDMinimo column equals this rule's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_ReglasPrenda_LAV_MinimosAviso", Storage="_LAV_MinimosAvisos", ThisKey="ID", OtherKey="IDMinimo")]
		public EntitySet<LAV_MinimosAviso> LAV_MinimosAvisos
		{
			get
			{
				return this._LAV_MinimosAvisos;
			}
			set
			{
				this._LAV_MinimosAvisos.Assign(value);
			}
		}
		
		/// <summary>
		/// Foreign-key side of the link: IDColor here matches LAV_Color.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Color_LAV_ReglasPrenda", Storage="_LAV_Color", ThisKey="IDColor", OtherKey="ID", IsForeignKey=true)]
		public LAV_Color LAV_Color
		{
			get
			{
				return this._LAV_Color.Entity;
			}
			set
			{
				LAV_Color previousValue = this._LAV_Color.Entity;
				// Runs when the value differs or the reference was never loaded or assigned, so
				// assigning null to an untouched reference still marks it assigned and clears the
				// key.
				if (((previousValue != value) 
							|| (this._LAV_Color.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this rule from the old color's
						// collection, so any call back into this setter with null finds null equal
						// to null on an assigned reference and does nothing.
						this._LAV_Color.Entity = null;
						previousValue.LAV_ReglasPrendas.Remove(this);
					}
					this._LAV_Color.Entity = value;
					if ((value != null))
					{
						// After joining the new color's collection, the key field is written
						// directly; going through IDColor would throw, because the reference now
						// has an assigned value. Example: a color with ID 7 leaves _IDColor at 7.
						value.LAV_ReglasPrendas.Add(this);
						this._IDColor = value.ID;
					}
					else
					{
						// Assigning null unlinks the color and sets the key to null.
						this._IDColor = default(Nullable<int>);
					}
					// Only "LAV_Color" is reported as changed, although _IDColor changed as well.
					this.SendPropertyChanged("LAV_Color");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Temporada_LAV_ReglasPrenda", Storage="_LAV_Temporada", ThisKey="IDTemporada", OtherKey="ID", IsForeignKey=true)]
		public LAV_Temporada LAV_Temporada
		{
			get
			{
				return this._LAV_Temporada.Entity;
			}
			set
			{
				LAV_Temporada previousValue = this._LAV_Temporada.Entity;
				// Same flow as LAV_Color: clear the old season, leave its collection, join the new
				// one and copy its ID, or null the key when the value is null.
				if (((previousValue != value) 
							|| (this._LAV_Temporada.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first so a call back into this setter from the old season's
						// collection stops at the equality test.
						this._LAV_Temporada.Entity = null;
						previousValue.LAV_ReglasPrendas.Remove(this);
					}
					this._LAV_Temporada.Entity = value;
					if ((value != null))
					{
						value.LAV_ReglasPrendas.Add(this);
						// Written to the field, not through IDTemporada, which would throw now
						// that the reference is assigned.
						this._IDTemporada = value.ID;
					}
					else
					{
						this._IDTemporada = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_Temporada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoPrenda_LAV_ReglasPrenda", Storage="_LAV_TipoPrenda", ThisKey="IDTipoPrenda", OtherKey="ID", IsForeignKey=true)]
		public LAV_TipoPrenda LAV_TipoPrenda
		{
			get
			{
				return this._LAV_TipoPrenda.Entity;
			}
			set
			{
				LAV_TipoPrenda previousValue = this._LAV_TipoPrenda.Entity;
				// Same flow for the garment type: leave the old type's collection, join the new
				// one and copy its ID into _IDTipoPrenda, or null the key.
				if (((previousValue != value) 
							|| (this._LAV_TipoPrenda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_TipoPrenda.Entity = null;
						previousValue.LAV_ReglasPrendas.Remove(this);
					}
					this._LAV_TipoPrenda.Entity = value;
					if ((value != null))
					{
						value.LAV_ReglasPrendas.Add(this);
						// Field write bypasses the IDTipoPrenda guard, which would throw at this
						// point.
						this._IDTipoPrenda = value.ID;
					}
					else
					{
						this._IDTipoPrenda = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_TipoPrenda");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no one has subscribed; the virtual method lets a derived class hook
		/// every change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event args object is made per call because each one carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a row is added to LAV_MaximosReglas: this rule signals a change, then the
		/// child's LAV_ReglasPrenda property is pointed at this rule.
		/// </summary>
		private void attach_LAV_MaximosReglas(LAV_MaximosRegla entity)
		{
			this.SendPropertyChanging();
			entity.LAV_ReglasPrenda = this;
		}
		
		/// <summary>
		/// Called on removal: the child's LAV_ReglasPrenda property is set to null.
		/// </summary>
		private void detach_LAV_MaximosReglas(LAV_MaximosRegla entity)
		{
			this.SendPropertyChanging();
			entity.LAV_ReglasPrenda = null;
		}
		
		/// <summary>
		/// Same pattern as the maximums set, for rows added to LAV_MinimosAvisos.
		/// </summary>
		private void attach_LAV_MinimosAvisos(LAV_MinimosAviso entity)
		{
			this.SendPropertyChanging();
			entity.LAV_ReglasPrenda = this;
		}
		
		/// <summary>
		/// Clears the removed notice's reference to this rule.
		/// </summary>
		private void detach_LAV_MinimosAvisos(LAV_MinimosAviso entity)
		{
			this.SendPropertyChanging();
			entity.LAV_ReglasPrenda = null;
		}
	}

	/// <summary>
	/// A row of dbo.LAV_TagBorrado with no associations; every column is UpdateCheck.Never, so
	/// conflict checks on update or delete rest on the Stamp version column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_TagBorrado")]
	public class LAV_TagBorrado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _IDTag;
		
		private System.Nullable<int> _IDEmpresa;
		
		private System.Data.Linq.Binary _Stamp;
		
		/// <summary>
		/// No collections or references to set up, so the constructor is empty.
		/// </summary>
		public LAV_TagBorrado()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
		/// NChar(10) is fixed length: SQL Server pads shorter values with spaces, so "AB" comes
		/// back as "AB" followed by eight spaces, and the ordinal inequality in the setter treats
		/// the padded and unpadded strings as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTag", DbType="NChar(10) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string IDTag
		{
			get
			{
				return this._IDTag;
			}
			set
			{
				if ((this._IDTag != value))
				{
					this.SendPropertyChanging();
					this._IDTag = value;
					this.SendPropertyChanged("IDTag");
				}
			}
		}
		
		/// <summary>
		/// Nullable plain column with no association to another class here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEmpresa", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IDEmpresa
		{
			get
			{
				return this._IDEmpresa;
			}
			set
			{
				if ((this._IDEmpresa != value))
				{
					this.SendPropertyChanging();
					this._IDEmpresa = value;
					this.SendPropertyChanged("IDEmpresa");
				}
			}
		}
		
		/// <summary>
		/// Maps the rowversion column "stamp": the database generates it, AutoSync.Always reads it
		/// back after every insert and update, and IsVersion makes it the concurrency token for
		/// this entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="stamp", Storage="_Stamp", AutoSync=AutoSync.Always, DbType="rowversion NOT NULL", CanBeNull=false, IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Stamp
		{
			get
			{
				return this._Stamp;
			}
			set
			{
				if ((this._Stamp != value))
				{
					this.SendPropertyChanging();
					this._Stamp = value;
					this.SendPropertyChanged("Stamp");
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
	/// A size row of dbo.LAV_Talla, the parent of the LAV_Prenda rows that reference it through
	/// IDTalla.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_Talla")]
	public class LAV_Talla : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<LAV_Prenda> _LAV_Prendas;
		
		public LAV_Talla()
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
		
		/// <summary>
		/// Non-Unicode VarChar(80), unlike the NVarChar names of the other lookup tables; the
		/// column is NOT NULL, so an object left with a null Nombre cannot be saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="VarChar(80) NOT NULL", CanBeNull=false)]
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
		/// UpdateCheck.Never keeps this VarChar(MAX) value out of the optimistic-concurrency
		/// comparison on update and delete.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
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
		/// LAV_Prenda rows whose IDTalla equals this size's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Talla_LAV_Prenda", Storage="_LAV_Prendas", ThisKey="ID", OtherKey="IDTalla")]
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
		/// Runs when a garment is added to LAV_Prendas and points the garment's LAV_Talla property
		/// at this size.
		/// </summary>
		private void attach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Talla = this;
		}
		
		/// <summary>
		/// Runs on removal and sets the garment's LAV_Talla property to null.
		/// </summary>
		private void detach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Talla = null;
		}
	}

	/// <summary>
	/// A season row of dbo.LAV_Temporada, the parent of garments and of LAV_ReglasPrenda rules,
	/// both joined through their IDTemporada column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_Temporada")]
	public class LAV_Temporada : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<LAV_Prenda> _LAV_Prendas;
		
		private EntitySet<LAV_ReglasPrenda> _LAV_ReglasPrendas;
		
		public LAV_Temporada()
		{
			this._LAV_Prendas = new EntitySet<LAV_Prenda>(new Action<LAV_Prenda>(this.attach_LAV_Prendas), new Action<LAV_Prenda>(this.detach_LAV_Prendas));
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
		
		/// <summary>
		/// Unicode NVarChar(50), NOT NULL in the database.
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
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		/// <summary>
		/// Left out of concurrency checks by UpdateCheck.Never.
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
		/// LAV_Prenda rows whose IDTemporada equals this season's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Temporada_LAV_Prenda", Storage="_LAV_Prendas", ThisKey="ID", OtherKey="IDTemporada")]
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
		/// LAV_ReglasPrenda rules whose IDTemporada equals this season's ID; their LAV_Temporada
		/// setter, shown above, keeps this set and their key in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Temporada_LAV_ReglasPrenda", Storage="_LAV_ReglasPrendas", ThisKey="ID", OtherKey="IDTemporada")]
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
		
		/// <summary>
		/// Points an added garment's LAV_Temporada property at this season.
		/// </summary>
		private void attach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Temporada = this;
		}
		
		/// <summary>
		/// Sets a removed garment's LAV_Temporada property to null.
		/// </summary>
		private void detach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Temporada = null;
		}
		
		/// <summary>
		/// Uses the LAV_ReglasPrenda.LAV_Temporada setter shown above, which detaches the rule from
		/// any previous season and copies this season's ID into its key; for a season not yet
		/// inserted, the copied ID is 0.
		/// </summary>
		private void attach_LAV_ReglasPrendas(LAV_ReglasPrenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Temporada = this;
		}
		
		/// <summary>
		/// The rule's setter, given null while it still points at this season, clears its reference
		/// and sets its IDTemporada key to null.
		/// </summary>
		private void detach_LAV_ReglasPrendas(LAV_ReglasPrenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Temporada = null;
		}
	}

	/// <summary>
	/// A row of dbo.LAV_TipoAntenaLog that is the parent of both LAV_Log and LAV_Prenda rows, each
	/// matched through their IDEstado column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_TipoAntenaLog")]
	public class LAV_TipoAntenaLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private System.Nullable<int> _TablaAsociada;
		
		private System.Nullable<bool> _Error;
		
		private EntitySet<LAV_Log> _LAV_Logs;
		
		private EntitySet<LAV_Prenda> _LAV_Prendas;
		
		public LAV_TipoAntenaLog()
		{
			this._LAV_Logs = new EntitySet<LAV_Log>(new Action<LAV_Log>(this.attach_LAV_Logs), new Action<LAV_Log>(this.detach_LAV_Logs));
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
		
		/// <summary>
		/// Nullable int column with no association mapped here; null and 0 are distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TablaAsociada", DbType="Int")]
		public System.Nullable<int> TablaAsociada
		{
			get
			{
				return this._TablaAsociada;
			}
			set
			{
				if ((this._TablaAsociada != value))
				{
					this.SendPropertyChanging();
					this._TablaAsociada = value;
					this.SendPropertyChanged("TablaAsociada");
				}
			}
		}
		
		/// <summary>
		/// Bit column mapped to bool?, so it has three states: null, false and true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Error", DbType="Bit")]
		public System.Nullable<bool> Error
		{
			get
			{
				return this._Error;
			}
			set
			{
				if ((this._Error != value))
				{
					this.SendPropertyChanging();
					this._Error = value;
					this.SendPropertyChanged("Error");
				}
			}
		}
		
		/// <summary>
		/// LAV_Log rows whose IDEstado equals this row's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoAntenaLog_LAV_Log", Storage="_LAV_Logs", ThisKey="ID", OtherKey="IDEstado")]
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
		/// LAV_Prenda rows whose IDEstado equals this row's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoAntenaLog_LAV_Prenda", Storage="_LAV_Prendas", ThisKey="ID", OtherKey="IDEstado")]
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
		/// Points an added log's LAV_TipoAntenaLog property at this row.
		/// </summary>
		private void attach_LAV_Logs(LAV_Log entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoAntenaLog = this;
		}
		
		/// <summary>
		/// Clears a removed log's LAV_TipoAntenaLog property.
		/// </summary>
		private void detach_LAV_Logs(LAV_Log entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoAntenaLog = null;
		}
		
		/// <summary>
		/// Points an added garment's LAV_TipoAntenaLog property at this row.
		/// </summary>
		private void attach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoAntenaLog = this;
		}
		
		/// <summary>
		/// Sets a removed garment's LAV_TipoAntenaLog property to null.
		/// </summary>
		private void detach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoAntenaLog = null;
		}
	}

	/// <summary>
	/// A wash-type row of dbo.LAV_TipoLavado, the parent of garments that reference it through
	/// IDTipoLavado.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_TipoLavado")]
	public class LAV_TipoLavado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<LAV_Prenda> _LAV_Prendas;
		
		public LAV_TipoLavado()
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
		
		/// <summary>
		/// Excluded from optimistic-concurrency checks, like the other Descripcion columns.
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
		/// LAV_Prenda rows whose IDTipoLavado equals this row's ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoLavado_LAV_Prenda", Storage="_LAV_Prendas", ThisKey="ID", OtherKey="IDTipoLavado")]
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
		/// Points an added garment's LAV_TipoLavado property at this row.
		/// </summary>
		private void attach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoLavado = this;
		}
		
		/// <summary>
		/// Sets a removed garment's LAV_TipoLavado property to null.
		/// </summary>
		private void detach_LAV_Prendas(LAV_Prenda entity)
		{
			this.SendPropertyChanging();
			entity.LAV_TipoLavado = null;
		}
	}
}
#pragma warning restore 1591
