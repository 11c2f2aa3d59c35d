/*
 * Maps the dbo.VACT_ActivoPadre table for LINQ to SQL: each row holds an ID, profile, type,
 * optional worker, date, user, description, optional IDPadre and a nullable Hijos count column.
 * None of its columns is marked as primary key, so a DataContext can read rows but not track them
 * for update. Setters only skip unchanged values and raise no events.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VACT_ActivoPadre")]
	public class VACT_ActivoPadre
	{
		
		/// <summary>
		/// Int NOT NULL but not flagged IsPrimaryKey, so LINQ to SQL does not use it for identity.
		/// </summary>
		private int _ID;
		
		private int _IDPerfil;
		
		private int _IDTipo;
		
		/// <summary>
		/// Nullable; a row can exist with no worker.
		/// </summary>
		private System.Nullable<int> _IDTrabajador;
		
		private System.DateTime _Fecha;
		
		private int _IDUsuario;
		
		/// <summary>
		/// Optional Unicode text of up to 300 characters.
		/// </summary>
		private string _Descripcion;
		
		/// <summary>
		/// Null means no IDPadre value, which is different from 0.
		/// </summary>
		private System.Nullable<int> _IDPadre;
		
		/// <summary>
		/// Nullable integer; null and 0 read back as different values.
		/// </summary>
		private System.Nullable<int> _Hijos;
		
		public VACT_ActivoPadre()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL")]
		public int IDPerfil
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipo", DbType="Int NOT NULL")]
		public int IDTipo
		{
			get
			{
				return this._IDTipo;
			}
			set
			{
				if ((this._IDTipo != value))
				{
					this._IDTipo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajador", DbType="Int")]
		public System.Nullable<int> IDTrabajador
		{
			get
			{
				return this._IDTrabajador;
			}
			set
			{
				if ((this._IDTrabajador != value))
				{
					this._IDTrabajador = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime NOT NULL")]
		public System.DateTime Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				if ((this._Fecha != value))
				{
					this._Fecha = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUsuario", DbType="Int NOT NULL")]
		public int IDUsuario
		{
			get
			{
				return this._IDUsuario;
			}
			set
			{
				if ((this._IDUsuario != value))
				{
					this._IDUsuario = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(300)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPadre", DbType="Int")]
		public System.Nullable<int> IDPadre
		{
			get
			{
				return this._IDPadre;
			}
			set
			{
				if ((this._IDPadre != value))
				{
					this._IDPadre = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hijos", DbType="Int")]
		public System.Nullable<int> Hijos
		{
			get
			{
				return this._Hijos;
			}
			set
			{
				if ((this._Hijos != value))
				{
					this._Hijos = value;
				}
			}
		}
	}

}
#pragma warning restore 1591
