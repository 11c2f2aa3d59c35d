namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VTESA_Semana")]
	public class VTESA_Semana
	{
		
		private int _IDCalendario;
		
		private System.Nullable<int> _IDTipoDia;
		
		private System.Nullable<System.DateTime> _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private System.Nullable<int> _IncluirAnyo;
		
		private System.Nullable<int> _Lunes;
		
		private System.Nullable<int> _Martes;
		
		private System.Nullable<int> _Miercoles;
		
		private System.Nullable<int> _Jueves;
		
		private System.Nullable<int> _Viernes;
		
		private System.Nullable<int> _Sabado;
		
		private System.Nullable<int> _Domingo;
		
		public VTESA_Semana()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCalendario", DbType="Int NOT NULL")]
		public int IDCalendario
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDia", DbType="Int")]
		public System.Nullable<int> IDTipoDia
		{
			get
			{
				return this._IDTipoDia;
			}
			set
			{
				if ((this._IDTipoDia != value))
				{
					this._IDTipoDia = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncluirAnyo", DbType="Int")]
		public System.Nullable<int> IncluirAnyo
		{
			get
			{
				return this._IncluirAnyo;
			}
			set
			{
				if ((this._IncluirAnyo != value))
				{
					this._IncluirAnyo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lunes", DbType="Int")]
		public System.Nullable<int> Lunes
		{
			get
			{
				return this._Lunes;
			}
			set
			{
				if ((this._Lunes != value))
				{
					this._Lunes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Martes", DbType="Int")]
		public System.Nullable<int> Martes
		{
			get
			{
				return this._Martes;
			}
			set
			{
				if ((this._Martes != value))
				{
					this._Martes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Miercoles", DbType="Int")]
		public System.Nullable<int> Miercoles
		{
			get
			{
				return this._Miercoles;
			}
			set
			{
				if ((this._Miercoles != value))
				{
					this._Miercoles = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jueves", DbType="Int")]
		public System.Nullable<int> Jueves
		{
			get
			{
				return this._Jueves;
			}
			set
			{
				if ((this._Jueves != value))
				{
					this._Jueves = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Viernes", DbType="Int")]
		public System.Nullable<int> Viernes
		{
			get
			{
				return this._Viernes;
			}
			set
			{
				if ((this._Viernes != value))
				{
					this._Viernes = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sabado", DbType="Int")]
		public System.Nullable<int> Sabado
		{
			get
			{
				return this._Sabado;
			}
			set
			{
				if ((this._Sabado != value))
				{
					this._Sabado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Domingo", DbType="Int")]
		public System.Nullable<int> Domingo
		{
			get
			{
				return this._Domingo;
			}
			set
			{
				if ((this._Domingo != value))
				{
					this._Domingo = value;
				}
			}
		} 
	}
}
#pragma warning restore 1591
