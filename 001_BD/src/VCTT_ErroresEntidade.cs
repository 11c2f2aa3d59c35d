/*
 * Maps rows of dbo.VCTT_ErroresEntidades to a LINQ to SQL class for reading, with one property per
 * column. It has the same shape as VCTT_ErroresEntidadNew plus an ErroresEntidad column. No key is
 * declared and no change events are raised, so instances carry query results and writes through
 * the data context are not possible.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_ErroresEntidades")]
	public class VCTT_ErroresEntidade
	{
		
		/// <summary>
		/// ID is NOT NULL but not declared a primary key, so LINQ to SQL does not use it for
		/// identity tracking or updates.
		/// </summary>
		private int _ID;
		
		private System.Nullable<int> _Docs;
		
		private System.Nullable<int> _ErroresAcceso;
		
		/// <summary>
		/// This nullable count column is the one that VCTT_ErroresEntidadNew does not have. A null
		/// stays null rather than becoming 0.
		/// </summary>
		private System.Nullable<int> _ErroresEntidad;
		
		private System.Nullable<int> _Vigentes;
		
		private int _Acceso;
		
		public VCTT_ErroresEntidade()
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
				// A setter only assigns when the value differs; it has no other side effect.
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Docs", DbType="Int")]
		public System.Nullable<int> Docs
		{
			get
			{
				return this._Docs;
			}
			set
			{
				if ((this._Docs != value))
				{
					this._Docs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErroresAcceso", DbType="Int")]
		public System.Nullable<int> ErroresAcceso
		{
			get
			{
				return this._ErroresAcceso;
			}
			set
			{
				if ((this._ErroresAcceso != value))
				{
					this._ErroresAcceso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErroresEntidad", DbType="Int")]
		public System.Nullable<int> ErroresEntidad
		{
			get
			{
				return this._ErroresEntidad;
			}
			set
			{
				if ((this._ErroresEntidad != value))
				{
					this._ErroresEntidad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vigentes", DbType="Int")]
		public System.Nullable<int> Vigentes
		{
			get
			{
				return this._Vigentes;
			}
			set
			{
				if ((this._Vigentes != value))
				{
					this._Vigentes = value;
				}
			}
		}
		
		/// <summary>
		/// Acceso is NOT NULL here and so is an int, while the summary classes map an Acceso column
		/// as int?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acceso", DbType="Int NOT NULL")]
		public int Acceso
		{
			get
			{
				return this._Acceso;
			}
			set
			{
				if ((this._Acceso != value))
				{
					this._Acceso = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
