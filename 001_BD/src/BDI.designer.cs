#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class SBA_ActividadClienteResult
	{
		
		private System.Nullable<int> _IDDisparoAviso;
		
		private System.Nullable<System.DateTime> _FechaDisparo;
		
		private System.Nullable<int> _DisparoVivo;
		
		private System.Nullable<int> _IDAviso;
		
		private System.Nullable<System.DateTime> _FechaCreacion;
		
		private string _TextoAviso;
		
		private System.Nullable<int> _IDTipoAviso;
		
		private System.Nullable<int> _IDTipoOrigen;
		
		private System.Nullable<int> _IDOrigen;
		
		private string _Origen;
		
		private System.Nullable<int> _IDTipoReferencia;
		
		private System.Nullable<int> _IDReferencia;
		
		private string _Referencia;
		
		private System.Nullable<int> _IDZona;
		
		private string _Zona;
		
		private System.Nullable<int> _IDHabitacion;
		
		private string _Habitacion;
		
		private System.Nullable<int> _AvisoVivo;
		
		private string _TipoAviso;
		
		private System.Nullable<System.DateTime> _FechaRealizacion;
		
		private string _Realizador;
		
		private string _Motivo;
		
		private System.Nullable<int> _IDTipoAccion;
		
		private string _Observaciones;
		
		private string _Actividad;
		
		private System.Nullable<int> _Finalizada;
		
		public SBA_ActividadClienteResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDisparoAviso", DbType="Int")]
		public System.Nullable<int> IDDisparoAviso
		{
			get
			{
				return this._IDDisparoAviso;
			}
			set
			{
				if ((this._IDDisparoAviso != value))
				{
					this._IDDisparoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaDisparo", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaDisparo
		{
			get
			{
				return this._FechaDisparo;
			}
			set
			{
				if ((this._FechaDisparo != value))
				{
					this._FechaDisparo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisparoVivo", DbType="Int")]
		public System.Nullable<int> DisparoVivo
		{
			get
			{
				return this._DisparoVivo;
			}
			set
			{
				if ((this._DisparoVivo != value))
				{
					this._DisparoVivo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAviso", DbType="Int")]
		public System.Nullable<int> IDAviso
		{
			get
			{
				return this._IDAviso;
			}
			set
			{
				if ((this._IDAviso != value))
				{
					this._IDAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaCreacion", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaCreacion
		{
			get
			{
				return this._FechaCreacion;
			}
			set
			{
				if ((this._FechaCreacion != value))
				{
					this._FechaCreacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextoAviso", DbType="NVarChar(MAX)")]
		public string TextoAviso
		{
			get
			{
				return this._TextoAviso;
			}
			set
			{
				if ((this._TextoAviso != value))
				{
					this._TextoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAviso", DbType="Int")]
		public System.Nullable<int> IDTipoAviso
		{
			get
			{
				return this._IDTipoAviso;
			}
			set
			{
				if ((this._IDTipoAviso != value))
				{
					this._IDTipoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoOrigen", DbType="Int")]
		public System.Nullable<int> IDTipoOrigen
		{
			get
			{
				return this._IDTipoOrigen;
			}
			set
			{
				if ((this._IDTipoOrigen != value))
				{
					this._IDTipoOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDOrigen", DbType="Int")]
		public System.Nullable<int> IDOrigen
		{
			get
			{
				return this._IDOrigen;
			}
			set
			{
				if ((this._IDOrigen != value))
				{
					this._IDOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Origen", DbType="NVarChar(MAX)")]
		public string Origen
		{
			get
			{
				return this._Origen;
			}
			set
			{
				if ((this._Origen != value))
				{
					this._Origen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoReferencia", DbType="Int")]
		public System.Nullable<int> IDTipoReferencia
		{
			get
			{
				return this._IDTipoReferencia;
			}
			set
			{
				if ((this._IDTipoReferencia != value))
				{
					this._IDTipoReferencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDReferencia", DbType="Int")]
		public System.Nullable<int> IDReferencia
		{
			get
			{
				return this._IDReferencia;
			}
			set
			{
				if ((this._IDReferencia != value))
				{
					this._IDReferencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Referencia", DbType="NVarChar(MAX)")]
		public string Referencia
		{
			get
			{
				return this._Referencia;
			}
			set
			{
				if ((this._Referencia != value))
				{
					this._Referencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public System.Nullable<int> IDZona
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zona", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDHabitacion", DbType="Int")]
		public System.Nullable<int> IDHabitacion
		{
			get
			{
				return this._IDHabitacion;
			}
			set
			{
				if ((this._IDHabitacion != value))
				{
					this._IDHabitacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Habitacion", DbType="NVarChar(MAX)")]
		public string Habitacion
		{
			get
			{
				return this._Habitacion;
			}
			set
			{
				if ((this._Habitacion != value))
				{
					this._Habitacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvisoVivo", DbType="Int")]
		public System.Nullable<int> AvisoVivo
		{
			get
			{
				return this._AvisoVivo;
			}
			set
			{
				if ((this._AvisoVivo != value))
				{
					this._AvisoVivo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAviso", DbType="NVarChar(MAX)")]
		public string TipoAviso
		{
			get
			{
				return this._TipoAviso;
			}
			set
			{
				if ((this._TipoAviso != value))
				{
					this._TipoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaRealizacion", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaRealizacion
		{
			get
			{
				return this._FechaRealizacion;
			}
			set
			{
				if ((this._FechaRealizacion != value))
				{
					this._FechaRealizacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Realizador", DbType="NVarChar(MAX)")]
		public string Realizador
		{
			get
			{
				return this._Realizador;
			}
			set
			{
				if ((this._Realizador != value))
				{
					this._Realizador = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo", DbType="NVarChar(MAX)")]
		public string Motivo
		{
			get
			{
				return this._Motivo;
			}
			set
			{
				if ((this._Motivo != value))
				{
					this._Motivo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAccion", DbType="Int")]
		public System.Nullable<int> IDTipoAccion
		{
			get
			{
				return this._IDTipoAccion;
			}
			set
			{
				if ((this._IDTipoAccion != value))
				{
					this._IDTipoAccion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NVarChar(MAX)")]
		public string Observaciones
		{
			get
			{
				return this._Observaciones;
			}
			set
			{
				if ((this._Observaciones != value))
				{
					this._Observaciones = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Actividad", DbType="NVarChar(MAX)")]
		public string Actividad
		{
			get
			{
				return this._Actividad;
			}
			set
			{
				if ((this._Actividad != value))
				{
					this._Actividad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Finalizada", DbType="Int")]
		public System.Nullable<int> Finalizada
		{
			get
			{
				return this._Finalizada;
			}
			set
			{
				if ((this._Finalizada != value))
				{
					this._Finalizada = value;
				}
			}
		}
	}
	
	public class SBA_ActividadHabitacionResult
	{
		
		private System.Nullable<int> _IDDisparoAviso;
		
		private System.Nullable<System.DateTime> _FechaDisparo;
		
		private System.Nullable<int> _DisparoVivo;
		
		private System.Nullable<int> _IDAviso;
		
		private System.Nullable<System.DateTime> _FechaCreacion;
		
		private string _TextoAviso;
		
		private System.Nullable<int> _IDTipoAviso;
		
		private System.Nullable<int> _IDTipoOrigen;
		
		private System.Nullable<int> _IDOrigen;
		
		private string _Origen;
		
		private System.Nullable<int> _IDTipoReferencia;
		
		private System.Nullable<int> _IDReferencia;
		
		private string _Referencia;
		
		private System.Nullable<int> _IDZona;
		
		private string _Zona;
		
		private System.Nullable<int> _IDHabitacion;
		
		private string _Habitacion;
		
		private System.Nullable<int> _AvisoVivo;
		
		private string _TipoAviso;
		
		private System.Nullable<System.DateTime> _FechaRealizacion;
		
		private string _Realizador;
		
		private string _Motivo;
		
		private System.Nullable<int> _IDTipoAccion;
		
		private string _Observaciones;
		
		private string _Actividad;
		
		private System.Nullable<int> _Finalizada;
		
		public SBA_ActividadHabitacionResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDisparoAviso", DbType="Int")]
		public System.Nullable<int> IDDisparoAviso
		{
			get
			{
				return this._IDDisparoAviso;
			}
			set
			{
				if ((this._IDDisparoAviso != value))
				{
					this._IDDisparoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaDisparo", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaDisparo
		{
			get
			{
				return this._FechaDisparo;
			}
			set
			{
				if ((this._FechaDisparo != value))
				{
					this._FechaDisparo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisparoVivo", DbType="Int")]
		public System.Nullable<int> DisparoVivo
		{
			get
			{
				return this._DisparoVivo;
			}
			set
			{
				if ((this._DisparoVivo != value))
				{
					this._DisparoVivo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDAviso", DbType="Int")]
		public System.Nullable<int> IDAviso
		{
			get
			{
				return this._IDAviso;
			}
			set
			{
				if ((this._IDAviso != value))
				{
					this._IDAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaCreacion", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaCreacion
		{
			get
			{
				return this._FechaCreacion;
			}
			set
			{
				if ((this._FechaCreacion != value))
				{
					this._FechaCreacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextoAviso", DbType="NVarChar(MAX)")]
		public string TextoAviso
		{
			get
			{
				return this._TextoAviso;
			}
			set
			{
				if ((this._TextoAviso != value))
				{
					this._TextoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAviso", DbType="Int")]
		public System.Nullable<int> IDTipoAviso
		{
			get
			{
				return this._IDTipoAviso;
			}
			set
			{
				if ((this._IDTipoAviso != value))
				{
					this._IDTipoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoOrigen", DbType="Int")]
		public System.Nullable<int> IDTipoOrigen
		{
			get
			{
				return this._IDTipoOrigen;
			}
			set
			{
				if ((this._IDTipoOrigen != value))
				{
					this._IDTipoOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDOrigen", DbType="Int")]
		public System.Nullable<int> IDOrigen
		{
			get
			{
				return this._IDOrigen;
			}
			set
			{
				if ((this._IDOrigen != value))
				{
					this._IDOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Origen", DbType="NVarChar(MAX)")]
		public string Origen
		{
			get
			{
				return this._Origen;
			}
			set
			{
				if ((this._Origen != value))
				{
					this._Origen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoReferencia", DbType="Int")]
		public System.Nullable<int> IDTipoReferencia
		{
			get
			{
				return this._IDTipoReferencia;
			}
			set
			{
				if ((this._IDTipoReferencia != value))
				{
					this._IDTipoReferencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDReferencia", DbType="Int")]
		public System.Nullable<int> IDReferencia
		{
			get
			{
				return this._IDReferencia;
			}
			set
			{
				if ((this._IDReferencia != value))
				{
					this._IDReferencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Referencia", DbType="NVarChar(MAX)")]
		public string Referencia
		{
			get
			{
				return this._Referencia;
			}
			set
			{
				if ((this._Referencia != value))
				{
					this._Referencia = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZona", DbType="Int")]
		public System.Nullable<int> IDZona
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zona", DbType="NVarChar(MAX)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDHabitacion", DbType="Int")]
		public System.Nullable<int> IDHabitacion
		{
			get
			{
				return this._IDHabitacion;
			}
			set
			{
				if ((this._IDHabitacion != value))
				{
					this._IDHabitacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Habitacion", DbType="NVarChar(MAX)")]
		public string Habitacion
		{
			get
			{
				return this._Habitacion;
			}
			set
			{
				if ((this._Habitacion != value))
				{
					this._Habitacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvisoVivo", DbType="Int")]
		public System.Nullable<int> AvisoVivo
		{
			get
			{
				return this._AvisoVivo;
			}
			set
			{
				if ((this._AvisoVivo != value))
				{
					this._AvisoVivo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAviso", DbType="NVarChar(MAX)")]
		public string TipoAviso
		{
			get
			{
				return this._TipoAviso;
			}
			set
			{
				if ((this._TipoAviso != value))
				{
					this._TipoAviso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaRealizacion", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaRealizacion
		{
			get
			{
				return this._FechaRealizacion;
			}
			set
			{
				if ((this._FechaRealizacion != value))
				{
					this._FechaRealizacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Realizador", DbType="NVarChar(MAX)")]
		public string Realizador
		{
			get
			{
				return this._Realizador;
			}
			set
			{
				if ((this._Realizador != value))
				{
					this._Realizador = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Motivo", DbType="NVarChar(MAX)")]
		public string Motivo
		{
			get
			{
				return this._Motivo;
			}
			set
			{
				if ((this._Motivo != value))
				{
					this._Motivo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAccion", DbType="Int")]
		public System.Nullable<int> IDTipoAccion
		{
			get
			{
				return this._IDTipoAccion;
			}
			set
			{
				if ((this._IDTipoAccion != value))
				{
					this._IDTipoAccion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NVarChar(MAX)")]
		public string Observaciones
		{
			get
			{
				return this._Observaciones;
			}
			set
			{
				if ((this._Observaciones != value))
				{
					this._Observaciones = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Actividad", DbType="NVarChar(MAX)")]
		public string Actividad
		{
			get
			{
				return this._Actividad;
			}
			set
			{
				if ((this._Actividad != value))
				{
					this._Actividad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Finalizada", DbType="Int")]
		public System.Nullable<int> Finalizada
		{
			get
			{
				return this._Finalizada;
			}
			set
			{
				if ((this._Finalizada != value))
				{
					this._Finalizada = value;
				}
			}
		}
	}
	
	public class Sp_helpdiagramdefinitionResult
	{
		
		private System.Nullable<int> _Version;
		
		private System.Data.Linq.Binary _Definition;
		
		public Sp_helpdiagramdefinitionResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="version", Storage="_Version", DbType="Int")]
		public System.Nullable<int> Version
		{
			get
			{
				return this._Version;
			}
			set
			{
				if ((this._Version != value))
				{
					this._Version = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="definition", Storage="_Definition", DbType="VarBinary(MAX)")]
		public System.Data.Linq.Binary Definition
		{
			get
			{
				return this._Definition;
			}
			set
			{
				if ((this._Definition != value))
				{
					this._Definition = value;
				}
			}
		}
	}
	
	public class Sp_helpdiagramsResult
	{
		
		private string _Database;
		
		private string _Name;
		
		private System.Nullable<int> _ID;
		
		private string _Owner;
		
		private System.Nullable<int> _OwnerID;
		
		public Sp_helpdiagramsResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Database", DbType="NVarChar(128)")]
		public string Database
		{
			get
			{
				return this._Database;
			}
			set
			{
				if ((this._Database != value))
				{
					this._Database = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(128)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int")]
		public System.Nullable<int> ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Owner", DbType="NVarChar(128)")]
		public string Owner
		{
			get
			{
				return this._Owner;
			}
			set
			{
				if ((this._Owner != value))
				{
					this._Owner = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerID", DbType="Int")]
		public System.Nullable<int> OwnerID
		{
			get
			{
				return this._OwnerID;
			}
			set
			{
				if ((this._OwnerID != value))
				{
					this._OwnerID = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
