/*
 * Records pairs of DALRINOR_Entidad and DALRINOR_TipoDocumento for LINQ to SQL through the two-int
 * key IDEntidad plus IDTipoDocumento. The two association setters keep both sides in step: each
 * leaves the old parent's DALRINOR_Entidad_TipoDocOffs, joins the new parent's and copies its ID
 * into the matching key field. Key setters and association setters both announce changes through
 * PropertyChanging and PropertyChanged, which is how a DataContext tracks edits. To set a key by
 * number, do it before the matching reference is loaded or assigned.
 */
#pragma warning disable 1591

namespace BD
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Same shape as DALRINOR_Entidad_TipoDoc, but in its own table. Each (IDEntidad, IDTipoDocumento)
	/// pair appears at most once.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Entidad_TipoDocOff")]
	public class DALRINOR_Entidad_TipoDocOff : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all instances; because its property name is empty, PropertyChanging never
		/// says which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDEntidad;
		
		private int _IDTipoDocumento;
		
		private EntityRef<DALRINOR_Entidad> _DALRINOR_Entidad;
		
		private EntityRef<DALRINOR_TipoDocumento> _DALRINOR_TipoDocumento;

		public DALRINOR_Entidad_TipoDocOff()
		{
			// Both references start unloaded and unassigned, so a new row can take its keys as
			// plain numbers.
			this._DALRINOR_Entidad = default(EntityRef<DALRINOR_Entidad>);
			this._DALRINOR_TipoDocumento = default(EntityRef<DALRINOR_TipoDocumento>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidad", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDEntidad
		{
			get
			{
				return this._IDEntidad;
			}
			set
			{
				if ((this._IDEntidad != value))
				{
					// The key can be set directly only while the DALRINOR_Entidad reference is neither
					// loaded nor assigned; otherwise this throws.
					if (this._DALRINOR_Entidad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing event comes before the write, so a change tracker can still
					// read the old key.
					this.SendPropertyChanging();
					this._IDEntidad = value;
					this.SendPropertyChanged("IDEntidad");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoDocumento", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDTipoDocumento
		{
			get
			{
				return this._IDTipoDocumento;
			}
			set
			{
				if ((this._IDTipoDocumento != value))
				{
					// Same guard as IDEntidad, tied to the DALRINOR_TipoDocumento reference.
					if (this._DALRINOR_TipoDocumento.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoDocumento = value;
					this.SendPropertyChanged("IDTipoDocumento");
				}
			}
		}
		
		/// <summary>
		/// With DeleteOnNull, removing the row from DALRINOR_Entidad.DALRINOR_Entidad_TipoDocOffs or setting
		/// this to null deletes it on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Entidad_DALRINOR_Entidad_TipoDocOff", Storage="_DALRINOR_Entidad", ThisKey="IDEntidad", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Entidad DALRINOR_Entidad
		{
			get
			{
				return this._DALRINOR_Entidad.Entity;
			}
			set
			{
				DALRINOR_Entidad previousValue = this._DALRINOR_Entidad.Entity;
				// HasLoadedOrAssignedValue == false forces the body to run on the first
				// assignment, even of null or of the same object, so the reference ends up marked
				// as assigned.
				if (((previousValue != value) 
							|| (this._DALRINOR_Entidad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulled before Remove so that re-entering this setter with null is a
						// no-op rather than a second removal.
						this._DALRINOR_Entidad.Entity = null;
						previousValue.DALRINOR_Entidad_TipoDocOffs.Remove(this);
					}
					this._DALRINOR_Entidad.Entity = value;
					if ((value != null))
					{
						// Add runs after the new reference is stored, so a re-entrant assignment
						// of the same value finds nothing to change. The key then takes value.ID,
						// for example 12 for a parent whose ID is 12.
						value.DALRINOR_Entidad_TipoDocOffs.Add(this);
						this._IDEntidad = value.ID;
					}
					else
					{
						this._IDEntidad = default(int);
					}
					// Only the association name is reported, although _IDEntidad also changed.
					this.SendPropertyChanged("DALRINOR_Entidad");
				}
			}
		}
		
		/// <summary>
		/// Mirrors DALRINOR_Entidad: the key follows value.ID, and null resets it to 0 and deletes the
		/// row on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_TipoDocumento_DALRINOR_Entidad_TipoDocOff", Storage="_DALRINOR_TipoDocumento", ThisKey="IDTipoDocumento", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_TipoDocumento DALRINOR_TipoDocumento
		{
			get
			{
				return this._DALRINOR_TipoDocumento.Entity;
			}
			set
			{
				DALRINOR_TipoDocumento previousValue = this._DALRINOR_TipoDocumento.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_TipoDocumento.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_TipoDocumento.Entity = null;
						previousValue.DALRINOR_Entidad_TipoDocOffs.Remove(this);
					}
					this._DALRINOR_TipoDocumento.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Entidad_TipoDocOffs.Add(this);
						this._IDTipoDocumento = value.ID;
					}
					else
					{
						this._IDTipoDocumento = default(int);
					}
					this.SendPropertyChanged("DALRINOR_TipoDocumento");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a subclass can change how notification works; with no subscribers, nothing
		/// is raised.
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
#pragma warning restore 1591
