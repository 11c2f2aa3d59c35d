/*
 * Maps dbo.VREC_Persona_TAGVehiculo for LINQ to SQL with nullable IDPersona, IDRecurso and Codigo.
 * Unlike the NewUCR and TAGLocalizacion views, IDRecurso is not marked IDENTITY here. Without a
 * primary-key column, the type is query-only through a DataContext.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VREC_Persona_TAGVehiculo")]
	public class VREC_Persona_TAGVehiculo
	{
		
		private System.Nullable<int> _IDPersona;
		
		private int _IDRecurso;
		
		private string _Codigo;
		
		public VREC_Persona_TAGVehiculo()
		{
		}
		
		/// <summary>
		/// Nullable comparison in the setter: null to 5 assigns, and null to null skips the write.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL")]
		public int IDRecurso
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
		/// UpdateCheck.Never excludes this VarChar(MAX) column from optimistic-concurrency
		/// comparison.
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
	}
}
