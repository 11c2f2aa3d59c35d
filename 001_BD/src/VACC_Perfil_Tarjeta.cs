/*
 * Maps the dbo.VACC_Perfil_Tarjeta table for LINQ to SQL: each row links a person and an optional
 * profile to a resource, its text code and a four-character PIN. No primary key is declared, so a
 * DataContext cannot write changes back. Setters only skip unchanged values and raise no events.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VACC_Perfil_Tarjeta")]
	public class VACC_Perfil_Tarjeta
	{
		
		private System.Nullable<int> _IDPerfil;
		
		private int _IDPersona;
		
		private string _Codigo;
		
		private int _IDRecurso;
		
		private string _PIN;
		
		public VACC_Perfil_Tarjeta()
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
		/// Non-Unicode VarChar(MAX); UpdateCheck.Never excludes it from optimistic concurrency
		/// comparison, which such columns do not support.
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
		/// NChar(4) is fixed-length, so SQL Server pads shorter values with trailing spaces: "12"
		/// is stored and read back as "12  ". Compare trimmed values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PIN", DbType="NChar(4)")]
		public string PIN
		{
			get
			{
				return this._PIN;
			}
			set
			{
				if ((this._PIN != value))
				{
					this._PIN = value;
				}
			}
		}
	}

}
#pragma warning restore 1591
