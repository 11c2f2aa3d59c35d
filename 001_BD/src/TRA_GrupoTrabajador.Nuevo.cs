using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	public partial class TRA_GrupoTrabajador
	{
		
		private System.Nullable<int> _IDTipoTrabajador;
		
		private System.Nullable<bool> _EsSupervisorGlobal;
		
		private System.Nullable<bool> _EsSupervisorLocal;
		
		private EntityRef<SBA_TipoTrabajador> _SBA_TipoTrabajador;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoTrabajador", DbType="Int")]
		public System.Nullable<int> IDTipoTrabajador
		{
			get
			{
				return this._IDTipoTrabajador;
			}
			set
			{
				if ((this._IDTipoTrabajador != value))
				{
					if (this._SBA_TipoTrabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoTrabajador = value;
					this.SendPropertyChanged("IDTipoTrabajador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsSupervisorGlobal", DbType="Bit")]
		public System.Nullable<bool> EsSupervisorGlobal
		{
			get
			{
				return this._EsSupervisorGlobal;
			}
			set
			{
				if ((this._EsSupervisorGlobal != value))
				{
					this.SendPropertyChanging();
					this._EsSupervisorGlobal = value;
					this.SendPropertyChanged("EsSupervisorGlobal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsSupervisorLocal", DbType="Bit")]
		public System.Nullable<bool> EsSupervisorLocal
		{
			get
			{
				return this._EsSupervisorLocal;
			}
			set
			{
				if ((this._EsSupervisorLocal != value))
				{
					this.SendPropertyChanging();
					this._EsSupervisorLocal = value;
					this.SendPropertyChanged("EsSupervisorLocal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoTrabajador_TRA_GrupoTrabajador", Storage="_SBA_TipoTrabajador", ThisKey="IDTipoTrabajador", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoTrabajador SBA_TipoTrabajador
		{
			get
			{
				return this._SBA_TipoTrabajador.Entity;
			}
			set
			{
				SBA_TipoTrabajador previousValue = this._SBA_TipoTrabajador.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoTrabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoTrabajador.Entity = null;
					}
					this._SBA_TipoTrabajador.Entity = value;
					if ((value != null))
					{
						this._IDTipoTrabajador = value.ID;
					}
					else
					{
						this._IDTipoTrabajador = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("SBA_TipoTrabajador");
				}
			}
		}
	}
}
