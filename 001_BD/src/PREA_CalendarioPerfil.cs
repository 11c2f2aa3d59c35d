/*
 * Maps a row of dbo.PREA_CalendarioPerfil, a link between a calendar and a profile whose composite
 * key is IDCalendario plus IDPerfil. Each half of the key is tied to an EntityRef. Assigning a
 * calendar or profile copies that parent's ID into the key and moves this row between the parents'
 * PREA_CalendarioPerfils collections. Writing a key directly is refused once its reference holds a
 * value. Setters raise the changing event before writing and the changed event afterwards, which
 * is what the change tracker relies on.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PREA_CalendarioPerfil")]
	public class PREA_CalendarioPerfil : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-named arguments reused for every changing notification on every instance.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDCalendario;
		
		private int _IDPerfil;
		
		private EntityRef<PREA_Calendario> _PREA_Calendario;
		
		private EntityRef<PREA_Perfil> _PREA_Perfil;
		public PREA_CalendarioPerfil()
		{
			this._PREA_Calendario = default(EntityRef<PREA_Calendario>);
			this._PREA_Perfil = default(EntityRef<PREA_Perfil>);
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
					// Once a calendar is loaded or assigned, IDCalendario can only change through
					// PREA_Calendario. For example, with a calendar of ID 2 assigned, writing
					// IDCalendario = 9 throws, while writing 2 is a no-op.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPerfil", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDPerfil
		{
			get
			{
				return this._IDPerfil;
			}
			set
			{
				if ((this._IDPerfil != value))
				{
					if (this._PREA_Perfil.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPerfil = value;
					this.SendPropertyChanged("IDPerfil");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull tells LINQ to SQL to delete this link row on submit when the calendar
		/// reference is set to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Calendario_PREA_CalendarioPerfil", Storage="_PREA_Calendario", ThisKey="IDCalendario", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PREA_Calendario PREA_Calendario
		{
			get
			{
				return this._PREA_Calendario.Entity;
			}
			set
			{
				PREA_Calendario previousValue = this._PREA_Calendario.Entity;
				// Proceeds even when the value is unchanged if nothing was assigned yet. A fresh
				// row with IDCalendario 5 that is set to null still goes through and ends with
				// IDCalendario 0.
				if (((previousValue != value) 
							|| (this._PREA_Calendario.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old calendar's collection drops this
						// row, so a call back into this setter finds no previous calendar to
						// remove again.
						this._PREA_Calendario.Entity = null;
						previousValue.PREA_CalendarioPerfils.Remove(this);
					}
					this._PREA_Calendario.Entity = value;
					if ((value != null))
					{
						value.PREA_CalendarioPerfils.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PREA_Perfil_PREA_CalendarioPerfil", Storage="_PREA_Perfil", ThisKey="IDPerfil", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public PREA_Perfil PREA_Perfil
		{
			get
			{
				return this._PREA_Perfil.Entity;
			}
			set
			{
				PREA_Perfil previousValue = this._PREA_Perfil.Entity;
				// Same rules as the calendar reference, applied to IDPerfil and the profile's
				// PREA_CalendarioPerfils collection.
				if (((previousValue != value) 
							|| (this._PREA_Perfil.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PREA_Perfil.Entity = null;
						previousValue.PREA_CalendarioPerfils.Remove(this);
					}
					this._PREA_Perfil.Entity = value;
					if ((value != null))
					{
						value.PREA_CalendarioPerfils.Add(this);
						this._IDPerfil = value.ID;
					}
					else
					{
						this._IDPerfil = default(int);
					}
					this.SendPropertyChanged("PREA_Perfil");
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
