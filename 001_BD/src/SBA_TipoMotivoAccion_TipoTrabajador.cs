/*
 * Maps dbo.SBA_TipoMotivoAccion_TipoTrabajador for LINQ to SQL. Each row links one
 * SBA_TipoMotivoAccion, through IDTipoMotivoAccion, to an optional IDTipoTrabajador and a required
 * IDTipoAccion. Only the SBA_TipoMotivoAccion link has an EntityRef, and it moves this row between
 * parents' SBA_TipoMotivoAccion_TipoTrabajadors collections. IDTipoTrabajador and IDTipoAccion are
 * plain integer columns with no reference kept here. Setters raise PropertyChanging and
 * PropertyChanged around real changes for DataContext tracking.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_TipoMotivoAccion_TipoTrabajador")]
	public partial class SBA_TipoMotivoAccion_TipoTrabajador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTipoMotivoAccion;
		
		/// <summary>
		/// Nullable because the column is Int without NOT NULL, so a row may have no worker type.
		/// </summary>
		private System.Nullable<int> _IDTipoTrabajador;
		
		private int _IDTipoAccion;
		
		private EntityRef<SBA_TipoMotivoAccion> _SBA_TipoMotivoAccion;
		
		public SBA_TipoMotivoAccion_TipoTrabajador()
		{
			this._SBA_TipoMotivoAccion = default(EntityRef<SBA_TipoMotivoAccion>);
		}
		
		/// <summary>
		/// Filled by the database on insert and copied back by AutoSync.OnInsert; 0 before that.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoMotivoAccion", DbType="Int NOT NULL")]
		public int IDTipoMotivoAccion
		{
			get
			{
				return this._IDTipoMotivoAccion;
			}
			set
			{
				if ((this._IDTipoMotivoAccion != value))
				{
					// Once SBA_TipoMotivoAccion is loaded or assigned, this key changes only
					// through that property.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoTrabajador", DbType="Int")]
		public System.Nullable<int> IDTipoTrabajador
		{
			get
			{
				return this._IDTipoTrabajador;
			}
			set
			{
				// Nullable comparison is lifted: null against null counts as equal and raises
				// nothing, while null against 2 counts as a change.
				if ((this._IDTipoTrabajador != value))
				{
					this.SendPropertyChanging();
					this._IDTipoTrabajador = value;
					this.SendPropertyChanged("IDTipoTrabajador");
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
					this.SendPropertyChanging();
					this._IDTipoAccion = value;
					this.SendPropertyChanged("IDTipoAccion");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull set, setting SBA_TipoMotivoAccion to null makes LINQ to SQL delete
		/// this row on the next SubmitChanges, instead of saving it with no parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoMotivoAccion_SBA_TipoMotivoAccion_TipoTrabajador", Storage="_SBA_TipoMotivoAccion", ThisKey="IDTipoMotivoAccion", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						// The reference is cleared first, so the old parent's collection can drop
						// this row without this setter seeing a previous value on re-entry.
						previousValue.SBA_TipoMotivoAccion_TipoTrabajadors.Remove(this);
					}
					this._SBA_TipoMotivoAccion.Entity = value;
					if ((value != null))
					{
						value.SBA_TipoMotivoAccion_TipoTrabajadors.Add(this);
						// Written to the field, because the IDTipoMotivoAccion setter would throw
						// with the reference assigned; a null parent leaves 0.
						this._IDTipoMotivoAccion = value.ID;
					}
					else
					{
						this._IDTipoMotivoAccion = default(int);
					}
					this.SendPropertyChanged("SBA_TipoMotivoAccion");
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
