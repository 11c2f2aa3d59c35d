/*
 * Maps one row of dbo.REC_DispositivosBus for LINQ to SQL, holding a nullable Posicion and a
 * one-to-one link to a REC_Recurso whose ID equals this row's ID. Each column setter skips equal
 * values; otherwise it raises PropertyChanging, writes the field and then raises PropertyChanged,
 * so a change tracker sees the edit. ID is both primary key and foreign key. Once the REC_Recurso
 * reference is loaded or assigned, the key follows that association and cannot be set on its own.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_DispositivosBus")]
	public class REC_DispositivosBus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _Posicion;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		public REC_DispositivosBus()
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
				// If ID is 7, setting it to 7 again does nothing. Changing it while the resource
				// reference is loaded or assigned throws, because the key must match the linked
				// resource.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Posicion", DbType="Int")]
		public System.Nullable<int> Posicion
		{
			get
			{
				return this._Posicion;
			}
			set
			{
				if ((this._Posicion != value))
				{
					this.SendPropertyChanging();
					this._Posicion = value;
					this.SendPropertyChanged("Posicion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosBus", Storage="_REC_Recurso", ThisKey="ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				// The block also runs for an equal value when the reference was never loaded or
				// assigned. Assigning null to a fresh object therefore still marks the reference
				// assigned and sets _ID to 0.
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.REC_DispositivosBus = null;
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_DispositivosBus = this;
						// This writes the field, not ID, whose setter would now throw. For a
						// resource with ID 12 this row's key becomes 12, and no separate ID
						// notification is raised.
						this._ID = value.ID;
					}
					else
					{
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
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
