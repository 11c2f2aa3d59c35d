namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class DALRINOR_EntidadPadresResult
	{
		
		private System.Nullable<int> _IDEntidad;
		
		private System.Nullable<int> _TipoEntidad;
		
		private System.Nullable<int> _IDEntidadPadre;
		
		private System.Nullable<int> _TipoEntidadPadre;
		
		public DALRINOR_EntidadPadresResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidad", DbType="Int")]
		public System.Nullable<int> IDEntidad
		{
			get
			{
				return this._IDEntidad;
			}
			set
			{
				if ((this._IDEntidad != value))
				{
					this._IDEntidad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoEntidad", DbType="Int")]
		public System.Nullable<int> TipoEntidad
		{
			get
			{
				return this._TipoEntidad;
			}
			set
			{
				if ((this._TipoEntidad != value))
				{
					this._TipoEntidad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidadPadre", DbType="Int")]
		public System.Nullable<int> IDEntidadPadre
		{
			get
			{
				return this._IDEntidadPadre;
			}
			set
			{
				if ((this._IDEntidadPadre != value))
				{
					this._IDEntidadPadre = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoEntidadPadre", DbType="Int")]
		public System.Nullable<int> TipoEntidadPadre
		{
			get
			{
				return this._TipoEntidadPadre;
			}
			set
			{
				if ((this._TipoEntidadPadre != value))
				{
					this._TipoEntidadPadre = value;
				}
			}
		}
	}
	
	public class DALRINOR_EntidadTipoDocActualResult
	{
		
		private System.Nullable<System.DateTime> _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private System.Nullable<int> _IDEstado;
		
		private System.Nullable<bool> _Actual;
		
		private System.Nullable<bool> _Error;
		
		public DALRINOR_EntidadTipoDocActualResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="Date")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="Date")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEstado", DbType="Int")]
		public System.Nullable<int> IDEstado
		{
			get
			{
				return this._IDEstado;
			}
			set
			{
				if ((this._IDEstado != value))
				{
					this._IDEstado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Actual", DbType="Bit")]
		public System.Nullable<bool> Actual
		{
			get
			{
				return this._Actual;
			}
			set
			{
				if ((this._Actual != value))
				{
					this._Actual = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Error", DbType="Bit")]
		public System.Nullable<bool> Error
		{
			get
			{
				return this._Error;
			}
			set
			{
				if ((this._Error != value))
				{
					this._Error = value;
				}
			}
		}
	}
	
	public class DALRINOR_EntidadTiposDocResult
	{
		
		private System.Nullable<int> _IDEntidad;
		
		private System.Nullable<int> _IDTipoDocumento;
		
		private System.Nullable<int> _TipoEntidad;
		
		private System.Nullable<int> _IDEntidadPadre;
		
		private System.Nullable<int> _TipoEntidadPadre;
		
		public DALRINOR_EntidadTiposDocResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidad", DbType="Int")]
		public System.Nullable<int> IDEntidad
		{
			get
			{
				return this._IDEntidad;
			}
			set
			{
				if ((this._IDEntidad != value))
				{
					this._IDEntidad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDocumento", DbType="Int")]
		public System.Nullable<int> IDTipoDocumento
		{
			get
			{
				return this._IDTipoDocumento;
			}
			set
			{
				if ((this._IDTipoDocumento != value))
				{
					this._IDTipoDocumento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoEntidad", DbType="Int")]
		public System.Nullable<int> TipoEntidad
		{
			get
			{
				return this._TipoEntidad;
			}
			set
			{
				if ((this._TipoEntidad != value))
				{
					this._TipoEntidad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidadPadre", DbType="Int")]
		public System.Nullable<int> IDEntidadPadre
		{
			get
			{
				return this._IDEntidadPadre;
			}
			set
			{
				if ((this._IDEntidadPadre != value))
				{
					this._IDEntidadPadre = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoEntidadPadre", DbType="Int")]
		public System.Nullable<int> TipoEntidadPadre
		{
			get
			{
				return this._TipoEntidadPadre;
			}
			set
			{
				if ((this._TipoEntidadPadre != value))
				{
					this._TipoEntidadPadre = value;
				}
			}
		}
	}
	
	public class DALRINOR_EntidadTiposDocActualesResult
	{
		
		private System.Nullable<int> _IDEntidad;
		
		private System.Nullable<int> _IDTipoDocumento;
		
		private System.Nullable<int> _TipoEntidad;
		
		private System.Nullable<System.DateTime> _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private System.Nullable<int> _IDEstado;
		
		private System.Nullable<bool> _Actual;
		
		private System.Nullable<bool> _Error;
		
		public DALRINOR_EntidadTiposDocActualesResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidad", DbType="Int")]
		public System.Nullable<int> IDEntidad
		{
			get
			{
				return this._IDEntidad;
			}
			set
			{
				if ((this._IDEntidad != value))
				{
					this._IDEntidad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDocumento", DbType="Int")]
		public System.Nullable<int> IDTipoDocumento
		{
			get
			{
				return this._IDTipoDocumento;
			}
			set
			{
				if ((this._IDTipoDocumento != value))
				{
					this._IDTipoDocumento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoEntidad", DbType="Int")]
		public System.Nullable<int> TipoEntidad
		{
			get
			{
				return this._TipoEntidad;
			}
			set
			{
				if ((this._TipoEntidad != value))
				{
					this._TipoEntidad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaInicio", DbType="Date")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaFin", DbType="Date")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEstado", DbType="Int")]
		public System.Nullable<int> IDEstado
		{
			get
			{
				return this._IDEstado;
			}
			set
			{
				if ((this._IDEstado != value))
				{
					this._IDEstado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Actual", DbType="Bit")]
		public System.Nullable<bool> Actual
		{
			get
			{
				return this._Actual;
			}
			set
			{
				if ((this._Actual != value))
				{
					this._Actual = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Error", DbType="Bit")]
		public System.Nullable<bool> Error
		{
			get
			{
				return this._Error;
			}
			set
			{
				if ((this._Error != value))
				{
					this._Error = value;
				}
			}
		}
	}
	
	public class LAV_LeerRecursoColorEnZonaOPadreResult
	{
		
		private System.Nullable<int> _IDRecurso;
		
		private System.Nullable<int> _IDZona;
		
		private string _NSerie;
		
		private string _Nombrecolor;
		
		private string _Color;
		
		private System.Nullable<int> _IDColor;
		
		public LAV_LeerRecursoColorEnZonaOPadreResult()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSerie", DbType="NVarChar(MAX)")]
		public string NSerie
		{
			get
			{
				return this._NSerie;
			}
			set
			{
				if ((this._NSerie != value))
				{
					this._NSerie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombrecolor", DbType="NVarChar(MAX)")]
		public string Nombrecolor
		{
			get
			{
				return this._Nombrecolor;
			}
			set
			{
				if ((this._Nombrecolor != value))
				{
					this._Nombrecolor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Color", DbType="NVarChar(MAX)")]
		public string Color
		{
			get
			{
				return this._Color;
			}
			set
			{
				if ((this._Color != value))
				{
					this._Color = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDColor", DbType="Int")]
		public System.Nullable<int> IDColor
		{
			get
			{
				return this._IDColor;
			}
			set
			{
				if ((this._IDColor != value))
				{
					this._IDColor = value;
				}
			}
		}
	}
	
	public class LAV_LeerRecursoDeTipoEnZonaResult
	{
		
		private System.Nullable<int> _IDRecurso;
		
		private System.Nullable<int> _IDZona;
		
		private string _NSerie;
		
		private string _Texto;
		
		public LAV_LeerRecursoDeTipoEnZonaResult()
		{
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSerie", DbType="NVarChar(MAX)")]
		public string NSerie
		{
			get
			{
				return this._NSerie;
			}
			set
			{
				if ((this._NSerie != value))
				{
					this._NSerie = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Texto", DbType="NVarChar(MAX)")]
		public string Texto
		{
			get
			{
				return this._Texto;
			}
			set
			{
				if ((this._Texto != value))
				{
					this._Texto = value;
				}
			}
		}
	}
	
	public class PAC_DiasEnCalendarioResult
	{
		
		private System.Nullable<System.DateTime> _Fecha;
		
		private System.Nullable<int> _MinutoInicio;
		
		private System.Nullable<int> _MinutoFin;
		
		public PAC_DiasEnCalendarioResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime")]
		public System.Nullable<System.DateTime> Fecha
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
	
	public class PAC_DiasEnTipoDiaResult
	{
		
		private System.Nullable<System.DateTime> _Fecha;
		
		public PAC_DiasEnTipoDiaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime")]
		public System.Nullable<System.DateTime> Fecha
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
	}
	
	public class PAC_Persona_FiltroResult
	{
		
		private System.Nullable<int> _ID;
		
		private string _Nombre;
		
		private string _Apellido1;
		
		private string _Apellido2;
		
		private System.Nullable<int> _IDTipoDocumento;
		
		private string _Documento;
		
		private System.Nullable<System.DateTime> _FechaNacimiento;
		
		private string _Email;
		
		private string _TelefonoFijo;
		
		private string _TelefonoMovil;
		
		private string _TelefonoTrabajo;
		
		private string _TelefonoAdicional;
		
		private System.Nullable<int> _IDDireccion;
		
		private string _Observaciones;
		
		private System.Nullable<int> _IDImagen;
		
		private string _NombreCompleto;
		
		private string _NSS;
		
		private string _PIN;
		
		private string _Apellidos;
		
		public PAC_Persona_FiltroResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apellido1", DbType="NVarChar(50)")]
		public string Apellido1
		{
			get
			{
				return this._Apellido1;
			}
			set
			{
				if ((this._Apellido1 != value))
				{
					this._Apellido1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apellido2", DbType="NVarChar(50)")]
		public string Apellido2
		{
			get
			{
				return this._Apellido2;
			}
			set
			{
				if ((this._Apellido2 != value))
				{
					this._Apellido2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDocumento", DbType="Int")]
		public System.Nullable<int> IDTipoDocumento
		{
			get
			{
				return this._IDTipoDocumento;
			}
			set
			{
				if ((this._IDTipoDocumento != value))
				{
					this._IDTipoDocumento = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaNacimiento", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaNacimiento
		{
			get
			{
				return this._FechaNacimiento;
			}
			set
			{
				if ((this._FechaNacimiento != value))
				{
					this._FechaNacimiento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this._Email = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelefonoFijo", DbType="NVarChar(50)")]
		public string TelefonoFijo
		{
			get
			{
				return this._TelefonoFijo;
			}
			set
			{
				if ((this._TelefonoFijo != value))
				{
					this._TelefonoFijo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelefonoMovil", DbType="NVarChar(50)")]
		public string TelefonoMovil
		{
			get
			{
				return this._TelefonoMovil;
			}
			set
			{
				if ((this._TelefonoMovil != value))
				{
					this._TelefonoMovil = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelefonoTrabajo", DbType="NVarChar(50)")]
		public string TelefonoTrabajo
		{
			get
			{
				return this._TelefonoTrabajo;
			}
			set
			{
				if ((this._TelefonoTrabajo != value))
				{
					this._TelefonoTrabajo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelefonoAdicional", DbType="NVarChar(50)")]
		public string TelefonoAdicional
		{
			get
			{
				return this._TelefonoAdicional;
			}
			set
			{
				if ((this._TelefonoAdicional != value))
				{
					this._TelefonoAdicional = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDireccion", DbType="Int")]
		public System.Nullable<int> IDDireccion
		{
			get
			{
				return this._IDDireccion;
			}
			set
			{
				if ((this._IDDireccion != value))
				{
					this._IDDireccion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NText")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDImagen", DbType="Int")]
		public System.Nullable<int> IDImagen
		{
			get
			{
				return this._IDImagen;
			}
			set
			{
				if ((this._IDImagen != value))
				{
					this._IDImagen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreCompleto", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NSS", DbType="NVarChar(50)")]
		public string NSS
		{
			get
			{
				return this._NSS;
			}
			set
			{
				if ((this._NSS != value))
				{
					this._NSS = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Apellidos", DbType="NVarChar(50)")]
		public string Apellidos
		{
			get
			{
				return this._Apellidos;
			}
			set
			{
				if ((this._Apellidos != value))
				{
					this._Apellidos = value;
				}
			}
		}
	}
	
	public class PLA_BuscarPlazasCompatibleResult
	{
		
		private System.Nullable<int> _ID;
		
		public PLA_BuscarPlazasCompatibleResult()
		{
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
	}
	
	public class PLA_BuscarPlazasCompatibleIntercambioResult
	{
		
		private System.Nullable<int> _ID;
		
		private string _Plaza;
		
		private string _TipoPlaza;
		
		private System.Nullable<int> _IDCliente;
		
		private string _Cliente;
		
		private string _Codigo;
		
		private System.Nullable<System.DateTime> _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private string _TextoRangoHorario;
		
		public PLA_BuscarPlazasCompatibleIntercambioResult()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plaza", DbType="NVarChar(100)")]
		public string Plaza
		{
			get
			{
				return this._Plaza;
			}
			set
			{
				if ((this._Plaza != value))
				{
					this._Plaza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoPlaza", DbType="NVarChar(100)")]
		public string TipoPlaza
		{
			get
			{
				return this._TipoPlaza;
			}
			set
			{
				if ((this._TipoPlaza != value))
				{
					this._TipoPlaza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCliente", DbType="Int")]
		public System.Nullable<int> IDCliente
		{
			get
			{
				return this._IDCliente;
			}
			set
			{
				if ((this._IDCliente != value))
				{
					this._IDCliente = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cliente", DbType="NVarChar(100)")]
		public string Cliente
		{
			get
			{
				return this._Cliente;
			}
			set
			{
				if ((this._Cliente != value))
				{
					this._Cliente = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codigo", DbType="NVarChar(100)")]
		public string Codigo
		{
			get
			{
				return this._Codigo;
			}
			set
			{
				if ((this._Codigo != value))
				{
					this._Codigo = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextoRangoHorario", DbType="NVarChar(100)")]
		public string TextoRangoHorario
		{
			get
			{
				return this._TextoRangoHorario;
			}
			set
			{
				if ((this._TextoRangoHorario != value))
				{
					this._TextoRangoHorario = value;
				}
			}
		}
	}
	
	public class PLA_DiasSemanaResult
	{
		
		private System.Nullable<int> _Dia;
		
		public PLA_DiasSemanaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="dia", Storage="_Dia", DbType="Int")]
		public System.Nullable<int> Dia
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
	}
	
	public class PLA_LeerClientesEnZonaResult
	{
		
		private System.Nullable<int> _IDCliente;
		
		public PLA_LeerClientesEnZonaResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCliente", DbType="Int")]
		public System.Nullable<int> IDCliente
		{
			get
			{
				return this._IDCliente;
			}
			set
			{
				if ((this._IDCliente != value))
				{
					this._IDCliente = value;
				}
			}
		}
	}
}
