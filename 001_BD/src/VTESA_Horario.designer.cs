namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VTESA_Horario")]
	public class VTESA_Horario
	{
		
		private System.Nullable<int> _IDCalendario;
		
		private System.Nullable<int> _IDTipoDia;
		
		private System.Nullable<int> _HoraInicio;
		
		private System.Nullable<int> _MinutoInicio;
		
		private System.Nullable<int> _HoraFin;
		
		private System.Nullable<int> _MinutoFin;
		
		public VTESA_Horario()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoraInicio", DbType="Int")]
		public System.Nullable<int> HoraInicio
		{
			get
			{
				return this._HoraInicio;
			}
			set
			{
				if ((this._HoraInicio != value))
				{
					this._HoraInicio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinutoInicio", DbType="Int")]
		public System.Nullable<int> MinutoInicio
		{
			get
			{
				return this._MinutoInicio;
			}
			set
			{
				if ((this._MinutoInicio != value))
				{
					this._MinutoInicio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoraFin", DbType="Int")]
		public System.Nullable<int> HoraFin
		{
			get
			{
				return this._HoraFin;
			}
			set
			{
				if ((this._HoraFin != value))
				{
					this._HoraFin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinutoFin", DbType="Int")]
		public System.Nullable<int> MinutoFin
		{
			get
			{
				return this._MinutoFin;
			}
			set
			{
				if ((this._MinutoFin != value))
				{
					this._MinutoFin = value;
				}
			}
		} 
	}
}
#pragma warning restore 1591
