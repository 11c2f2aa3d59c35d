/*
 * Maps a row of dbo.PREA_CalendarioSede, linking a site and a calendar through the composite key
 * IDSede plus IDCalendario. Each key field pairs with an EntityRef. Assigning a parent copies its
 * ID into the key and updates both the old and new parents' PREA_CalendarioSedes collections. A
 * direct key write is rejected while the reference holds a value. Every setter raises
 * PropertyChanging before it writes and PropertyChanged after it, so the tracker can keep the
 * original values.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_CalendarioSede")]
	public class PREA_CalendarioSede : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Allocated once and shared; the empty name only announces that some property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDSede;
		
		private int _IDCalendario;
		
		private EntityRef<PREA_Calendario> _PREA_Calendario;
		
		private EntityRef<PREA_Sede> _PREA_Sede;
		public PREA_CalendarioSede()
		{
			this._PREA_Calendario = default(EntityRef<PREA_Calendario>);
			this._PREA_Sede = default(EntityRef<PREA_Sede>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDSede", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDSede
		{
			get
			{
				return this._IDSede;
			}
			set
			{
				if ((this._IDSede != value))
				{
					// While a site is loaded or assigned, IDSede is locked to that site's ID. With
					// a site of ID 4 assigned, writing IDSede = 6 throws and writing 4 changes
					// nothing.
					if (this._PREA_Sede.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDSede = value;
					this.SendPropertyChanged("IDSede");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCalendario", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDCalendario
		{
			get
			{
				return this._IDCalendario;
			}
			set
			{
				if ((this._IDCalendario != value))
				{
					if (this._PREA_Calendario.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDCalendario = value;
					this.SendPropertyChanged("IDCalendario");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, setting the calendar reference to null marks this link row for
		/// deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Calendario_PREA_CalendarioSede", Storage="_PREA_Calendario", ThisKey="IDCalendario", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PREA_Calendario PREA_Calendario
		{
			get
			{
				return this._PREA_Calendario.Entity;
			}
			set
			{
				PREA_Calendario previousValue = this._PREA_Calendario.Entity;
				// The second condition forces a first assignment through. A new row with
				// IDCalendario 8 and no calendar assigned, set to null, ends with IDCalendario 0.
				if (((previousValue != value) 
							|| (this._PREA_Calendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled before removal from the old calendar's
						// collection, so a call back into this setter sees no previous calendar.
						this._PREA_Calendario.Entity = null;
						previousValue.PREA_CalendarioSedes.Remove(this);
					}
					this._PREA_Calendario.Entity = value;
					if ((value != null))
					{
						value.PREA_CalendarioSedes.Add(this);
						this._IDCalendario = value.ID;
					}
					else
					{
						this._IDCalendario = default(int);
					}
					this.SendPropertyChanged("PREA_Calendario");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Sede_PREA_CalendarioSede", Storage="_PREA_Sede", ThisKey="IDSede", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PREA_Sede PREA_Sede
		{
			get
			{
				return this._PREA_Sede.Entity;
			}
			set
			{
				PREA_Sede previousValue = this._PREA_Sede.Entity;
				// Same flow as the calendar reference: unlink from the old site, link to the new
				// one, and copy its ID or reset IDSede to 0 on null.
				if (((previousValue != value) 
							|| (this._PREA_Sede.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_Sede.Entity = null;
						previousValue.PREA_CalendarioSedes.Remove(this);
					}
					this._PREA_Sede.Entity = value;
					if ((value != null))
					{
						value.PREA_CalendarioSedes.Add(this);
						this._IDSede = value.ID;
					}
					else
					{
						this._IDSede = default(int);
					}
					this.SendPropertyChanged("PREA_Sede");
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
