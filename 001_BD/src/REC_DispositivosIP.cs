/*
 * Maps one row of dbo.REC_DispositivosIP for LINQ to SQL, storing DireccionIP and DireccionMAC
 * texts beside a one-to-one link to a REC_Recurso with the same ID. Column writes go through
 * setters that raise PropertyChanging and PropertyChanged around each real change. Linking or
 * unlinking a resource rewrites the ID key and updates the resource's REC_DispositivosIP side.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_DispositivosIP")]
	public class REC_DispositivosIP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _DireccionIP;
		
		private string _DireccionMAC;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		public REC_DispositivosIP()
		{
			this._REC_Recurso = default(EntityRef<REC_Recurso>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// When the new ID differs and the resource reference holds a loaded or assigned
				// value, ForeignKeyReferenceAlreadyHasValueException is thrown before any event
				// fires.
				if ((this._ID != value))
				{
					if (this._REC_Recurso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DireccionIP", DbType="NVarChar(50)")]
		public string DireccionIP
		{
			get
			{
				return this._DireccionIP;
			}
			set
			{
				// The address is stored as given; this setter does not validate its format or the
				// 50-character column limit.
				if ((this._DireccionIP != value))
				{
					this.SendPropertyChanging();
					this._DireccionIP = value;
					this.SendPropertyChanged("DireccionIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DireccionMAC", DbType="NVarChar(50)")]
		public string DireccionMAC
		{
			get
			{
				return this._DireccionMAC;
			}
			set
			{
				if ((this._DireccionMAC != value))
				{
					this.SendPropertyChanging();
					this._DireccionMAC = value;
					this.SendPropertyChanged("DireccionMAC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosIP", Storage="_REC_Recurso", ThisKey="ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				// Assigning the same resource that is already loaded is a no-op and raises no
				// events.
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Previous resource is unlinked only when one exists; on a fresh object
					// previousValue is null and this step is skipped.
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.REC_DispositivosIP = null;
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_DispositivosIP = this;
						this._ID = value.ID;
					}
					else
					{
						// Unlinking resets the key to 0, the default for int. This row then refers
						// to no resource until another is assigned.
						this._ID = default(int);
					}
					this.SendPropertyChanged("REC_Recurso");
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
			// A new args object carrying the property name is built for each notification, unlike
			// the shared empty one used for PropertyChanging.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
