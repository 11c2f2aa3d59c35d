#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TAR_GrupoPrefijos")]
	public partial class TAR_GrupoPrefijo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private EntitySet<TAR_PrefijoDestino> _TAR_PrefijoDestinos;
		
		private EntitySet<TAR_ReglaLlamada> _TAR_ReglaLlamadas;
		
		private EntitySet<TAR_ReglaLlamada> _TAR_ReglaLlamada_TAR_GrupoPrefijos1s;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    partial void OnDescripcionChanging(string value);
    partial void OnDescripcionChanged();
    #endregion
		
		public TAR_GrupoPrefijo()
		{
			this._TAR_PrefijoDestinos = new EntitySet<TAR_PrefijoDestino>(new Action<TAR_PrefijoDestino>(this.attach_TAR_PrefijoDestinos), new Action<TAR_PrefijoDestino>(this.detach_TAR_PrefijoDestinos));
			this._TAR_ReglaLlamadas = new EntitySet<TAR_ReglaLlamada>(new Action<TAR_ReglaLlamada>(this.attach_TAR_ReglaLlamadas), new Action<TAR_ReglaLlamada>(this.detach_TAR_ReglaLlamadas));
			this._TAR_ReglaLlamada_TAR_GrupoPrefijos1s = new EntitySet<TAR_ReglaLlamada>(new Action<TAR_ReglaLlamada>(this.attach_TAR_ReglaLlamada_TAR_GrupoPrefijos1s), new Action<TAR_ReglaLlamada>(this.detach_TAR_ReglaLlamada_TAR_GrupoPrefijos1s));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NVarChar(512)")]
		public string Descripcion
		{
			get
			{
				return this._Descripcion;
			}
			set
			{
				if ((this._Descripcion != value))
				{
					this.OnDescripcionChanging(value);
					this.SendPropertyChanging();
					this._Descripcion = value;
					this.SendPropertyChanged("Descripcion");
					this.OnDescripcionChanged();
				}
			}
		}

        public int IDRemoto { get; set; }
	
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_GrupoPrefijo_TAR_PrefijoDestino", Storage="_TAR_PrefijoDestinos", ThisKey="ID", OtherKey="IDGrupoPrefijos")]
		public EntitySet<TAR_PrefijoDestino> TAR_PrefijoDestinos
		{
			get
			{
				return this._TAR_PrefijoDestinos;
			}
			set
			{
				this._TAR_PrefijoDestinos.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_GrupoPrefijo_TAR_ReglaLlamada", Storage="_TAR_ReglaLlamadas", ThisKey="ID", OtherKey="IDGrupoDestino")]
		public EntitySet<TAR_ReglaLlamada> TAR_ReglaLlamadas
		{
			get
			{
				return this._TAR_ReglaLlamadas;
			}
			set
			{
				this._TAR_ReglaLlamadas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_GrupoPrefijo_TAR_ReglaLlamada1", Storage="_TAR_ReglaLlamada_TAR_GrupoPrefijos1s", ThisKey="ID", OtherKey="IDGrupoOrigen")]
		public EntitySet<TAR_ReglaLlamada> TAR_ReglaLlamada_TAR_GrupoPrefijos1s
		{
			get
			{
				return this._TAR_ReglaLlamada_TAR_GrupoPrefijos1s;
			}
			set
			{
				this._TAR_ReglaLlamada_TAR_GrupoPrefijos1s.Assign(value);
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
		
		private void attach_TAR_PrefijoDestinos(TAR_PrefijoDestino entity)
		{
			this.SendPropertyChanging();
			entity.TAR_GrupoPrefijo = this;
		}
		
		private void detach_TAR_PrefijoDestinos(TAR_PrefijoDestino entity)
		{
			this.SendPropertyChanging();
			entity.TAR_GrupoPrefijo = null;
		}
		
		private void attach_TAR_ReglaLlamadas(TAR_ReglaLlamada entity)
		{
			this.SendPropertyChanging();
			entity.TAR_GrupoPrefijo = this;
		}
		
		private void detach_TAR_ReglaLlamadas(TAR_ReglaLlamada entity)
		{
			this.SendPropertyChanging();
			entity.TAR_GrupoPrefijo = null;
		}
		
		private void attach_TAR_ReglaLlamada_TAR_GrupoPrefijos1s(TAR_ReglaLlamada entity)
		{
			this.SendPropertyChanging();
			entity.IDGrupoOrigenTAR_GrupoPrefijo = this;
		}
		
		private void detach_TAR_ReglaLlamada_TAR_GrupoPrefijos1s(TAR_ReglaLlamada entity)
		{
			this.SendPropertyChanging();
			entity.IDGrupoOrigenTAR_GrupoPrefijo = null;
		}
	}
}
#pragma warning restore 1591
