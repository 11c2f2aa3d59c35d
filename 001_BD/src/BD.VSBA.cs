/*
 * Maps four SQL Server objects named dbo.VSBA_* onto plain LINQ to SQL entity classes, one
 * property per column. When a DataContext reads rows, it creates each object through its
 * parameterless constructor and writes every value straight into the private field named by the
 * Storage setting, so the property setters are bypassed. The classes keep no links to one another.
 * Rows relate only through shared column values such as IDAviso and IDDisparoAviso, which a query
 * has to join itself. No column is marked IsPrimaryKey, so LINQ to SQL can query these types but
 * will not insert, update or delete them through a DataContext.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	using System.Xml.Linq;
	
	/// <summary>
	/// Holds one row per recorded action. Each row also carries the alert and firing data it
	/// relates to (IDDisparoAviso, FechaDisparo, IDAviso, TextoAviso), along with origin,
	/// reference, zone, performer, reason and resource fields, so one read gives the full context
	/// without further joins.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VSBA_AccionRealizada")]
	public class VSBA_AccionRealizada
	{
		
		/// <summary>
		/// Backing fields keep CLR defaults until LINQ to SQL fills them: 0 for int, null for
		/// strings and nullable types, and DateTime.MinValue for the non-nullable
		/// _FechaRealizacion.
		/// </summary>
		private int _IDAccionRealizada;
		
		private System.Nullable<int> _IDDisparoAviso;
		
		private System.Nullable<System.DateTime> _FechaDisparo;
		
		private System.Nullable<int> _IDAviso;
		
		private string _TextoAviso;
		
		private System.Nullable<int> _IDTipoAviso;
		
		private System.Nullable<int> _IDTipoOrigen;
		
		private System.Nullable<int> _IDOrigen;
		
		private string _Origen;
		
		private System.Nullable<int> _IDTipoReferencia;
		
		private System.Nullable<int> _IDReferencia;
		
		private string _Referencia;
		
		private System.Nullable<int> _IDZona;
		
		private string _Zona;
		
		/// <summary>
		/// This is the only date in the class that the mapping declares NOT NULL, so a row always
		/// has a realization time, while FechaDisparo may be null.
		/// </summary>
		private System.DateTime _FechaRealizacion;
		
		private System.Nullable<int> _IDTipoAccion;
		
		private string _Accion;
		
		private string _TextoAccionRealizada;
		
		private int _IDTipoRealizador;
		
		private int _IDRealizador;
		
		private string _Realizador;
		
		private System.Nullable<int> _IDRecursoMedio;
		
		private System.Nullable<int> _IDMotivoAccion;
		
		private string _Motivo;
		
		private string _Observaciones;
		
		private string _RecursoMedio;
		
		/// <summary>
		/// Empty on purpose: LINQ to SQL needs a parameterless constructor to create rows, and all
		/// values arrive afterwards through the Storage fields.
		/// </summary>
		public VSBA_AccionRealizada()
		{
		}
		
		/// <summary>
		/// The column is declared Int NOT NULL, but it is not flagged IsPrimaryKey or
		/// IsDbGenerated, so nothing in the mapping makes it unique or assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAccionRealizada", DbType="Int NOT NULL")]
		public int IDAccionRealizada
		{
			get
			{
				return this._IDAccionRealizada;
			}
			set
			{
				// Assignment happens only when the value differs. The class raises no change
				// events, so the check only avoids a redundant write. For example, setting 5 over
				// a stored 5 leaves the field untouched.
				if ((this._IDAccionRealizada != value))
				{
					this._IDAccionRealizada = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDisparoAviso", DbType="Int")]
		public System.Nullable<int> IDDisparoAviso
		{
			get
			{
				return this._IDDisparoAviso;
			}
			set
			{
				if ((this._IDDisparoAviso != value))
				{
					this._IDDisparoAviso = value;
				}
			}
		}
		
		/// <summary>
		/// The != on Nullable&lt;DateTime&gt; is lifted: null compared with null counts as equal
		/// and is skipped, while null compared with any date counts as different and is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaDisparo", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaDisparo
		{
			get
			{
				return this._FechaDisparo;
			}
			set
			{
				if ((this._FechaDisparo != value))
				{
					this._FechaDisparo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAviso", DbType="Int")]
		public System.Nullable<int> IDAviso
		{
			get
			{
				return this._IDAviso;
			}
			set
			{
				if ((this._IDAviso != value))
				{
					this._IDAviso = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of optimistic-concurrency comparisons,
		/// because SQL Server cannot compare ntext values in a WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextoAviso", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string TextoAviso
		{
			get
			{
				return this._TextoAviso;
			}
			set
			{
				// String != compares content ordinally and is case-sensitive. Replacing "abc" with
				// "ABC" is stored, but a new string instance with identical characters is not.
				if ((this._TextoAviso != value))
				{
					this._TextoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAviso", DbType="Int")]
		public System.Nullable<int> IDTipoAviso
		{
			get
			{
				return this._IDTipoAviso;
			}
			set
			{
				if ((this._IDTipoAviso != value))
				{
					this._IDTipoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoOrigen", DbType="Int")]
		public System.Nullable<int> IDTipoOrigen
		{
			get
			{
				return this._IDTipoOrigen;
			}
			set
			{
				if ((this._IDTipoOrigen != value))
				{
					this._IDTipoOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDOrigen", DbType="Int")]
		public System.Nullable<int> IDOrigen
		{
			get
			{
				return this._IDOrigen;
			}
			set
			{
				if ((this._IDOrigen != value))
				{
					this._IDOrigen = value;
				}
			}
		}
		
		/// <summary>
		/// The 255-character limit exists only in DbType. The setter accepts any length, so the
		/// limit matters only when the database itself receives the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Origen", DbType="NVarChar(255)")]
		public string Origen
		{
			get
			{
				return this._Origen;
			}
			set
			{
				if ((this._Origen != value))
				{
					this._Origen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoReferencia", DbType="Int")]
		public System.Nullable<int> IDTipoReferencia
		{
			get
			{
				return this._IDTipoReferencia;
			}
			set
			{
				if ((this._IDTipoReferencia != value))
				{
					this._IDTipoReferencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDReferencia", DbType="Int")]
		public System.Nullable<int> IDReferencia
		{
			get
			{
				return this._IDReferencia;
			}
			set
			{
				if ((this._IDReferencia != value))
				{
					this._IDReferencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Referencia", DbType="NVarChar(255)")]
		public string Referencia
		{
			get
			{
				return this._Referencia;
			}
			set
			{
				if ((this._Referencia != value))
				{
					this._Referencia = value;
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
				if ((this._IDZona != value))
				{
					this._IDZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zona", DbType="NVarChar(50)")]
		public string Zona
		{
			get
			{
				return this._Zona;
			}
			set
			{
				if ((this._Zona != value))
				{
					this._Zona = value;
				}
			}
		}
		
		/// <summary>
		/// NOT NULL in the database maps to a non-nullable DateTime here, unlike the nullable
		/// FechaDisparo above, so readers never need a null check on this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaRealizacion", DbType="DateTime NOT NULL")]
		public System.DateTime FechaRealizacion
		{
			get
			{
				return this._FechaRealizacion;
			}
			set
			{
				if ((this._FechaRealizacion != value))
				{
					this._FechaRealizacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAccion", DbType="Int")]
		public System.Nullable<int> IDTipoAccion
		{
			get
			{
				return this._IDTipoAccion;
			}
			set
			{
				if ((this._IDTipoAccion != value))
				{
					this._IDTipoAccion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Accion", DbType="NVarChar(50)")]
		public string Accion
		{
			get
			{
				return this._Accion;
			}
			set
			{
				if ((this._Accion != value))
				{
					this._Accion = value;
				}
			}
		}
		
		/// <summary>
		/// This column allows only 50 characters, while the reference and performer text columns in
		/// this class allow 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextoAccionRealizada", DbType="NVarChar(50)")]
		public string TextoAccionRealizada
		{
			get
			{
				return this._TextoAccionRealizada;
			}
			set
			{
				if ((this._TextoAccionRealizada != value))
				{
					this._TextoAccionRealizada = value;
				}
			}
		}
		
		/// <summary>
		/// IDTipoRealizador and IDRealizador are both NOT NULL ints. Every action row therefore
		/// names a performer type and a performer id, even when the Realizador text is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRealizador", DbType="Int NOT NULL")]
		public int IDTipoRealizador
		{
			get
			{
				return this._IDTipoRealizador;
			}
			set
			{
				if ((this._IDTipoRealizador != value))
				{
					this._IDTipoRealizador = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRealizador", DbType="Int NOT NULL")]
		public int IDRealizador
		{
			get
			{
				return this._IDRealizador;
			}
			set
			{
				if ((this._IDRealizador != value))
				{
					this._IDRealizador = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Realizador", DbType="NVarChar(255)")]
		public string Realizador
		{
			get
			{
				return this._Realizador;
			}
			set
			{
				if ((this._Realizador != value))
				{
					this._Realizador = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoMedio", DbType="Int")]
		public System.Nullable<int> IDRecursoMedio
		{
			get
			{
				return this._IDRecursoMedio;
			}
			set
			{
				if ((this._IDRecursoMedio != value))
				{
					this._IDRecursoMedio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDMotivoAccion", DbType="Int")]
		public System.Nullable<int> IDMotivoAccion
		{
			get
			{
				return this._IDMotivoAccion;
			}
			set
			{
				if ((this._IDMotivoAccion != value))
				{
					this._IDMotivoAccion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo", DbType="NVarChar(50)")]
		public string Motivo
		{
			get
			{
				return this._Motivo;
			}
			set
			{
				if ((this._Motivo != value))
				{
					this._Motivo = value;
				}
			}
		}
		
		/// <summary>
		/// Like TextoAviso, this NText column is excluded from update checks. Both are the only
		/// unbounded text columns in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
					this._Observaciones = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecursoMedio", DbType="NVarChar(255)")]
		public string RecursoMedio
		{
			get
			{
				return this._RecursoMedio;
			}
			set
			{
				if ((this._RecursoMedio != value))
				{
					this._RecursoMedio = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Represents a list of actors, each identified by the pair IDTipoActor plus IDActor. The same
	/// type-plus-id pairing appears as origin, reference and performer columns in the other
	/// classes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VSBA_Actor")]
	public class VSBA_Actor
	{
		
		private int _IDTipoActor;
		
		private int _IDActor;
		
		private string _Tipo;
		
		private string _Nombre;
		
		private string _NombreCompuesto;
		
		public VSBA_Actor()
		{
		}
		
		/// <summary>
		/// Neither id is a key in the mapping. A lookup that needs to be unique must filter on both
		/// IDTipoActor and IDActor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoActor", DbType="Int NOT NULL")]
		public int IDTipoActor
		{
			get
			{
				return this._IDTipoActor;
			}
			set
			{
				if ((this._IDTipoActor != value))
				{
					this._IDTipoActor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDActor", DbType="Int NOT NULL")]
		public int IDActor
		{
			get
			{
				return this._IDActor;
			}
			set
			{
				if ((this._IDActor != value))
				{
					this._IDActor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="NVarChar(50)")]
		public string Tipo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(255)")]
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
		
		/// <summary>
		/// NombreCompuesto is longer than Nombre in the mapping (307 against 255). The setter does
		/// not derive it from Tipo or Nombre; it simply holds whatever the column returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreCompuesto", DbType="NVarChar(307)")]
		public string NombreCompuesto
		{
			get
			{
				return this._NombreCompuesto;
			}
			set
			{
				if ((this._NombreCompuesto != value))
				{
					this._NombreCompuesto = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Represents an alert definition with its text, type, optional origin, reference and zone, two
	/// XML columns for destinations and scheduling, and a live flag. Here IDTipoAviso and
	/// FechaCreacion are NOT NULL, while the same columns in VSBA_AvisoDisparado are nullable.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VSBA_Aviso")]
	public class VSBA_Aviso
	{
		
		private int _IDAviso;
		
		private System.DateTime _FechaCreacion;
		
		private string _TextoAviso;
		
		private int _IDTipoAviso;
		
		private System.Nullable<int> _IDTipoOrigen;
		
		private System.Nullable<int> _IDOrigen;
		
		private string _Origen;
		
		private System.Nullable<int> _IDTipoReferencia;
		
		private System.Nullable<int> _IDReferencia;
		
		private string _Referencia;
		
		private System.Nullable<int> _IDZona;
		
		private string _Zona;
		
		/// <summary>
		/// The XML columns are held as XElement trees, not strings. Code reading them works with
		/// LINQ to XML, and a null field means the Destinos column was null.
		/// </summary>
		private System.Xml.Linq.XElement _Destinos;
		
		private System.Xml.Linq.XElement _Programacion;
		
		private bool _Vivo;
		
		public VSBA_Aviso()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAviso", DbType="Int NOT NULL")]
		public int IDAviso
		{
			get
			{
				return this._IDAviso;
			}
			set
			{
				if ((this._IDAviso != value))
				{
					this._IDAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaCreacion", DbType="DateTime NOT NULL")]
		public System.DateTime FechaCreacion
		{
			get
			{
				return this._FechaCreacion;
			}
			set
			{
				if ((this._FechaCreacion != value))
				{
					this._FechaCreacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextoAviso", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string TextoAviso
		{
			get
			{
				return this._TextoAviso;
			}
			set
			{
				if ((this._TextoAviso != value))
				{
					this._TextoAviso = value;
				}
			}
		}
		
		/// <summary>
		/// Here the alert type is a plain int because the column is NOT NULL. In both
		/// VSBA_AccionRealizada and VSBA_AvisoDisparado the same column is Nullable&lt;int&gt;, so
		/// code shared across these types must handle null there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAviso", DbType="Int NOT NULL")]
		public int IDTipoAviso
		{
			get
			{
				return this._IDTipoAviso;
			}
			set
			{
				if ((this._IDTipoAviso != value))
				{
					this._IDTipoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoOrigen", DbType="Int")]
		public System.Nullable<int> IDTipoOrigen
		{
			get
			{
				return this._IDTipoOrigen;
			}
			set
			{
				if ((this._IDTipoOrigen != value))
				{
					this._IDTipoOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDOrigen", DbType="Int")]
		public System.Nullable<int> IDOrigen
		{
			get
			{
				return this._IDOrigen;
			}
			set
			{
				if ((this._IDOrigen != value))
				{
					this._IDOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Origen", DbType="NVarChar(255)")]
		public string Origen
		{
			get
			{
				return this._Origen;
			}
			set
			{
				if ((this._Origen != value))
				{
					this._Origen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoReferencia", DbType="Int")]
		public System.Nullable<int> IDTipoReferencia
		{
			get
			{
				return this._IDTipoReferencia;
			}
			set
			{
				if ((this._IDTipoReferencia != value))
				{
					this._IDTipoReferencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDReferencia", DbType="Int")]
		public System.Nullable<int> IDReferencia
		{
			get
			{
				return this._IDReferencia;
			}
			set
			{
				if ((this._IDReferencia != value))
				{
					this._IDReferencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Referencia", DbType="NVarChar(255)")]
		public string Referencia
		{
			get
			{
				return this._Referencia;
			}
			set
			{
				if ((this._Referencia != value))
				{
					this._Referencia = value;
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
				if ((this._IDZona != value))
				{
					this._IDZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zona", DbType="NVarChar(50)")]
		public string Zona
		{
			get
			{
				return this._Zona;
			}
			set
			{
				if ((this._Zona != value))
				{
					this._Zona = value;
				}
			}
		}
		
		/// <summary>
		/// Xml columns cannot take part in SQL equality comparisons, which is why UpdateCheck.Never
		/// is set. Destinos may be null, unlike Programacion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Destinos", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Destinos
		{
			get
			{
				return this._Destinos;
			}
			set
			{
				// XElement does not overload !=, so this is a reference comparison. A different
				// element with identical XML is still assigned, and editing the stored element in
				// place never passes through this setter.
				if ((this._Destinos != value))
				{
					this._Destinos = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false states in the mapping that this XML column never holds null. The setter
		/// itself still accepts null without any check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Programacion", DbType="Xml NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Programacion
		{
			get
			{
				return this._Programacion;
			}
			set
			{
				if ((this._Programacion != value))
				{
					this._Programacion = value;
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so an alert is always either live or not. The default
		/// is false until a row is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vivo", DbType="Bit NOT NULL")]
		public bool Vivo
		{
			get
			{
				return this._Vivo;
			}
			set
			{
				if ((this._Vivo != value))
				{
					this._Vivo = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Represents one firing of an alert, keyed by IDDisparoAviso and FechaDisparo, together with a
	/// copy of the alert's own columns. Every alert-side column, including the AvisoVivo flag, is
	/// nullable here even where VSBA_Aviso declares it NOT NULL.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VSBA_AvisoDisparado")]
	public class VSBA_AvisoDisparado
	{
		
		private int _IDDisparoAviso;
		
		private System.DateTime _FechaDisparo;
		
		private bool _DisparoVivo;
		
		private System.Nullable<int> _IDAviso;
		
		/// <summary>
		/// Unlike VSBA_Aviso.FechaCreacion, this is Nullable&lt;DateTime&gt;. A firing row can come
		/// back with no creation date, and callers must test HasValue before they read Value.
		/// </summary>
		private System.Nullable<System.DateTime> _FechaCreacion;
		
		private string _TextoAviso;
		
		private System.Nullable<int> _IDTipoAviso;
		
		private System.Nullable<int> _IDTipoOrigen;
		
		private System.Nullable<int> _IDOrigen;
		
		private string _Origen;
		
		private System.Nullable<int> _IDTipoReferencia;
		
		private System.Nullable<int> _IDReferencia;
		
		private string _Referencia;
		
		private System.Nullable<int> _IDZona;
		
		private string _Zona;
		
		private System.Nullable<bool> _AvisoVivo;
		
		public VSBA_AvisoDisparado()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDisparoAviso", DbType="Int NOT NULL")]
		public int IDDisparoAviso
		{
			get
			{
				return this._IDDisparoAviso;
			}
			set
			{
				if ((this._IDDisparoAviso != value))
				{
					this._IDDisparoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaDisparo", DbType="DateTime NOT NULL")]
		public System.DateTime FechaDisparo
		{
			get
			{
				return this._FechaDisparo;
			}
			set
			{
				if ((this._FechaDisparo != value))
				{
					this._FechaDisparo = value;
				}
			}
		}
		
		/// <summary>
		/// DisparoVivo belongs to the firing itself and is always present. AvisoVivo, further down,
		/// comes from the alert and may be null, so the two flags can disagree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisparoVivo", DbType="Bit NOT NULL")]
		public bool DisparoVivo
		{
			get
			{
				return this._DisparoVivo;
			}
			set
			{
				if ((this._DisparoVivo != value))
				{
					this._DisparoVivo = value;
				}
			}
		}
		
		/// <summary>
		/// IDAviso is nullable here, so a firing row may carry no alert id. Any join from this row
		/// to VSBA_Aviso on IDAviso then matches nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAviso", DbType="Int")]
		public System.Nullable<int> IDAviso
		{
			get
			{
				return this._IDAviso;
			}
			set
			{
				if ((this._IDAviso != value))
				{
					this._IDAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaCreacion", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaCreacion
		{
			get
			{
				return this._FechaCreacion;
			}
			set
			{
				if ((this._FechaCreacion != value))
				{
					this._FechaCreacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextoAviso", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string TextoAviso
		{
			get
			{
				return this._TextoAviso;
			}
			set
			{
				if ((this._TextoAviso != value))
				{
					this._TextoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAviso", DbType="Int")]
		public System.Nullable<int> IDTipoAviso
		{
			get
			{
				return this._IDTipoAviso;
			}
			set
			{
				if ((this._IDTipoAviso != value))
				{
					this._IDTipoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoOrigen", DbType="Int")]
		public System.Nullable<int> IDTipoOrigen
		{
			get
			{
				return this._IDTipoOrigen;
			}
			set
			{
				if ((this._IDTipoOrigen != value))
				{
					this._IDTipoOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDOrigen", DbType="Int")]
		public System.Nullable<int> IDOrigen
		{
			get
			{
				return this._IDOrigen;
			}
			set
			{
				if ((this._IDOrigen != value))
				{
					this._IDOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Origen", DbType="NVarChar(255)")]
		public string Origen
		{
			get
			{
				return this._Origen;
			}
			set
			{
				if ((this._Origen != value))
				{
					this._Origen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoReferencia", DbType="Int")]
		public System.Nullable<int> IDTipoReferencia
		{
			get
			{
				return this._IDTipoReferencia;
			}
			set
			{
				if ((this._IDTipoReferencia != value))
				{
					this._IDTipoReferencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDReferencia", DbType="Int")]
		public System.Nullable<int> IDReferencia
		{
			get
			{
				return this._IDReferencia;
			}
			set
			{
				if ((this._IDReferencia != value))
				{
					this._IDReferencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Referencia", DbType="NVarChar(255)")]
		public string Referencia
		{
			get
			{
				return this._Referencia;
			}
			set
			{
				if ((this._Referencia != value))
				{
					this._Referencia = value;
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
				if ((this._IDZona != value))
				{
					this._IDZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zona", DbType="NVarChar(50)")]
		public string Zona
		{
			get
			{
				return this._Zona;
			}
			set
			{
				if ((this._Zona != value))
				{
					this._Zona = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;bool&gt; gives three states: true, false and null. A test written as
		/// `AvisoVivo == true` treats null as not live, while `AvisoVivo.Value` throws when the
		/// value is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvisoVivo", DbType="Bit")]
		public System.Nullable<bool> AvisoVivo
		{
			get
			{
				return this._AvisoVivo;
			}
			set
			{
				// The lifted != treats null and false as different. Setting false over a stored
				// null therefore assigns it, and setting null over a stored null is skipped.
				if ((this._AvisoVivo != value))
				{
					this._AvisoVivo = value;
				}
			}
		}
	}
}
