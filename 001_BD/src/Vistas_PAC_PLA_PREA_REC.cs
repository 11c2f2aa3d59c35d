/*
 * Maps ten classes onto the database objects named in their TableAttribute, so a LINQ to SQL
 * DataContext can turn query rows into objects. Every class has the same shape: private backing
 * fields, a public parameterless constructor, and public properties whose ColumnAttribute names
 * the backing field through Storage. When LINQ to SQL loads a row, it writes those fields directly
 * instead of calling the setters. No mapping here marks a column with IsPrimaryKey, so a
 * DataContext can query these types but cannot insert, update or delete through them, and does not
 * cache their instances by identity. The classes share no state with each other.
 */
namespace BD {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	/// <summary>
	/// All three columns are plain Int without NOT NULL, so each property is Nullable&lt;int&gt;
	/// and any of them, ID included, may come back null. Code that reads IDPadre or Incluir must
	/// test HasValue before using .Value, or it throws InvalidOperationException on a null row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VPAC_TipoDiaAncestros")]
	public class VPAC_TipoDiaAncestro
	{
		
		private System.Nullable<int> _ID;
		
		private System.Nullable<int> _IDPadre;
		
		private System.Nullable<int> _Incluir;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor so it can create one instance per
		/// result row before it fills the fields through Storage.
		/// </summary>
		public VPAC_TipoDiaAncestro() {}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int")]
		public System.Nullable<int> ID { 
			get
			{ 
				return this._ID;
			}
			set
			{ 
				// The comparison on Nullable<int> is lifted: null against 5 counts as different
				// and assigns, while null against null counts as equal and skips. The guard only
				// avoids a redundant write, and no event or change notification follows either
				// way.
				if ((this._ID != value)) { 
					this._ID = value;
				} 
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPadre", DbType="Int")]
		public System.Nullable<int> IDPadre
		{ 
			get
			{ 
				return this._IDPadre;
			}
			set
			{ 
				if ((this._IDPadre != value)) { 
					this._IDPadre = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Incluir", DbType="Int")]
		public System.Nullable<int> Incluir
		{ 
			get
			{ 
				return this._Incluir;
			}
			set
			{ 
				if ((this._Incluir != value)) { 
					this._Incluir = value;
				} 
			}
		}
	}
	
	/// <summary>
	/// Every column here is Int NOT NULL and mapped to plain int. If a null reaches one of these
	/// columns, loading the row throws instead of producing 0. Without a mapped key, two rows with
	/// the same ID and IDPadre still come back as two separate instances.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VPAC_TipoDiaPadres")]
	public class VPAC_TipoDiaPadre
	{
		
		private int _ID;
		
		private int _IDPadre;
		
		private int _Nivel;
		
		private int _Inclusion;

		/// <summary>
		/// An instance built with new holds 0 in all four fields until a query or caller sets them,
		/// so a zero Nivel or Inclusion can mean "never set" as well as a stored 0.
		/// </summary>
		public VPAC_TipoDiaPadre() {}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID { 
			get
			{ 
				return this._ID;
			}
			set
			{ 
				if ((this._ID != value)) { 
					this._ID = value;
				} 
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPadre", DbType="Int NOT NULL")]
		public int IDPadre
		{ 
			get
			{ 
				return this._IDPadre;
			}
			set
			{ 
				if ((this._IDPadre != value)) { 
					this._IDPadre = value;
				} 
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nivel", DbType="Int NOT NULL")]
		public int Nivel
		{ 
			get
			{ 
				return this._Nivel;
			}
			set
			{ 
				if ((this._Nivel != value)) { 
					this._Nivel = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inclusion", DbType="Int NOT NULL")]
		public int Inclusion
		{ 
			get
			{ 
				return this._Inclusion;
			}
			set
			{ 
				if ((this._Inclusion != value)) { 
					this._Inclusion = value;
				} 
			}
		}
	}
	
	/// <summary>
	/// ID and Texto are required columns, while ClaveBusqueda is nullable. Both strings are
	/// VarChar(50), which is non-Unicode and limited to 50 characters at the database side; the
	/// properties themselves enforce no length.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VPAC_TipoDocumentoBRIMEVEXBuscable")]
	public class VPAC_TipoDocumentoBRIMEVEXBuscable
	{
		
		private int _ID;
		
		private string _Texto;
		
		private string _ClaveBusqueda;

		public VPAC_TipoDocumentoBRIMEVEXBuscable() {}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL IDENTITY")]
		public int ID { 
			get
			{ 
				return this._ID;
			}
			set
			{ 
				if ((this._ID != value)) { 
					this._ID = value;
				} 
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that this string column never holds null, which
		/// matches NOT NULL in DbType. ClaveBusqueda below lacks it, so a null there is a normal
		/// value and callers must check it before use.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Texto", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Texto
		{ 
			get
			{ 
				return this._Texto;
			}
			set
			{ 
				// String != compares contents, not references, so assigning a different string
				// object with the same characters leaves the field untouched.
				if ((this._Texto != value)) { 
					this._Texto = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClaveBusqueda", DbType="VarChar(50)")]
		public string ClaveBusqueda
		{ 
			get
			{ 
				return this._ClaveBusqueda;
			}
			set
			{ 
				if ((this._ClaveBusqueda != value)) { 
					this._ClaveBusqueda = value;
				} 
			}
		}
	}
	
	/// <summary>
	/// Only IDAsignacionPlaza, FechaInicio and the seven Bit columns are NOT NULL. Every other
	/// column is nullable, including each ID and text pair such as IDPlaza and Plaza, so a row may
	/// carry an ID with a null text, a text with a null ID, or both null. The class keeps no rule
	/// tying the two members of a pair together.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VPLA_AsignacionPlaza")]
	public class VPLA_AsignacionPlaza
	{
		
		private int _IDAsignacionPlaza;
		
		private string _Codigo;
		
		private System.Nullable<int> _IDServicioPlaza;
		
		private string _ServicioPlaza;
		
		private System.Nullable<int> _IDTipoPlaza;
		
		private string _TipoPlaza;
		
		private System.Nullable<int> _IDPlaza;
		
		private string _Plaza;
		
		/// <summary>
		/// TinyInt maps to Nullable&lt;byte&gt;, whose 0 to 255 range covers every TinyInt value.
		/// Widening to int for arithmetic needs a cast or the lifted conversion, and the result
		/// stays null when the column is null.
		/// </summary>
		private System.Nullable<byte> _IDTipoEstadoPlaza;
		
		private string _TipoEstadoPlaza;
		
		private System.Nullable<int> _IDTipoMotivoAsignacion;
		
		private string _TipoMotivoAsignacion;
		
		private System.Nullable<int> _IDCliente;
		
		private string _Cliente;
		
		/// <summary>
		/// FechaInicio is always present, while FechaFin may be null. Lifted subtraction gives
		/// FechaFin - FechaInicio as a TimeSpan? that is null when FechaFin is null. For example,
		/// 10 March minus 1 March gives 9 days, but a null FechaFin gives null rather than an
		/// exception.
		/// </summary>
		private System.DateTime _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		/// <summary>
		/// MinutoInicio and MinutoFin are independent nullable ints. The class enforces no range
		/// and no order between them, so a row may hold MinutoFin smaller than MinutoInicio, or
		/// only one of the two set.
		/// </summary>
		private System.Nullable<int> _MinutoInicio;
		
		private System.Nullable<int> _MinutoFin;
		
		/// <summary>
		/// TextoRangoHorario is stored as delivered by the query. Nothing in this class derives it
		/// from MinutoInicio or MinutoFin, so changing those properties in memory leaves this text
		/// as it was.
		/// </summary>
		private string _TextoRangoHorario;
		
		/// <summary>
		/// The seven day flags from Lunes to Domingo are Bit NOT NULL columns read as separate
		/// bools. Any combination is possible, including all false, and the class does not compute
		/// a combined mask.
		/// </summary>
		private bool _Lunes;
		
		private bool _Martes;
		
		private bool _Miercoles;
		
		private bool _Jueves;
		
		private bool _Viernes;
		
		private bool _Sabado;
		
		private bool _Domingo;
		
		/// <summary>
		/// Observaciones is NText, which SQL Server cannot compare with =, hence the
		/// UpdateCheck.Never on its mapping.
		/// </summary>
		private string _Observaciones;

		public VPLA_AsignacionPlaza() {}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAsignacionPlaza", DbType="Int NOT NULL")]
		public int IDAsignacionPlaza { 
			get
			{ 
				return this._IDAsignacionPlaza;
			}
			set
			{ 
				if ((this._IDAsignacionPlaza != value)) { 
					this._IDAsignacionPlaza = value;
				} 
			}
		}
		
		/// <summary>
		/// NChar(8) is fixed length, so SQL Server pads shorter values with trailing spaces. A
		/// stored "AB" comes back as "AB" followed by six spaces. Comparisons in memory against
		/// unpadded text need TrimEnd first, while comparisons inside a query run on the database
		/// side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NChar(8)")]
		public string Codigo
		{ 
			get
			{ 
				return this._Codigo;
			}
			set
			{ 
				if ((this._Codigo != value)) { 
					this._Codigo = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDServicioPlaza", DbType="Int")]
		public System.Nullable<int> IDServicioPlaza
		{ 
			get
			{ 
				return this._IDServicioPlaza;
			}
			set
			{ 
				if ((this._IDServicioPlaza != value)) { 
					this._IDServicioPlaza = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServicioPlaza", DbType="NVarChar(50)")]
		public string ServicioPlaza
		{ 
			get
			{ 
				return this._ServicioPlaza;
			}
			set
			{ 
				if ((this._ServicioPlaza != value)) { 
					this._ServicioPlaza = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoPlaza", DbType="Int")]
		public System.Nullable<int> IDTipoPlaza
		{ 
			get
			{ 
				return this._IDTipoPlaza;
			}
			set
			{ 
				if ((this._IDTipoPlaza != value)) { 
					this._IDTipoPlaza = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoPlaza", DbType="NVarChar(50)")]
		public string TipoPlaza
		{ 
			get
			{ 
				return this._TipoPlaza;
			}
			set
			{ 
				if ((this._TipoPlaza != value)) { 
					this._TipoPlaza = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlaza", DbType="Int")]
		public System.Nullable<int> IDPlaza
		{ 
			get
			{ 
				return this._IDPlaza;
			}
			set
			{ 
				if ((this._IDPlaza != value)) { 
					this._IDPlaza = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plaza", DbType="NVarChar(50)")]
		public string Plaza
		{ 
			get
			{ 
				return this._Plaza;
			}
			set
			{ 
				if ((this._Plaza != value)) { 
					this._Plaza = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoEstadoPlaza", DbType="TinyInt")]
		public System.Nullable<byte> IDTipoEstadoPlaza
		{ 
			get
			{ 
				return this._IDTipoEstadoPlaza;
			}
			set
			{ 
				if ((this._IDTipoEstadoPlaza != value)) { 
					this._IDTipoEstadoPlaza = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoEstadoPlaza", DbType="NVarChar(50)")]
		public string TipoEstadoPlaza
		{ 
			get
			{ 
				return this._TipoEstadoPlaza;
			}
			set
			{ 
				if ((this._TipoEstadoPlaza != value)) { 
					this._TipoEstadoPlaza = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoMotivoAsignacion", DbType="Int")]
		public System.Nullable<int> IDTipoMotivoAsignacion
		{ 
			get
			{ 
				return this._IDTipoMotivoAsignacion;
			}
			set
			{ 
				if ((this._IDTipoMotivoAsignacion != value)) { 
					this._IDTipoMotivoAsignacion = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoMotivoAsignacion", DbType="NVarChar(50)")]
		public string TipoMotivoAsignacion
		{ 
			get
			{ 
				return this._TipoMotivoAsignacion;
			}
			set
			{ 
				if ((this._TipoMotivoAsignacion != value)) { 
					this._TipoMotivoAsignacion = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCliente", DbType="Int")]
		public System.Nullable<int> IDCliente
		{ 
			get
			{ 
				return this._IDCliente;
			}
			set
			{ 
				if ((this._IDCliente != value)) { 
					this._IDCliente = value;
				} 
			}
		}
		
		/// <summary>
		/// Cliente is NVarChar(152), wider than the NVarChar(50) used for the other name columns in
		/// this class; the property enforces no length either way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cliente", DbType="NVarChar(152)")]
		public string Cliente
		{ 
			get
			{ 
				return this._Cliente;
			}
			set
			{ 
				if ((this._Cliente != value)) { 
					this._Cliente = value;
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
				if ((this._FechaInicio != value)) { 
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
				if ((this._FechaFin != value)) { 
					this._FechaFin = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinutoInicio", DbType="Int")]
		public System.Nullable<int> MinutoInicio
		{ 
			get
			{ 
				return this._MinutoInicio;
			}
			set
			{ 
				if ((this._MinutoInicio != value)) { 
					this._MinutoInicio = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinutoFin", DbType="Int")]
		public System.Nullable<int> MinutoFin
		{ 
			get
			{ 
				return this._MinutoFin;
			}
			set
			{ 
				if ((this._MinutoFin != value)) { 
					this._MinutoFin = value;
				} 
			}
		}
		
		/// <summary>
		/// VarChar(8000) is non-Unicode. Characters outside the column's code page may already have
		/// been replaced at the database before they reach this string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextoRangoHorario", DbType="VarChar(8000)")]
		public string TextoRangoHorario
		{ 
			get
			{ 
				return this._TextoRangoHorario;
			}
			set
			{ 
				if ((this._TextoRangoHorario != value)) { 
					this._TextoRangoHorario = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lunes", DbType="Bit NOT NULL")]
		public bool Lunes
		{ 
			get
			{ 
				return this._Lunes;
			}
			set
			{ 
				if ((this._Lunes != value)) { 
					this._Lunes = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Martes", DbType="Bit NOT NULL")]
		public bool Martes
		{ 
			get
			{ 
				return this._Martes;
			}
			set
			{ 
				if ((this._Martes != value)) { 
					this._Martes = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miercoles", DbType="Bit NOT NULL")]
		public bool Miercoles
		{ 
			get
			{ 
				return this._Miercoles;
			}
			set
			{ 
				if ((this._Miercoles != value)) { 
					this._Miercoles = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jueves", DbType="Bit NOT NULL")]
		public bool Jueves
		{ 
			get
			{ 
				return this._Jueves;
			}
			set
			{ 
				if ((this._Jueves != value)) { 
					this._Jueves = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Viernes", DbType="Bit NOT NULL")]
		public bool Viernes
		{ 
			get
			{ 
				return this._Viernes;
			}
			set
			{ 
				if ((this._Viernes != value)) { 
					this._Viernes = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sabado", DbType="Bit NOT NULL")]
		public bool Sabado
		{ 
			get
			{ 
				return this._Sabado;
			}
			set
			{ 
				if ((this._Sabado != value)) { 
					this._Sabado = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Domingo", DbType="Bit NOT NULL")]
		public bool Domingo
		{ 
			get
			{ 
				return this._Domingo;
			}
			set
			{ 
				if ((this._Domingo != value)) { 
					this._Domingo = value;
				} 
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of the optimistic concurrency comparison
		/// LINQ to SQL builds, because NText cannot be tested for equality in a WHERE clause. With
		/// no primary key mapped, this class produces no updates in any case.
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
				if ((this._Observaciones != value)) { 
					this._Observaciones = value;
				} 
			}
		}
	}
	
	/// <summary>
	/// Three Int NOT NULL columns with no key mapped. The class does not stop duplicates: if the
	/// query returns the same IDCliente, IDPlaza and IDZona twice, the caller receives two distinct
	/// objects with equal values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VPLA_ClienteZona")]
	public class VPLA_ClienteZona
	{
		
		private int _IDCliente;
		
		private int _IDPlaza;
		
		private int _IDZona;

		public VPLA_ClienteZona() {}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCliente", DbType="Int NOT NULL")]
		public int IDCliente { 
			get
			{ 
				return this._IDCliente;
			}
			set
			{ 
				if ((this._IDCliente != value)) { 
					this._IDCliente = value;
				} 
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlaza", DbType="Int NOT NULL")]
		public int IDPlaza
		{ 
			get
			{ 
				return this._IDPlaza;
			}
			set
			{ 
				if ((this._IDPlaza != value)) { 
					this._IDPlaza = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int NOT NULL")]
		public int IDZona
		{ 
			get
			{ 
				return this._IDZona;
			}
			set
			{ 
				if ((this._IDZona != value)) { 
					this._IDZona = value;
				} 
			}
		}
	}
	
	/// <summary>
	/// All six columns are nullable. X, Y, Width and Height are SQL float, an 8-byte floating value
	/// that maps to double?.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VPLA_PosicionZonaEnPlano")]
	public class VPLA_PosicionZonaEnPlano
	{
		
		private System.Nullable<int> _ID;
		
		private System.Nullable<int> _Posicion;
		
		/// <summary>
		/// Lifted arithmetic spreads nulls. With X = 10.5 and Width = 4.0, X + Width gives 14.5,
		/// but if either is null the sum is null, so a right-edge computation needs both HasValue
		/// checks or GetValueOrDefault.
		/// </summary>
		private System.Nullable<double> _X;
		
		private System.Nullable<double> _Y;
		
		private System.Nullable<double> _Width;
		
		private System.Nullable<double> _Height;

		public VPLA_PosicionZonaEnPlano() {}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int")]
		public System.Nullable<int> ID
		{ 
			get
			{ 
				return this._ID;
			}
			set
			{ 
				if ((this._ID != value)) { 
					this._ID = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Posicion", DbType="Int")]
		public System.Nullable<int> Posicion
		{ 
			get
			{ 
				return this._Posicion;
			}
			set
			{ 
				if ((this._Posicion != value)) { 
					this._Posicion = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_X", DbType="Float")]
		public System.Nullable<double> X
		{ 
			get
			{ 
				return this._X;
			}
			set
			{ 
				// For double? the != test treats NaN as unequal to itself, so assigning NaN over a
				// stored NaN still writes the field; for every other value the guard only skips
				// equal assignments.
				if ((this._X != value)) { 
					this._X = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Y", DbType="Float")]
		public System.Nullable<double> Y
		{ 
			get
			{ 
				return this._Y;
			}
			set
			{ 
				if ((this._Y != value)) { 
					this._Y = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="Float")]
		public System.Nullable<double> Width
		{ 
			get
			{ 
				return this._Width;
			}
			set
			{ 
				if ((this._Width != value)) { 
					this._Width = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Height", DbType="Float")]
		public System.Nullable<double> Height
		{ 
			get
			{ 
				return this._Height;
			}
			set
			{ 
				if ((this._Height != value)) { 
					this._Height = value;
				} 
			}
		}
	}
	
	/// <summary>
	/// IDZona, IDZonaAncestro and Generacion are all nullable Int columns. The class only carries
	/// each row's three values and computes nothing from them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VPLA_ZonaAncestro")]
	public class VPLA_ZonaAncestro
	{
		
		private System.Nullable<int> _IDZona;
		
		private System.Nullable<int> _IDZonaAncestro;
		
		/// <summary>
		/// Generacion is read as stored; the class checks no range or sign on it.
		/// </summary>
		private System.Nullable<int> _Generacion;

		public VPLA_ZonaAncestro() {}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public System.Nullable<int> IDZona
		{ 
			get
			{ 
				return this._IDZona;
			}
			set
			{ 
				if ((this._IDZona != value)) { 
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
				if ((this._IDZonaAncestro != value)) { 
					this._IDZonaAncestro = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Generacion", DbType="Int")]
		public System.Nullable<int> Generacion
		{ 
			get
			{ 
				return this._Generacion;
			}
			set
			{ 
				if ((this._Generacion != value)) { 
					this._Generacion = value;
				} 
			}
		}
	}
	
	/// <summary>
	/// IDPersona is nullable, while IDRecursoTarjeta and IDPerfil are Int NOT NULL. A row can
	/// therefore have an IDRecursoTarjeta and an IDPerfil with IDPersona null, and callers must
	/// handle that case before looking up a person.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VPREA_Persona_Tarjeta")]
	public class VPREA_Persona_Tarjeta
	{
		
		private System.Nullable<int> _IDPersona;
		
		private int _IDRecursoTarjeta;
		
		private string _Codigo;
		
		private int _IDPerfil;

		public VPREA_Persona_Tarjeta() {}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public System.Nullable<int> IDPersona
		{ 
			get
			{ 
				return this._IDPersona;
			}
			set
			{ 
				if ((this._IDPersona != value)) { 
					this._IDPersona = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoTarjeta", DbType="Int NOT NULL")]
		public int IDRecursoTarjeta
		{ 
			get
			{ 
				return this._IDRecursoTarjeta;
			}
			set
			{ 
				if ((this._IDRecursoTarjeta != value)) { 
					this._IDRecursoTarjeta = value;
				} 
			}
		}
		
		/// <summary>
		/// Codigo is VarChar(MAX), mapped with UpdateCheck.Never. This keeps the long value out of
		/// any concurrency WHERE clause LINQ to SQL would build, though the class has no key and
		/// cannot be updated through the DataContext.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Codigo
		{ 
			get
			{ 
				return this._Codigo;
			}
			set
			{ 
				if ((this._Codigo != value)) { 
					this._Codigo = value;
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
				if ((this._IDPerfil != value)) { 
					this._IDPerfil = value;
				} 
			}
		}
	}
	
	/// <summary>
	/// IDRecurso and TipoCodigo are required, while IDTipoRecurso and Codigo are nullable. Codigo
	/// shares the VarChar(MAX) and UpdateCheck.Never mapping used by VPREA_Persona_Tarjeta.Codigo.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VREC_CodigoRecurso")]
	public class VREC_CodigoRecurso
	{
		
		private int _IDRecurso;
		
		private System.Nullable<int> _IDTipoRecurso;
		
		private string _Codigo;
		
		private string _TipoCodigo;

		public VREC_CodigoRecurso() {}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL")]
		public int IDRecurso { 
			get
			{ 
				return this._IDRecurso;
			}
			set
			{ 
				if ((this._IDRecurso != value)) { 
					this._IDRecurso = value;
				} 
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int")]
		public System.Nullable<int> IDTipoRecurso
		{ 
			get
			{ 
				return this._IDTipoRecurso;
			}
			set
			{ 
				if ((this._IDTipoRecurso != value)) { 
					this._IDTipoRecurso = value;
				} 
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Codigo { 
			get
			{ 
				return this._Codigo;
			}
			set
			{ 
				if ((this._Codigo != value)) { 
					this._Codigo = value;
				} 
			}
		}
		
		/// <summary>
		/// TipoCodigo is VarChar(10) NOT NULL with CanBeNull=false, so the mapping treats it as
		/// never null. The database limits it to 10 characters; the setter does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoCodigo", DbType="VarChar(10) NOT NULL", CanBeNull=false)]
		public string TipoCodigo
		{ 
			get
			{ 
				return this._TipoCodigo;
			}
			set
			{ 
				if ((this._TipoCodigo != value)) { 
					this._TipoCodigo = value;
				} 
			}
		}
	}
	
	/// <summary>
	/// Of the sixteen columns, ID, IDTipoIncidencia, FechaInicio, FechaUltimoMensaje and Contador
	/// are NOT NULL. The others are nullable, including every ID and text pair for recurso, tipo de
	/// recurso, zona and trabajador.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VREC_Incidencia")]
	public class VREC_Incidencia
	{
		
		private int _ID;
		
		private int _IDTipoIncidencia;
		
		private System.Nullable<int> _IDRecurso;
		
		private System.Nullable<int> _IDTrabajadorFinalizador;
		
		private System.Nullable<int> _IDZona;
		
		private System.Nullable<int> _IDTipoRecurso;
		
		private string _Recurso;
		
		private string _TipoRecurso;
		
		private string _Zona;
		
		private string _Incidencia;
		
		private string _Trabajador;
		
		/// <summary>
		/// FechaInicio and FechaUltimoMensaje always have a value, while FechaFinalizacion may be
		/// null. The class enforces no ordering among the three dates, so any comparison between
		/// them depends on the stored data.
		/// </summary>
		private System.DateTime _FechaInicio;
		
		private System.DateTime _FechaUltimoMensaje;
		
		private System.Nullable<System.DateTime> _FechaFinalizacion;
		
		/// <summary>
		/// Contador is Int NOT NULL and read as stored; nothing in this class increments it.
		/// </summary>
		private int _Contador;
		
		private string _Observaciones;

		/// <summary>
		/// An instance created with new rather than loaded by a query holds defaults until set: 0
		/// for ID, IDTipoIncidencia and Contador, DateTime.MinValue for the two required dates, and
		/// null for strings and nullable members.
		/// </summary>
		public VREC_Incidencia() {}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID { 
			get
			{ 
				return this._ID;
			}
			set
			{ 
				if ((this._ID != value)) { 
					this._ID = value;
				} 
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoIncidencia", DbType="Int NOT NULL")]
		public int IDTipoIncidencia { 
			get
			{ 
				return this._IDTipoIncidencia;
			}
			set
			{ 
				if ((this._IDTipoIncidencia != value)) { 
					this._IDTipoIncidencia = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int")]
		public System.Nullable<int> IDRecurso
		{ 
			get
			{ 
				return this._IDRecurso;
			}
			set
			{ 
				if ((this._IDRecurso != value)) { 
					this._IDRecurso = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajadorFinalizador", DbType="Int")]
		public System.Nullable<int> IDTrabajadorFinalizador
		{ 
			get
			{ 
				return this._IDTrabajadorFinalizador;
			}
			set
			{ 
				if ((this._IDTrabajadorFinalizador != value)) { 
					this._IDTrabajadorFinalizador = value;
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
				if ((this._IDZona != value)) { 
					this._IDZona = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int")]
		public System.Nullable<int> IDTipoRecurso
		{ 
			get
			{ 
				return this._IDTipoRecurso;
			}
			set
			{ 
				if ((this._IDTipoRecurso != value)) { 
					this._IDTipoRecurso = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Recurso", DbType="NVarChar(255)")]
		public string Recurso
		{ 
			get
			{ 
				return this._Recurso;
			}
			set
			{ 
				if ((this._Recurso != value)) { 
					this._Recurso = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoRecurso", DbType="NVarChar(100)")]
		public string TipoRecurso
		{ 
			get
			{ 
				return this._TipoRecurso;
			}
			set
			{ 
				if ((this._TipoRecurso != value)) { 
					this._TipoRecurso = value;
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
				if ((this._Zona != value)) { 
					this._Zona = value;
				} 
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Incidencia", DbType="NVarChar(50)")]
		public string Incidencia { 
			get
			{ 
				return this._Incidencia;
			}
			set
			{ 
				if ((this._Incidencia != value)) { 
					this._Incidencia = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Trabajador", DbType="NVarChar(152)")]
		public string Trabajador
		{ 
			get
			{ 
				return this._Trabajador;
			}
			set
			{ 
				if ((this._Trabajador != value)) { 
					this._Trabajador = value;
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
				if ((this._FechaInicio != value)) { 
					this._FechaInicio = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaUltimoMensaje", DbType="DateTime NOT NULL")]
		public System.DateTime FechaUltimoMensaje
		{ 
			get
			{ 
				return this._FechaUltimoMensaje;
			}
			set
			{ 
				if ((this._FechaUltimoMensaje != value)) { 
					this._FechaUltimoMensaje = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFinalizacion", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFinalizacion
		{ 
			get
			{ 
				return this._FechaFinalizacion;
			}
			set
			{ 
				if ((this._FechaFinalizacion != value)) { 
					this._FechaFinalizacion = value;
				} 
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contador", DbType="Int NOT NULL")]
		public int Contador
		{ 
			get
			{ 
				return this._Contador;
			}
			set
			{ 
				if ((this._Contador != value)) { 
					this._Contador = value;
				} 
			}
		}
		
		/// <summary>
		/// This Observaciones is NVarChar(2000) rather than NText and keeps the default
		/// UpdateCheck, unlike VPLA_AsignacionPlaza.Observaciones.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NVarChar(2000)")]
		public string Observaciones
		{ 
			get
			{ 
				return this._Observaciones;
			}
			set
			{ 
				if ((this._Observaciones != value)) { 
					this._Observaciones = value;
				} 
			}
		}
	}
}
#pragma warning restore 1591
