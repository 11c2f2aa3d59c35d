/*
 * Holds one row of a result read through LINQ to SQL's ColumnAttribute mapping. The row has
 * person, profile and access identifiers and names, the accessed zone, the reader used and the
 * access time, then the SigAcceso access, zone, reader and time, and last an ErrorAntiPassback
 * text. Each property wraps one private field, which the mapping uses directly as storage, and the
 * lack of a TableAttribute means these rows are filled but not change-tracked. The column set is
 * the same as ACC_ErrorAntiPassbackPersonaResult's, but nothing here links the two types.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class ACC_ErrorAntiPassbackResult
	{
		
		/// <summary>
		/// Identifiers are Nullable&lt;int&gt; and names are string, so any column can come back
		/// NULL without failing the row.
		/// </summary>
		private System.Nullable<int> _IDPersona;
		
		private string _Persona;
		
		private System.Nullable<int> _IDPerfil;
		
		private string _Perfil;
		
		private System.Nullable<int> _IDAcceso;
		
		private System.Nullable<int> _IDZonaAccedida;
		
		private string _ZonaAccedida;
		
		private System.Nullable<int> _IDLectorUtilizado;
		
		private string _LectorUtilizado;
		
		private System.Nullable<System.DateTime> _FechaAccesoZona;
		
		/// <summary>
		/// The SigAcceso group starts here. It is filled separately from the first group, so its
		/// fields can all be null while the first access is set.
		/// </summary>
		private System.Nullable<int> _IDAccesoSigAcceso;
		
		private System.Nullable<int> _IDZonaSigAcceso;
		
		private string _ZonaSigAcceso;
		
		private System.Nullable<int> _IDLectorSigAcceso;
		
		private string _LectorSigAcceso;
		
		private System.Nullable<System.DateTime> _FechaSigAcceso;
		
		/// <summary>
		/// This error text has no identifier column beside it. It is null when the query returns
		/// NULL for it.
		/// </summary>
		private string _ErrorAntiPassback;
		
		/// <summary>
		/// Row objects are created through this public parameterless constructor before column
		/// values are assigned. Every field begins as null.
		/// </summary>
		public ACC_ErrorAntiPassbackResult()
		{
		}
		
		/// <summary>
		/// Because Storage names _IDPersona, materialization sets the field and never runs this
		/// setter. With no Name given, the matching column is IDPersona.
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
				// Nullable comparison makes null over null, or 3 over 3, a no-op, while 3 over
				// null is stored. No event or other side effect follows the store.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAcceso", DbType="Int")]
		public System.Nullable<int> IDAcceso
		{
			get
			{
				return this._IDAcceso;
			}
			set
			{
				if ((this._IDAcceso != value))
				{
					this._IDAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaAccedida", DbType="Int")]
		public System.Nullable<int> IDZonaAccedida
		{
			get
			{
				return this._IDZonaAccedida;
			}
			set
			{
				if ((this._IDZonaAccedida != value))
				{
					this._IDZonaAccedida = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonaAccedida", DbType="NVarChar(512)")]
		public string ZonaAccedida
		{
			get
			{
				return this._ZonaAccedida;
			}
			set
			{
				if ((this._ZonaAccedida != value))
				{
					this._ZonaAccedida = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLectorUtilizado", DbType="Int")]
		public System.Nullable<int> IDLectorUtilizado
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAccesoZona", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaAccesoZona
		{
			get
			{
				return this._FechaAccesoZona;
			}
			set
			{
				// Equality on DateTime compares ticks, not Kind. Replacing a value with one of the
				// same ticks but another Kind leaves the old value untouched.
				if ((this._FechaAccesoZona != value))
				{
					this._FechaAccesoZona = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAccesoSigAcceso", DbType="Int")]
		public System.Nullable<int> IDAccesoSigAcceso
		{
			get
			{
				return this._IDAccesoSigAcceso;
			}
			set
			{
				if ((this._IDAccesoSigAcceso != value))
				{
					this._IDAccesoSigAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaSigAcceso", DbType="Int")]
		public System.Nullable<int> IDZonaSigAcceso
		{
			get
			{
				return this._IDZonaSigAcceso;
			}
			set
			{
				if ((this._IDZonaSigAcceso != value))
				{
					this._IDZonaSigAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonaSigAcceso", DbType="NVarChar(512)")]
		public string ZonaSigAcceso
		{
			get
			{
				return this._ZonaSigAcceso;
			}
			set
			{
				if ((this._ZonaSigAcceso != value))
				{
					this._ZonaSigAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLectorSigAcceso", DbType="Int")]
		public System.Nullable<int> IDLectorSigAcceso
		{
			get
			{
				return this._IDLectorSigAcceso;
			}
			set
			{
				if ((this._IDLectorSigAcceso != value))
				{
					this._IDLectorSigAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LectorSigAcceso", DbType="NVarChar(512)")]
		public string LectorSigAcceso
		{
			get
			{
				return this._LectorSigAcceso;
			}
			set
			{
				if ((this._LectorSigAcceso != value))
				{
					this._LectorSigAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaSigAcceso", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaSigAcceso
		{
			get
			{
				return this._FechaSigAcceso;
			}
			set
			{
				if ((this._FechaSigAcceso != value))
				{
					this._FechaSigAcceso = value;
				}
			}
		}
		
		/// <summary>
		/// This is the final mapped column. NVarChar(512) is only the database type, and code can
		/// assign longer text without any check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorAntiPassback", DbType="NVarChar(512)")]
		public string ErrorAntiPassback
		{
			get
			{
				return this._ErrorAntiPassback;
			}
			set
			{
				// Strings compare by content here, so equal text from a new instance does not
				// replace the stored one.
				if ((this._ErrorAntiPassback != value))
				{
					this._ErrorAntiPassback = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
