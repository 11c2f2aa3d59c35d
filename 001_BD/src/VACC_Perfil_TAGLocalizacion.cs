/*
 * Maps the dbo.VACC_Perfil_TAGLocalizacion table for LINQ to SQL, pairing a person and an optional
 * profile with a resource, its resource type and a text code. No primary key is declared, so
 * instances support reading, not updates through a DataContext. Setters only skip unchanged values
 * and raise no events.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VACC_Perfil_TAGLocalizacion")]
	public class VACC_Perfil_TAGLocalizacion
	{
		
		/// <summary>
		/// Nullable; a row may have no profile, unlike IDPersona, IDRecurso and IDTipoRecurso,
		/// which are always present.
		/// </summary>
		private System.Nullable<int> _IDPerfil;
		
		private int _IDPersona;
		
		private string _Codigo;
		
		private int _IDRecurso;
		
		private int _IDTipoRecurso;
		
		public VACC_Perfil_TAGLocalizacion()
		{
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
		
		/// <summary>
		/// VarChar(MAX) columns cannot take part in optimistic concurrency comparison, so
		/// UpdateCheck.Never leaves Codigo out of that check; the value is non-Unicode text.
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
		/// Integer NOT NULL, so an unset instance reads 0.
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
#pragma warning restore 1591
