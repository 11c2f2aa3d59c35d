using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SAT_ReglaCicloVidaAlarma")]
	public partial class SAT_ReglaCicloVidaAlarma : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _IDTipoRecurso;
		
		private System.Nullable<int> _IDRecurso;
		
		private int _Orden;
		
		private bool _Atender;
		
		private bool _Codificar;
		
		private System.Nullable<int> _IDZona;
		
		private System.Nullable<int> _IDTipoAlarma;
		
		private EntityRef<PLA_Zona> _PLA_Zona;
		
		private EntityRef<REC_Recurso> _REC_Recurso;
		
		private EntityRef<REC_TipoRecurso> _REC_TipoRecurso;
		
		private EntityRef<SBA_TipoAlarma> _SBA_TipoAlarma;
		
    #region Extensibility Method Definitions
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnIDTipoRecursoChanging(System.Nullable<int> value);
    partial void OnIDTipoRecursoChanged();
    partial void OnIDRecursoChanging(System.Nullable<int> value);
    partial void OnIDRecursoChanged();
    partial void OnOrdenChanging(int value);
    partial void OnOrdenChanged();
    partial void OnAtenderChanging(bool value);
    partial void OnAtenderChanged();
    partial void OnCodificarChanging(bool value);
    partial void OnCodificarChanged();
    partial void OnIDZonaChanging(System.Nullable<int> value);
    partial void OnIDZonaChanged();
    partial void OnIDTipoAlarmaChanging(System.Nullable<int> value);
    partial void OnIDTipoAlarmaChanged();
    #endregion

		public void EliminarDeBD(BDDataContext DC)
		{
			if (ID == 0) DC.SAT_ReglaCicloVidaAlarmas.InsertOnSubmit(this);
      DC.SAT_ReglaCicloVidaAlarmas.DeleteOnSubmit(this);
		}
		
		public SAT_ReglaCicloVidaAlarma()
		{
			this._PLA_Zona = default(EntityRef<PLA_Zona>);
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
			this._REC_TipoRecurso = default(EntityRef<REC_TipoRecurso>);
			this._SBA_TipoAlarma = default(EntityRef<SBA_TipoAlarma>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRecurso", DbType="Int")]
		public System.Nullable<int> IDTipoRecurso
		{
			get
			{
				return this._IDTipoRecurso;
			}
			set
			{
				if ((this._IDTipoRecurso != value))
				{
					if (this._REC_TipoRecurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoRecursoChanging(value);
					this.SendPropertyChanging();
					this._IDTipoRecurso = value;
					this.SendPropertyChanged("IDTipoRecurso");
					this.OnIDTipoRecursoChanged();
				}
			}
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
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDRecursoChanging(value);
					this.SendPropertyChanging();
					this._IDRecurso = value;
					this.SendPropertyChanged("IDRecurso");
					this.OnIDRecursoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Orden", DbType="Int NOT NULL")]
		public int Orden
		{
			get
			{
				return this._Orden;
			}
			set
			{
				if ((this._Orden != value))
				{
					this.OnOrdenChanging(value);
					this.SendPropertyChanging();
					this._Orden = value;
					this.SendPropertyChanged("Orden");
					this.OnOrdenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atender", DbType="Bit NOT NULL")]
		public bool Atender
		{
			get
			{
				return this._Atender;
			}
			set
			{
				if ((this._Atender != value))
				{
					this.OnAtenderChanging(value);
					this.SendPropertyChanging();
					this._Atender = value;
					this.SendPropertyChanged("Atender");
					this.OnAtenderChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Codificar", DbType="Bit NOT NULL")]
		public bool Codificar
		{
			get
			{
				return this._Codificar;
			}
			set
			{
				if ((this._Codificar != value))
				{
					this.OnCodificarChanging(value);
					this.SendPropertyChanging();
					this._Codificar = value;
					this.SendPropertyChanged("Codificar");
					this.OnCodificarChanged();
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
					if (this._PLA_Zona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDZonaChanging(value);
					this.SendPropertyChanging();
					this._IDZona = value;
					this.SendPropertyChanged("IDZona");
					this.OnIDZonaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoAlarma", DbType="Int")]
		public System.Nullable<int> IDTipoAlarma
		{
			get
			{
				return this._IDTipoAlarma;
			}
			set
			{
				if ((this._IDTipoAlarma != value))
				{
					if (this._SBA_TipoAlarma.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnIDTipoAlarmaChanging(value);
					this.SendPropertyChanging();
					this._IDTipoAlarma = value;
					this.SendPropertyChanged("IDTipoAlarma");
					this.OnIDTipoAlarmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PLA_Zona_SAT_ReglaCicloVidaAlarma", Storage="_PLA_Zona", ThisKey="IDZona", OtherKey="ID", IsForeignKey=true)]
		public PLA_Zona PLA_Zona
		{
			get
			{
				return this._PLA_Zona.Entity;
			}
			set
			{
				PLA_Zona previousValue = this._PLA_Zona.Entity;
				if (((previousValue != value) 
							|| (this._PLA_Zona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PLA_Zona.Entity = null;
						previousValue.SAT_ReglaCicloVidaAlarmas.Remove(this);
					}
					this._PLA_Zona.Entity = value;
					if ((value != null))
					{
						value.SAT_ReglaCicloVidaAlarmas.Add(this);
						this._IDZona = value.ID;
					}
					else
					{
						this._IDZona = default(Nullable<int>);
					}
					this.SendPropertyChanged("PLA_Zona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_SAT_ReglaCicloVidaAlarma", Storage="_REC_Recurso", ThisKey="IDRecurso", OtherKey="ID", IsForeignKey=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.SAT_ReglaCicloVidaAlarmas.Remove(this);
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.SAT_ReglaCicloVidaAlarmas.Add(this);
						this._IDRecurso = value.ID;
					}
					else
					{
						this._IDRecurso = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_Recurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_TipoRecurso_SAT_ReglaCicloVidaAlarma", Storage="_REC_TipoRecurso", ThisKey="IDTipoRecurso", OtherKey="ID", IsForeignKey=true)]
		public REC_TipoRecurso REC_TipoRecurso
		{
			get
			{
				return this._REC_TipoRecurso.Entity;
			}
			set
			{
				REC_TipoRecurso previousValue = this._REC_TipoRecurso.Entity;
				if (((previousValue != value) 
							|| (this._REC_TipoRecurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_TipoRecurso.Entity = null;
						previousValue.SAT_ReglaCicloVidaAlarmas.Remove(this);
					}
					this._REC_TipoRecurso.Entity = value;
					if ((value != null))
					{
						value.SAT_ReglaCicloVidaAlarmas.Add(this);
						this._IDTipoRecurso = value.ID;
					}
					else
					{
						this._IDTipoRecurso = default(Nullable<int>);
					}
					this.SendPropertyChanged("REC_TipoRecurso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoAlarma_SAT_ReglaCicloVidaAlarma", Storage="_SBA_TipoAlarma", ThisKey="IDTipoAlarma", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoAlarma SBA_TipoAlarma
		{
			get
			{
				return this._SBA_TipoAlarma.Entity;
			}
			set
			{
				SBA_TipoAlarma previousValue = this._SBA_TipoAlarma.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoAlarma.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoAlarma.Entity = null;
						previousValue.SAT_ReglaCicloVidaAlarmas.Remove(this);
					}
					this._SBA_TipoAlarma.Entity = value;
					if ((value != null))
					{
						value.SAT_ReglaCicloVidaAlarmas.Add(this);
						this._IDTipoAlarma = value.ID;
					}
					else
					{
						this._IDTipoAlarma = default(Nullable<int>);
					}
					this.SendPropertyChanged("SBA_TipoAlarma");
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
