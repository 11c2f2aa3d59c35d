/*
 * Maps dbo.VREC_Persona_TAGLocalizacion for LINQ to SQL. It has the person, resource and code
 * columns plus IDTipoRecurso. No column is flagged as primary key, so rows can be read through a
 * DataContext but not changed with SubmitChanges.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VREC_Persona_TAGLocalizacion")]
	public class VREC_Persona_TAGLocalizacion
	{
		
		private System.Nullable<int> _IDPersona;
		
		private int _IDRecurso;
		
		private string _Codigo;
		
		private int _IDTipoRecurso;
		
		public VREC_Persona_TAGLocalizacion()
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
		/// The IDENTITY text in DbType is schema text that CreateDatabase uses. IsDbGenerated is
		/// not set on this attribute.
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
		/// Kept out of concurrency checks by UpdateCheck.Never, so an update never compares this
		/// VarChar(MAX) value.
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
		
		/// <summary>
		/// A non-nullable int, so a new instance holds 0 until a row is loaded into it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int NOT NULL")]
		public int IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				if ((this._IDTipoRecurso != value))
				{
					this._IDTipoRecurso = value;
				}
			}
		}
	}
}
