/*
 * Maps rows of SQL Server tables and views in the dbo schema onto LINQ to SQL entity classes, each
 * class bound to one source by its Table attribute and each property bound to one column by its
 * Column attribute. The three VIS classes take part in change tracking: every setter raises
 * PropertyChanging before storing and PropertyChanged after, and foreign-key associations keep the
 * key column, the EntityRef and the other side's collection in step. VIS_PuestoEntrada and
 * VIS_PuestoEntrada_Lector form a one-to-many pair whose EntitySet callbacks and reference setter
 * call each other. The VKIM and VLAV classes are plain holders for query results, with setters
 * that only store the value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Data.Linq;

namespace BD
{
	/// <summary>
	/// One row linking a vehicle to a person at a point in time, with the vehicle required and the
	/// person optional. Both links are held twice, as a key column and as an entity reference, and
	/// the setters below keep the two in agreement.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIS_HistoricoConductor")]
	public class VIS_HistoricoConductor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, raised for every change, so listeners
		/// learn that this object is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _Fecha;
		
		private int _IDVehiculo;
		
		private System.Nullable<int> _IDPersona;
		
		/// <summary>
		/// Holds the related person, loaded on demand or assigned in code; its
		/// HasLoadedOrAssignedValue flag controls whether IDPersona may still be written directly.
		/// </summary>
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<VIS_Vehiculo> _VIS_Vehiculo;
		
		/// <summary>
		/// EntityRef is a struct, so default gives an empty reference that is neither loaded nor
		/// assigned; until the reference is loaded or assigned, the key properties can be set
		/// directly on a fresh instance.
		/// </summary>
		public VIS_HistoricoConductor()
		{
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._VIS_Vehiculo = default(EntityRef<VIS_Vehiculo>);

		}
		
		/// <summary>
		/// The database assigns this value on insert, and AutoSync.OnInsert copies it back into the
		/// object after SubmitChanges; before that it stays 0 on a new instance.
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
		
		/// <summary>
		/// Must be set before insert, because the default DateTime.MinValue lies before the
		/// earliest value the SQL DateTime type accepts.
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
		
		/// <summary>
		/// Required key to VIS_Vehiculo; the equality test keeps an unchanged assignment from
		/// raising any event.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVehiculo", DbType="Int NOT NULL")]
		public int IDVehiculo
		{
			get
			{
				return this._IDVehiculo;
			}
			set
			{
				if ((this._IDVehiculo != value))
				{
					// Once the vehicle reference is loaded or assigned, the key may change only
					// through the VIS_Vehiculo property, so the key and the referenced row can
					// never disagree.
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
		/// Nullable because a history row may name no person; null here matches a PAC_Persona
		/// reference of null.
		/// </summary>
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
					// Same guard as for the vehicle key: after the person reference is loaded or
					// assigned, change the person through PAC_Persona instead.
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
		
		/// <summary>
		/// Setting this property moves this row from the old person's VIS_HistoricoConductors
		/// collection to the new one's and copies the new person's ID into IDPersona; setting null
		/// empties the key but keeps the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_VIS_HistoricoConductor", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				// Reading Entity first gives the current person, which may cause a deferred load,
				// so the old side can be detached below.
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				// The second test lets an assignment go through even when it equals the current
				// value if nothing was loaded or assigned yet, which marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that any call back into this
						// setter from the collection finds the value already equal and does
						// nothing.
						this._PAC_Persona.Entity = null;
						previousValue.VIS_HistoricoConductors.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.VIS_HistoricoConductors.Add(this);
						// Writing the field skips the IDPersona setter, which would throw now that
						// the reference is assigned; for an unsaved person this copies 0.
						this._IDPersona = value.ID;
					}
					else
					{
						// Clearing the person leaves IDPersona null, which the nullable column
						// accepts.
						this._IDPersona = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull tells the DataContext to delete this row at SubmitChanges when the vehicle
		/// is set to null, since a history row cannot exist without a vehicle.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Vehiculo_VIS_HistoricoConductor", Storage="_VIS_Vehiculo", ThisKey="IDVehiculo", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.VIS_HistoricoConductors.Remove(this);
					}
					this._VIS_Vehiculo.Entity = value;
					if ((value != null))
					{
						value.VIS_HistoricoConductors.Add(this);
						// Copies the vehicle's key; for a vehicle not yet inserted this is 0 until
						// the database assigns its ID.
						this._IDVehiculo = value.ID;
					}
					else
					{
						// The key falls back to 0 because the column is NOT NULL; the row is then
						// due for deletion through DeleteOnNull.
						this._IDVehiculo = default(int);
					}
					this.SendPropertyChanged("VIS_Vehiculo");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before each change so a change tracker listening to this event can record the old
		/// values before they are overwritten.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object per call, because it carries the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// A station row that owns a set of readers through VIS_PuestoEntrada_Lectors. Adding or
	/// removing a reader in that set updates the reader's own reference and key through the
	/// callbacks below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIS_PuestoEntrada")]
	public class VIS_PuestoEntrada : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		/// <summary>
		/// Stored in a column of at most 16 characters; longer values fail when changes are sent to
		/// the server.
		/// </summary>
		private string _MAC;
		
		private EntitySet<VIS_PuestoEntrada_Lector> _VIS_PuestoEntrada_Lectors;
		
		public VIS_PuestoEntrada()
		{
			// The set is created once per instance with attach and detach callbacks bound to this
			// object, so every Add and Remove on it reaches the reader entities.
			this._VIS_PuestoEntrada_Lectors = new EntitySet<VIS_PuestoEntrada_Lector>(new Action<VIS_PuestoEntrada_Lector>(this.attach_VIS_PuestoEntrada_Lectors), new Action<VIS_PuestoEntrada_Lector>(this.detach_VIS_PuestoEntrada_Lectors));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAC", DbType="NVarChar(16)")]
		public string MAC
		{
			get
			{
				return this._MAC;
			}
			set
			{
				if ((this._MAC != value))
				{
					this.SendPropertyChanging();
					this._MAC = value;
					this.SendPropertyChanged("MAC");
				}
			}
		}
		
		/// <summary>
		/// Readers whose IDPuestoEntrada equals this ID; the reader side carries the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_PuestoEntrada_VIS_PuestoEntrada_Lector", Storage="_VIS_PuestoEntrada_Lectors", ThisKey="ID", OtherKey="IDPuestoEntrada")]
		public EntitySet<VIS_PuestoEntrada_Lector> VIS_PuestoEntrada_Lectors
		{
			get
			{
				return this._VIS_PuestoEntrada_Lectors;
			}
			set
			{
				// Assign replaces the items inside the existing set instead of swapping in the
				// given instance, so the callbacks bound in the constructor stay in effect.
				this._VIS_PuestoEntrada_Lectors.Assign(value);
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
		/// Runs when a reader enters the set: signals that this station is changing, then points
		/// the reader at this station, which also copies this ID into the reader's key.
		/// </summary>
		private void attach_VIS_PuestoEntrada_Lectors(VIS_PuestoEntrada_Lector entity)
		{
			this.SendPropertyChanging();
			entity.VIS_PuestoEntrada = this;
		}
		
		/// <summary>
		/// Runs when a reader leaves the set; setting its reference to null resets its
		/// IDPuestoEntrada to 0 in the reader's setter.
		/// </summary>
		private void detach_VIS_PuestoEntrada_Lectors(VIS_PuestoEntrada_Lector entity)
		{
			this.SendPropertyChanging();
			entity.VIS_PuestoEntrada = null;
		}
	}
	
	/// <summary>
	/// Assigns one reader to one station. The primary key is IDLector alone, so a reader can appear
	/// in at most one row and therefore belongs to at most one station.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VIS_PuestoEntrada_Lector")]
	public class VIS_PuestoEntrada_Lector : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDLector;
		
		private int _IDPuestoEntrada;
		
		private EntityRef<VIS_PuestoEntrada> _VIS_PuestoEntrada;
		
		public VIS_PuestoEntrada_Lector()
		{
			this._VIS_PuestoEntrada = default(EntityRef<VIS_PuestoEntrada>);
		}
		
		/// <summary>
		/// Set by the caller, not by the database; the reader must have its ID before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLector", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDLector
		{
			get
			{
				return this._IDLector;
			}
			set
			{
				if ((this._IDLector != value))
				{
					this.SendPropertyChanging();
					this._IDLector = value;
					this.SendPropertyChanged("IDLector");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPuestoEntrada", DbType="Int NOT NULL")]
		public int IDPuestoEntrada
		{
			get
			{
				return this._IDPuestoEntrada;
			}
			set
			{
				if ((this._IDPuestoEntrada != value))
				{
					// After the station reference is loaded or assigned, the station may change
					// only through VIS_PuestoEntrada, keeping the key and the reference in
					// agreement.
					if (this._VIS_PuestoEntrada.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPuestoEntrada = value;
					this.SendPropertyChanged("IDPuestoEntrada");
				}
			}
		}
		
		/// <summary>
		/// Moving a reader from station A to station B: the reference is cleared, A's set removes
		/// the reader and its detach callback sets this property to null, which stops at the
		/// equality test; then the reference becomes B, B's set adds the reader, its attach
		/// callback sets this property to B, which again stops, and IDPuestoEntrada takes B.ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_PuestoEntrada_VIS_PuestoEntrada_Lector", Storage="_VIS_PuestoEntrada", ThisKey="IDPuestoEntrada", OtherKey="ID", IsForeignKey=true)]
		public VIS_PuestoEntrada VIS_PuestoEntrada
		{
			get
			{
				return this._VIS_PuestoEntrada.Entity;
			}
			set
			{
				VIS_PuestoEntrada previousValue = this._VIS_PuestoEntrada.Entity;
				if (((previousValue != value) 
							|| (this._VIS_PuestoEntrada.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VIS_PuestoEntrada.Entity = null;
						previousValue.VIS_PuestoEntrada_Lectors.Remove(this);
					}
					this._VIS_PuestoEntrada.Entity = value;
					if ((value != null))
					{
						value.VIS_PuestoEntrada_Lectors.Add(this);
						// The field is written directly because the IDPuestoEntrada setter would
						// throw while the reference is assigned.
						this._IDPuestoEntrada = value.ID;
					}
					else
					{
						// Clearing the station leaves the key at 0, since the column does not
						// allow null.
						this._IDPuestoEntrada = default(int);
					}
					this.SendPropertyChanged("VIS_PuestoEntrada");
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
	/// Read-only row shape for a person's access data; no property is marked as primary key, so
	/// LINQ to SQL can query this type but refuses to insert, update or delete it. Setters only
	/// store values and raise no events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VKIM_ACC_Persona")]
	public class VKIM_ACC_Persona
	{
		
		private int _IDPersona;
		
		private string _NombreCompleto;
		
		private string _CodigoAlta;
		
		/// <summary>
		/// An int column, not a bool; its values are kept as they come from the source.
		/// </summary>
		private int _FichaConHuella;
		
		private string _Pin;
		
		/// <summary>
		/// Binary data of any length; UpdateCheck.Never keeps this column out of optimistic
		/// concurrency comparisons.
		/// </summary>
		private System.Data.Linq.Binary _DatosHuella;
		
		private string _CodigoTarjeta;
		
		private System.Nullable<int> _IDLector;
		
		public VKIM_ACC_Persona()
		{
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
					this._IDPersona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreCompleto", DbType="NVarChar(152)")]
		public string NombreCompleto
		{
			get
			{
				return this._NombreCompleto;
			}
			set
			{
				if ((this._NombreCompleto != value))
				{
					this._NombreCompleto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoAlta", DbType="NChar(8)")]
		public string CodigoAlta
		{
			get
			{
				return this._CodigoAlta;
			}
			set
			{
				if ((this._CodigoAlta != value))
				{
					this._CodigoAlta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FichaConHuella", DbType="Int NOT NULL")]
		public int FichaConHuella
		{
			get
			{
				return this._FichaConHuella;
			}
			set
			{
				if ((this._FichaConHuella != value))
				{
					this._FichaConHuella = value;
				}
			}
		}
		
		/// <summary>
		/// NChar(4) is fixed length, so SQL Server pads a shorter value with trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pin", DbType="NChar(4)")]
		public string Pin
		{
			get
			{
				return this._Pin;
			}
			set
			{
				if ((this._Pin != value))
				{
					this._Pin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatosHuella", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary DatosHuella
		{
			get
			{
				return this._DatosHuella;
			}
			set
			{
				if ((this._DatosHuella != value))
				{
					this._DatosHuella = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoTarjeta", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string CodigoTarjeta
		{
			get
			{
				return this._CodigoTarjeta;
			}
			set
			{
				if ((this._CodigoTarjeta != value))
				{
					this._CodigoTarjeta = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable: a person row may carry no reader.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLector", DbType="Int")]
		public System.Nullable<int> IDLector
		{
			get
			{
				return this._IDLector;
			}
			set
			{
				if ((this._IDLector != value))
				{
					this._IDLector = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Read-only row shape joining a person's identification data with a profile and a site; it
	/// maps no primary key, so it can be queried but not written through LINQ to SQL.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VKIM_PREA_Persona")]
	public class VKIM_PREA_Persona
	{
		
		private int _IDPersona;
		
		private string _NombreCompleto;
		
		private string _CodigoAlta;
		
		private int _FichaConHuella;
		
		private string _PIN;
		
		private System.Data.Linq.Binary _DatosHuella;
		
		private string _CodigoTarjeta;
		
		private int _IDPerfil;
		
		private string _Perfil;
		
		private int _IDSede;
		
		private string _Sede;
		
		public VKIM_PREA_Persona()
		{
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
					this._IDPersona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreCompleto", DbType="NVarChar(152)")]
		public string NombreCompleto
		{
			get
			{
				return this._NombreCompleto;
			}
			set
			{
				if ((this._NombreCompleto != value))
				{
					this._NombreCompleto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoAlta", DbType="NChar(8)")]
		public string CodigoAlta
		{
			get
			{
				return this._CodigoAlta;
			}
			set
			{
				if ((this._CodigoAlta != value))
				{
					this._CodigoAlta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FichaConHuella", DbType="Int NOT NULL")]
		public int FichaConHuella
		{
			get
			{
				return this._FichaConHuella;
			}
			set
			{
				if ((this._FichaConHuella != value))
				{
					this._FichaConHuella = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PIN", DbType="NChar(4)")]
		public string PIN
		{
			get
			{
				return this._PIN;
			}
			set
			{
				if ((this._PIN != value))
				{
					this._PIN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatosHuella", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary DatosHuella
		{
			get
			{
				return this._DatosHuella;
			}
			set
			{
				if ((this._DatosHuella != value))
				{
					this._DatosHuella = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoTarjeta", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string CodigoTarjeta
		{
			get
			{
				return this._CodigoTarjeta;
			}
			set
			{
				if ((this._CodigoTarjeta != value))
				{
					this._CodigoTarjeta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL")]
		public int IDPerfil
		{
			get
			{
				return this._IDPerfil;
			}
			set
			{
				if ((this._IDPerfil != value))
				{
					this._IDPerfil = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the profile name as required in the mapping, matching the NOT NULL
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perfil", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Perfil
		{
			get
			{
				return this._Perfil;
			}
			set
			{
				if ((this._Perfil != value))
				{
					this._Perfil = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSede", DbType="Int NOT NULL")]
		public int IDSede
		{
			get
			{
				return this._IDSede;
			}
			set
			{
				if ((this._IDSede != value))
				{
					this._IDSede = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sede", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Sede
		{
			get
			{
				return this._Sede;
			}
			set
			{
				if ((this._Sede != value))
				{
					this._Sede = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Read-only row shape pairing a zone, a related ancestor zone and a color code; every column
	/// may be null and no primary key is mapped.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VLAV_ColorZona")]
	public class VLAV_ColorZona
	{
		
		private System.Nullable<int> _IDZona;
		
		private System.Nullable<int> _IDZonaAncestro;
		
		private string _CodigoColor;
		
		public VLAV_ColorZona()
		{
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
				if ((this._IDZona != value))
				{
					this._IDZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaAncestro", DbType="Int")]
		public System.Nullable<int> IDZonaAncestro
		{
			get
			{
				return this._IDZonaAncestro;
			}
			set
			{
				if ((this._IDZonaAncestro != value))
				{
					this._IDZonaAncestro = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoColor", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string CodigoColor
		{
			get
			{
				return this._CodigoColor;
			}
			set
			{
				if ((this._CodigoColor != value))
				{
					this._CodigoColor = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Read-only row shape with a person's name, PIN and an integer permission value; no primary
	/// key is mapped, so rows can only be read.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VLAV_Permiso")]
	public class VLAV_Permiso
	{
		
		private int _ID;
		
		private string _NombreCompleto;
		
		private string _PIN;
		
		private int _Permisos;
		
		public VLAV_Permiso()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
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
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreCompleto", DbType="NVarChar(152)")]
		public string NombreCompleto
		{
			get
			{
				return this._NombreCompleto;
			}
			set
			{
				if ((this._NombreCompleto != value))
				{
					this._NombreCompleto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PIN", DbType="NChar(4)")]
		public string PIN
		{
			get
			{
				return this._PIN;
			}
			set
			{
				if ((this._PIN != value))
				{
					this._PIN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permisos", DbType="Int NOT NULL")]
		public int Permisos
		{
			get
			{
				return this._Permisos;
			}
			set
			{
				if ((this._Permisos != value))
				{
					this._Permisos = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Read-only row shape with a name, a password column of up to 50 characters and an integer
	/// permission value; like the other views here it maps no primary key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VLAV_PermisosTouchnex")]
	public class VLAV_PermisosTouchnex
	{
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Password;
		
		private int _Permisos;
		
		public VLAV_PermisosTouchnex()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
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
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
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
					this._Nombre = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(50)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this._Password = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permisos", DbType="Int NOT NULL")]
		public int Permisos
		{
			get
			{
				return this._Permisos;
			}
			set
			{
				if ((this._Permisos != value))
				{
					this._Permisos = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Read-only row shape holding a person's name parts, PIN and document; NombreCompleto is a
	/// separate column, so changing Nombre or the surnames in code does not update it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VLAV_Persona")]
	public class VLAV_Persona
	{
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Apellido1;
		
		private string _Apellido2;
		
		private string _PIN;
		
		private string _NombreCompleto;
		
		private System.Nullable<int> _IDTipoDocumento;
		
		private string _Documento;
		
		public VLAV_Persona()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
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
					this._ID = value;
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
					this._Nombre = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apellido1", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Apellido1
		{
			get
			{
				return this._Apellido1;
			}
			set
			{
				if ((this._Apellido1 != value))
				{
					this._Apellido1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apellido2", DbType="NVarChar(50)")]
		public string Apellido2
		{
			get
			{
				return this._Apellido2;
			}
			set
			{
				if ((this._Apellido2 != value))
				{
					this._Apellido2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PIN", DbType="NChar(4)")]
		public string PIN
		{
			get
			{
				return this._PIN;
			}
			set
			{
				if ((this._PIN != value))
				{
					this._PIN = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreCompleto", DbType="NVarChar(152)")]
		public string NombreCompleto
		{
			get
			{
				return this._NombreCompleto;
			}
			set
			{
				if ((this._NombreCompleto != value))
				{
					this._NombreCompleto = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a person row may have no document type while Documento still holds text, or
		/// neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDocumento", DbType="Int")]
		public System.Nullable<int> IDTipoDocumento
		{
			get
			{
				return this._IDTipoDocumento;
			}
			set
			{
				if ((this._IDTipoDocumento != value))
				{
					this._IDTipoDocumento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Documento", DbType="NVarChar(50)")]
		public string Documento
		{
			get
			{
				return this._Documento;
			}
			set
			{
				if ((this._Documento != value))
				{
					this._Documento = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Read-only row shape with an ID and a name; no property is marked as primary key, so it can
	/// be queried but not written.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VLAV_Plaza")]
	public class VLAV_Plaza
	{
		
		private int _ID;
		
		private string _Nombre;
		
		public VLAV_Plaza()
		{
		}
		
		/// <summary>
		/// The column type says IDENTITY, but without IsPrimaryKey and IsDbGenerated the mapping
		/// treats this as an ordinary value and never reads it back after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY")]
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
					this._ID = value;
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
					this._Nombre = value;
				}
			}
		}
	}
}
