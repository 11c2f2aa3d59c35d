/*
 * Maps one row of dbo.REC_DispositivosRFID for LINQ to SQL: a CodigoRFID text and a one-to-one
 * link to a REC_Recurso whose ID is this row's key. Setters compare first and then raise
 * PropertyChanging, write and raise PropertyChanged. Assigning the resource copies its ID here and
 * sets its REC_DispositivosRFID to this object, while assigning null resets the key to 0.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_DispositivosRFID")]
	public class REC_DispositivosRFID : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _CodigoRFID;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		public REC_DispositivosRFID()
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
				if ((this._ID != value))
				{
					// The check blocks a key that would disagree with the linked resource; unlink
					// or relink through REC_Recurso instead.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoRFID", DbType="NVarChar(50)")]
		public string CodigoRFID
		{
			get
			{
				return this._CodigoRFID;
			}
			set
			{
				// No events are raised when the new code has the same content as the current one.
				if ((this._CodigoRFID != value))
				{
					this.SendPropertyChanging();
					this._CodigoRFID = value;
					this.SendPropertyChanged("CodigoRFID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosRFID", Storage="_REC_Recurso", ThisKey="ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
					// A single changing notice covers the whole swap of old and new resource.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The local reference is cleared first so the old resource's side is reset
						// while this object already points to nothing.
						this._REC_Recurso.Entity = null;
						previousValue.REC_DispositivosRFID = null;
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_DispositivosRFID = this;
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
		
		/// <summary>
		/// Shared static args with an empty name are passed, so no property name is reported for
		/// the pending change.
		/// </summary>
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
