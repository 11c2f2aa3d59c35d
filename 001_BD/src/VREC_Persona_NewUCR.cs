/*
 * Maps rows of dbo.VREC_Persona_NewUCR for LINQ to SQL as a plain read model. No property is
 * marked as primary key, so a DataContext can query this type but rejects inserts, updates and
 * deletes through SubmitChanges.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VREC_Persona_NewUCR")]
	public class VREC_Persona_NewUCR
	{
		
		private System.Nullable<int> _IDPersona;
		
		private int _IDRecurso;
		
		private string _Codigo;
		
		public VREC_Persona_NewUCR()
		{
		}
		
		/// <summary>
		/// Storage makes LINQ to SQL fill _IDPersona directly when it loads a row, without going
		/// through this setter. A NULL column arrives as null.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL IDENTITY")]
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
		/// UpdateCheck.Never keeps this VarChar(MAX) column out of the optimistic-concurrency WHERE
		/// clause that LINQ to SQL builds.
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
