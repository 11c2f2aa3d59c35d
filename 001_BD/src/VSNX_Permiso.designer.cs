namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VSNX_Permisos")]
	public class VSNX_Permiso
	{
		
		private int _IDModulo;
		
		private int _IDApartado;
		
		private int _IDPersona;
		
		private string _Nombre;
		
		private string _PIN;
		
		public VSNX_Permiso()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDModulo", DbType="Int NOT NULL")]
		public int IDModulo
		{
			get
			{
				return this._IDModulo;
			}
			set
			{
				if ((this._IDModulo != value))
				{
					this._IDModulo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDApartado", DbType="Int NOT NULL")]
		public int IDApartado
		{
			get
			{
				return this._IDApartado;
			}
			set
			{
				if ((this._IDApartado != value))
				{
					this._IDApartado = value;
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
