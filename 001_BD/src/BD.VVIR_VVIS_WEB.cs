/*
 * Maps LINQ to SQL entity classes onto database tables. VVIR_ACC_Persona, VVIR_PREA_Persona and
 * VVIS_IntegrantesVisita are plain row holders with no key and no change events. WEB_Permiso,
 * WEB_Usuario and WEB_UsuarioPermiso raise PropertyChanging and PropertyChanged, and their
 * association setters keep both ends of each relationship in step. Whenever an associated object
 * is assigned, its ID is copied into the matching key field. WEB_UsuarioPermiso links one
 * PGT_Usuario to one WEB_Permiso through the composite key (IDUsuario, IDPermiso). Warning 1591
 * (missing XML documentation on public members) is suppressed for the whole file.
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
	/// No member is marked IsPrimaryKey, so LINQ to SQL cannot insert, update or delete these rows
	/// through SubmitChanges and the class serves only as a query result. Without change events,
	/// any tracking falls back to comparing snapshots.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VVIR_ACC_Persona")]
	public class VVIR_ACC_Persona
	{
		
		private System.Nullable<int> _IDPersona;
		
		private string _NombreCompleto;
		
		private string _PIN;
		
		private string _DatosHuella;
		
		private int _FingerID;
		
		private string _CodigoTarjeta;
		
		private System.Nullable<bool> _EsAdministradorVirdi;
		
		private System.Nullable<bool> _AltaDiferida;
		
		public VVIR_ACC_Persona()
		{
		}
		
		/// <summary>
		/// IDPersona is nullable here even though it looks like an identifier, so a row can be read
		/// back with no value in it.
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
		
		/// <summary>
		/// NChar is fixed-length, so SQL Server pads shorter values with trailing spaces. For
		/// example, "12" is stored and read back as "12  ".
		/// </summary>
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
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column. UpdateCheck.Never leaves this large text
		/// column out of the optimistic-concurrency WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatosHuella", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DatosHuella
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerID", DbType="Int NOT NULL")]
		public int FingerID
		{
			get
			{
				return this._FingerID;
			}
			set
			{
				if ((this._FingerID != value))
				{
					this._FingerID = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this VarChar(MAX) column out of concurrency comparisons, the
		/// same as DatosHuella.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsAdministradorVirdi", DbType="Bit")]
		public System.Nullable<bool> EsAdministradorVirdi
		{
			get
			{
				return this._EsAdministradorVirdi;
			}
			set
			{
				if ((this._EsAdministradorVirdi != value))
				{
					this._EsAdministradorVirdi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltaDiferida", DbType="Bit")]
		public System.Nullable<bool> AltaDiferida
		{
			get
			{
				return this._AltaDiferida;
			}
			set
			{
				if ((this._AltaDiferida != value))
				{
					this._AltaDiferida = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Has the same eight columns and mappings as VVIR_ACC_Persona, plus profile and site columns
	/// (IDPerfil/Perfil and IDSede/Sede). Like that class, it has no primary key and no change
	/// events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VVIR_PREA_Persona")]
	public class VVIR_PREA_Persona
	{
		
		private System.Nullable<int> _IDPersona;
		
		private string _NombreCompleto;
		
		private string _PIN;
		
		private string _DatosHuella;
		
		private int _FingerID;
		
		private string _CodigoTarjeta;
		
		private System.Nullable<bool> _EsAdministradorVirdi;
		
		private System.Nullable<bool> _AltaDiferida;
		
		private System.Nullable<int> _IDPerfil;
		
		private string _Perfil;
		
		private System.Nullable<int> _IDSede;
		
		private string _Sede;
		
		public VVIR_PREA_Persona()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatosHuella", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DatosHuella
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerID", DbType="Int NOT NULL")]
		public int FingerID
		{
			get
			{
				return this._FingerID;
			}
			set
			{
				if ((this._FingerID != value))
				{
					this._FingerID = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsAdministradorVirdi", DbType="Bit")]
		public System.Nullable<bool> EsAdministradorVirdi
		{
			get
			{
				return this._EsAdministradorVirdi;
			}
			set
			{
				if ((this._EsAdministradorVirdi != value))
				{
					this._EsAdministradorVirdi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltaDiferida", DbType="Bit")]
		public System.Nullable<bool> AltaDiferida
		{
			get
			{
				return this._AltaDiferida;
			}
			set
			{
				if ((this._AltaDiferida != value))
				{
					this._AltaDiferida = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public System.Nullable<int> IDPerfil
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perfil", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSede", DbType="Int")]
		public System.Nullable<int> IDSede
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sede", DbType="NVarChar(50)")]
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
	/// Keyless row holder like the Persona classes. FechaInicio is always present, while FechaFin
	/// may be null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VVIS_IntegrantesVisita")]
	public class VVIS_IntegrantesVisita
	{
		
		private int _IDVisita;
		
		private System.Nullable<bool> _Dentro;
		
		private System.DateTime _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private int _ID;
		
		private string _Identificador;
		
		private string _Nombre;
		
		private int _Tipo;
		
		public VVIS_IntegrantesVisita()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVisita", DbType="Int NOT NULL")]
		public int IDVisita
		{
			get
			{
				return this._IDVisita;
			}
			set
			{
				if ((this._IDVisita != value))
				{
					this._IDVisita = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dentro", DbType="Bit")]
		public System.Nullable<bool> Dentro
		{
			get
			{
				return this._Dentro;
			}
			set
			{
				if ((this._Dentro != value))
				{
					this._Dentro = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="DateTime NOT NULL")]
		public System.DateTime FechaInicio
		{
			get
			{
				return this._FechaInicio;
			}
			set
			{
				if ((this._FechaInicio != value))
				{
					this._FechaInicio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return this._FechaFin;
			}
			set
			{
				if ((this._FechaFin != value))
				{
					this._FechaFin = value;
				}
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Identificador", DbType="NVarChar(50)")]
		public string Identificador
		{
			get
			{
				return this._Identificador;
			}
			set
			{
				if ((this._Identificador != value))
				{
					this._Identificador = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(152)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="Int NOT NULL")]
		public int Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this._Tipo = value;
				}
			}
		}
	}
	
	/// <summary>
	/// The primary key ID is the target of the link rows in WEB_UsuarioPermisos. Property changes
	/// raise PropertyChanging before the field is written, so the DataContext can record the
	/// original value first.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WEB_Permiso")]
	public class WEB_Permiso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is reused for every PropertyChanging notification, so no event-args
		/// object is allocated per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<WEB_UsuarioPermiso> _WEB_UsuarioPermisos;
		
		public WEB_Permiso()
		{
			// The attach and detach callbacks run whenever a link row enters or leaves the set.
			// Through them, the row's own WEB_Permiso reference and IDPermiso key follow
			// membership in this collection.
			this._WEB_UsuarioPermisos = new EntitySet<WEB_UsuarioPermiso>(new Action<WEB_UsuarioPermiso>(this.attach_WEB_UsuarioPermisos), new Action<WEB_UsuarioPermiso>(this.detach_WEB_UsuarioPermisos));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
		/// One-to-many association: each link row whose IDPermiso equals this ID belongs to the
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WEB_Permiso_WEB_UsuarioPermiso", Storage="_WEB_UsuarioPermisos", ThisKey="ID", OtherKey="IDPermiso")]
		public EntitySet<WEB_UsuarioPermiso> WEB_UsuarioPermisos
		{
			get
			{
				return this._WEB_UsuarioPermisos;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than the instance,
				// so the attach and detach callbacks stay wired.
				this._WEB_UsuarioPermisos.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Must run before a field changes. Each setter calls it ahead of its assignment and only
		/// when the value actually differs.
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
		/// Setting entity.WEB_Permiso goes through that class's setter, which also copies this ID
		/// into entity.IDPermiso. If the setter is re-entered with this same permission, its guard
		/// finds previousValue equal to value with an assigned reference and does nothing.
		/// </summary>
		private void attach_WEB_UsuarioPermisos(WEB_UsuarioPermiso entity)
		{
			this.SendPropertyChanging();
			entity.WEB_Permiso = this;
		}
		
		/// <summary>
		/// Nulling the back-reference sets the row's IDPermiso to 0 through its setter. Because
		/// that association has DeleteOnNull=true, the orphaned row is deleted on submit rather
		/// than updated.
		/// </summary>
		private void detach_WEB_UsuarioPermisos(WEB_UsuarioPermiso entity)
		{
			this.SendPropertyChanging();
			entity.WEB_Permiso = null;
		}
	}
	
	/// <summary>
	/// IDUsuario is both this table's primary key and its foreign key to PGT_Usuario.ID, so each
	/// PGT_Usuario has at most one WEB_Usuario.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WEB_Usuario")]
	public class WEB_Usuario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDUsuario;
		
		private EntityRef<PGT_Usuario> _PGT_Usuario;
		
		public WEB_Usuario()
		{
			// An unloaded, unassigned EntityRef starts with HasLoadedOrAssignedValue false, which
			// the setters below test.
			this._PGT_Usuario = default(EntityRef<PGT_Usuario>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUsuario", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once the PGT_Usuario reference is loaded or assigned, the key may change
					// only through that reference. For example, after PGT_Usuario is set to a user
					// with ID 7, setting IDUsuario to 8 throws, while setting it to 7 is a no-op.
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
		/// DeleteOnNull=true means that setting this reference to null marks the row for deletion
		/// at SubmitChanges rather than writing a zero key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_WEB_Usuario", Storage="_PGT_Usuario", ThisKey="IDUsuario", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PGT_Usuario PGT_Usuario
		{
			get
			{
				return this._PGT_Usuario.Entity;
			}
			set
			{
				PGT_Usuario previousValue = this._PGT_Usuario.Entity;
				// The second condition lets a first assignment go through even when it equals the
				// current value. For example, assigning null to a fresh object still records an
				// assignment and sets IDUsuario to 0.
				if (((previousValue != value) 
							|| (this._PGT_Usuario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old user is told. Any call back into
						// this setter from that side therefore sees null as the previous value.
						this._PGT_Usuario.Entity = null;
						previousValue.WEB_Usuario = null;
					}
					this._PGT_Usuario.Entity = value;
					if ((value != null))
					{
						// One-to-one back-link: the new user's WEB_Usuario is pointed at this
						// object. The key is then written straight to the field, bypassing the
						// IDUsuario setter and its exception.
						value.WEB_Usuario = this;
						this._IDUsuario = value.ID;
					}
					else
					{
						// A null user leaves the key at 0, which no real row is assumed to carry.
						// DeleteOnNull then governs what happens at submit.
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
	}
	
	/// <summary>
	/// Link row between a PGT_Usuario and a WEB_Permiso. Both key columns are part of the primary
	/// key, and each is also the foreign key of one association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WEB_UsuarioPermiso")]
	public class WEB_UsuarioPermiso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDUsuario;
		
		private int _IDPermiso;
		
		private EntityRef<WEB_Permiso> _WEB_Permiso;
		
		private EntityRef<PGT_Usuario> _PGT_Usuario;

		public WEB_UsuarioPermiso()
		{
			this._WEB_Permiso = default(EntityRef<WEB_Permiso>);
			this._PGT_Usuario = default(EntityRef<PGT_Usuario>);
		}
		
		/// <summary>
		/// Like WEB_Usuario.IDUsuario, this key is locked once the PGT_Usuario reference is loaded
		/// or assigned, and must then change through that reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUsuario", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPermiso", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPermiso
		{
			get
			{
				return this._IDPermiso;
			}
			set
			{
				if ((this._IDPermiso != value))
				{
					// The same rule applies to the permission side: after WEB_Permiso is loaded or
					// assigned, only that reference may change IDPermiso.
					if (this._WEB_Permiso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPermiso = value;
					this.SendPropertyChanged("IDPermiso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WEB_Permiso_WEB_UsuarioPermiso", Storage="_WEB_Permiso", ThisKey="IDPermiso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public WEB_Permiso WEB_Permiso
		{
			get
			{
				return this._WEB_Permiso.Entity;
			}
			set
			{
				WEB_Permiso previousValue = this._WEB_Permiso.Entity;
				if (((previousValue != value) 
							|| (this._WEB_Permiso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._WEB_Permiso.Entity = null;
						// Removing this row from the old permission's set triggers that
						// permission's detach callback. The callback sets WEB_Permiso to null
						// here, and this setter sees the field already cleared.
						previousValue.WEB_UsuarioPermisos.Remove(this);
					}
					this._WEB_Permiso.Entity = value;
					if ((value != null))
					{
						// Adding this row to the new permission's set triggers its attach
						// callback. Then the permission's ID is copied in, so after assigning a
						// permission with ID 3, IDPermiso reads 3.
						value.WEB_UsuarioPermisos.Add(this);
						this._IDPermiso = value.ID;
					}
					else
					{
						this._IDPermiso = default(int);
					}
					this.SendPropertyChanged("WEB_Permiso");
				}
			}
		}
		
		/// <summary>
		/// Mirrors the WEB_Permiso association for the user side. Here the user's
		/// WEB_UsuarioPermisos collection is updated and ID is copied into IDUsuario.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Usuario_WEB_UsuarioPermiso", Storage="_PGT_Usuario", ThisKey="IDUsuario", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.WEB_UsuarioPermisos.Remove(this);
					}
					this._PGT_Usuario.Entity = value;
					if ((value != null))
					{
						// The user's collection is updated before the key is copied, so after
						// assigning a user with ID 7, IDUsuario reads 7.
						value.WEB_UsuarioPermisos.Add(this);
						this._IDUsuario = value.ID;
					}
					else
					{
						// Clearing the user sets IDUsuario to 0. Because of DeleteOnNull=true, the
						// link row is deleted on submit.
						this._IDUsuario = default(int);
					}
					this.SendPropertyChanged("PGT_Usuario");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as the other entities: it is raised before any field write, using the
		/// shared empty-args instance.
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
