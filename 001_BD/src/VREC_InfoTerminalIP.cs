/*
 * Maps each row of dbo.VREC_InfoTerminalIP to a plain object whose properties LINQ to SQL fills by
 * writing directly into the private fields named in each Storage setting. The class raises no
 * change events and no column sets IsPrimaryKey, so a DataContext can read and query these rows
 * but cannot insert, update or delete them through SubmitChanges. Warning 1591, for missing XML
 * doc comments, is silenced here and restored after the namespace.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VREC_InfoTerminalIP")]
	public class VREC_InfoTerminalIP
	{
		
		/// <summary>
		/// Backs the ID column, which is mapped as NOT NULL but not as a key, so LINQ to SQL does
		/// not use it to track row identity.
		/// </summary>
		private int _ID;
		
		private string _NSerie;
		
		private string _Descripcion;
		
		private string _MAC;
		
		private string _IP;
		
		private string _Mascara;
		
		private string _Gateway;
		
		private string _VersionFW;
		
		private string _ServidorSIP;
		
		private string _ExtensionSIP;
		
		private string _PasswordSIP;
		
		private string _LeerConfiguracionDeTerminal;
		
		private System.Nullable<int> _IDZona;
		
		private string _Zona;
		
		/// <summary>
		/// The parameterless constructor lets LINQ to SQL create an instance before it fills the
		/// fields from a result row.
		/// </summary>
		public VREC_InfoTerminalIP()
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
				// Assignment is skipped when the new value equals the stored one; with no change
				// event to raise, this guard has no visible effect.
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, and the mapping caps this text at 50
		/// characters on the database side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSerie", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string NSerie
		{
			get
			{
				return this._NSerie;
			}
			set
			{
				// String != compares contents ordinally, so setting "A1" over an existing "A1"
				// leaves the field untouched, while "a1" counts as a change.
				if ((this._NSerie != value))
				{
					this._NSerie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(255)")]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this._Descripcion = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of optimistic-concurrency comparisons; every
		/// VarChar(MAX) column in this class carries the same setting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAC", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string MAC
		{
			get
			{
				return this._MAC;
			}
			set
			{
				if ((this._MAC != value))
				{
					this._MAC = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IP", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string IP
		{
			get
			{
				return this._IP;
			}
			set
			{
				if ((this._IP != value))
				{
					this._IP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mascara", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Mascara
		{
			get
			{
				return this._Mascara;
			}
			set
			{
				if ((this._Mascara != value))
				{
					this._Mascara = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gateway", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Gateway
		{
			get
			{
				return this._Gateway;
			}
			set
			{
				if ((this._Gateway != value))
				{
					this._Gateway = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VersionFW", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string VersionFW
		{
			get
			{
				return this._VersionFW;
			}
			set
			{
				if ((this._VersionFW != value))
				{
					this._VersionFW = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServidorSIP", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string ServidorSIP
		{
			get
			{
				return this._ServidorSIP;
			}
			set
			{
				if ((this._ServidorSIP != value))
				{
					this._ServidorSIP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtensionSIP", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string ExtensionSIP
		{
			get
			{
				return this._ExtensionSIP;
			}
			set
			{
				if ((this._ExtensionSIP != value))
				{
					this._ExtensionSIP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordSIP", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string PasswordSIP
		{
			get
			{
				return this._PasswordSIP;
			}
			set
			{
				if ((this._PasswordSIP != value))
				{
					this._PasswordSIP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeerConfiguracionDeTerminal", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string LeerConfiguracionDeTerminal
		{
			get
			{
				return this._LeerConfiguracionDeTerminal;
			}
			set
			{
				if ((this._LeerConfiguracionDeTerminal != value))
				{
					this._LeerConfiguracionDeTerminal = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable column, unlike ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public System.Nullable<int> IDZona
		{
			get
			{
				return this._IDZona;
			}
			set
			{
				// The lifted != treats two nulls as equal, so null over null is skipped, while 3
				// over null, or null over 3, is stored.
				if ((this._IDZona != value))
				{
					this._IDZona = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable text capped at 50 characters by its column type, with no CanBeNull=false
		/// setting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zona", DbType="NVarChar(50)")]
		public string Zona
		{
			get
			{
				return this._Zona;
			}
			set
			{
				if ((this._Zona != value))
				{
					this._Zona = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
