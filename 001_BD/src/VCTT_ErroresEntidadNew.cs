/*
 * Maps rows of dbo.VCTT_ErroresEntidadNew to a plain LINQ to SQL class with one property per
 * column. No column is marked as a primary key and no change events are raised, so the class only
 * carries query results. Every setter writes its field only when the new value differs, and
 * otherwise does nothing.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_ErroresEntidadNew")]
	public class VCTT_ErroresEntidadNew
	{
		
		/// <summary>
		/// No column has IsPrimaryKey, so LINQ to SQL cannot insert, update or delete through this
		/// class; it is used only for reading.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// Columns without NOT NULL map to int? so that database NULL stays distinct from 0.
		/// </summary>
		private System.Nullable<int> _Docs;
		
		private System.Nullable<int> _ErroresAcceso;

		private System.Nullable<int> _Vigentes;
		
		private int _Acceso;
		
		public VCTT_ErroresEntidadNew()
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
				// Nothing is raised on change, so no listener is notified and the comparison only
				// skips a redundant write.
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
		/// This is the only column here that is NOT NULL besides ID, so it is a plain int and reads
		/// as 0 when unset in code.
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
