/*
 * Maps rows of dbo.VCTT_ResumenDocs to a LINQ to SQL class for reading, with one property per
 * column. The columns are integer identifiers, nullable integer counts and flags, and text
 * columns. No primary key is declared and no change events are raised, so the class is only filled
 * by queries. Each setter stores its value only when it differs from the current one.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_ResumenDocs")]
	public class VCTT_ResumenDoc
	{
		
		/// <summary>
		/// ID is NOT NULL but not marked as a key, so LINQ to SQL neither tracks identity by it nor
		/// allows updates through this class.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// NVarChar(200) with no CanBeNull setting, so the string may be null; the database limits
		/// its length to 200 characters, not this class.
		/// </summary>
		private string _Nombre;
		
		private int _Tipo;
		
		/// <summary>
		/// Activo is a nullable int, not a bit, so callers must handle null as well as any integer
		/// value.
		/// </summary>
		private System.Nullable<int> _Activo;
		
		/// <summary>
		/// UpdateCheck.Never keeps this NVarChar(MAX) column out of optimistic concurrency
		/// comparisons. Large text columns like this one are commonly excluded that way.
		/// </summary>
		private string _Empresa;
		
		/// <summary>
		/// The error counts are nullable, so a row with no value reads as null rather than 0.
		/// </summary>
		private System.Nullable<int> _ErroresVisor;
		
		private System.Nullable<int> _Errores;
		
		private System.Nullable<int> _Acceso;
		
		private System.Nullable<int> _IDEntidadConductor;
		
		private string _Docs;
		
		private string _DocsError;
		
		public VCTT_ResumenDoc()
		{
		}
		

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(200)")]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				// String != compares content, so assigning an equal string is skipped.
				if ((this._Nombre != value))
				{
					this._Nombre = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="Int NOT NULL")]
		public int Tipo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Activo", DbType="Int")]
		public System.Nullable<int> Activo
		{
			get
			{
				return this._Activo;
			}
			set
			{
				if ((this._Activo != value))
				{
					this._Activo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Empresa", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Empresa
		{
			get
			{
				return this._Empresa;
			}
			set
			{
				if ((this._Empresa != value))
				{
					this._Empresa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErroresVisor", DbType="Int")]
		public System.Nullable<int> ErroresVisor
		{
			get
			{
				return this._ErroresVisor;
			}
			set
			{
				if ((this._ErroresVisor != value))
				{
					this._ErroresVisor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Errores", DbType="Int")]
		public System.Nullable<int> Errores
		{
			get
			{
				return this._Errores;
			}
			set
			{
				if ((this._Errores != value))
				{
					this._Errores = value;
				}
			}
		}
		
		/// <summary>
		/// Acceso is nullable here, unlike the NOT NULL Acceso in the error classes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acceso", DbType="Int")]
		public System.Nullable<int> Acceso
		{
			get
			{
				return this._Acceso;
			}
			set
			{
				if ((this._Acceso != value))
				{
					this._Acceso = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable ID that is null when the row has no such related entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidadConductor", DbType="Int")]
		public System.Nullable<int> IDEntidadConductor
		{
			get
			{
				return this._IDEntidadConductor;
			}
			set
			{
				if ((this._IDEntidadConductor != value))
				{
					this._IDEntidadConductor = value;
				}
			}
		}
		
		/// <summary>
		/// Docs and DocsError hold text of unbounded length. Like Empresa, they are excluded from
		/// update checks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Docs", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Docs
		{
			get
			{
				return this._Docs;
			}
			set
			{
				if ((this._Docs != value))
				{
					this._Docs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocsError", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string DocsError
		{
			get
			{
				return this._DocsError;
			}
			set
			{
				if ((this._DocsError != value))
				{
					this._DocsError = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
