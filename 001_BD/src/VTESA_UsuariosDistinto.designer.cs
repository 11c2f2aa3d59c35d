namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VTESA_UsuariosDistintos")]
	public class VTESA_UsuariosDistinto
	{
		
		private int _IDPersona;
		
		private System.Nullable<System.DateTime> _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private System.Nullable<int> _IDRecursoTarjeta;
		
		private string _CodigoMifare;
		
		private string _NombreCompleto;

		private string _Documento;

		public VTESA_UsuariosDistinto()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaInicio
		{
			get
			{
				return this._FechaInicio;
			}
			set
			{
				if ((this._FechaInicio != value))
				{
					this._FechaInicio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaFin
		{
			get
			{
				return this._FechaFin;
			}
			set
			{
				if ((this._FechaFin != value))
				{
					this._FechaFin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoTarjeta", DbType="Int")]
		public System.Nullable<int> IDRecursoTarjeta
		{
			get
			{
				return this._IDRecursoTarjeta;
			}
			set
			{
				if ((this._IDRecursoTarjeta != value))
				{
					this._IDRecursoTarjeta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoMifare", DbType="VarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string CodigoMifare
		{
			get
			{
				return this._CodigoMifare;
			}
			set
			{
				if ((this._CodigoMifare != value))
				{
					this._CodigoMifare = value;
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
	}
}
#pragma warning restore 1591
