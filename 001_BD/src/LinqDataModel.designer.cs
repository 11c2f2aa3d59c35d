#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_Imagen")]
	public partial class PAC_Imagen : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		public System.Drawing.Image _ObjetoImagenCache;

		public System.Drawing.Image _ObjetoIcono32Cache;
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Data.Linq.Binary _Imagen;
		
		private string _Nombre;
		
		private string _Formato;
		
		private System.Data.Linq.Binary _Icono32;
		
		private System.Nullable<double> _TamX;
		
		private System.Nullable<double> _TamY;
		
		private EntitySet<DALRINOR_Imagen> _DALRINOR_Imagens;
		
		private EntitySet<DALRINOR_TipoDocumento> _DALRINOR_TipoDocumentos;
		
		private EntitySet<DOC_Documento> _DOC_Documentos;
		
		private EntitySet<PAC_Persona> _PAC_Personas;
		
		private EntitySet<PLA_ServicioPlaza> _PLA_ServicioPlazas;
		
		private EntitySet<PLA_TipoZona> _PLA_TipoZonas;
		
		private EntitySet<PLA_Zona> _PLA_Zonas;
		
		private EntitySet<REC_TipoRecurso> _REC_TipoRecursos;
		
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnImagenChanging(System.Data.Linq.Binary value);
		partial void OnImagenChanged();
		partial void OnNombreChanging(string value);
		partial void OnNombreChanged();
		partial void OnFormatoChanging(string value);
		partial void OnFormatoChanged();
		partial void OnIcono32Changing(System.Data.Linq.Binary value);
		partial void OnIcono32Changed();
		partial void OnTamXChanging(System.Nullable<double> value);
		partial void OnTamXChanged();
		partial void OnTamYChanging(System.Nullable<double> value);
		partial void OnTamYChanged();
		
    public void EliminarDeBD(BDDataContext DC)
    {
    while (this.PAC_Personas.Count > 0)
        this.PAC_Personas.First().PAC_Imagen = null;
    while (this.PLA_ServicioPlazas.Count > 0)
        this.PLA_ServicioPlazas.First().PAC_Imagen = null;
    while (this.PLA_TipoZonas.Count > 0)
        this.PLA_TipoZonas.First().PAC_Imagen = null;
    while (this.PLA_Zonas.Count > 0)
        this.PLA_Zonas.First().PAC_Imagen = null;
    while (this.REC_TipoRecursos.Count > 0)
        this.REC_TipoRecursos.First().PAC_Imagen = null;
    while (this.DALRINOR_Imagens.Count > 0)
        this.DALRINOR_Imagens.First().PAC_Imagen = null;
    while (this.DALRINOR_TipoDocumentos.Count > 0)
        this.DALRINOR_TipoDocumentos.First().PAC_Imagen = null;
    while (this.DOC_Documentos.Count > 0)
        this.DOC_Documentos.First().PAC_Imagen = null;
    if(ID == 0)
    {
       DC.PAC_Imagens.InsertOnSubmit(this);
    }
    DC.PAC_Imagens.DeleteOnSubmit(this);
    }
    
    //INICIO METODOS PERSONALIZADOS
    
     public PAC_Imagen Copiar()
    {
        PAC_Imagen PI = new PAC_Imagen
        {
            Formato  = this.Formato,
            Imagen  = this.Imagen,
            Nombre  = this.Nombre,
            TamX  = this.TamX,
            TamY  = this.TamY,
            Icono32 = this.Icono32
        };
        return PI;
    }
    
    //FIN METODOS PERSONALIZADOS
    
    //INICIO PROPIEDADES CALCULADAS

    public bool TieneFormatoImagen
    {
        get
        {
            string Formato = this.Formato.ToUpper();
            return (Formato == "JPG" || Formato == "PNG" || Formato == "BMP" || Formato == "EMF");
        }
    }
    public int UtilizacionesImagen
    {
        get
        {
            return 0
                   + this.DALRINOR_Imagens.Count
                   + this.DALRINOR_TipoDocumentos.Count
                   + this.DOC_Documentos.Count
                   + this.PAC_Personas.Count
                   + this.PLA_ServicioPlazas.Count
                   + this.PLA_TipoZonas.Count
                   + this.PLA_Zonas.Count
                   + this.REC_TipoRecursos.Count;
        }
    }
    //FIN PROPIEDADES CALCULADAS

    public PAC_Imagen()
		{
			this._DALRINOR_Imagens = new EntitySet<DALRINOR_Imagen>(new Action<DALRINOR_Imagen>(this.attach_DALRINOR_Imagens), new Action<DALRINOR_Imagen>(this.detach_DALRINOR_Imagens));
			this._DALRINOR_TipoDocumentos = new EntitySet<DALRINOR_TipoDocumento>(new Action<DALRINOR_TipoDocumento>(this.attach_DALRINOR_TipoDocumentos), new Action<DALRINOR_TipoDocumento>(this.detach_DALRINOR_TipoDocumentos));
			this._DOC_Documentos = new EntitySet<DOC_Documento>(new Action<DOC_Documento>(this.attach_DOC_Documentos), new Action<DOC_Documento>(this.detach_DOC_Documentos));
			this._PAC_Personas = new EntitySet<PAC_Persona>(new Action<PAC_Persona>(this.attach_PAC_Personas), new Action<PAC_Persona>(this.detach_PAC_Personas));
			this._PLA_ServicioPlazas = new EntitySet<PLA_ServicioPlaza>(new Action<PLA_ServicioPlaza>(this.attach_PLA_ServicioPlazas), new Action<PLA_ServicioPlaza>(this.detach_PLA_ServicioPlazas));
			this._PLA_TipoZonas = new EntitySet<PLA_TipoZona>(new Action<PLA_TipoZona>(this.attach_PLA_TipoZonas), new Action<PLA_TipoZona>(this.detach_PLA_TipoZonas));
			this._PLA_Zonas = new EntitySet<PLA_Zona>(new Action<PLA_Zona>(this.attach_PLA_Zonas), new Action<PLA_Zona>(this.detach_PLA_Zonas));
			this._REC_TipoRecursos = new EntitySet<REC_TipoRecurso>(new Action<REC_TipoRecurso>(this.attach_REC_TipoRecursos), new Action<REC_TipoRecurso>(this.detach_REC_TipoRecursos));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imagen", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Imagen
		{
			get
			{
				return this._Imagen;
			}
			set
			{
				if ((this._Imagen != value))
				{
					this.OnImagenChanging(value);
					this.SendPropertyChanging();
					this._Imagen = value;
					this.SendPropertyChanged("Imagen");
					this.OnImagenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
					this.OnNombreChanging(value);
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
					this.OnNombreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Formato", DbType="NVarChar(5) NOT NULL", CanBeNull=false)]
		public string Formato
		{
			get
			{
				return this._Formato;
			}
			set
			{
				if ((this._Formato != value))
				{
					this.OnFormatoChanging(value);
					this.SendPropertyChanging();
					this._Formato = value;
					this.SendPropertyChanged("Formato");
					this.OnFormatoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icono32", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Icono32
		{
			get
			{
				return this._Icono32;
			}
			set
			{
				if ((this._Icono32 != value))
				{
					this.OnIcono32Changing(value);
					this.SendPropertyChanging();
					this._Icono32 = value;
					this.SendPropertyChanged("Icono32");
					this.OnIcono32Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TamX", DbType="Float")]
		public System.Nullable<double> TamX
		{
			get
			{
				return this._TamX;
			}
			set
			{
				if ((this._TamX != value))
				{
					this.OnTamXChanging(value);
					this.SendPropertyChanging();
					this._TamX = value;
					this.SendPropertyChanged("TamX");
					this.OnTamXChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TamY", DbType="Float")]
		public System.Nullable<double> TamY
		{
			get
			{
				return this._TamY;
			}
			set
			{
				if ((this._TamY != value))
				{
					this.OnTamYChanging(value);
					this.SendPropertyChanging();
					this._TamY = value;
					this.SendPropertyChanged("TamY");
					this.OnTamYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_DALRINOR_Imagen", Storage="_DALRINOR_Imagens", ThisKey="ID", OtherKey="IDImagen")]
		public EntitySet<DALRINOR_Imagen> DALRINOR_Imagens
		{
			get
			{
				return this._DALRINOR_Imagens;
			}
			set
			{
				this._DALRINOR_Imagens.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_DALRINOR_TipoDocumento", Storage="_DALRINOR_TipoDocumentos", ThisKey="ID", OtherKey="IDImagen")]
		public EntitySet<DALRINOR_TipoDocumento> DALRINOR_TipoDocumentos
		{
			get
			{
				return this._DALRINOR_TipoDocumentos;
			}
			set
			{
				this._DALRINOR_TipoDocumentos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_DOC_Documento", Storage="_DOC_Documentos", ThisKey="ID", OtherKey="IDImagen")]
		public EntitySet<DOC_Documento> DOC_Documentos
		{
			get
			{
				return this._DOC_Documentos;
			}
			set
			{
				this._DOC_Documentos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_PAC_Persona", Storage="_PAC_Personas", ThisKey="ID", OtherKey="IDImagen")]
		public EntitySet<PAC_Persona> PAC_Personas
		{
			get
			{
				return this._PAC_Personas;
			}
			set
			{
				this._PAC_Personas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_PLA_ServicioPlaza", Storage="_PLA_ServicioPlazas", ThisKey="ID", OtherKey="IDImagen")]
		public EntitySet<PLA_ServicioPlaza> PLA_ServicioPlazas
		{
			get
			{
				return this._PLA_ServicioPlazas;
			}
			set
			{
				this._PLA_ServicioPlazas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_PLA_TipoZona", Storage="_PLA_TipoZonas", ThisKey="ID", OtherKey="IDImagen")]
		public EntitySet<PLA_TipoZona> PLA_TipoZonas
		{
			get
			{
				return this._PLA_TipoZonas;
			}
			set
			{
				this._PLA_TipoZonas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_PLA_Zona", Storage="_PLA_Zonas", ThisKey="ID", OtherKey="IDImagenPlano")]
		public EntitySet<PLA_Zona> PLA_Zonas
		{
			get
			{
				return this._PLA_Zonas;
			}
			set
			{
				this._PLA_Zonas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Imagen_REC_TipoRecurso", Storage="_REC_TipoRecursos", ThisKey="ID", OtherKey="IDImagen")]
		public EntitySet<REC_TipoRecurso> REC_TipoRecursos
		{
			get
			{
				return this._REC_TipoRecursos;
			}
			set
			{
				this._REC_TipoRecursos.Assign(value);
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
		
		private void attach_DALRINOR_Imagens(DALRINOR_Imagen entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = this;
		}
		
		private void detach_DALRINOR_Imagens(DALRINOR_Imagen entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = null;
		}
		
		private void attach_DALRINOR_TipoDocumentos(DALRINOR_TipoDocumento entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = this;
		}
		
		private void detach_DALRINOR_TipoDocumentos(DALRINOR_TipoDocumento entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = null;
		}
		
		private void attach_DOC_Documentos(DOC_Documento entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = this;
		}
		
		private void detach_DOC_Documentos(DOC_Documento entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = null;
		}
		
		private void attach_PAC_Personas(PAC_Persona entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = this;
		}
		
		private void detach_PAC_Personas(PAC_Persona entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = null;
		}
		
		private void attach_PLA_ServicioPlazas(PLA_ServicioPlaza entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = this;
		}
		
		private void detach_PLA_ServicioPlazas(PLA_ServicioPlaza entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = null;
		}
		
		private void attach_PLA_TipoZonas(PLA_TipoZona entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = this;
		}
		
		private void detach_PLA_TipoZonas(PLA_TipoZona entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = null;
		}
		
		private void attach_PLA_Zonas(PLA_Zona entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = this;
		}
		
		private void detach_PLA_Zonas(PLA_Zona entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = null;
		}
		
		private void attach_REC_TipoRecursos(REC_TipoRecurso entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = this;
		}
		
		private void detach_REC_TipoRecursos(REC_TipoRecurso entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Imagen = null;
		}
	}
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_HorarioReglaCalendario")]
	public partial class PAC_HorarioReglaCalendario : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDReglaCalendario;
		
		private System.Nullable<int> _MinutoInicio;
		
		private System.Nullable<int> _MinutoFin;
		
		private EntityRef<PAC_ReglaCalendario> _PAC_ReglaCalendario;
		
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnIDReglaCalendarioChanging(int value);
		partial void OnIDReglaCalendarioChanged();
		partial void OnMinutoInicioChanging(System.Nullable<int> value);
		partial void OnMinutoInicioChanged();
		partial void OnMinutoFinChanging(System.Nullable<int> value);
		partial void OnMinutoFinChanged();
		
		public void EliminarDeBD(BDDataContext DC)
  {
    this.PAC_ReglaCalendario  = null;
    if(ID == 0)
    {
       DC.PAC_HorarioReglaCalendarios.InsertOnSubmit(this);
    }
    DC.PAC_HorarioReglaCalendarios.DeleteOnSubmit(this);
  }
  
    public PAC_HorarioReglaCalendario()
		{
			this._PAC_ReglaCalendario = default(EntityRef<PAC_ReglaCalendario>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDReglaCalendario", DbType="Int NOT NULL")]
		public int IDReglaCalendario
		{
			get
			{
				return this._IDReglaCalendario;
			}
			set
			{
				if ((this._IDReglaCalendario != value))
				{
					if (this._PAC_ReglaCalendario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDReglaCalendarioChanging(value);
					this.SendPropertyChanging();
					this._IDReglaCalendario = value;
					this.SendPropertyChanged("IDReglaCalendario");
					this.OnIDReglaCalendarioChanged();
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
					this.OnMinutoInicioChanging(value);
					this.SendPropertyChanging();
					this._MinutoInicio = value;
					this.SendPropertyChanged("MinutoInicio");
					this.OnMinutoInicioChanged();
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
					this.OnMinutoFinChanging(value);
					this.SendPropertyChanging();
					this._MinutoFin = value;
					this.SendPropertyChanged("MinutoFin");
					this.OnMinutoFinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_ReglaCalendario_PAC_HorarioReglaCalendario", Storage="_PAC_ReglaCalendario", ThisKey="IDReglaCalendario", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PAC_ReglaCalendario PAC_ReglaCalendario
		{
			get
			{
				return this._PAC_ReglaCalendario.Entity;
			}
			set
			{
				PAC_ReglaCalendario previousValue = this._PAC_ReglaCalendario.Entity;
				if (((previousValue != value) 
							|| (this._PAC_ReglaCalendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PAC_ReglaCalendario.Entity = null;
						previousValue.PAC_HorarioReglaCalendarios.Remove(this);
					}
					this._PAC_ReglaCalendario.Entity = value;
					if ((value != null))
					{
						value.PAC_HorarioReglaCalendarios.Add(this);
						this._IDReglaCalendario = value.ID;
					}
					else
					{
						this._IDReglaCalendario = default(int);
					}
					this.SendPropertyChanged("PAC_ReglaCalendario");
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
	}
}
#pragma warning restore 1591
