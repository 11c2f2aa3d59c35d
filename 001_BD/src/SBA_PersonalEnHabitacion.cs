/*
 * Maps a row of dbo.SBA_PersonalEnHabitacion, which ties an IDActor of a given SBA_TipoActor to an
 * SBA_DisparoAviso, with an entry time and an optional exit time. Two foreign keys, IDDisparoAviso
 * and IDTipoActor, each have a matching EntityRef reference. Assigning a reference copies the
 * parent's ID into the key and moves this row between the parents' SBA_PersonalEnHabitacions
 * collections. IDActor has no reference and is a plain integer column.
 */
namespace BD
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_PersonalEnHabitacion")]
	public class SBA_PersonalEnHabitacion : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private int _IDDisparoAviso;

		private System.DateTime _FechaEntrada;

		private System.Nullable<System.DateTime> _FechaSalida;

		private int _IDTipoActor;

		private int _IDActor;

		/// <summary>
		/// Each EntityRef holds its parent once loaded or assigned; while it has a value, the
		/// matching ID property refuses direct writes.
		/// </summary>
		private EntityRef<SBA_DisparoAviso> _SBA_DisparoAviso;

		private EntityRef<SBA_TipoActor> _SBA_TipoActor;

		public SBA_PersonalEnHabitacion()
		{
			this._SBA_DisparoAviso = default(EntityRef<SBA_DisparoAviso>);
			this._SBA_TipoActor = default(EntityRef<SBA_TipoActor>);
		}
		
		/// <summary>
		/// Identity column: the database picks ID on insert, and AutoSync.OnInsert copies it back
		/// into _ID.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDisparoAviso", DbType="Int NOT NULL")]
		public int IDDisparoAviso
		{
			get
			{
				return this._IDDisparoAviso;
			}
			set
			{
				if ((this._IDDisparoAviso != value))
				{
					if (this._SBA_DisparoAviso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDDisparoAviso = value;
					this.SendPropertyChanged("IDDisparoAviso");
				}
			}
		}
		
		/// <summary>
		/// FechaEntrada is required. A DateTime left at its default lies before the earliest value
		/// the SQL datetime type holds, so it must be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaEntrada", DbType="DateTime NOT NULL")]
		public System.DateTime FechaEntrada
		{
			get
			{
				return this._FechaEntrada;
			}
			set
			{
				if ((this._FechaEntrada != value))
				{
					this.SendPropertyChanging();
					this._FechaEntrada = value;
					this.SendPropertyChanged("FechaEntrada");
				}
			}
		}
		
		/// <summary>
		/// FechaSalida maps to a nullable column, so null means no exit time is stored. The != test
		/// treats two nulls as equal, so setting null over null fires no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaSalida", DbType="DateTime")]
		public System.Nullable<System.DateTime> FechaSalida
		{
			get
			{
				return this._FechaSalida;
			}
			set
			{
				if ((this._FechaSalida != value))
				{
					this.SendPropertyChanging();
					this._FechaSalida = value;
					this.SendPropertyChanged("FechaSalida");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoActor", DbType="Int NOT NULL")]
		public int IDTipoActor
		{
			get
			{
				return this._IDTipoActor;
			}
			set
			{
				if ((this._IDTipoActor != value))
				{
					if (this._SBA_TipoActor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoActor = value;
					this.SendPropertyChanged("IDTipoActor");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other two keys, IDActor has no association, so nothing here checks it against
		/// any row or keeps it in step with another object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDActor", DbType="Int NOT NULL")]
		public int IDActor
		{
			get
			{
				return this._IDActor;
			}
			set
			{
				if ((this._IDActor != value))
				{
					this.SendPropertyChanging();
					this._IDActor = value;
					this.SendPropertyChanged("IDActor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_DisparoAviso_SBA_PersonalEnHabitacion", Storage="_SBA_DisparoAviso", ThisKey="IDDisparoAviso", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public SBA_DisparoAviso SBA_DisparoAviso
		{
			get
			{
				return this._SBA_DisparoAviso.Entity;
			}
			set
			{
				SBA_DisparoAviso previousValue = this._SBA_DisparoAviso.Entity;
				// A first assignment always proceeds even if it matches the current entity. This
				// marks the reference as assigned and so locks IDDisparoAviso against direct
				// writes from then on.
				if (((previousValue != value) 
							|| (this._SBA_DisparoAviso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_DisparoAviso.Entity = null;
						previousValue.SBA_PersonalEnHabitacions.Remove(this);
					}
					this._SBA_DisparoAviso.Entity = value;
					if ((value != null))
					{
						value.SBA_PersonalEnHabitacions.Add(this);
						// For example, assigning an SBA_DisparoAviso whose ID is 15 sets
						// IDDisparoAviso to 15 without raising that property's own change events.
						this._IDDisparoAviso = value.ID;
					}
					else
					{
						// Clearing the reference stores 0 in the key. Because DeleteOnNull is set,
						// LINQ to SQL then deletes this row on submit.
						this._IDDisparoAviso = default(int);
					}
					this.SendPropertyChanged("SBA_DisparoAviso");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoActor_SBA_PersonalEnHabitacion", Storage="_SBA_TipoActor", ThisKey="IDTipoActor", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public SBA_TipoActor SBA_TipoActor
		{
			get
			{
				return this._SBA_TipoActor.Entity;
			}
			set
			{
				SBA_TipoActor previousValue = this._SBA_TipoActor.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoActor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SBA_TipoActor.Entity = null;
						// Same steps as the SBA_DisparoAviso side: leave the old SBA_TipoActor's
						// collection with the reference already empty, then join the new one and
						// take its ID.
						previousValue.SBA_PersonalEnHabitacions.Remove(this);
					}
					this._SBA_TipoActor.Entity = value;
					if ((value != null))
					{
						value.SBA_PersonalEnHabitacions.Add(this);
						this._IDTipoActor = value.ID;
					}
					else
					{
						this._IDTipoActor = default(int);
					}
					this.SendPropertyChanged("SBA_TipoActor");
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
#pragma warning restore 1591
}
