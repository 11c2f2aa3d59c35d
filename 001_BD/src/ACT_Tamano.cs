/*
 * Maps one row of dbo.ACT_Tamano for LINQ to SQL: an identity key ID and the set of
 * ACT_ActivoDescripcion rows whose IDTamano points to it. Setters raise PropertyChanging before
 * and PropertyChanged after a real change, so the DataContext's change tracker sees edits. The
 * EntitySet is wired to attach and detach callbacks, so adding or removing a child in the set also
 * sets or clears that child's back reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACT_Tamano")]
	public partial class ACT_Tamano : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name is reused by every
		/// SendPropertyChanging call, so raising the event allocates nothing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private EntitySet<ACT_ActivoDescripcion> _ACT_ActivoDescripcions;
		
		public ACT_Tamano()
		{
			// The two callbacks run when an entity is added to or removed from the set, which
			// keeps the child's ACT_Tamano reference in step with set membership.
			this._ACT_ActivoDescripcions = new EntitySet<ACT_ActivoDescripcion>(new Action<ACT_ActivoDescripcion>(this.attach_ACT_ActivoDescripcions), new Action<ACT_ActivoDescripcion>(this.detach_ACT_ActivoDescripcions));
		}
		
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ACT_Tamano_ACT_ActivoDescripcion", Storage="_ACT_ActivoDescripcions", ThisKey="ID", OtherKey="IDTamano")]
		public EntitySet<ACT_ActivoDescripcion> ACT_ActivoDescripcions
		{
			get
			{
				return this._ACT_ActivoDescripcions;
			}
			set
			{
				this._ACT_ActivoDescripcions.Assign(value);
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
		
		private void attach_ACT_ActivoDescripcions(ACT_ActivoDescripcion entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Tamano = this;
		}
		
		private void detach_ACT_ActivoDescripcions(ACT_ActivoDescripcion entity)
		{
			this.SendPropertyChanging();
			entity.ACT_Tamano = null;
		}
	}
}
