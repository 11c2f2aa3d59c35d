/*
 * Maps a row of dbo.PREA_CalendarioTrabajador, linking a calendar to a worker through the
 * composite key IDCalendario plus IDTrabajador. Assigning either reference copies the parent's key
 * into this row and moves the row between the parents' PREA_CalendarioTrabajadors collections.
 * Direct key writes throw while the matching reference holds a value. Setters raise
 * PropertyChanging before writing and PropertyChanged after, so the change tracker can snapshot
 * the row first.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_CalendarioTrabajador")]
	public class PREA_CalendarioTrabajador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Single shared instance with an empty name, reused for every changing notification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDCalendario;
		
		private int _IDTrabajador;
		
		private EntityRef<PREA_Calendario> _PREA_Calendario;
		
		private EntityRef<TRA_Trabajador> _TRA_Trabajador;
		public PREA_CalendarioTrabajador()
		{
			this._PREA_Calendario = default(EntityRef<PREA_Calendario>);
			this._TRA_Trabajador = default(EntityRef<TRA_Trabajador>);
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
					// While a calendar is loaded or assigned, IDCalendario can only follow it.
					// With calendar 2 assigned, writing 2 is ignored and any other number throws.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTrabajador", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTrabajador
		{
			get
			{
				return this._IDTrabajador;
			}
			set
			{
				if ((this._IDTrabajador != value))
				{
					// Same lock for the worker side: IDTrabajador cannot be written directly once
					// TRA_Trabajador is loaded or assigned.
					if (this._TRA_Trabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTrabajador = value;
					this.SendPropertyChanged("IDTrabajador");
				}
			}
		}
		
		/// <summary>
		/// No DeleteOnNull on this association, so setting the calendar to null only resets
		/// IDCalendario to 0 and does not mark the row for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Calendario_PREA_CalendarioTrabajador", Storage="_PREA_Calendario", ThisKey="IDCalendario", OtherKey="ID", IsForeignKey=true)]
		public PREA_Calendario PREA_Calendario
		{
			get
			{
				return this._PREA_Calendario.Entity;
			}
			set
			{
				PREA_Calendario previousValue = this._PREA_Calendario.Entity;
				// Proceeds on a first assignment even if the value is unchanged. A fresh row set
				// to null still runs and ends with IDCalendario 0.
				if (((previousValue != value) 
							|| (this._PREA_Calendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old calendar's
						// collection, so a call back into this setter has nothing left to remove.
						this._PREA_Calendario.Entity = null;
						previousValue.PREA_CalendarioTrabajadors.Remove(this);
					}
					this._PREA_Calendario.Entity = value;
					if ((value != null))
					{
						value.PREA_CalendarioTrabajadors.Add(this);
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
		
		/// <summary>
		/// The worker is matched on its IDPersona column rather than an ID column, and there is
		/// again no DeleteOnNull.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TRA_Trabajador_PREA_CalendarioTrabajador", Storage="_TRA_Trabajador", ThisKey="IDTrabajador", OtherKey="IDPersona", IsForeignKey=true)]
		public TRA_Trabajador TRA_Trabajador
		{
			get
			{
				return this._TRA_Trabajador.Entity;
			}
			set
			{
				TRA_Trabajador previousValue = this._TRA_Trabajador.Entity;
				if (((previousValue != value) 
							|| (this._TRA_Trabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TRA_Trabajador.Entity = null;
						previousValue.PREA_CalendarioTrabajadors.Remove(this);
					}
					this._TRA_Trabajador.Entity = value;
					if ((value != null))
					{
						value.PREA_CalendarioTrabajadors.Add(this);
						// The copied key is the worker's IDPersona. For example, a worker with
						// IDPersona 12 sets IDTrabajador to 12.
						this._IDTrabajador = value.IDPersona;
					}
					else
					{
						this._IDTrabajador = default(int);
					}
					this.SendPropertyChanged("TRA_Trabajador");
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
