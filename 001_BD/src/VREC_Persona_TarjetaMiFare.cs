/*
 * Maps dbo.VREC_Persona_TarjetaMiFare for LINQ to SQL with nullable IDPersona, IDRecurso and
 * Codigo. It has no IDTipoRecurso column, unlike VREC_Persona_Tarjeta. With no primary key
 * declared, it serves only for queries through a DataContext.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VREC_Persona_TarjetaMiFare")]
	public class VREC_Persona_TarjetaMiFare
	{
		
		private System.Nullable<int> _IDPersona;
		
		private int _IDRecurso;
		
		private string _Codigo;
		
		public VREC_Persona_TarjetaMiFare()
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
		
		/// <summary>
		/// IDENTITY appears only in the DbType text; IsDbGenerated is not set.
		/// </summary>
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
		/// UpdateCheck.Never skips this large text column in concurrency checks.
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
