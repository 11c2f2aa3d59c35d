/*
 * Maps dbo.RON_Plantilla rows, which carry only an identity key and act as the parent of two
 * collections: RON_Ronda rows and RON_MarcaPlantilla rows, both joined on their IDPlantilla
 * column. Each collection is an EntitySet whose attach and detach callbacks set or clear the
 * child's RON_Plantilla reference. Every such change first raises PropertyChanging on the
 * plantilla, so the plantilla is reported as changing too.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RON_Plantilla")]
	public partial class RON_Plantilla : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private EntitySet<RON_Ronda> _RON_Rondas;
		
		private EntitySet<RON_MarcaPlantilla> _RON_MarcaPlantillas;
		
		public RON_Plantilla()
		{
			// Both sets are built here with this instance's callbacks, and the property setters
			// only refill them, so the callbacks hold for the object's whole life.
			this._RON_Rondas = new EntitySet<RON_Ronda>(new Action<RON_Ronda>(this.attach_RON_Rondas), new Action<RON_Ronda>(this.detach_RON_Rondas));
			this._RON_MarcaPlantillas = new EntitySet<RON_MarcaPlantilla>(new Action<RON_MarcaPlantilla>(this.attach_RON_MarcaPlantillas), new Action<RON_MarcaPlantilla>(this.detach_RON_MarcaPlantillas));
		}
		
		/// <summary>
		/// The key comes from the database and is copied back after insert; children in both sets
		/// are joined to it through their IDPlantilla.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Plantilla_RON_Ronda", Storage="_RON_Rondas", ThisKey="ID", OtherKey="IDPlantilla")]
		public EntitySet<RON_Ronda> RON_Rondas
		{
			get
			{
				return this._RON_Rondas;
			}
			set
			{
				// Assign refills the existing set from the given sequence rather than replacing
				// the field, keeping the attach and detach callbacks.
				this._RON_Rondas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Plantilla_RON_MarcaPlantilla", Storage="_RON_MarcaPlantillas", ThisKey="ID", OtherKey="IDPlantilla")]
		public EntitySet<RON_MarcaPlantilla> RON_MarcaPlantillas
		{
			get
			{
				return this._RON_MarcaPlantillas;
			}
			set
			{
				this._RON_MarcaPlantillas.Assign(value);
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
		
		/// <summary>
		/// Called by the set when a RON_Ronda is added; the link goes through the child's
		/// navigation property, not its key, so both sides stay in step.
		/// </summary>
		private void attach_RON_Rondas(RON_Ronda entity)
		{
			this.SendPropertyChanging();
			entity.RON_Plantilla = this;
		}
		
		private void detach_RON_Rondas(RON_Ronda entity)
		{
			this.SendPropertyChanging();
			entity.RON_Plantilla = null;
		}
		
		private void attach_RON_MarcaPlantillas(RON_MarcaPlantilla entity)
		{
			this.SendPropertyChanging();
			entity.RON_Plantilla = this;
		}
		
		/// <summary>
		/// Called by the set when a RON_MarcaPlantilla is removed; it leaves that child with a null
		/// RON_Plantilla.
		/// </summary>
		private void detach_RON_MarcaPlantillas(RON_MarcaPlantilla entity)
		{
			this.SendPropertyChanging();
			entity.RON_Plantilla = null;
		}
	}
}
