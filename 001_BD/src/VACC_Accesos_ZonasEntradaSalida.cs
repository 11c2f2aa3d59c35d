/*
 * Maps the dbo.VACC_Accesos_ZonasEntradaSalida table for LINQ to SQL as one access record per row:
 * the person, profile, reader, origin zone and destination zone, each given as an ID and a display
 * name, plus whether access was granted and when. No column is marked as primary key, so a
 * DataContext cannot identify rows to update or delete and instances are useful for reading. There
 * is no change notification; each setter only skips the write when the value is unchanged.
 */
namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VACC_Accesos_ZonasEntradaSalida")]
	public class VACC_Accesos_ZonasEntradaSalida
	{
		
		/// <summary>
		/// Required integer; a new instance starts at 0 until a row fills it.
		/// </summary>
		private int _IDAcceso;
		
		/// <summary>
		/// The ID columns for person, profile, reader and zones are nullable, so a row can carry a
		/// name with no matching ID; null means the column was NULL, not 0.
		/// </summary>
		private System.Nullable<int> _IDPersona;
		
		/// <summary>
		/// Up to 152 characters; nothing here checks the length, so the database enforces it on
		/// write.
		/// </summary>
		private string _Persona;
		
		private System.Nullable<int> _IDPerfil;
		
		private string _Perfil;
		
		private bool _Permitido;
		
		private System.DateTime _Fecha;
		
		private System.Nullable<int> _IDLector;
		
		private string _Lector;
		
		private System.Nullable<int> _IDZonaOrigen;
		
		private string _ZonaOrigen;
		
		private System.Nullable<int> _IDZonaDestino;
		
		private string _ZonaDestino;
		
		public VACC_Accesos_ZonasEntradaSalida()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public System.Nullable<int> IDPersona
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Persona", DbType="NVarChar(152)")]
		public string Persona
		{
			get
			{
				return this._Persona;
			}
			set
			{
				if ((this._Persona != value))
				{
					this._Persona = value;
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
		/// Bit NOT NULL maps to a plain bool, so a new instance reads false until loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Permitido", DbType="Bit NOT NULL")]
		public bool Permitido
		{
			get
			{
				return this._Permitido;
			}
			set
			{
				if ((this._Permitido != value))
				{
					this._Permitido = value;
				}
			}
		}
		
		/// <summary>
		/// A new instance holds DateTime.MinValue, which is earlier than the first date a SQL
		/// Server datetime column accepts.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDLector", DbType="Int")]
		public System.Nullable<int> IDLector
		{
			get
			{
				return this._IDLector;
			}
			set
			{
				if ((this._IDLector != value))
				{
					this._IDLector = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaOrigen", DbType="Int")]
		public System.Nullable<int> IDZonaOrigen
		{
			get
			{
				return this._IDZonaOrigen;
			}
			set
			{
				if ((this._IDZonaOrigen != value))
				{
					this._IDZonaOrigen = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false makes LINQ to SQL treat a null origin zone name as invalid even though
		/// IDZonaOrigen may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonaOrigen", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ZonaOrigen
		{
			get
			{
				return this._ZonaOrigen;
			}
			set
			{
				if ((this._ZonaOrigen != value))
				{
					this._ZonaOrigen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaDestino", DbType="Int")]
		public System.Nullable<int> IDZonaDestino
		{
			get
			{
				return this._IDZonaDestino;
			}
			set
			{
				if ((this._IDZonaDestino != value))
				{
					this._IDZonaDestino = value;
				}
			}
		}
		
		/// <summary>
		/// Same rule as ZonaOrigen: the destination name is required while its ID is optional.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZonaDestino", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ZonaDestino
		{
			get
			{
				return this._ZonaDestino;
			}
			set
			{
				if ((this._ZonaDestino != value))
				{
					this._ZonaDestino = value;
				}
			}
		}
	}

}
#pragma warning restore 1591
