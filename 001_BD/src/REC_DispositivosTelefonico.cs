/*
 * Maps one row of dbo.REC_DispositivosTelefonicos for LINQ to SQL, storing a Telefono text with a
 * one-to-one link to a REC_Recurso that shares this row's ID. Property setters notify before and
 * after each real change. The REC_Recurso setter is the path for linking: it updates both ends and
 * writes the ID key directly.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.REC_DispositivosTelefonicos")]
	public class REC_DispositivosTelefonico : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Telefono;
		
		private EntityRef<REC_Recurso> _REC_Recurso;

		public REC_DispositivosTelefonico()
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
				// Setting 0 on a new object with no resource works, but once a resource is linked
				// any differing value throws.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono", DbType="NVarChar(20)")]
		public string Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				// The number is kept as text exactly as given. The setter neither trims nor
				// formats it, and does not enforce the 20-character column size.
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="REC_Recurso_REC_DispositivosTelefonico", Storage="_REC_Recurso", ThisKey="ID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public REC_Recurso REC_Recurso
		{
			get
			{
				return this._REC_Recurso.Entity;
			}
			set
			{
				REC_Recurso previousValue = this._REC_Recurso.Entity;
				// Reassigning the current, already loaded resource skips everything below.
				if (((previousValue != value) 
							|| (this._REC_Recurso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._REC_Recurso.Entity = null;
						previousValue.REC_DispositivosTelefonico = null;
					}
					this._REC_Recurso.Entity = value;
					if ((value != null))
					{
						// The reverse side is set before the key is copied. A resource with ID 21
						// leaves this row with ID 21 and the resource pointing back here.
						value.REC_DispositivosTelefonico = this;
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
		/// Changing notice is sent with the shared empty-name args; the matching changed notice
		/// names the property.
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
