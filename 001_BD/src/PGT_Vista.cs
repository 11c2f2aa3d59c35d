/*
 * Maps a row of dbo.PGT_Vista. Each view belongs to one module through IDModulo and owns a set of
 * reports linked by their IDVista column. Setting PGT_Modulo moves this view between modules'
 * PGT_Vistas collections and copies the module's ID into IDModulo. Adding or removing a report in
 * PGT_Informes runs a callback that sets or clears that report's PGT_Vista reference, so both ends
 * of each relation stay in step in memory.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Xml.Linq;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PGT_Vista")]
	public class PGT_Vista : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private int _IDModulo;
		
		private System.Xml.Linq.XElement _Configuracion;
		
		private EntitySet<PGT_Informe> _PGT_Informes;
		
		private EntityRef<PGT_Modulo> _PGT_Modulo;
		public PGT_Vista()
		{
			// The two callbacks run when an item is added to or removed from the set. This is how
			// a report gets pointed at this view without the caller setting that reference itself.
			this._PGT_Informes = new EntitySet<PGT_Informe>(new Action<PGT_Informe>(this.attach_PGT_Informes), new Action<PGT_Informe>(this.detach_PGT_Informes));
			this._PGT_Modulo = default(EntityRef<PGT_Modulo>);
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
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDModulo", DbType="Int NOT NULL")]
		public int IDModulo
		{
			get
			{
				return this._IDModulo;
			}
			set
			{
				if ((this._IDModulo != value))
				{
					// After PGT_Modulo has been loaded or assigned, IDModulo may only change by
					// assigning another module. Any differing ID written here throws.
					if (this._PGT_Modulo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDModulo = value;
					this.SendPropertyChanged("IDModulo");
				}
			}
		}
		
		/// <summary>
		/// Left out of the update concurrency check. Because the setter compares references,
		/// changes made inside the same XElement raise no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Configuracion", DbType="Xml", UpdateCheck=UpdateCheck.Never)]
		public System.Xml.Linq.XElement Configuracion
		{
			get
			{
				return this._Configuracion;
			}
			set
			{
				if ((this._Configuracion != value))
				{
					this.SendPropertyChanging();
					this._Configuracion = value;
					this.SendPropertyChanged("Configuracion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Vista_PGT_Informe", Storage="_PGT_Informes", ThisKey="ID", OtherKey="IDVista")]
		public EntitySet<PGT_Informe> PGT_Informes
		{
			get
			{
				return this._PGT_Informes;
			}
			// Assign fills the existing set with the given items instead of replacing the set
			// object, so the callbacks wired in the constructor stay in place.
			set
			{
				this._PGT_Informes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PGT_Modulo_PGT_Vista", Storage="_PGT_Modulo", ThisKey="IDModulo", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PGT_Modulo PGT_Modulo
		{
			get
			{
				return this._PGT_Modulo.Entity;
			}
			set
			{
				PGT_Modulo previousValue = this._PGT_Modulo.Entity;
				// A first assignment runs even when it equals the current value. For example, on a
				// new view with IDModulo 4 and no module assigned, setting null still proceeds and
				// sets IDModulo to 0.
				if (((previousValue != value) 
							|| (this._PGT_Modulo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old module's collection
						// means a call back into this setter sees no previous module to remove
						// from.
						this._PGT_Modulo.Entity = null;
						previousValue.PGT_Vistas.Remove(this);
					}
					this._PGT_Modulo.Entity = value;
					if ((value != null))
					{
						value.PGT_Vistas.Add(this);
						this._IDModulo = value.ID;
					}
					else
					{
						this._IDModulo = default(int);
					}
					this.SendPropertyChanged("PGT_Modulo");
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
		
		/// <summary>
		/// Raises this view's changing event, then points the added report back at this view so
		/// both ends refer to each other.
		/// </summary>
		private void attach_PGT_Informes(PGT_Informe entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Vista = this;
		}
		
		/// <summary>
		/// Mirror of the attach callback: the removed report's reference to this view is cleared.
		/// </summary>
		private void detach_PGT_Informes(PGT_Informe entity)
		{
			this.SendPropertyChanging();
			entity.PGT_Vista = null;
		}
	}
}
