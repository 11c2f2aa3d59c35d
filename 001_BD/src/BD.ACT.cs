/*
 * Maps SQL Server tables onto LINQ to SQL entity classes. Private fields hold one row's column
 * values, and setters raise PropertyChanging before and PropertyChanged after a real change so a
 * DataContext can track edits. One-to-many links stay consistent from both ends: a parent's
 * EntitySet calls attach or detach callbacks that set the child's reference property. That setter
 * moves the child between the parents' sets and copies the parent's key into the child's
 * foreign-key field. Once a reference is loaded or assigned, its integer key can no longer be set
 * directly.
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
	/// Maps dbo.ACT_Almacen. Each instance is one row that owns two child collections and one
	/// required reference to META_TipoDB, held through TipoDB.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Almacen")]
	public class ACT_Almacen : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every change, so
		/// PropertyChanging listeners learn that a change is coming but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private int _TipoDB;

		private bool _EditarSinTag;
		
		private int _CerrarSesionTrasMinutos;
		
		/// <summary>
		/// Holds the children whose IDAlmacen points at this row. The constructor wires the
		/// callbacks that keep each child's back reference in step with this set.
		/// </summary>
		private EntitySet<ACT_AlmacenCategoria> _ACT_AlmacenCategorias;
		
		private EntitySet<ACT_PantallaTactil> _ACT_PantallaTactils;
		
		/// <summary>
		/// Starts empty and unloaded. LINQ to SQL fills it when the row is read, or the META_TipoDB
		/// setter assigns it.
		/// </summary>
		private EntityRef<META_TipoDB> _META_TipoDB;
		
		public ACT_Almacen()
		{
			// The attach and detach delegates run whenever an item is added to or removed from a
			// set, including through Assign. This keeps each set and its children's ACT_Almacen
			// property in agreement.
			this._ACT_AlmacenCategorias = new EntitySet<ACT_AlmacenCategoria>(new Action<ACT_AlmacenCategoria>(this.attach_ACT_AlmacenCategorias), new Action<ACT_AlmacenCategoria>(this.detach_ACT_AlmacenCategorias));
			this._ACT_PantallaTactils = new EntitySet<ACT_PantallaTactil>(new Action<ACT_PantallaTactil>(this.attach_ACT_PantallaTactils), new Action<ACT_PantallaTactil>(this.detach_ACT_PantallaTactils));
			this._META_TipoDB = default(EntityRef<META_TipoDB>);
		}
		
		/// <summary>
		/// Identity column: the database chooses the value and AutoSync.OnInsert copies it back
		/// after the insert. Until SubmitChanges inserts it, a new object holds 0 unless set by
		/// hand.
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
				// Only a real change raises the two events, so assigning the current value leaves
				// the entity unmarked.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL with CanBeNull=false. This setter checks neither null nor the
		/// 50-character limit; only the column definition declares them.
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
				// String inequality compares text, so assigning an equal string does nothing.
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDB", DbType="Int NOT NULL")]
		public int TipoDB
		{
			get
			{
				return this._TipoDB;
			}
			set
			{
				if ((this._TipoDB != value))
				{
					// Once META_TipoDB has been loaded or assigned, the key may change only
					// through that reference. Otherwise the integer and the object could name
					// different rows, so this throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._META_TipoDB.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TipoDB = value;
					this.SendPropertyChanged("TipoDB");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EditarSinTag", DbType="Bit NOT NULL")]
		public bool EditarSinTag
		{
			get
			{
				return this._EditarSinTag;
			}
			set
			{
				if ((this._EditarSinTag != value))
				{
					this.SendPropertyChanging();
					this._EditarSinTag = value;
					this.SendPropertyChanged("EditarSinTag");
				}
			}
		}
		
		/// <summary>
		/// A plain integer column with no range enforced here, so 0 or negative values reach the
		/// database as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CerrarSesionTrasMinutos", DbType="Int NOT NULL")]
		public int CerrarSesionTrasMinutos
		{
			get
			{
				return this._CerrarSesionTrasMinutos;
			}
			set
			{
				if ((this._CerrarSesionTrasMinutos != value))
				{
					this.SendPropertyChanging();
					this._CerrarSesionTrasMinutos = value;
					this.SendPropertyChanged("CerrarSesionTrasMinutos");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Almacen_ACT_AlmacenCategoria", Storage="_ACT_AlmacenCategorias", ThisKey="ID", OtherKey="IDAlmacen")]
		public EntitySet<ACT_AlmacenCategoria> ACT_AlmacenCategorias
		{
			get
			{
				return this._ACT_AlmacenCategorias;
			}
			set
			{
				// Assign replaces the set's contents with the given sequence. Dropped items go
				// through detach and new ones through attach, so each child's back reference is
				// updated too.
				this._ACT_AlmacenCategorias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Almacen_ACT_PantallaTactil", Storage="_ACT_PantallaTactils", ThisKey="ID", OtherKey="IDAlmacen")]
		public EntitySet<ACT_PantallaTactil> ACT_PantallaTactils
		{
			get
			{
				return this._ACT_PantallaTactils;
			}
			set
			{
				this._ACT_PantallaTactils.Assign(value);
			}
		}
		
		/// <summary>
		/// Because of DeleteOnNull, setting this reference to null marks this ACT_Almacen for
		/// deletion at the next SubmitChanges, rather than only clearing TipoDB.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="META_TipoDB_ACT_Almacen", Storage="_META_TipoDB", ThisKey="TipoDB", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public META_TipoDB META_TipoDB
		{
			get
			{
				return this._META_TipoDB.Entity;
			}
			set
			{
				META_TipoDB previousValue = this._META_TipoDB.Entity;
				// The second condition lets the first assignment run even when the new value
				// equals the unloaded default. An explicit null is then recorded as assigned.
				if (((previousValue != value) 
							|| (this._META_TipoDB.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The stored reference is cleared before Remove is called. When Remove's
					// detach callback sets this property to null again, it finds nothing to change
					// and returns.
					if ((previousValue != null))
					{
						this._META_TipoDB.Entity = null;
						previousValue.ACT_Almacens.Remove(this);
					}
					// Assigned before Add for the same reason: Add's attach callback sets this
					// property back to value, which now matches, so the guard above stops the
					// recursion.
					this._META_TipoDB.Entity = value;
					if ((value != null))
					{
						value.ACT_Almacens.Add(this);
						// The key is written to the field, not the TipoDB property, because that
						// setter would throw now that the reference has a value. For example, a
						// META_TipoDB with ID 3 leaves TipoDB at 3, and null leaves it at 0.
						this._TipoDB = value.ID;
					}
					else
					{
						this._TipoDB = default(int);
					}
					this.SendPropertyChanged("META_TipoDB");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field write, including from the attach and detach callbacks below.
		/// This marks the parent as changing whenever its child collections change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new event args for each call, carrying the
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Run by the EntitySet when a child is added. Setting the child's reference links it to
		/// this row and copies this row's ID into its IDAlmacen.
		/// </summary>
		private void attach_ACT_AlmacenCategorias(ACT_AlmacenCategoria entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Almacen = this;
		}
		
		/// <summary>
		/// Removing a child clears its reference. Because ACT_AlmacenCategoria's reference has
		/// DeleteOnNull, that link row is then scheduled for deletion.
		/// </summary>
		private void detach_ACT_AlmacenCategorias(ACT_AlmacenCategoria entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Almacen = null;
		}
		
		/// <summary>
		/// Keeps each ACT_PantallaTactil added to the set pointing back at this row through its
		/// ACT_Almacen property, and clears it on removal.
		/// </summary>
		private void attach_ACT_PantallaTactils(ACT_PantallaTactil entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Almacen = this;
		}
		
		private void detach_ACT_PantallaTactils(ACT_PantallaTactil entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Almacen = null;
		}
	}
	
	/// <summary>
	/// Maps the dbo.ACT_AlmacenCategoria link table. Each row pairs one ACT_Almacen with one
	/// ACT_Categoria, and the two keys together form the primary key, so a given pair can exist at
	/// most once.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_AlmacenCategoria")]
	public class ACT_AlmacenCategoria : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDAlmacen;
		
		private int _IDCategoria;
		
		/// <summary>
		/// Both references start unloaded. Each is filled either by LINQ to SQL on read or by its
		/// setter below.
		/// </summary>
		private EntityRef<ACT_Almacen> _ACT_Almacen;
		
		private EntityRef<ACT_Categoria> _ACT_Categoria;
		
		public ACT_AlmacenCategoria()
		{
			this._ACT_Almacen = default(EntityRef<ACT_Almacen>);
			this._ACT_Categoria = default(EntityRef<ACT_Categoria>);
		}
		
		/// <summary>
		/// Part of the composite key and also the foreign key to ACT_Almacen, so it cannot be
		/// changed directly once that reference has a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAlmacen", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDAlmacen
		{
			get
			{
				return this._IDAlmacen;
			}
			set
			{
				if ((this._IDAlmacen != value))
				{
					if (this._ACT_Almacen.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDAlmacen = value;
					this.SendPropertyChanged("IDAlmacen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCategoria", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDCategoria
		{
			get
			{
				return this._IDCategoria;
			}
			set
			{
				if ((this._IDCategoria != value))
				{
					if (this._ACT_Categoria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDCategoria = value;
					this.SendPropertyChanged("IDCategoria");
				}
			}
		}
		
		/// <summary>
		/// Because of DeleteOnNull, clearing this reference deletes the link row at SubmitChanges.
		/// This applies whether it is cleared directly or by removing the row from
		/// ACT_Almacen.ACT_AlmacenCategorias.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Almacen_ACT_AlmacenCategoria", Storage="_ACT_Almacen", ThisKey="IDAlmacen", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACT_Almacen ACT_Almacen
		{
			get
			{
				return this._ACT_Almacen.Entity;
			}
			set
			{
				// Example: moving a link from an almacen with ID 2 to one with ID 5 removes it
				// from the first set and adds it to the second. _IDAlmacen becomes 5, and each
				// event fires once here.
				ACT_Almacen previousValue = this._ACT_Almacen.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Almacen.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_Almacen.Entity = null;
						previousValue.ACT_AlmacenCategorias.Remove(this);
					}
					this._ACT_Almacen.Entity = value;
					if ((value != null))
					{
						value.ACT_AlmacenCategorias.Add(this);
						this._IDAlmacen = value.ID;
					}
					else
					{
						this._IDAlmacen = default(int);
					}
					this.SendPropertyChanged("ACT_Almacen");
				}
			}
		}
		
		/// <summary>
		/// Same pattern on the category side: ACT_Categoria.ID is copied into IDCategoria, while
		/// null resets it to 0 and, through DeleteOnNull, deletes the link row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Categoria_ACT_AlmacenCategoria", Storage="_ACT_Categoria", ThisKey="IDCategoria", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public ACT_Categoria ACT_Categoria
		{
			get
			{
				return this._ACT_Categoria.Entity;
			}
			set
			{
				ACT_Categoria previousValue = this._ACT_Categoria.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Categoria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_Categoria.Entity = null;
						previousValue.ACT_AlmacenCategorias.Remove(this);
					}
					this._ACT_Categoria.Entity = value;
					if ((value != null))
					{
						value.ACT_AlmacenCategorias.Add(this);
						this._IDCategoria = value.ID;
					}
					else
					{
						this._IDCategoria = default(int);
					}
					this.SendPropertyChanged("ACT_Categoria");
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
	/// Maps dbo.ACT_Categoria. A category is the parent of ACT_AlmacenCategoria link rows and of
	/// ACT_Tipo rows, both joined on IDCategoria.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Categoria")]
	public class ACT_Categoria : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<ACT_AlmacenCategoria> _ACT_AlmacenCategorias;
		
		private EntitySet<ACT_Tipo> _ACT_Tipos;
		
		public ACT_Categoria()
		{
			this._ACT_AlmacenCategorias = new EntitySet<ACT_AlmacenCategoria>(new Action<ACT_AlmacenCategoria>(this.attach_ACT_AlmacenCategorias), new Action<ACT_AlmacenCategoria>(this.detach_ACT_AlmacenCategorias));
			this._ACT_Tipos = new EntitySet<ACT_Tipo>(new Action<ACT_Tipo>(this.attach_ACT_Tipos), new Action<ACT_Tipo>(this.detach_ACT_Tipos));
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
		
		/// <summary>
		/// Nullable text. UpdateCheck.Never keeps this column out of the optimistic concurrency
		/// comparison, so a concurrent edit of only this column is not detected as a conflict.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Categoria_ACT_AlmacenCategoria", Storage="_ACT_AlmacenCategorias", ThisKey="ID", OtherKey="IDCategoria")]
		public EntitySet<ACT_AlmacenCategoria> ACT_AlmacenCategorias
		{
			get
			{
				return this._ACT_AlmacenCategorias;
			}
			set
			{
				this._ACT_AlmacenCategorias.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Categoria_ACT_Tipo", Storage="_ACT_Tipos", ThisKey="ID", OtherKey="IDCategoria")]
		public EntitySet<ACT_Tipo> ACT_Tipos
		{
			get
			{
				return this._ACT_Tipos;
			}
			set
			{
				this._ACT_Tipos.Assign(value);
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
		/// Adding a link row here sets its ACT_Categoria, which copies this ID into the row's
		/// IDCategoria.
		/// </summary>
		private void attach_ACT_AlmacenCategorias(ACT_AlmacenCategoria entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Categoria = this;
		}
		
		/// <summary>
		/// Removing a link row clears that reference, and DeleteOnNull on the link row then
		/// schedules it for deletion.
		/// </summary>
		private void detach_ACT_AlmacenCategorias(ACT_AlmacenCategoria entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Categoria = null;
		}
		
		/// <summary>
		/// Keeps each ACT_Tipo in the set pointing back at this category through its ACT_Categoria
		/// property.
		/// </summary>
		private void attach_ACT_Tipos(ACT_Tipo entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Categoria = this;
		}
		
		private void detach_ACT_Tipos(ACT_Tipo entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Categoria = null;
		}
	}
	
	/// <summary>
	/// Maps dbo.ACT_Color: an identity ID, required text of up to 60 characters, an optional
	/// description, and the ACT_ActivoDescripcion rows whose IDColor points here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Color")]
	public class ACT_Color : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Texto;
		
		private string _Descripcion;
		
		private EntitySet<ACT_ActivoDescripcion> _ACT_ActivoDescripcions;
		
		public ACT_Color()
		{
			this._ACT_ActivoDescripcions = new EntitySet<ACT_ActivoDescripcion>(new Action<ACT_ActivoDescripcion>(this.attach_ACT_ActivoDescripcions), new Action<ACT_ActivoDescripcion>(this.detach_ACT_ActivoDescripcions));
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
		/// Sixty characters here, against fifty for Nombre in the other tables; as elsewhere, the
		/// setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Texto", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		public string Texto
		{
			get
			{
				return this._Texto;
			}
			set
			{
				if ((this._Texto != value))
				{
					this.SendPropertyChanging();
					this._Texto = value;
					this.SendPropertyChanged("Texto");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Color_ACT_ActivoDescripcion", Storage="_ACT_ActivoDescripcions", ThisKey="ID", OtherKey="IDColor")]
		public EntitySet<ACT_ActivoDescripcion> ACT_ActivoDescripcions
		{
			get
			{
				return this._ACT_ActivoDescripcions;
			}
			set
			{
				this._ACT_ActivoDescripcions.Assign(value);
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
		/// Adding or removing an ACT_ActivoDescripcion through the set updates that row's ACT_Color
		/// reference, keeping both sides in step.
		/// </summary>
		private void attach_ACT_ActivoDescripcions(ACT_ActivoDescripcion entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Color = this;
		}
		
		private void detach_ACT_ActivoDescripcions(ACT_ActivoDescripcion entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Color = null;
		}
	}
	
	/// <summary>
	/// Maps dbo.ACT_Historico. Each row records a Fecha plus references to an ACT_Activo, a
	/// PGT_Usuario, a REC_Recurso through IDRecursoAntena, and optionally a TRA_Trabajador.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Historico")]
	public class ACT_Historico : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDActivo;
		
		/// <summary>
		/// Nullable because its column allows NULL. It is the only optional foreign key in this
		/// class.
		/// </summary>
		private System.Nullable<int> _IDTrabajador;
		
		private System.DateTime _Fecha;
		
		private int _IDUsuario;
		
		private int _IDRecursoAntena;
		
		private EntityRef<ACT_Activo> _ACT_Activo;
		
		private EntityRef<PGT_Usuario> _PGT_Usuario;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		
		public ACT_Historico()
		{
			this._ACT_Activo = default(EntityRef<ACT_Activo>);
			this._PGT_Usuario = default(EntityRef<PGT_Usuario>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDActivo", DbType="Int NOT NULL")]
		public int IDActivo
		{
			get
			{
				return this._IDActivo;
			}
			set
			{
				if ((this._IDActivo != value))
				{
					if (this._ACT_Activo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDActivo = value;
					this.SendPropertyChanged("IDActivo");
				}
			}
		}
		
		/// <summary>
		/// An Int column without NOT NULL, so null means no TRA_Trabajador. It is still locked once
		/// TRA_Trabajador has been loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajador", DbType="Int")]
		public System.Nullable<int> IDTrabajador
		{
			get
			{
				return this._IDTrabajador;
			}
			set
			{
				if ((this._IDTrabajador != value))
				{
					if (this._TRA_Trabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTrabajador = value;
					this.SendPropertyChanged("IDTrabajador");
				}
			}
		}
		
		/// <summary>
		/// Stored as DateTime NOT NULL. This class sets no default, so an unset Fecha holds
		/// DateTime's default value.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUsuario", DbType="Int NOT NULL")]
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
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDUsuario = value;
					this.SendPropertyChanged("IDUsuario");
				}
			}
		}
		
		/// <summary>
		/// The key is named IDRecursoAntena but joins to REC_Recurso.ID, as the association below
		/// declares.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoAntena", DbType="Int NOT NULL")]
		public int IDRecursoAntena
		{
			get
			{
				return this._IDRecursoAntena;
			}
			set
			{
				if ((this._IDRecursoAntena != value))
				{
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDRecursoAntena = value;
					this.SendPropertyChanged("IDRecursoAntena");
				}
			}
		}
		
		/// <summary>
		/// This is the only reference to a NOT NULL key in this file without DeleteOnNull. Setting
		/// it to null only resets IDActivo to 0 and does not schedule this row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Activo_ACT_Historico", Storage="_ACT_Activo", ThisKey="IDActivo", OtherKey="ID", IsForeignKey=true)]
		public ACT_Activo ACT_Activo
		{
			get
			{
				return this._ACT_Activo.Entity;
			}
			set
			{
				ACT_Activo previousValue = this._ACT_Activo.Entity;
				if (((previousValue != value) 
							|| (this._ACT_Activo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ACT_Activo.Entity = null;
						previousValue.ACT_Historicos.Remove(this);
					}
					this._ACT_Activo.Entity = value;
					if ((value != null))
					{
						value.ACT_Historicos.Add(this);
						this._IDActivo = value.ID;
					}
					else
					{
						this._IDActivo = default(int);
					}
					this.SendPropertyChanged("ACT_Activo");
				}
			}
		}
		
		/// <summary>
		/// Because of DeleteOnNull, clearing the PGT_Usuario reference marks this history row for
		/// deletion. A non-null PGT_Usuario has its ID copied into IDUsuario.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_ACT_Historico", Storage="_PGT_Usuario", ThisKey="IDUsuario", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.ACT_Historicos.Remove(this);
					}
					this._PGT_Usuario.Entity = value;
					if ((value != null))
					{
						value.ACT_Historicos.Add(this);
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
		
		/// <summary>
		/// Same pattern for REC_Recurso: its ID goes into IDRecursoAntena, and null schedules this
		/// row for deletion at SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_ACT_Historico", Storage="_REC_Recurso", ThisKey="IDRecursoAntena", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.ACT_Historicos.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.ACT_Historicos.Add(this);
						this._IDRecursoAntena = value.ID;
					}
					else
					{
						this._IDRecursoAntena = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		/// <summary>
		/// Joins on TRA_Trabajador.IDPersona rather than an ID column, so IDPersona is the value
		/// copied into IDTrabajador.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_ACT_Historico", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true)]
		public TRA_Trabajador TRA_Trabajador
		{
			get
			{
				return this._TRA_Trabajador.Entity;
			}
			set
			{
				TRA_Trabajador previousValue = this._TRA_Trabajador.Entity;
				if (((previousValue != value) 
							|| (this._TRA_Trabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TRA_Trabajador.Entity = null;
						previousValue.ACT_Historicos.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.ACT_Historicos.Add(this);
						// Example: a TRA_Trabajador with IDPersona 12 sets IDTrabajador to 12.
						// Because the key is nullable, the else branch stores null rather than 0,
						// and no deletion follows.
						this._IDTrabajador = value.IDPersona;
					}
					else
					{
						this._IDTrabajador = default(Nullable<int>);
					}
					this.SendPropertyChanged("TRA_Trabajador");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each entity class has its own copy of these two helpers with identical behaviour.
		/// Overriding them in a subclass changes notification for every property of that class.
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
	}
}
#pragma warning restore 1591
