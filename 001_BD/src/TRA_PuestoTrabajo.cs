using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TRA_PuestoTrabajo")]
	public partial class TRA_PuestoTrabajo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDGrupoTrabajador;
		
		private EntityRef<TRA_GrupoTrabajador> _TRA_GrupoTrabajador;
		
		public TRA_PuestoTrabajo()
		{
			this._TRA_GrupoTrabajador = default(EntityRef<TRA_GrupoTrabajador>);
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDGrupoTrabajador", DbType="Int NOT NULL")]
		public int IDGrupoTrabajador
		{
			get
			{
				return this._IDGrupoTrabajador;
			}
			set
			{
				if ((this._IDGrupoTrabajador != value))
				{
					if (this._TRA_GrupoTrabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDGrupoTrabajador = value;
					this.SendPropertyChanged("IDGrupoTrabajador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_GrupoTrabajador_TRA_PuestoTrabajo", Storage="_TRA_GrupoTrabajador", ThisKey="IDGrupoTrabajador", OtherKey="ID", IsForeignKey=true)]
		public TRA_GrupoTrabajador TRA_GrupoTrabajador
		{
			get
			{
				return this._TRA_GrupoTrabajador.Entity;
			}
			set
			{
				TRA_GrupoTrabajador previousValue = this._TRA_GrupoTrabajador.Entity;
				if (((previousValue != value) 
							|| (this._TRA_GrupoTrabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TRA_GrupoTrabajador.Entity = null;
						previousValue.TRA_PuestoTrabajos.Remove(this);
					}
					this._TRA_GrupoTrabajador.Entity = value;
					if ((value != null))
					{
						value.TRA_PuestoTrabajos.Add(this);
						this._IDGrupoTrabajador = value.ID;
					}
					else
					{
						this._IDGrupoTrabajador = default(int);
					}
					this.SendPropertyChanged("TRA_GrupoTrabajador");
				}
			}
		}
		
		public void EliminarDeBD(BDDataContext DC)
		{
			DC.TRA_PuestoTrabajos.DeleteOnSubmit(this);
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
