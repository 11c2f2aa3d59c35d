/*
 * Maps each row of dbo.DALRINOR_Entidad_Tarjeta to a plain LINQ to SQL object that holds a person
 * ID, two resource IDs, two codes and a name. No column is marked as primary key, and the class
 * raises no change events. A DataContext can therefore read these rows but cannot update or delete
 * them through SubmitChanges.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Entidad_Tarjeta")]
	public class DALRINOR_Entidad_Tarjeta
	{
		
		/// <summary>
		/// All three ID columns are nullable Int, so a row with no linked person or resource reads
		/// back as null rather than 0.
		/// </summary>
		private System.Nullable<int> _IDPersona;
		
		private string _Codigo;
		
		private System.Nullable<int> _IDRecurso;
		
		private System.Nullable<int> _IDRecursoTagVehiculo;
		
		private string _CodigoTagVehiculo;
		
		private string _Nombre;

		public DALRINOR_Entidad_Tarjeta()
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
				// The setter only stores a value that differs from the current one. It raises no
				// notification, so a DataContext never learns of the change.
				if ((this._IDPersona != value))
				{
					this._IDPersona = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this VarChar(MAX) column out of optimistic concurrency
		/// comparisons.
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
				if ((this._Codigo != value))
				{
					this._Codigo = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoTagVehiculo", DbType="Int")]
		public System.Nullable<int> IDRecursoTagVehiculo
		{
			get
			{
				return this._IDRecursoTagVehiculo;
			}
			set
			{
				if ((this._IDRecursoTagVehiculo != value))
				{
					this._IDRecursoTagVehiculo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoTagVehiculo", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string CodigoTagVehiculo
		{
			get
			{
				return this._CodigoTagVehiculo;
			}
			set
			{
				if ((this._CodigoTagVehiculo != value))
				{
					this._CodigoTagVehiculo = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(152) limits the length only in the database; the setter accepts longer strings.
		/// </summary>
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
	}
}
#pragma warning restore 1591
