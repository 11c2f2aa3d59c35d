/*
 * Maps one row of dbo.SBA_Actividad_DisparoAviso, which pairs an SBA_Actividad row with an
 * SBA_DisparoAviso row, for LINQ to SQL change tracking. Each column setter first compares the new
 * value with the stored one. Only if they differ does it raise PropertyChanging, store the value
 * and raise PropertyChanged with the property name. Each key column shares its storage with an
 * association property: assigning the entity writes the key, and once the entity is loaded or
 * assigned the key setter throws rather than let the two disagree.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SBA_Actividad_DisparoAviso")]
	public partial class SBA_Actividad_DisparoAviso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance shared by every object of this class. PropertyChanging therefore
		/// always carries an empty property name, so handlers learn that something will change but
		/// not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDActividad;
		
		private int _IDDisparoAviso;
		
		private EntityRef<SBA_Actividad> _SBA_Actividad;
		
		private EntityRef<SBA_DisparoAviso> _SBA_DisparoAviso;
		
		public SBA_Actividad_DisparoAviso()
		{
			this._SBA_Actividad = default(EntityRef<SBA_Actividad>);
			this._SBA_DisparoAviso = default(EntityRef<SBA_DisparoAviso>);
		}
		
		/// <summary>
		/// The database fills this identity column on insert, and AutoSync copies the value back
		/// after SubmitChanges; until then a new object reads 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDActividad", DbType="Int NOT NULL")]
		public int IDActividad
		{
			get
			{
				return this._IDActividad;
			}
			set
			{
				if ((this._IDActividad != value))
				{
					// Once SBA_Actividad has been loaded or assigned, the key can only change
					// through that property, so the key and the referenced entity stay in
					// agreement.
					if (this._SBA_Actividad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDActividad = value;
					this.SendPropertyChanged("IDActividad");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_Actividad_SBA_Actividad_DisparoAviso", Storage="_SBA_Actividad", ThisKey="IDActividad", OtherKey="ID", IsForeignKey=true)]
		public SBA_Actividad SBA_Actividad
		{
			get
			{
				return this._SBA_Actividad.Entity;
			}
			set
			{
				SBA_Actividad previousValue = this._SBA_Actividad.Entity;
				// The second test lets the assignment run even for an equal value when the
				// reference was never loaded. For example, assigning null to an unloaded reference
				// still marks it assigned and sets IDActividad to 0.
				if (((previousValue != value) 
							|| (this._SBA_Actividad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove and set before Add. If the other side's
						// collection callbacks assign this property back, the setter then finds
						// nothing to change. Moving from activity 3 to activity 7 removes this
						// object from 3's list, adds it to 7's list and sets IDActividad to 7.
						this._SBA_Actividad.Entity = null;
						previousValue.SBA_Actividad_DisparoAvisos.Remove(this);
					}
					this._SBA_Actividad.Entity = value;
					if ((value != null))
					{
						value.SBA_Actividad_DisparoAvisos.Add(this);
						this._IDActividad = value.ID;
					}
					else
					{
						this._IDActividad = default(int);
					}
					this.SendPropertyChanged("SBA_Actividad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_DisparoAviso_SBA_Actividad_DisparoAviso", Storage="_SBA_DisparoAviso", ThisKey="IDDisparoAviso", OtherKey="ID", IsForeignKey=true)]
		public SBA_DisparoAviso SBA_DisparoAviso
		{
			get
			{
				return this._SBA_DisparoAviso.Entity;
			}
			set
			{
				SBA_DisparoAviso previousValue = this._SBA_DisparoAviso.Entity;
				if (((previousValue != value) 
							|| (this._SBA_DisparoAviso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Unlike SBA_Actividad, no collection on the SBA_DisparoAviso side is updated;
					// only the reference and IDDisparoAviso change.
					if ((previousValue != null))
					{
						this._SBA_DisparoAviso.Entity = null;
					}
					this._SBA_DisparoAviso.Entity = value;
					if ((value != null))
					{
						this._IDDisparoAviso = value.ID;
					}
					else
					{
						this._IDDisparoAviso = default(int);
					}
					this.SendPropertyChanged("SBA_DisparoAviso");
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
