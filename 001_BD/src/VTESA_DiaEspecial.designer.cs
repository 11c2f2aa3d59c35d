namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VTESA_DiaEspecial")]
	public class VTESA_DiaEspecial
	{
		
		private System.Nullable<int> _IDCalendario;
		
		private bool _Incluir;
		
		private int _Dia;
		
		private int _Mes;
		
		private System.Nullable<int> _Anyo;
		
		public VTESA_DiaEspecial()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCalendario", DbType="Int")]
		public System.Nullable<int> IDCalendario
		{
			get
			{
				return this._IDCalendario;
			}
			set
			{
				if ((this._IDCalendario != value))
				{
					this._IDCalendario = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Incluir", DbType="Bit NOT NULL")]
		public bool Incluir
		{
			get
			{
				return this._Incluir;
			}
			set
			{
				if ((this._Incluir != value))
				{
					this._Incluir = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dia", DbType="Int NOT NULL")]
		public int Dia
		{
			get
			{
				return this._Dia;
			}
			set
			{
				if ((this._Dia != value))
				{
					this._Dia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mes", DbType="Int NOT NULL")]
		public int Mes
		{
			get
			{
				return this._Mes;
			}
			set
			{
				if ((this._Mes != value))
				{
					this._Mes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anyo", DbType="Int")]
		public System.Nullable<int> Anyo
		{
			get
			{
				return this._Anyo;
			}
			set
			{
				if ((this._Anyo != value))
				{
					this._Anyo = value;
				}
			}
		} 
	}
}
#pragma warning restore 1591
