/*
 * Maps the dbo.VACC_Persona_Lector table for LINQ to SQL: each row pairs a person with an optional
 * profile, resource and resource type. Only IDPersona is required; the other three may be null. No
 * primary key is declared, and setters raise no events.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VACC_Persona_Lector")]
	public class VACC_Persona_Lector
	{
		
		/// <summary>
		/// The only non-nullable column, so every row names a person.
		/// </summary>
		private int _IDPersona;
		
		private System.Nullable<int> _IDPerfil;
		
		private System.Nullable<int> _IDRecurso;
		
		private System.Nullable<int> _IDTipoRecurso;
		
		public VACC_Persona_Lector()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int NOT NULL")]
		public int IDPersona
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int")]
		public System.Nullable<int> IDPerfil
		{
			get
			{
				return this._IDPerfil;
			}
			set
			{
				if ((this._IDPerfil != value))
				{
					this._IDPerfil = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, unlike the resource ID in the VACC_Perfil_* mappings, so check HasValue before
		/// use.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int")]
		public System.Nullable<int> IDTipoRecurso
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
#pragma warning restore 1591
