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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_TipoMotivoAccion")]
	public partial class SBA_TipoMotivoAccion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipoAccion;
		
		private string _Nombre;
		
		private string _Descripcion;
		
		private System.Nullable<int> _IDPadre;
		
		private EntityRef<SAT_TipoMotivoAccion> _SAT_TipoMotivoAccion;
		
		private EntitySet<SBA_AccionPendiente> _SBA_AccionPendientes;
		
		private EntitySet<SBA_AccionRealizada> _SBA_AccionRealizadas;
		
		private EntitySet<SBA_TipoMotivoAccion> _SBA_TipoMotivoAccion_SBA_TipoMotivoAccions;
		
		private EntityRef<SBA_TipoAccion> _SBA_TipoAccion;
		
		private EntityRef<SBA_TipoMotivoAccion> _IDPadreSBA_TipoMotivoAccion;
		
    #region Definiciones de métodos de extensibilidad
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnIDTipoAccionChanging(int value);
    partial void OnIDTipoAccionChanged();
    partial void OnNombreChanging(string value);
    partial void OnNombreChanged();
    partial void OnDescripcionChanging(string value);
    partial void OnDescripcionChanged();
    partial void OnIDPadreChanging(System.Nullable<int> value);
    partial void OnIDPadreChanged();
    #endregion
		
		public SBA_TipoMotivoAccion()
		{
			this._SAT_TipoMotivoAccion = default(EntityRef<SAT_TipoMotivoAccion>);
			this._SBA_AccionPendientes = new EntitySet<SBA_AccionPendiente>(new Action<SBA_AccionPendiente>(this.attach_SBA_AccionPendientes), new Action<SBA_AccionPendiente>(this.detach_SBA_AccionPendientes));
			this._SBA_AccionRealizadas = new EntitySet<SBA_AccionRealizada>(new Action<SBA_AccionRealizada>(this.attach_SBA_AccionRealizadas), new Action<SBA_AccionRealizada>(this.detach_SBA_AccionRealizadas));
			this._SBA_TipoMotivoAccion_SBA_TipoMotivoAccions = new EntitySet<SBA_TipoMotivoAccion>(new Action<SBA_TipoMotivoAccion>(this.attach_SBA_TipoMotivoAccion_SBA_TipoMotivoAccions), new Action<SBA_TipoMotivoAccion>(this.detach_SBA_TipoMotivoAccion_SBA_TipoMotivoAccions));
			this._SBA_TipoAccion = default(EntityRef<SBA_TipoAccion>);
			this._IDPadreSBA_TipoMotivoAccion = default(EntityRef<SBA_TipoMotivoAccion>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAccion", DbType="Int NOT NULL")]
		public int IDTipoAccion
		{
			get
			{
				return this._IDTipoAccion;
			}
			set
			{
				if ((this._IDTipoAccion != value))
				{
					if (this._SBA_TipoAccion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoAccionChanging(value);
					this.SendPropertyChanging();
					this._IDTipoAccion = value;
					this.SendPropertyChanged("IDTipoAccion");
					this.OnIDTipoAccionChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descripcion", DbType="NText", UpdateCheck=UpdateCheck.Never)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPadre", DbType="Int")]
		public System.Nullable<int> IDPadre
		{
			get
			{
				return this._IDPadre;
			}
			set
			{
				if ((this._IDPadre != value))
				{
					if (this._IDPadreSBA_TipoMotivoAccion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDPadreChanging(value);
					this.SendPropertyChanging();
					this._IDPadre = value;
					this.SendPropertyChanged("IDPadre");
					this.OnIDPadreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SAT_TipoMotivoAccion", Storage="_SAT_TipoMotivoAccion", ThisKey="ID", OtherKey="IDTipoMotivoAccion", IsUnique=true, IsForeignKey=false)]
		public SAT_TipoMotivoAccion SAT_TipoMotivoAccion
		{
			get
			{
				return this._SAT_TipoMotivoAccion.Entity;
			}
			set
			{
				SAT_TipoMotivoAccion previousValue = this._SAT_TipoMotivoAccion.Entity;
				if (((previousValue != value) 
							|| (this._SAT_TipoMotivoAccion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SAT_TipoMotivoAccion.Entity = null;
						previousValue.SBA_TipoMotivoAccion = null;
					}
					this._SAT_TipoMotivoAccion.Entity = value;
					if ((value != null))
					{
						value.SBA_TipoMotivoAccion = this;
					}
					this.SendPropertyChanged("SAT_TipoMotivoAccion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_AccionPendiente", Storage="_SBA_AccionPendientes", ThisKey="ID", OtherKey="IDTipoMotivoAccion")]
		public EntitySet<SBA_AccionPendiente> SBA_AccionPendientes
		{
			get
			{
				return this._SBA_AccionPendientes;
			}
			set
			{
				this._SBA_AccionPendientes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_AccionRealizada", Storage="_SBA_AccionRealizadas", ThisKey="ID", OtherKey="IDMotivoAccion")]
		public EntitySet<SBA_AccionRealizada> SBA_AccionRealizadas
		{
			get
			{
				return this._SBA_AccionRealizadas;
			}
			set
			{
				this._SBA_AccionRealizadas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_TipoMotivoAccion", Storage="_SBA_TipoMotivoAccion_SBA_TipoMotivoAccions", ThisKey="ID", OtherKey="IDPadre")]
		public EntitySet<SBA_TipoMotivoAccion> SBA_TipoMotivoAccion_SBA_TipoMotivoAccions
		{
			get
			{
				return this._SBA_TipoMotivoAccion_SBA_TipoMotivoAccions;
			}
			set
			{
				this._SBA_TipoMotivoAccion_SBA_TipoMotivoAccions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoAccion_SBA_TipoMotivoAccion", Storage="_SBA_TipoAccion", ThisKey="IDTipoAccion", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public SBA_TipoAccion SBA_TipoAccion
		{
			get
			{
				return this._SBA_TipoAccion.Entity;
			}
			set
			{
				SBA_TipoAccion previousValue = this._SBA_TipoAccion.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoAccion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoAccion.Entity = null;
						previousValue.SBA_TipoMotivoAccions.Remove(this);
					}
					this._SBA_TipoAccion.Entity = value;
					if ((value != null))
					{
						value.SBA_TipoMotivoAccions.Add(this);
						this._IDTipoAccion = value.ID;
					}
					else
					{
						this._IDTipoAccion = default(int);
					}
					this.SendPropertyChanged("SBA_TipoAccion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_TipoMotivoAccion", Storage="_IDPadreSBA_TipoMotivoAccion", ThisKey="IDPadre", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoMotivoAccion IDPadreSBA_TipoMotivoAccion
		{
			get
			{
				return this._IDPadreSBA_TipoMotivoAccion.Entity;
			}
			set
			{
				SBA_TipoMotivoAccion previousValue = this._IDPadreSBA_TipoMotivoAccion.Entity;
				if (((previousValue != value) 
							|| (this._IDPadreSBA_TipoMotivoAccion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._IDPadreSBA_TipoMotivoAccion.Entity = null;
						previousValue.SBA_TipoMotivoAccion_SBA_TipoMotivoAccions.Remove(this);
					}
					this._IDPadreSBA_TipoMotivoAccion.Entity = value;
					if ((value != null))
					{
						value.SBA_TipoMotivoAccion_SBA_TipoMotivoAccions.Add(this);
						this._IDPadre = value.ID;
					}
					else
					{
						this._IDPadre = default(Nullable<int>);
					}
					this.SendPropertyChanged("IDPadreSBA_TipoMotivoAccion");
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
		
		private void attach_SBA_AccionPendientes(SBA_AccionPendiente entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccion = this;
		}
		
		private void detach_SBA_AccionPendientes(SBA_AccionPendiente entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccion = null;
		}
		
		private void attach_SBA_AccionRealizadas(SBA_AccionRealizada entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccion = this;
		}
		
		private void detach_SBA_AccionRealizadas(SBA_AccionRealizada entity)
		{
			this.SendPropertyChanging();
			entity.SBA_TipoMotivoAccion = null;
		}
		
		private void attach_SBA_TipoMotivoAccion_SBA_TipoMotivoAccions(SBA_TipoMotivoAccion entity)
		{
			this.SendPropertyChanging();
			entity.IDPadreSBA_TipoMotivoAccion = this;
		}
		
		private void detach_SBA_TipoMotivoAccion_SBA_TipoMotivoAccions(SBA_TipoMotivoAccion entity)
		{
			this.SendPropertyChanging();
			entity.IDPadreSBA_TipoMotivoAccion = null;
		}
		public void EliminarDeBD(BDDataContext DC)
		{	
			while(this.SBA_TipoMotivoAccion_SBA_TipoMotivoAccions.Count>0)
			{
				this.SBA_TipoMotivoAccion_SBA_TipoMotivoAccions.First().EliminarDeBD(DC);
			}
			this.IDPadreSBA_TipoMotivoAccion = null;
			this.SBA_TipoAccion = null;
	
			if(this.ID==0)
				DC.SBA_TipoMotivoAccions.InsertOnSubmit(this);

			DC.SBA_TipoMotivoAccions.DeleteOnSubmit(this);
			
		}
		public bool EstaEnUso()
		{
			return this.SBA_AccionRealizadas.Count > 0;
		}
	}
}
#pragma warning restore 1591
