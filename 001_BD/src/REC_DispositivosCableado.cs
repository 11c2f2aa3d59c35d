/*
 * Maps one row of dbo.REC_DispositivosCableados for LINQ to SQL: a Modulo text, a nullable
 * Posicion and a one-to-one link to a REC_Recurso sharing this row's ID. Column setters notify
 * before and after each real change. The REC_Recurso setter keeps both ends of the link and the ID
 * key in step. The key is fixed through the association once that association is loaded or
 * assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_DispositivosCableados")]
	public class REC_DispositivosCableado : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Modulo;
		
		private System.Nullable<int> _Posicion;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		public REC_DispositivosCableado()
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
				// The equality test comes first, so rewriting the same ID never throws even while
				// a resource is linked.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modulo", DbType="NVarChar(50)")]
		public string Modulo
		{
			get
			{
				return this._Modulo;
			}
			set
			{
				// String != compares content, so assigning an equal text raises no events. The
				// setter does not enforce the NVarChar(50) bound; only the column does.
				if ((this._Modulo != value))
				{
					this.SendPropertyChanging();
					this._Modulo = value;
					this.SendPropertyChanged("Modulo");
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
		
		/// <summary>
		/// With DeleteOnNull, LINQ to SQL deletes this row on submit once the association is set to
		/// null, rather than keeping a row without a resource.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosCableado", Storage="_REC_Recurso", ThisKey="ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						// The own reference is emptied before the old resource's
						// REC_DispositivosCableado is set to null. A call back into this setter
						// from that assignment therefore finds no previous value.
						this._REC_Recurso.Entity = null;
						previousValue.REC_DispositivosCableado = null;
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						value.REC_DispositivosCableado = this;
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
			// One static args object with an empty property name is reused, so listeners learn
			// that something is changing but not which property.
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
