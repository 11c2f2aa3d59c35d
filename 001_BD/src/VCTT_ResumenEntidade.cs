/*
 * Maps rows of dbo.VCTT_ResumenEntidades to a LINQ to SQL class for reading. It carries an
 * entity's ID, Tipo, text fields for Nombre and Empresa, and nullable error counts and flags. It
 * declares no primary key and raises no change events, so queries fill it and its setters only
 * store values. It shares several columns with VCTT_ResumenDoc but has separate entity and access
 * error counts instead of document lists.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VCTT_ResumenEntidades")]
	public class VCTT_ResumenEntidade
	{
		
		/// <summary>
		/// ID is NOT NULL but not declared a primary key, so the class cannot be used for updates.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// This NVarChar(MAX) column is excluded from concurrency checks by UpdateCheck.Never, and
		/// it may be null.
		/// </summary>
		private string _Empresa;
		
		/// <summary>
		/// Limited to 200 characters by the column type; null is allowed.
		/// </summary>
		private string _Nombre;
		
		private int _Tipo;
		
		/// <summary>
		/// The two error counts are int?, and a null count is not the same as a count of 0.
		/// </summary>
		private System.Nullable<int> _ErroresEntidad;
		
		private System.Nullable<int> _ErroresAcceso;
		
		private System.Nullable<int> _IDEntidadConductor;
		
		/// <summary>
		/// Activo and Acceso are nullable ints here, so tests such as Activo == 1 are false when
		/// the value is null.
		/// </summary>
		private System.Nullable<int> _Activo;

		private System.Nullable<int> _Acceso;
		
		public VCTT_ResumenEntidade()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(200)")]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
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
				// An int comparison that only skips rewriting the same value.
				if ((this._Tipo != value))
				{
					this._Tipo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErroresEntidad", DbType="Int")]
		public System.Nullable<int> ErroresEntidad
		{
			get
			{
				return this._ErroresEntidad;
			}
			set
			{
				if ((this._ErroresEntidad != value))
				{
					this._ErroresEntidad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErroresAcceso", DbType="Int")]
		public System.Nullable<int> ErroresAcceso
		{
			get
			{
				return this._ErroresAcceso;
			}
			set
			{
				if ((this._ErroresAcceso != value))
				{
					this._ErroresAcceso = value;
				}
			}
		}
		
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
	}
}
#pragma warning restore 1591
