#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class ACC_AccesosConsecutivosResult
	{
		
		/// <summary>
		/// Integer columns are Nullable&lt;int&gt; and text columns are string, so a database NULL
		/// in any column is held as null and does not break materialization of the row.
		/// </summary>
		private System.Nullable<int> _IDPersona;
		
		private string _Persona;
		
		private System.Nullable<int> _IDPerfil;
		
		private string _Perfil;
		
		private System.Nullable<int> _IDAcceso;
		
		/// <summary>
		/// The access time is nullable too, so a NULL date column comes back as null here.
		/// </summary>
		private System.Nullable<System.DateTime> _FechaAcceso;
		
		private System.Nullable<int> _IDZonaOrigen;
		
		private string _ZonaOrigen;
		
		private System.Nullable<int> _IDZonaDestino;
		
		private string _ZonaDestino;
		
		private System.Nullable<int> _IDLectorUtilizado;
		
		private string _LectorUtilizado;
		
		/// <summary>
		/// From here on, the fields repeat the first access group column for column under SigAcceso
		/// names. They are filled independently, so a row can have the first group set and all of
		/// these null.
		/// </summary>
		private System.Nullable<int> _IDAccesoSigAcceso;
		
		private System.Nullable<System.DateTime> _FechaSigAcceso;
		
		private System.Nullable<int> _IDZonaOrigenSigAcceso;
		
		private string _ZonaOrigenSigAcceso;
		
		private System.Nullable<int> _IDZonaDestinoSigAcceso;
		
		private string _ZonaDestinoSigAcceso;
		
		private System.Nullable<int> _IDLectorSigAcceso;
		
		private string _LectorSigAcceso;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor so it can create the row object
		/// before it assigns column values. The body can stay empty because every field starts out
		/// null.
		/// </summary>
		public ACC_AccesosConsecutivosResult()
		{
		}
		
		/// <summary>
		/// Storage points the mapping at _IDPersona, so LINQ to SQL writes the field directly while
		/// materializing and skips this setter. Because no Name is given, the result column is
		/// matched by the property name IDPersona.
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
				// The lifted != on Nullable<int> treats two nulls as equal and treats null versus
				// 5 as different. So assigning null over null, or 5 over 5, stores nothing, and
				// the check only saves a redundant write.
				if ((this._IDPersona != value))
				{
					this._IDPersona = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(512) describes the database column only. Neither the getter nor the setter
		/// checks length, so a longer string assigned in code stays in the object unchanged.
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
				// String != compares contents, so assigning an equal string from a different
				// instance keeps the reference that is already stored.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaAcceso", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaAcceso
		{
			get
			{
				return this._FechaAcceso;
			}
			set
			{
				// DateTime equality compares ticks only. A new value with the same ticks but a
				// different Kind counts as equal, so the stored Kind stays as it was.
				if ((this._FechaAcceso != value))
				{
					this._FechaAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaOrigen", DbType="Int")]
		public System.Nullable<int> IDZonaOrigen
		{
			get
			{
				return this._IDZonaOrigen;
			}
			set
			{
				if ((this._IDZonaOrigen != value))
				{
					this._IDZonaOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonaOrigen", DbType="NVarChar(512)")]
		public string ZonaOrigen
		{
			get
			{
				return this._ZonaOrigen;
			}
			set
			{
				if ((this._ZonaOrigen != value))
				{
					this._ZonaOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaDestino", DbType="Int")]
		public System.Nullable<int> IDZonaDestino
		{
			get
			{
				return this._IDZonaDestino;
			}
			set
			{
				if ((this._IDZonaDestino != value))
				{
					this._IDZonaDestino = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonaDestino", DbType="NVarChar(512)")]
		public string ZonaDestino
		{
			get
			{
				return this._ZonaDestino;
			}
			set
			{
				if ((this._ZonaDestino != value))
				{
					this._ZonaDestino = value;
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
		
		/// <summary>
		/// This is the first of the SigAcceso columns. It maps to its own field like the others and
		/// has no link to IDAcceso inside this class.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaOrigenSigAcceso", DbType="Int")]
		public System.Nullable<int> IDZonaOrigenSigAcceso
		{
			get
			{
				return this._IDZonaOrigenSigAcceso;
			}
			set
			{
				if ((this._IDZonaOrigenSigAcceso != value))
				{
					this._IDZonaOrigenSigAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonaOrigenSigAcceso", DbType="NVarChar(512)")]
		public string ZonaOrigenSigAcceso
		{
			get
			{
				return this._ZonaOrigenSigAcceso;
			}
			set
			{
				if ((this._ZonaOrigenSigAcceso != value))
				{
					this._ZonaOrigenSigAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaDestinoSigAcceso", DbType="Int")]
		public System.Nullable<int> IDZonaDestinoSigAcceso
		{
			get
			{
				return this._IDZonaDestinoSigAcceso;
			}
			set
			{
				if ((this._IDZonaDestinoSigAcceso != value))
				{
					this._IDZonaDestinoSigAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonaDestinoSigAcceso", DbType="NVarChar(512)")]
		public string ZonaDestinoSigAcceso
		{
			get
			{
				return this._ZonaDestinoSigAcceso;
			}
			set
			{
				if ((this._ZonaDestinoSigAcceso != value))
				{
					this._ZonaDestinoSigAcceso = value;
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
		
		/// <summary>
		/// This is the last mapped column. To add a column, add a field and a property whose
		/// ColumnAttribute Storage names that field, following the pairs above.
		/// </summary>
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
	}
}
#pragma warning restore 1591
