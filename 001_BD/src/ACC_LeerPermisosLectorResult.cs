/*
 * Holds one row of a four-column result mapped by LINQ to SQL's ColumnAttribute: IDPersona, Fecha,
 * MinutoInicio and MinutoFin. Each property wraps a private field that the mapping writes
 * directly.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class ACC_LeerPermisosLectorResult
	{
		
		/// <summary>
		/// All four fields are nullable, so a NULL in any column becomes null here.
		/// </summary>
		private System.Nullable<int> _IDPersona;
		
		private System.Nullable<System.DateTime> _Fecha;
		
		private System.Nullable<int> _MinutoInicio;
		
		/// <summary>
		/// Nothing in this class checks that MinutoFin is at least MinutoInicio or keeps either
		/// within a range. Values are kept exactly as the query returns them.
		/// </summary>
		private System.Nullable<int> _MinutoFin;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create each row before filling the
		/// fields.
		/// </summary>
		public ACC_LeerPermisosLectorResult()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime")]
		public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				if ((this._Fecha != value))
				{
					this._Fecha = value;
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
				if ((this._MinutoInicio != value))
				{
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
				// The lifted != makes null over null, or 90 over 90, a no-op, and only a different
				// value is stored.
				if ((this._MinutoFin != value))
				{
					this._MinutoFin = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
