/*
 * Adds to SBA_Aviso a nullable GUID column and an optional link to an SBA_TipoMotivoAccion row,
 * using the class's SendPropertyChanging and SendPropertyChanged notifiers. IDTipoMotivoAccion and
 * the SBA_TipoMotivoAccion property share one key: assigning the entity writes the key, and a
 * loaded or assigned entity makes the key setter throw.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	public partial class SBA_Aviso
	{
		
		private System.Nullable<System.Guid> _UUIDInterno;
		
		private System.Nullable<int> _IDTipoMotivoAccion;
		
		private EntityRef<SBA_TipoMotivoAccion> _SBA_TipoMotivoAccion;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UUIDInterno", DbType="UniqueIdentifier")]
		public System.Nullable<System.Guid> UUIDInterno
		{
			get
			{
				return this._UUIDInterno;
			}
			set
			{
				// Nullable comparison treats null and any GUID as different and two nulls as
				// equal, so clearing a value that is already null raises no events.
				if ((this._UUIDInterno != value))
				{
					this.SendPropertyChanging();
					this._UUIDInterno = value;
					this.SendPropertyChanged("UUIDInterno");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoMotivoAccion", DbType="Int")]
		public System.Nullable<int> IDTipoMotivoAccion
		{
			get
			{
				return this._IDTipoMotivoAccion;
			}
			set
			{
				if ((this._IDTipoMotivoAccion != value))
				{
					if (this._SBA_TipoMotivoAccion.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoMotivoAccion = value;
					this.SendPropertyChanged("IDTipoMotivoAccion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_Aviso", Storage="_SBA_TipoMotivoAccion", ThisKey="IDTipoMotivoAccion", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoMotivoAccion SBA_TipoMotivoAccion
		{
			get
			{
				return this._SBA_TipoMotivoAccion.Entity;
			}
			set
			{
				SBA_TipoMotivoAccion previousValue = this._SBA_TipoMotivoAccion.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoMotivoAccion.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoMotivoAccion.Entity = null;
					}
					// Only the reference and the key are updated, and no collection on
					// SBA_TipoMotivoAccion is touched. A null entity stores a null key rather than
					// 0, because the column is nullable.
					this._SBA_TipoMotivoAccion.Entity = value;
					if ((value != null))
					{
						this._IDTipoMotivoAccion = value.ID;
					}
					else
					{
						this._IDTipoMotivoAccion = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("SBA_TipoMotivoAccion");
				}
			}
		}
	}
}
