#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VLAV_Prenda")]
	public class VLAV_Prenda
	{
		
		private int _ID;
		
		private System.Nullable<int> _IDEmpresa;
		
		private System.Nullable<int> _IDColor;
		
		private System.Nullable<int> _IDTemporada;
		
		private System.Nullable<int> _IDTipoLavado;
		
		private System.Nullable<int> _IDTipoPlanchado;
		
		private int _IDTipoPrenda;
		
		private System.Nullable<int> _IDTipoSecado;
		
		private System.Nullable<int> _IDPropietario;
		
		private System.Nullable<int> _IDPlaza;
		
		private System.Nullable<int> _NumLavados;
		
		private System.Nullable<int> _NumLavadosCiclo;
		
		private System.Nullable<System.DateTime> _FechaUltimaDeteccion;
		
		private System.Nullable<System.DateTime> _FechaUltimoLavado;
		
		private System.Nullable<int> _IDEstado;
		
		private System.Nullable<int> _IDTalla;
		
		private System.Nullable<int> _CodigoColor;
		
		private string _IDTag;
		
		private string _Situacion;
		
		private string _Propietario;
		
		private string _CodigoClasificacion;
		
		private System.Nullable<System.DateTime> _FechaCompra;
		
		private System.Nullable<System.DateTime> _FechaRegistro;
		
		private string _SituacionEspecial;
		
		private System.Nullable<long> _Stamp;
		
		private bool _Perdida;
		
		private System.Nullable<int> _Expr1;
		
		private System.Nullable<int> _IDPlazaReposo;
		
		public VLAV_Prenda()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEmpresa", DbType="Int")]
		public System.Nullable<int> IDEmpresa
		{
			get
			{
				return this._IDEmpresa;
			}
			set
			{
				if ((this._IDEmpresa != value))
				{
					this._IDEmpresa = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTemporada", DbType="Int")]
		public System.Nullable<int> IDTemporada
		{
			get
			{
				return this._IDTemporada;
			}
			set
			{
				if ((this._IDTemporada != value))
				{
					this._IDTemporada = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoLavado", DbType="Int")]
		public System.Nullable<int> IDTipoLavado
		{
			get
			{
				return this._IDTipoLavado;
			}
			set
			{
				if ((this._IDTipoLavado != value))
				{
					this._IDTipoLavado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoPlanchado", DbType="Int")]
		public System.Nullable<int> IDTipoPlanchado
		{
			get
			{
				return this._IDTipoPlanchado;
			}
			set
			{
				if ((this._IDTipoPlanchado != value))
				{
					this._IDTipoPlanchado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoPrenda", DbType="Int NOT NULL")]
		public int IDTipoPrenda
		{
			get
			{
				return this._IDTipoPrenda;
			}
			set
			{
				if ((this._IDTipoPrenda != value))
				{
					this._IDTipoPrenda = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoSecado", DbType="Int")]
		public System.Nullable<int> IDTipoSecado
		{
			get
			{
				return this._IDTipoSecado;
			}
			set
			{
				if ((this._IDTipoSecado != value))
				{
					this._IDTipoSecado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPropietario", DbType="Int")]
		public System.Nullable<int> IDPropietario
		{
			get
			{
				return this._IDPropietario;
			}
			set
			{
				if ((this._IDPropietario != value))
				{
					this._IDPropietario = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlaza", DbType="Int")]
		public System.Nullable<int> IDPlaza
		{
			get
			{
				return this._IDPlaza;
			}
			set
			{
				if ((this._IDPlaza != value))
				{
					this._IDPlaza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumLavados", DbType="Int")]
		public System.Nullable<int> NumLavados
		{
			get
			{
				return this._NumLavados;
			}
			set
			{
				if ((this._NumLavados != value))
				{
					this._NumLavados = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumLavadosCiclo", DbType="Int")]
		public System.Nullable<int> NumLavadosCiclo
		{
			get
			{
				return this._NumLavadosCiclo;
			}
			set
			{
				if ((this._NumLavadosCiclo != value))
				{
					this._NumLavadosCiclo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaUltimaDeteccion", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaUltimaDeteccion
		{
			get
			{
				return this._FechaUltimaDeteccion;
			}
			set
			{
				if ((this._FechaUltimaDeteccion != value))
				{
					this._FechaUltimaDeteccion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaUltimoLavado", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaUltimoLavado
		{
			get
			{
				return this._FechaUltimoLavado;
			}
			set
			{
				if ((this._FechaUltimoLavado != value))
				{
					this._FechaUltimoLavado = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTalla", DbType="Int")]
		public System.Nullable<int> IDTalla
		{
			get
			{
				return this._IDTalla;
			}
			set
			{
				if ((this._IDTalla != value))
				{
					this._IDTalla = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoColor", DbType="Int")]
		public System.Nullable<int> CodigoColor
		{
			get
			{
				return this._CodigoColor;
			}
			set
			{
				if ((this._CodigoColor != value))
				{
					this._CodigoColor = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTag", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string IDTag
		{
			get
			{
				return this._IDTag;
			}
			set
			{
				if ((this._IDTag != value))
				{
					this._IDTag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Situacion", DbType="NVarChar(100)")]
		public string Situacion
		{
			get
			{
				return this._Situacion;
			}
			set
			{
				if ((this._Situacion != value))
				{
					this._Situacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Propietario", DbType="NVarChar(250)")]
		public string Propietario
		{
			get
			{
				return this._Propietario;
			}
			set
			{
				if ((this._Propietario != value))
				{
					this._Propietario = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoClasificacion", DbType="NVarChar(250)")]
		public string CodigoClasificacion
		{
			get
			{
				return this._CodigoClasificacion;
			}
			set
			{
				if ((this._CodigoClasificacion != value))
				{
					this._CodigoClasificacion = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaCompra", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaCompra
		{
			get
			{
				return this._FechaCompra;
			}
			set
			{
				if ((this._FechaCompra != value))
				{
					this._FechaCompra = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaRegistro", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaRegistro
		{
			get
			{
				return this._FechaRegistro;
			}
			set
			{
				if ((this._FechaRegistro != value))
				{
					this._FechaRegistro = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SituacionEspecial", DbType="NVarChar(250)")]
		public string SituacionEspecial
		{
			get
			{
				return this._SituacionEspecial;
			}
			set
			{
				if ((this._SituacionEspecial != value))
				{
					this._SituacionEspecial = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="stamp", Storage="_Stamp", DbType="BigInt")]
		public System.Nullable<long> Stamp
		{
			get
			{
				return this._Stamp;
			}
			set
			{
				if ((this._Stamp != value))
				{
					this._Stamp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perdida", DbType="Bit NOT NULL")]
		public bool Perdida
		{
			get
			{
				return this._Perdida;
			}
			set
			{
				if ((this._Perdida != value))
				{
					this._Perdida = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expr1", DbType="Int")]
		public System.Nullable<int> Expr1
		{
			get
			{
				return this._Expr1;
			}
			set
			{
				if ((this._Expr1 != value))
				{
					this._Expr1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlazaReposo", DbType="Int")]
		public System.Nullable<int> IDPlazaReposo
		{
			get
			{
				return this._IDPlazaReposo;
			}
			set
			{
				if ((this._IDPlazaReposo != value))
				{
					this._IDPlazaReposo = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VLOC_Localizacion")]
	public class VLOC_Localizacion
	{
		
		private int _ID;
		
		private System.Nullable<int> _IDPersonaLocalizada;
		
		private System.Nullable<int> _IDRecursoLocalizado;
		
		private System.Nullable<int> _IDZonaPlano;
		
		private System.Nullable<int> _IDZona;
		
		private System.Nullable<int> _IDTipo;
		
		private System.DateTime _Fecha;
		
		private string _Tipo;
		
		private string _Nombre;
		
		private System.Nullable<bool> _Dentro;
		
		private string _Plano;
		
		private string _Zona;
		
		private string _RecursoTag;
		
		public VLOC_Localizacion()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersonaLocalizada", DbType="Int")]
		public System.Nullable<int> IDPersonaLocalizada
		{
			get
			{
				return this._IDPersonaLocalizada;
			}
			set
			{
				if ((this._IDPersonaLocalizada != value))
				{
					this._IDPersonaLocalizada = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoLocalizado", DbType="Int")]
		public System.Nullable<int> IDRecursoLocalizado
		{
			get
			{
				return this._IDRecursoLocalizado;
			}
			set
			{
				if ((this._IDRecursoLocalizado != value))
				{
					this._IDRecursoLocalizado = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaPlano", DbType="Int")]
		public System.Nullable<int> IDZonaPlano
		{
			get
			{
				return this._IDZonaPlano;
			}
			set
			{
				if ((this._IDZonaPlano != value))
				{
					this._IDZonaPlano = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipo", DbType="Int")]
		public System.Nullable<int> IDTipo
		{
			get
			{
				return this._IDTipo;
			}
			set
			{
				if ((this._IDTipo != value))
				{
					this._IDTipo = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="NVarChar(100)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dentro", DbType="Bit")]
		public System.Nullable<bool> Dentro
		{
			get
			{
				return this._Dentro;
			}
			set
			{
				if ((this._Dentro != value))
				{
					this._Dentro = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plano", DbType="NVarChar(50)")]
		public string Plano
		{
			get
			{
				return this._Plano;
			}
			set
			{
				if ((this._Plano != value))
				{
					this._Plano = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zona", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecursoTag", DbType="NVarChar(50)")]
		public string RecursoTag
		{
			get
			{
				return this._RecursoTag;
			}
			set
			{
				if ((this._RecursoTag != value))
				{
					this._RecursoTag = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VLOC_Persona")]
	public class VLOC_Persona
	{
		
		private int _ID;
		
		private int _IDPersona;
		
		private System.Nullable<int> _IDRecursoTag;
		
		private System.DateTime _Fecha;
		
		private System.Nullable<int> _IDZonaPlano;
		
		private System.Nullable<double> _X;
		
		private System.Nullable<double> _Y;
		
		private System.Nullable<int> _IDZona;
		
		public VLOC_Persona()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoTag", DbType="Int")]
		public System.Nullable<int> IDRecursoTag
		{
			get
			{
				return this._IDRecursoTag;
			}
			set
			{
				if ((this._IDRecursoTag != value))
				{
					this._IDRecursoTag = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaPlano", DbType="Int")]
		public System.Nullable<int> IDZonaPlano
		{
			get
			{
				return this._IDZonaPlano;
			}
			set
			{
				if ((this._IDZonaPlano != value))
				{
					this._IDZonaPlano = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_X", DbType="Float")]
		public System.Nullable<double> X
		{
			get
			{
				return this._X;
			}
			set
			{
				if ((this._X != value))
				{
					this._X = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Y", DbType="Float")]
		public System.Nullable<double> Y
		{
			get
			{
				return this._Y;
			}
			set
			{
				if ((this._Y != value))
				{
					this._Y = value;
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VLOC_Recurso")]
	public class VLOC_Recurso
	{
		
		private int _ID;
		
		private int _IDRecurso;
		
		private System.Nullable<int> _IDRecursoTag;
		
		private System.DateTime _Fecha;
		
		private System.Nullable<int> _IDZonaPlano;
		
		private System.Nullable<double> _X;
		
		private System.Nullable<double> _Y;
		
		private System.Nullable<int> _IDZona;
		
		public VLOC_Recurso()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecurso", DbType="Int NOT NULL")]
		public int IDRecurso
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDRecursoTag", DbType="Int")]
		public System.Nullable<int> IDRecursoTag
		{
			get
			{
				return this._IDRecursoTag;
			}
			set
			{
				if ((this._IDRecursoTag != value))
				{
					this._IDRecursoTag = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDZonaPlano", DbType="Int")]
		public System.Nullable<int> IDZonaPlano
		{
			get
			{
				return this._IDZonaPlano;
			}
			set
			{
				if ((this._IDZonaPlano != value))
				{
					this._IDZonaPlano = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_X", DbType="Float")]
		public System.Nullable<double> X
		{
			get
			{
				return this._X;
			}
			set
			{
				if ((this._X != value))
				{
					this._X = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Y", DbType="Float")]
		public System.Nullable<double> Y
		{
			get
			{
				return this._Y;
			}
			set
			{
				if ((this._Y != value))
				{
					this._Y = value;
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
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VPAC_Semana")]
	public class VPAC_Semana
	{
		
		private int _IDTipoDia;
		
		private System.Nullable<System.DateTime> _FechaInicio;
		
		private System.Nullable<System.DateTime> _FechaFin;
		
		private bool _IncluirAñO;
		
		private System.Nullable<int> _Lunes;
		
		private System.Nullable<int> _Martes;
		
		private System.Nullable<int> _Miercoles;
		
		private System.Nullable<int> _Jueves;
		
		private System.Nullable<int> _Viernes;
		
		private System.Nullable<int> _Sabado;
		
		private System.Nullable<int> _Domingo;
		
		public VPAC_Semana()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDia", DbType="Int NOT NULL")]
		public int IDTipoDia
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IncluirAño", Storage="_IncluirAñO", DbType="Bit NOT NULL")]
		public bool IncluirAñO
		{
			get
			{
				return this._IncluirAñO;
			}
			set
			{
				if ((this._IncluirAñO != value))
				{
					this._IncluirAñO = value;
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
