/*
 * Maps dbo.RON_Paso rows, each tied to one required RON_Descarga and optionally to a PAC_Persona
 * and a RON_Incidencia. Each link is held twice, as a raw key column and as an EntityRef
 * navigation property. The navigation setters keep both in step by moving this row between the
 * parents' RON_Pasos sets and copying the parent's ID into the key field. Once a reference has
 * been loaded or assigned, the matching key setter throws, so from then on the link must be
 * changed through the navigation property.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RON_Paso")]
	public partial class RON_Paso : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<int> _IDPersona;
		
		private int _IDDescarga;
		
		private System.Nullable<int> _IDIncidencia;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		private EntityRef<RON_Descarga> _RON_Descarga;
		
		private EntityRef<RON_Incidencia> _RON_Incidencia;
		
		public RON_Paso()
		{
			// default(EntityRef) leaves each reference unloaded and unassigned, which is what lets
			// the key setters be used on a fresh instance.
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
			this._RON_Descarga = default(EntityRef<RON_Descarga>);
			this._RON_Incidencia = default(EntityRef<RON_Incidencia>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int")]
		public System.Nullable<int> IDPersona
		{
			get
			{
				return this._IDPersona;
			}
			set
			{
				if ((this._IDPersona != value))
				{
					// Once the PAC_Persona reference is loaded or assigned, a new raw key would
					// disagree with the referenced object, so the setter throws
					// ForeignKeyReferenceAlreadyHasValueException instead.
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPersona = value;
					this.SendPropertyChanged("IDPersona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDDescarga", DbType="Int NOT NULL")]
		public int IDDescarga
		{
			get
			{
				return this._IDDescarga;
			}
			set
			{
				if ((this._IDDescarga != value))
				{
					if (this._RON_Descarga.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDDescarga = value;
					this.SendPropertyChanged("IDDescarga");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDIncidencia", DbType="Int")]
		public System.Nullable<int> IDIncidencia
		{
			get
			{
				return this._IDIncidencia;
			}
			set
			{
				if ((this._IDIncidencia != value))
				{
					if (this._RON_Incidencia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDIncidencia = value;
					this.SendPropertyChanged("IDIncidencia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_RON_Paso", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				// The comparison is by reference. The second test lets the first assignment
				// through even when both the old and new values are null, so the reference is
				// still marked as assigned and the key is reset.
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove so that, if the removal calls
						// back into this setter with null, the null-to-null check ends the call
						// instead of recursing.
						this._PAC_Persona.Entity = null;
						previousValue.RON_Pasos.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.RON_Pasos.Add(this);
						// The key field is written directly, not through IDPersona, which would
						// throw now that the reference is assigned; no separate IDPersona change
						// event is raised.
						this._IDPersona = value.ID;
					}
					else
					{
						this._IDPersona = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Descarga_RON_Paso", Storage="_RON_Descarga", ThisKey="IDDescarga", OtherKey="ID", IsForeignKey=true)]
		public RON_Descarga RON_Descarga
		{
			get
			{
				return this._RON_Descarga.Entity;
			}
			set
			{
				// Example: on a new RON_Paso, assigning a descarga whose ID is 7 skips the
				// removal, adds this row to that descarga's RON_Pasos and sets _IDDescarga to 7; a
				// later IDDescarga = 8 then throws.
				RON_Descarga previousValue = this._RON_Descarga.Entity;
				if (((previousValue != value) 
							|| (this._RON_Descarga.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RON_Descarga.Entity = null;
						previousValue.RON_Pasos.Remove(this);
					}
					this._RON_Descarga.Entity = value;
					if ((value != null))
					{
						value.RON_Pasos.Add(this);
						this._IDDescarga = value.ID;
					}
					else
					{
						// The key column is NOT NULL, so clearing the reference writes 0 here,
						// while the nullable keys go back to null.
						this._IDDescarga = default(int);
					}
					this.SendPropertyChanged("RON_Descarga");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RON_Incidencia_RON_Paso", Storage="_RON_Incidencia", ThisKey="IDIncidencia", OtherKey="ID", IsForeignKey=true)]
		public RON_Incidencia RON_Incidencia
		{
			get
			{
				return this._RON_Incidencia.Entity;
			}
			set
			{
				RON_Incidencia previousValue = this._RON_Incidencia.Entity;
				if (((previousValue != value) 
							|| (this._RON_Incidencia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RON_Incidencia.Entity = null;
						previousValue.RON_Pasos.Remove(this);
					}
					this._RON_Incidencia.Entity = value;
					if ((value != null))
					{
						value.RON_Pasos.Add(this);
						this._IDIncidencia = value.ID;
					}
					else
					{
						this._IDIncidencia = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("RON_Incidencia");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every change on this row reports the same empty-name arguments, whichever column
				// or reference is changing.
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
