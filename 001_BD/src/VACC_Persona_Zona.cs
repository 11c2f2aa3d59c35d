/*
 * Maps the dbo.VACC_Persona_Zona table for LINQ to SQL: each row links a worker, with a user name
 * and full name, to the zone given as current and to the latest access time and reader. Two
 * columns have database names that differ from their property names, and the Name argument maps
 * them. No primary key is declared, so rows are useful for reading, and setters raise no events.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VACC_Persona_Zona")]
	public class VACC_Persona_Zona
	{
		
		private int _IDAcceso;
		
		private string _Usuario;
		
		private int _IDTrabajador;
		
		private string _NombreCompleto;
		
		private System.DateTime _FechaUltimoAcceso;
		
		private System.Nullable<int> _IDRecurso;
		
		private string _Lector;
		
		private int _IDZona;
		
		private string _ZonaActual;
		
		public VACC_Persona_Zona()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAcceso", DbType="Int NOT NULL")]
		public int IDAcceso
		{
			get
			{
				return this._IDAcceso;
			}
			set
			{
				if ((this._IDAcceso != value))
				{
					this._IDAcceso = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable text of up to 20 characters; a worker row may have no user name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Usuario", DbType="NVarChar(20)")]
		public string Usuario
		{
			get
			{
				return this._Usuario;
			}
			set
			{
				if ((this._Usuario != value))
				{
					this._Usuario = value;
				}
			}
		}
		
		/// <summary>
		/// Required integer, unlike the nullable IDRecurso further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajador", DbType="Int NOT NULL")]
		public int IDTrabajador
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreCompleto", DbType="NVarChar(152)")]
		public string NombreCompleto
		{
			get
			{
				return this._NombreCompleto;
			}
			set
			{
				if ((this._NombreCompleto != value))
				{
					this._NombreCompleto = value;
				}
			}
		}
		
		/// <summary>
		/// The database column name contains spaces, so Name maps it explicitly; LINQ to SQL quotes
		/// it in the SQL it generates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="fecha ultimo acceso", Storage="_FechaUltimoAcceso", DbType="DateTime NOT NULL")]
		public System.DateTime FechaUltimoAcceso
		{
			get
			{
				return this._FechaUltimoAcceso;
			}
			set
			{
				if ((this._FechaUltimoAcceso != value))
				{
					this._FechaUltimoAcceso = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable; the last access may have no resource ID while Lector still holds a name.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lector", DbType="NVarChar(255)")]
		public string Lector
		{
			get
			{
				return this._Lector;
			}
			set
			{
				if ((this._Lector != value))
				{
					this._Lector = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int NOT NULL")]
		public int IDZona
		{
			get
			{
				return this._IDZona;
			}
			set
			{
				if ((this._IDZona != value))
				{
					this._IDZona = value;
				}
			}
		}
		
		/// <summary>
		/// Another column whose name contains a space; CanBeNull=false makes a null zone name
		/// invalid.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Zona actual", Storage="_ZonaActual", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ZonaActual
		{
			get
			{
				return this._ZonaActual;
			}
			set
			{
				if ((this._ZonaActual != value))
				{
					this._ZonaActual = value;
				}
			}
		}
	}

}
#pragma warning restore 1591
