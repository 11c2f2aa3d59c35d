/*
 * Maps dbo.VREC_Persona_Tarjeta for LINQ to SQL. It holds a nullable person ID, the resource ID,
 * its code and IDTipoRecurso, all loaded into private fields named by each Storage setting. No
 * member is a primary key, so the DataContext refuses to insert, update or delete rows of this
 * type.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VREC_Persona_Tarjeta")]
	public class VREC_Persona_Tarjeta
	{
		
		private System.Nullable<int> _IDPersona;
		
		private int _IDRecurso;
		
		private string _Codigo;
		
		private int _IDTipoRecurso;
		
		public VREC_Persona_Tarjeta()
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
		/// Plain Int NOT NULL with no IDENTITY, unlike VREC_Persona_TarjetaMiFare.
		/// </summary>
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
		/// VarChar(MAX) with UpdateCheck.Never, so this value is never part of an update's WHERE
		/// clause.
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
		/// Non-nullable, so a missing value reads as 0 on an instance built by hand.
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
