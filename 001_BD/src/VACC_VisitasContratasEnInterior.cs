/*
 * Maps the dbo.VACC_VisitasContratasEnInterior table for LINQ to SQL: each row describes one
 * person with a type label, document, name, company, card, optional profile, optional entry time,
 * last access time and reader. UltimoAcceso maps to a column named ultimoAcceso through Name. No
 * primary key is declared, so instances are read-only as far as a DataContext is concerned, and
 * setters raise no events.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VACC_VisitasContratasEnInterior")]
	public class VACC_VisitasContratasEnInterior
	{
		
		/// <summary>
		/// Non-Unicode, at most 8 characters and required (CanBeNull=false), so each row carries a
		/// type label.
		/// </summary>
		private string _Tipo;
		
		private int _IDPersona;
		
		/// <summary>
		/// Optional Unicode text of up to 50 characters.
		/// </summary>
		private string _Documento;
		
		private string _Nombre;
		
		private string _Empresa;
		
		private string _Tarjeta;
		
		private System.Nullable<int> _IDPerfil;
		
		private string _Perfil;
		
		private System.Nullable<System.DateTime> _FechaEntrada;
		
		private System.DateTime _UltimoAcceso;
		
		private string _Lector;
		
		public VACC_VisitasContratasEnInterior()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="VarChar(8) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Documento", DbType="NVarChar(50)")]
		public string Documento
		{
			get
			{
				return this._Documento;
			}
			set
			{
				if ((this._Documento != value))
				{
					this._Documento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(152)")]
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
		
		/// <summary>
		/// NVarChar(MAX) cannot be compared in optimistic concurrency checks, so UpdateCheck.Never
		/// leaves it out.
		/// </summary>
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
		
		/// <summary>
		/// Non-Unicode VarChar(50), unlike the Unicode name and document columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tarjeta", DbType="VarChar(50)")]
		public string Tarjeta
		{
			get
			{
				return this._Tarjeta;
			}
			set
			{
				if ((this._Tarjeta != value))
				{
					this._Tarjeta = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perfil", DbType="NVarChar(50)")]
		public string Perfil
		{
			get
			{
				return this._Perfil;
			}
			set
			{
				if ((this._Perfil != value))
				{
					this._Perfil = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row can lack an entry time, while UltimoAcceso is always present.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaEntrada", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaEntrada
		{
			get
			{
				return this._FechaEntrada;
			}
			set
			{
				if ((this._FechaEntrada != value))
				{
					this._FechaEntrada = value;
				}
			}
		}
		
		/// <summary>
		/// Maps the database column ultimoAcceso; the NOT NULL type means a new instance holds
		/// DateTime.MinValue until loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ultimoAcceso", Storage="_UltimoAcceso", DbType="DateTime NOT NULL")]
		public System.DateTime UltimoAcceso
		{
			get
			{
				return this._UltimoAcceso;
			}
			set
			{
				if ((this._UltimoAcceso != value))
				{
					this._UltimoAcceso = value;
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
	}

}
#pragma warning restore 1591
