/*
 * Holds five row types that receive the result sets of stored queries through LINQ to SQL
 * (System.Data.Linq). Each type pairs private fields with public properties whose ColumnAttribute
 * names a result column by property name, gives its SQL type and points Storage at the backing
 * field. When LINQ to SQL reads a row, it creates an instance through the parameterless
 * constructor and fills each matched column. Every column is nullable on the C# side, so a
 * database NULL arrives as null rather than 0 or an empty string. The types share no state and
 * hold no logic beyond storing values.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	/// <summary>
	/// One result row with a person and profile, a day, first and last access details and three
	/// pairs of integer and text columns. It is the widest of the five row types.
	/// </summary>
	public class ACC_TiempoDiarioResult
	{
		/// <summary>
		/// The backing fields below carry no initializers, so each stays null until the matching
		/// column is read or the property is set.
		/// </summary>
		private int? _IDPersona;
		
		private string _Persona;
		
		private int? _IDPerfil;
		
		private string _Perfil;
		
		/// <summary>
		/// Nullable DateTime, so a row with no day value keeps null here and is not turned into
		/// DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _Dia;
		
		private int? _IDPrimerAcceso;
		
		private int? _IDPrimeraZona;
		
		private string _PrimeraZona;
		
		private int? _IDPrimerLector;
		
		private string _PrimerLector;
		
		private System.Nullable<System.DateTime> _FechaPrimerAcceso;
		
		private int? _IDUltimoAcceso;

		private int? _IDUltimaZona;
		
		private string _UltimaZona;
		
		private int? _IDUltimoLector;
		
		private string _UltimoLector;
		
		private System.Nullable<System.DateTime> _FechaUltimoAcceso;
		
		/// <summary>
		/// Each Segundos field has a Tiempo text field beside it, and the two are stored apart:
		/// setting one never recomputes or checks the other.
		/// </summary>
		private int? _SegundosTotal;
		
		private string _TiempoTotal;
		
		private int? _SegundosExterior;
		
		private string _TiempoExterior;
		
		private int? _SegundosInterior;
		
		private string _TiempoInterior;
		
		/// <summary>
		/// Kept public and parameterless so LINQ to SQL can create the object before it assigns
		/// columns. A constructor that takes arguments would need this one to stay as well.
		/// </summary>
		public ACC_TiempoDiarioResult()
		{
		}
		
		/// <summary>
		/// Storage names the private field, so LINQ to SQL writes the column straight into
		/// _IDPersona and does not go through the setter below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public int? IDPersona
		{
			get
			{
				return this._IDPersona;
			}
			set
			{
				// The comparison is lifted over int?: null against 5 is unequal and stores 5, and
				// null against null is equal and skips the assignment.
				if ((this._IDPersona != value))
				{
					this._IDPersona = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(512) describes the database column only. The setter does not check length, so
		/// code can put a longer string here that the column could not hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Persona", DbType="NVarChar(512)")]
		public string Persona
		{
			get
			{
				return this._Persona;
			}
			set
			{
				// String != compares content, so a new string with the same characters as the
				// stored one leaves the field untouched.
				if ((this._Persona != value))
				{
					this._Persona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public int? IDPerfil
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perfil", DbType="NVarChar(512)")]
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
		
		/// <summary>
		/// Mapped to SQL Date rather than DateTime, so a value read from the database comes back
		/// with its time of day at midnight.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dia", DbType="Date")]
		public System.Nullable<System.DateTime> Dia
		{
			get
			{
				return this._Dia;
			}
			set
			{
				if ((this._Dia != value))
				{
					this._Dia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPrimerAcceso", DbType="Int")]
		public int? IDPrimerAcceso
		{
			get
			{
				return this._IDPrimerAcceso;
			}
			set
			{
				if ((this._IDPrimerAcceso != value))
				{
					this._IDPrimerAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPrimeraZona", DbType="Int")]
		public int? IDPrimeraZona
		{
			get
			{
				return this._IDPrimeraZona;
			}
			set
			{
				if ((this._IDPrimeraZona != value))
				{
					this._IDPrimeraZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimeraZona", DbType="NVarChar(512)")]
		public string PrimeraZona
		{
			get
			{
				return this._PrimeraZona;
			}
			set
			{
				if ((this._PrimeraZona != value))
				{
					this._PrimeraZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPrimerLector", DbType="Int")]
		public int? IDPrimerLector
		{
			get
			{
				return this._IDPrimerLector;
			}
			set
			{
				if ((this._IDPrimerLector != value))
				{
					this._IDPrimerLector = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimerLector", DbType="NVarChar(512)")]
		public string PrimerLector
		{
			get
			{
				return this._PrimerLector;
			}
			set
			{
				if ((this._PrimerLector != value))
				{
					this._PrimerLector = value;
				}
			}
		}
		
		/// <summary>
		/// A full DateTime column that keeps the time of day, unlike Dia above. It stays null when
		/// the row has no value for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaPrimerAcceso", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaPrimerAcceso
		{
			get
			{
				return this._FechaPrimerAcceso;
			}
			set
			{
				if ((this._FechaPrimerAcceso != value))
				{
					this._FechaPrimerAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUltimoAcceso", DbType="Int")]
		public int? IDUltimoAcceso
		{
			get
			{
				return this._IDUltimoAcceso;
			}
			set
			{
				if ((this._IDUltimoAcceso != value))
				{
					this._IDUltimoAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUltimaZona", DbType="Int")]
		public int? IDUltimaZona
		{
			get
			{
				return this._IDUltimaZona;
			}
			set
			{
				if ((this._IDUltimaZona != value))
				{
					this._IDUltimaZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimaZona", DbType="NVarChar(512)")]
		public string UltimaZona
		{
			get
			{
				return this._UltimaZona;
			}
			set
			{
				if ((this._UltimaZona != value))
				{
					this._UltimaZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUltimoLector", DbType="Int")]
		public int? IDUltimoLector
		{
			get
			{
				return this._IDUltimoLector;
			}
			set
			{
				if ((this._IDUltimoLector != value))
				{
					this._IDUltimoLector = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoLector", DbType="NVarChar(512)")]
		public string UltimoLector
		{
			get
			{
				return this._UltimoLector;
			}
			set
			{
				if ((this._UltimoLector != value))
				{
					this._UltimoLector = value;
				}
			}
		}
		
		/// <summary>
		/// It is nullable and separate from FechaPrimerAcceso. Nothing here checks that it comes
		/// after the first value or that both are present.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaUltimoAcceso", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaUltimoAcceso
		{
			get
			{
				return this._FechaUltimoAcceso;
			}
			set
			{
				if ((this._FechaUltimoAcceso != value))
				{
					this._FechaUltimoAcceso = value;
				}
			}
		}
		
		/// <summary>
		/// Int maps to int?, which holds up to 2,147,483,647. Arithmetic on these properties is
		/// lifted: 100 + null gives null, not 100, so check HasValue before you add columns
		/// together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosTotal", DbType="Int")]
		public int? SegundosTotal
		{
			get
			{
				return this._SegundosTotal;
			}
			set
			{
				if ((this._SegundosTotal != value))
				{
					this._SegundosTotal = value;
				}
			}
		}
		
		/// <summary>
		/// A text column of up to 256 characters. It is not derived from SegundosTotal here, so the
		/// two can disagree if either is set by hand.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoTotal", DbType="NVarChar(256)")]
		public string TiempoTotal
		{
			get
			{
				return this._TiempoTotal;
			}
			set
			{
				if ((this._TiempoTotal != value))
				{
					this._TiempoTotal = value;
				}
			}
		}
		
		/// <summary>
		/// Filled independently of SegundosTotal and SegundosInterior. No code in this class checks
		/// that the exterior and interior values add up to the total.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosExterior", DbType="Int")]
		public int? SegundosExterior
		{
			get
			{
				return this._SegundosExterior;
			}
			set
			{
				if ((this._SegundosExterior != value))
				{
					this._SegundosExterior = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoExterior", DbType="NVarChar(256)")]
		public string TiempoExterior
		{
			get
			{
				return this._TiempoExterior;
			}
			set
			{
				if ((this._TiempoExterior != value))
				{
					this._TiempoExterior = value;
				}
			}
		}
		
		/// <summary>
		/// Another nullable Int column. A NULL in the row leaves this null even when the other
		/// Segundos columns hold numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosInterior", DbType="Int")]
		public int? SegundosInterior
		{
			get
			{
				return this._SegundosInterior;
			}
			set
			{
				if ((this._SegundosInterior != value))
				{
					this._SegundosInterior = value;
				}
			}
		}
		
		/// <summary>
		/// The last of the three text columns in this type. Like the others, it is read and written
		/// as a plain string with a 256-character database limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoInterior", DbType="NVarChar(256)")]
		public string TiempoInterior
		{
			get
			{
				return this._TiempoInterior;
			}
			set
			{
				if ((this._TiempoInterior != value))
				{
					this._TiempoInterior = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A result row describing one person's time in one zone, with the reader used, an entry time,
	/// an exit time and a seconds count plus its text column.
	/// </summary>
	public class ACC_TiempoEnZonaResult
	{
		private int? _IDPersona;
		
		private string _Persona;
		
		private int? _IDPerfil;
		
		private string _Perfil;
		
		private int? _IDZona;
		
		private string _Zona;
		
		private int? _IDLectorUtilizado;
		
		private string _LectorUtilizado;
		
		/// <summary>
		/// The entry and exit times are separate nullable fields, so a row may carry one without
		/// the other.
		/// </summary>
		private System.Nullable<System.DateTime> _FechaAccesoZona;
		
		private System.Nullable<System.DateTime> _FechaSalidaZona;
		
		private int? _SegundosEnZona;
		
		private string _TiempoEnZona;
		
		/// <summary>
		/// Parameterless, so LINQ to SQL can build each row before it fills the mapped fields
		/// through Storage.
		/// </summary>
		public ACC_TiempoEnZonaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public int? IDPersona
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Persona", DbType="NVarChar(512)")]
		public string Persona
		{
			get
			{
				return this._Persona;
			}
			set
			{
				if ((this._Persona != value))
				{
					this._Persona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public int? IDPerfil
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perfil", DbType="NVarChar(512)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public int? IDZona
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zona", DbType="NVarChar(512)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLectorUtilizado", DbType="Int")]
		public int? IDLectorUtilizado
		{
			get
			{
				return this._IDLectorUtilizado;
			}
			set
			{
				if ((this._IDLectorUtilizado != value))
				{
					this._IDLectorUtilizado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LectorUtilizado", DbType="NVarChar(512)")]
		public string LectorUtilizado
		{
			get
			{
				return this._LectorUtilizado;
			}
			set
			{
				if ((this._LectorUtilizado != value))
				{
					this._LectorUtilizado = value;
				}
			}
		}
		
		/// <summary>
		/// A DateTime column that keeps time of day. Nothing here compares it with FechaSalidaZona.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAccesoZona", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaAccesoZona
		{
			get
			{
				return this._FechaAccesoZona;
			}
			set
			{
				if ((this._FechaAccesoZona != value))
				{
					this._FechaAccesoZona = value;
				}
			}
		}
		
		/// <summary>
		/// It may be null while FechaAccesoZona has a value. SegundosEnZona is not computed from
		/// the two dates in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaSalidaZona", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaSalidaZona
		{
			get
			{
				return this._FechaSalidaZona;
			}
			set
			{
				if ((this._FechaSalidaZona != value))
				{
					this._FechaSalidaZona = value;
				}
			}
		}
		
		/// <summary>
		/// A stored count, not a computed one: if FechaSalidaZona minus FechaAccesoZona is 90
		/// seconds but the column says 60, this property returns 60.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosEnZona", DbType="Int")]
		public int? SegundosEnZona
		{
			get
			{
				return this._SegundosEnZona;
			}
			set
			{
				if ((this._SegundosEnZona != value))
				{
					this._SegundosEnZona = value;
				}
			}
		}
		
		/// <summary>
		/// A text column of up to 256 characters, set only from the result row or by callers. It is
		/// not kept in step with SegundosEnZona.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoEnZona", DbType="NVarChar(256)")]
		public string TiempoEnZona
		{
			get
			{
				return this._TiempoEnZona;
			}
			set
			{
				if ((this._TiempoEnZona != value))
				{
					this._TiempoEnZona = value;
				}
			}
		}
	}
	
	/// <summary>
	/// It has the same twelve columns, names and SQL types as ACC_TiempoEnZonaResult, but it is a
	/// separate type. Rows of one cannot be assigned to the other without copying each property.
	/// </summary>
	public class ACC_TiempoEnZonaPersonaZonaResult
	{
		private int? _IDPersona;
		
		private string _Persona;
		
		private int? _IDPerfil;
		
		private string _Perfil;
		
		private int? _IDZona;
		
		private string _Zona;
		
		private int? _IDLectorUtilizado;
		
		private string _LectorUtilizado;
		
		private System.Nullable<System.DateTime> _FechaAccesoZona;
		
		private System.Nullable<System.DateTime> _FechaSalidaZona;
		
		private int? _SegundosEnZona;
		
		private string _TiempoEnZona;
		
		/// <summary>
		/// Needed for LINQ to SQL to create rows of this type. It sets no fields, so all values
		/// start as null.
		/// </summary>
		public ACC_TiempoEnZonaPersonaZonaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public int? IDPersona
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Persona", DbType="NVarChar(512)")]
		public string Persona
		{
			get
			{
				return this._Persona;
			}
			set
			{
				if ((this._Persona != value))
				{
					this._Persona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public int? IDPerfil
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perfil", DbType="NVarChar(512)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public int? IDZona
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zona", DbType="NVarChar(512)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLectorUtilizado", DbType="Int")]
		public int? IDLectorUtilizado
		{
			get
			{
				return this._IDLectorUtilizado;
			}
			set
			{
				if ((this._IDLectorUtilizado != value))
				{
					this._IDLectorUtilizado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LectorUtilizado", DbType="NVarChar(512)")]
		public string LectorUtilizado
		{
			get
			{
				return this._LectorUtilizado;
			}
			set
			{
				if ((this._LectorUtilizado != value))
				{
					this._LectorUtilizado = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped the same way as in ACC_TiempoEnZonaResult: a nullable DateTime filled directly
		/// into _FechaAccesoZona by the Storage setting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAccesoZona", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaAccesoZona
		{
			get
			{
				return this._FechaAccesoZona;
			}
			set
			{
				if ((this._FechaAccesoZona != value))
				{
					this._FechaAccesoZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaSalidaZona", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaSalidaZona
		{
			get
			{
				return this._FechaSalidaZona;
			}
			set
			{
				if ((this._FechaSalidaZona != value))
				{
					this._FechaSalidaZona = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable Int. Summing this column over many rows in C# gives null as soon as one row
		/// holds null, unless the nulls are filtered or replaced first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosEnZona", DbType="Int")]
		public int? SegundosEnZona
		{
			get
			{
				return this._SegundosEnZona;
			}
			set
			{
				if ((this._SegundosEnZona != value))
				{
					this._SegundosEnZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoEnZona", DbType="NVarChar(256)")]
		public string TiempoEnZona
		{
			get
			{
				return this._TiempoEnZona;
			}
			set
			{
				if ((this._TiempoEnZona != value))
				{
					this._TiempoEnZona = value;
				}
			}
		}
	}
	
	/// <summary>
	/// A result row with a person and profile and three pairs of integer and text columns, but with
	/// no date or zone columns. The row itself does not say which period it covers.
	/// </summary>
	public class ACC_TiempoMensualResult
	{
		private int? _IDPersona;
		
		private string _Persona;
		
		private int? _IDPerfil;
		
		private string _Perfil;
		
		private int? _SegundosTotal;
		
		private string _TiempoTotal;
		
		private int? _SegundosExterior;
		
		private string _TiempoExterior;
		
		private int? _SegundosInterior;
		
		private string _TiempoInterior;
		
		/// <summary>
		/// Parameterless, as LINQ to SQL requires, so each row starts with every column null.
		/// </summary>
		public ACC_TiempoMensualResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public int? IDPersona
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Persona", DbType="NVarChar(512)")]
		public string Persona
		{
			get
			{
				return this._Persona;
			}
			set
			{
				if ((this._Persona != value))
				{
					this._Persona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public int? IDPerfil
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perfil", DbType="NVarChar(512)")]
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
		
		/// <summary>
		/// Int column read into int?. A value of 0 and a NULL stay distinct here: 0 means HasValue
		/// is true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosTotal", DbType="Int")]
		public int? SegundosTotal
		{
			get
			{
				return this._SegundosTotal;
			}
			set
			{
				if ((this._SegundosTotal != value))
				{
					this._SegundosTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoTotal", DbType="NVarChar(256)")]
		public string TiempoTotal
		{
			get
			{
				return this._TiempoTotal;
			}
			set
			{
				if ((this._TiempoTotal != value))
				{
					this._TiempoTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosExterior", DbType="Int")]
		public int? SegundosExterior
		{
			get
			{
				return this._SegundosExterior;
			}
			set
			{
				if ((this._SegundosExterior != value))
				{
					this._SegundosExterior = value;
				}
			}
		}
		
		/// <summary>
		/// The setter stores the string only when its content differs from the current one, and it
		/// does nothing else.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoExterior", DbType="NVarChar(256)")]
		public string TiempoExterior
		{
			get
			{
				return this._TiempoExterior;
			}
			set
			{
				if ((this._TiempoExterior != value))
				{
					this._TiempoExterior = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosInterior", DbType="Int")]
		public int? SegundosInterior
		{
			get
			{
				return this._SegundosInterior;
			}
			set
			{
				if ((this._SegundosInterior != value))
				{
					this._SegundosInterior = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoInterior", DbType="NVarChar(256)")]
		public string TiempoInterior
		{
			get
			{
				return this._TiempoInterior;
			}
			set
			{
				if ((this._TiempoInterior != value))
				{
					this._TiempoInterior = value;
				}
			}
		}
	}
	
	/// <summary>
	/// The same ten columns and SQL types as ACC_TiempoMensualResult, declared as a separate class.
	/// Code written against one type does not accept the other.
	/// </summary>
	public class ACC_TiempoMensualPerfilResult
	{
		private int? _IDPersona;
		
		private string _Persona;
		
		private int? _IDPerfil;
		
		private string _Perfil;
		
		private int? _SegundosTotal;
		
		private string _TiempoTotal;
		
		private int? _SegundosExterior;
		
		private string _TiempoExterior;
		
		private int? _SegundosInterior;
		
		private string _TiempoInterior;
		
		/// <summary>
		/// Needed by LINQ to SQL to create rows before it writes each column into its Storage
		/// field.
		/// </summary>
		public ACC_TiempoMensualPerfilResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public int? IDPersona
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Persona", DbType="NVarChar(512)")]
		public string Persona
		{
			get
			{
				return this._Persona;
			}
			set
			{
				if ((this._Persona != value))
				{
					this._Persona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public int? IDPerfil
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perfil", DbType="NVarChar(512)")]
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
		
		/// <summary>
		/// Holds the Int column as int?. A NULL total stays null and does not fall back to the sum
		/// of the exterior and interior values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosTotal", DbType="Int")]
		public int? SegundosTotal
		{
			get
			{
				return this._SegundosTotal;
			}
			set
			{
				if ((this._SegundosTotal != value))
				{
					this._SegundosTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoTotal", DbType="NVarChar(256)")]
		public string TiempoTotal
		{
			get
			{
				return this._TiempoTotal;
			}
			set
			{
				if ((this._TiempoTotal != value))
				{
					this._TiempoTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosExterior", DbType="Int")]
		public int? SegundosExterior
		{
			get
			{
				return this._SegundosExterior;
			}
			set
			{
				if ((this._SegundosExterior != value))
				{
					this._SegundosExterior = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoExterior", DbType="NVarChar(256)")]
		public string TiempoExterior
		{
			get
			{
				return this._TiempoExterior;
			}
			set
			{
				if ((this._TiempoExterior != value))
				{
					this._TiempoExterior = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegundosInterior", DbType="Int")]
		public int? SegundosInterior
		{
			get
			{
				return this._SegundosInterior;
			}
			set
			{
				if ((this._SegundosInterior != value))
				{
					this._SegundosInterior = value;
				}
			}
		}
		
		/// <summary>
		/// The last column of this type: an NVarChar(256) value kept as a plain string, with no
		/// link to SegundosInterior.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TiempoInterior", DbType="NVarChar(256)")]
		public string TiempoInterior
		{
			get
			{
				return this._TiempoInterior;
			}
			set
			{
				if ((this._TiempoInterior != value))
				{
					this._TiempoInterior = value;
				}
			}
		}
	}
	
}
#pragma warning restore 1591
