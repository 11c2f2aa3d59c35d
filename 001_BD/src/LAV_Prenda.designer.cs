#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LAV_Prenda")]
	public class LAV_Prenda : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _IDEmpresa;
		
		private System.Nullable<int> _IDColor;
		
		private System.Nullable<int> _IDTemporada;
		
		private System.Nullable<int> _IDTipoLavado;
		
		private System.Nullable<int> _IDTipoPlanchado;
		
		private int _IDTipoPrenda;
		
		private System.Nullable<int> _IDTipoSecado;
		
		private System.Nullable<int> _IDPropietario;
		
		private System.Nullable<int> _NumLavados;
		
		private System.Nullable<int> _NumLavadosCiclo;
		
		private System.Nullable<System.DateTime> _FechaUltimaDeteccion;
		
		private System.Nullable<System.DateTime> _FechaUltimoLavado;
		
		private System.Nullable<int> _IDEstado;
		
		private string _IDTag;
		
		private System.Nullable<int> _IDTalla;
		
		private string _Situacion;
		
		private System.Data.Linq.Binary _Stamp;
		
		private System.Nullable<int> _IDPlaza;
		
		private string _Propietario;
		
		private string _CodigoClasificacion;
		
		private System.Nullable<int> _IDColorClasificacion;
		
		private System.Nullable<System.DateTime> _FechaCompra;
		
		private System.Nullable<System.DateTime> _FechaRegistro;
		
		private string _SituacionEspecial;
		
		private System.Nullable<bool> _AltaEnCliente;
		
		private bool _Perdida;
		
		private System.Nullable<int> _IDPlazaReposo;
		
		private System.Nullable<int> _IDUsuarioModificacion;
		
		private EntitySet<LAV_Log> _LAV_Logs;
		
		private EntityRef<LAV_Color> _LAV_Color;

		private EntityRef<LAV_Color> _IDColorClasificacionLAV_Color;
		
		private EntityRef<LAV_Empresa> _LAV_Empresa;
		
		private EntityRef<LAV_Talla> _LAV_Talla;
		
		private EntityRef<LAV_Temporada> _LAV_Temporada;
		
		private EntityRef<LAV_TipoAntenaLog> _LAV_TipoAntenaLog;
		
		private EntityRef<LAV_TipoLavado> _LAV_TipoLavado;
		
		private EntityRef<LAV_TipoPlanchado> _LAV_TipoPlanchado;
		
		private EntityRef<LAV_TipoPrenda> _LAV_TipoPrenda;
		
		private EntityRef<LAV_TipoSecado> _LAV_TipoSecado;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<PLA_Plaza> _PLA_Plaza;
		
		public LAV_Prenda()
		{
			this._LAV_Logs = new EntitySet<LAV_Log>(new Action<LAV_Log>(this.attach_LAV_Logs), new Action<LAV_Log>(this.detach_LAV_Logs));
			this._LAV_Color = default(EntityRef<LAV_Color>);
			this._IDColorClasificacionLAV_Color = default(EntityRef<LAV_Color>);
			this._LAV_Empresa = default(EntityRef<LAV_Empresa>);
			this._LAV_Talla = default(EntityRef<LAV_Talla>);
			this._LAV_Temporada = default(EntityRef<LAV_Temporada>);
			this._LAV_TipoAntenaLog = default(EntityRef<LAV_TipoAntenaLog>);
			this._LAV_TipoLavado = default(EntityRef<LAV_TipoLavado>);
			this._LAV_TipoPlanchado = default(EntityRef<LAV_TipoPlanchado>);
			this._LAV_TipoPrenda = default(EntityRef<LAV_TipoPrenda>);
			this._LAV_TipoSecado = default(EntityRef<LAV_TipoSecado>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._PLA_Plaza = default(EntityRef<PLA_Plaza>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEmpresa", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._LAV_Empresa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDEmpresa = value;
					this.SendPropertyChanged("IDEmpresa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDColor", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._LAV_Color.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDColor = value;
					this.SendPropertyChanged("IDColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTemporada", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._LAV_Temporada.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTemporada = value;
					this.SendPropertyChanged("IDTemporada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoLavado", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._LAV_TipoLavado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoLavado = value;
					this.SendPropertyChanged("IDTipoLavado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoPlanchado", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._LAV_TipoPlanchado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoPlanchado = value;
					this.SendPropertyChanged("IDTipoPlanchado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoPrenda", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					if (this._LAV_TipoPrenda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoPrenda = value;
					this.SendPropertyChanged("IDTipoPrenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoSecado", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._LAV_TipoSecado.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoSecado = value;
					this.SendPropertyChanged("IDTipoSecado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPropietario", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPropietario = value;
					this.SendPropertyChanged("IDPropietario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumLavados", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._NumLavados = value;
					this.SendPropertyChanged("NumLavados");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumLavadosCiclo", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._NumLavadosCiclo = value;
					this.SendPropertyChanged("NumLavadosCiclo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaUltimaDeteccion", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._FechaUltimaDeteccion = value;
					this.SendPropertyChanged("FechaUltimaDeteccion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaUltimoLavado", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._FechaUltimoLavado = value;
					this.SendPropertyChanged("FechaUltimoLavado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEstado", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._LAV_TipoAntenaLog.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDEstado = value;
					this.SendPropertyChanged("IDEstado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTag", DbType="NVarChar(10) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IDTag = value;
					this.SendPropertyChanged("IDTag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTalla", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._LAV_Talla.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTalla = value;
					this.SendPropertyChanged("IDTalla");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Situacion", DbType="NVarChar(100)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Situacion = value;
					this.SendPropertyChanged("Situacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stamp", AutoSync=AutoSync.Always, CanBeNull=false, DbType="rowversion NOT NULL", IsDbGenerated=true, IsVersion=true, Name="stamp", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Stamp
		{
			get
			{
				return this._Stamp;
			}
			set
			{
				if ((this._Stamp != value))
				{
					this.SendPropertyChanging();
					this._Stamp = value;
					this.SendPropertyChanged("Stamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlaza", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					if (this._PLA_Plaza.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPlaza = value;
					this.SendPropertyChanged("IDPlaza");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Propietario", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Propietario = value;
					this.SendPropertyChanged("Propietario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoClasificacion", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._CodigoClasificacion = value;
					this.SendPropertyChanged("CodigoClasificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDColorClasificacion", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IDColorClasificacion
		{
			get
			{
				return this._IDColorClasificacion;
			}
			set
			{
				if ((this._IDColorClasificacion != value))
				{
					if (this._IDColorClasificacionLAV_Color.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDColorClasificacion = value;
					this.SendPropertyChanged("IDColorClasificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaCompra", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._FechaCompra = value;
					this.SendPropertyChanged("FechaCompra");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaRegistro", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._FechaRegistro = value;
					this.SendPropertyChanged("FechaRegistro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SituacionEspecial", DbType="NVarChar(250)", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._SituacionEspecial = value;
					this.SendPropertyChanged("SituacionEspecial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltaEnCliente", DbType="Bit", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<bool> AltaEnCliente
		{
			get
			{
				return this._AltaEnCliente;
			}
			set
			{
				if ((this._AltaEnCliente != value))
				{
					this.SendPropertyChanging();
					this._AltaEnCliente = value;
					this.SendPropertyChanged("AltaEnCliente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perdida", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._Perdida = value;
					this.SendPropertyChanged("Perdida");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPlazaReposo", DbType="Int", UpdateCheck=UpdateCheck.Never)]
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
					this.SendPropertyChanging();
					this._IDPlazaReposo = value;
					this.SendPropertyChanged("IDPlazaReposo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDUsuarioModificacion", DbType="Int", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> IDUsuarioModificacion
		{
			get
			{
				return this._IDUsuarioModificacion;
			}
			set
			{
				if ((this._IDUsuarioModificacion != value))
				{
					this.SendPropertyChanging();
					this._IDUsuarioModificacion = value;
					this.SendPropertyChanged("IDUsuarioModificacion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Prenda_LAV_Log", Storage="_LAV_Logs", ThisKey="ID", OtherKey="IDPrenda")]
		public EntitySet<LAV_Log> LAV_Logs
		{
			get
			{
				return this._LAV_Logs;
			}
			set
			{
				this._LAV_Logs.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Color_LAV_Prenda", Storage="_LAV_Color", ThisKey="IDColor", OtherKey="ID", IsForeignKey=true)]
		public LAV_Color LAV_Color
		{
			get
			{
				return this._LAV_Color.Entity;
			}
			set
			{
				LAV_Color previousValue = this._LAV_Color.Entity;
				if (((previousValue != value) 
							|| (this._LAV_Color.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_Color.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._LAV_Color.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDColor = value.ID;
					}
					else
					{
						this._IDColor = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_Color");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Color_LAV_Prenda1", Storage="_IDColorClasificacionLAV_Color", ThisKey="IDColorClasificacion", OtherKey="ID", IsForeignKey=true)]
		public LAV_Color IDColorClasificacionLAV_Color
		{
			get
			{
				return this._IDColorClasificacionLAV_Color.Entity;
			}
			set
			{
				LAV_Color previousValue = this._IDColorClasificacionLAV_Color.Entity;
				if (((previousValue != value) 
							|| (this._IDColorClasificacionLAV_Color.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDColorClasificacionLAV_Color.Entity = null;
						previousValue.LAV_Prenda_LAV_Color1s.Remove(this);
					}
					this._IDColorClasificacionLAV_Color.Entity = value;
					if ((value != null))
					{
						value.LAV_Prenda_LAV_Color1s.Add(this);
						this._IDColorClasificacion = value.ID;
					}
					else
					{
						this._IDColorClasificacion = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDColorClasificacionLAV_Color");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Empresa_LAV_Prenda", Storage="_LAV_Empresa", ThisKey="IDEmpresa", OtherKey="ID", IsForeignKey=true)]
		public LAV_Empresa LAV_Empresa
		{
			get
			{
				return this._LAV_Empresa.Entity;
			}
			set
			{
				LAV_Empresa previousValue = this._LAV_Empresa.Entity;
				if (((previousValue != value) 
							|| (this._LAV_Empresa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_Empresa.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._LAV_Empresa.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDEmpresa = value.ID;
					}
					else
					{
						this._IDEmpresa = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_Empresa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Talla_LAV_Prenda", Storage="_LAV_Talla", ThisKey="IDTalla", OtherKey="ID", IsForeignKey=true)]
		public LAV_Talla LAV_Talla
		{
			get
			{
				return this._LAV_Talla.Entity;
			}
			set
			{
				LAV_Talla previousValue = this._LAV_Talla.Entity;
				if (((previousValue != value) 
							|| (this._LAV_Talla.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_Talla.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._LAV_Talla.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDTalla = value.ID;
					}
					else
					{
						this._IDTalla = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_Talla");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_Temporada_LAV_Prenda", Storage="_LAV_Temporada", ThisKey="IDTemporada", OtherKey="ID", IsForeignKey=true)]
		public LAV_Temporada LAV_Temporada
		{
			get
			{
				return this._LAV_Temporada.Entity;
			}
			set
			{
				LAV_Temporada previousValue = this._LAV_Temporada.Entity;
				if (((previousValue != value) 
							|| (this._LAV_Temporada.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_Temporada.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._LAV_Temporada.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDTemporada = value.ID;
					}
					else
					{
						this._IDTemporada = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_Temporada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoAntenaLog_LAV_Prenda", Storage="_LAV_TipoAntenaLog", ThisKey="IDEstado", OtherKey="ID", IsForeignKey=true)]
		public LAV_TipoAntenaLog LAV_TipoAntenaLog
		{
			get
			{
				return this._LAV_TipoAntenaLog.Entity;
			}
			set
			{
				LAV_TipoAntenaLog previousValue = this._LAV_TipoAntenaLog.Entity;
				if (((previousValue != value) 
							|| (this._LAV_TipoAntenaLog.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_TipoAntenaLog.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._LAV_TipoAntenaLog.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDEstado = value.ID;
					}
					else
					{
						this._IDEstado = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_TipoAntenaLog");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoLavado_LAV_Prenda", Storage="_LAV_TipoLavado", ThisKey="IDTipoLavado", OtherKey="ID", IsForeignKey=true)]
		public LAV_TipoLavado LAV_TipoLavado
		{
			get
			{
				return this._LAV_TipoLavado.Entity;
			}
			set
			{
				LAV_TipoLavado previousValue = this._LAV_TipoLavado.Entity;
				if (((previousValue != value) 
							|| (this._LAV_TipoLavado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_TipoLavado.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._LAV_TipoLavado.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDTipoLavado = value.ID;
					}
					else
					{
						this._IDTipoLavado = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_TipoLavado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoPlanchado_LAV_Prenda", Storage="_LAV_TipoPlanchado", ThisKey="IDTipoPlanchado", OtherKey="ID", IsForeignKey=true)]
		public LAV_TipoPlanchado LAV_TipoPlanchado
		{
			get
			{
				return this._LAV_TipoPlanchado.Entity;
			}
			set
			{
				LAV_TipoPlanchado previousValue = this._LAV_TipoPlanchado.Entity;
				if (((previousValue != value) 
							|| (this._LAV_TipoPlanchado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_TipoPlanchado.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._LAV_TipoPlanchado.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDTipoPlanchado = value.ID;
					}
					else
					{
						this._IDTipoPlanchado = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_TipoPlanchado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoPrenda_LAV_Prenda", Storage="_LAV_TipoPrenda", ThisKey="IDTipoPrenda", OtherKey="ID", IsForeignKey=true)]
		public LAV_TipoPrenda LAV_TipoPrenda
		{
			get
			{
				return this._LAV_TipoPrenda.Entity;
			}
			set
			{
				LAV_TipoPrenda previousValue = this._LAV_TipoPrenda.Entity;
				if (((previousValue != value) 
							|| (this._LAV_TipoPrenda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_TipoPrenda.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._LAV_TipoPrenda.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDTipoPrenda = value.ID;
					}
					else
					{
						this._IDTipoPrenda = default(int);
					}
					this.SendPropertyChanged("LAV_TipoPrenda");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LAV_TipoSecado_LAV_Prenda", Storage="_LAV_TipoSecado", ThisKey="IDTipoSecado", OtherKey="ID", IsForeignKey=true)]
		public LAV_TipoSecado LAV_TipoSecado
		{
			get
			{
				return this._LAV_TipoSecado.Entity;
			}
			set
			{
				LAV_TipoSecado previousValue = this._LAV_TipoSecado.Entity;
				if (((previousValue != value) 
							|| (this._LAV_TipoSecado.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LAV_TipoSecado.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._LAV_TipoSecado.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDTipoSecado = value.ID;
					}
					else
					{
						this._IDTipoSecado = default(Nullable<int>);
					}
					this.SendPropertyChanged("LAV_TipoSecado");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_LAV_Prenda", Storage="_PAC_Persona", ThisKey="IDPropietario", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_Persona.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDPropietario = value.ID;
					}
					else
					{
						this._IDPropietario = default(Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Plaza_LAV_Prenda", Storage="_PLA_Plaza", ThisKey="IDPlaza", OtherKey="ID", IsForeignKey=true)]
		public PLA_Plaza PLA_Plaza
		{
			get
			{
				return this._PLA_Plaza.Entity;
			}
			set
			{
				PLA_Plaza previousValue = this._PLA_Plaza.Entity;
				if (((previousValue != value) 
							|| (this._PLA_Plaza.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PLA_Plaza.Entity = null;
						previousValue.LAV_Prendas.Remove(this);
					}
					this._PLA_Plaza.Entity = value;
					if ((value != null))
					{
						value.LAV_Prendas.Add(this);
						this._IDPlaza = value.ID;
					}
					else
					{
						this._IDPlaza = default(Nullable<int>);
					}
					this.SendPropertyChanged("PLA_Plaza");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_LAV_Logs(LAV_Log entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Prenda = this;
		}
		
		private void detach_LAV_Logs(LAV_Log entity)
		{
			this.SendPropertyChanging();
			entity.LAV_Prenda = null;
		}
	}
}
#pragma warning restore 1591
