/*
 * Holds one row of a result mapped by LINQ to SQL's ColumnAttribute. The row has IDPersona, Fecha,
 * MinutoInicio, MinutoFin, IDRecurso and a Codigo text, with each property storing into one
 * private field that materialization writes directly. Its first four columns have the same names
 * and types as ACC_LeerPermisosLectorResult, but the types are separate.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class ACC_LeerPermisosTarjetaEnLectorResult
	{
		
		/// <summary>
		/// Every field is nullable, so NULL columns come back as null and do not fail the row.
		/// </summary>
		private System.Nullable<int> _IDPersona;
		
		private System.Nullable<System.DateTime> _Fecha;
		
		private System.Nullable<int> _MinutoInicio;
		
		private System.Nullable<int> _MinutoFin;
		
		private System.Nullable<int> _IDRecurso;
		
		private string _Codigo;
		
		/// <summary>
		/// The public parameterless constructor lets LINQ to SQL create the row first and then set
		/// each column field.
		/// </summary>
		public ACC_LeerPermisosTarjetaEnLectorResult()
		{
		}
		
		/// <summary>
		/// Storage makes the mapping set _IDPersona directly, and the column is found by the
		/// property name because no Name is given.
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
				if ((this._MinutoFin != value))
				{
					this._MinutoFin = value;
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
				if ((this._IDRecurso != value))
				{
					this._IDRecurso = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) is a non-Unicode database type without a fixed width, unlike the
		/// NVarChar(512) names in the other result types. The setter imposes no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="VarChar(MAX)")]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				// String != compares text, so setting identical content from another instance
				// keeps the current reference.
				if ((this._Codigo != value))
				{
					this._Codigo = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
