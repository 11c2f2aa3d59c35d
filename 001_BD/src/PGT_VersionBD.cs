/*
 * Maps rows of dbo.PGT_VersionBD holding a version number, an optional type text and an optional
 * language number. No column is marked as key and the setters raise no events, so the class only
 * carries the values of a row.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PGT_VersionBD")]
	public class PGT_VersionBD
	{
		
		private int _Version;
		
		private string _Tipo;
		
		/// <summary>
		/// Nullable because the Idioma column allows NULL.
		/// </summary>
		private System.Nullable<int> _Idioma;
		public PGT_VersionBD()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Version", DbType="Int NOT NULL")]
		public int Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this._Version = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="NVarChar(50)")]
		public string Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this._Tipo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Idioma", DbType="Int")]
		public System.Nullable<int> Idioma
		{
			get
			{
				return this._Idioma;
			}
			set
			{
				if ((this._Idioma != value))
				{
					this._Idioma = value;
				}
			}
		}
	}
}
