/*
 * Maps one row of dbo.REC_DispositivosRF for LINQ to SQL, with a CodigoRF text, a nullable
 * Posicion and a one-to-one link to a REC_Recurso using the same ID. Column setters raise change
 * events only for differing values. The REC_Recurso setter updates the reference, the resource's
 * REC_DispositivosRF side and the ID key as one step between a single pair of events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_DispositivosRF")]
	public class REC_DispositivosRF : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _CodigoRF;
		
		private System.Nullable<int> _Posicion;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		public REC_DispositivosRF()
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
				// Setting ID is only possible before a resource is loaded or assigned; after that
				// it must change through REC_Recurso.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodigoRF", DbType="NVarChar(50)")]
		public string CodigoRF
		{
			get
			{
				return this._CodigoRF;
			}
			set
			{
				// Equal text, compared by content, leaves the object unchanged and silent.
				if ((this._CodigoRF != value))
				{
					this.SendPropertyChanging();
					this._CodigoRF = value;
					this.SendPropertyChanged("CodigoRF");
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
				// For a nullable int, 4 to 4 and null to null are skipped; 4 to null raises both
				// events.
				if ((this._Posicion != value))
				{
					this.SendPropertyChanging();
					this._Posicion = value;
					this.SendPropertyChanged("Posicion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosRF", Storage="_REC_Recurso", ThisKey="ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				// Either a different resource, or a first assignment of any value including null,
				// passes this test.
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					// The notice comes before the old link is cleared, so a listener sees the
					// object while it still holds the previous state.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.REC_DispositivosRF = null;
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_DispositivosRF = this;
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
			// Event is raised only when at least one handler is attached; with none, the call does
			// nothing.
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
