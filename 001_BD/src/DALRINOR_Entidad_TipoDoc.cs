/*
 * Links a DALRINOR_Entidad to a DALRINOR_TipoDocumento for LINQ to SQL through a two-column key,
 * IDEntidad plus IDTipoDocumento. Each key can be written directly or derived by assigning the
 * matching association. The association setter moves the row from the old parent's
 * DALRINOR_Entidad_TipoDocs collection to the new parent's and copies the new parent's ID. Every
 * change runs through SendPropertyChanging and SendPropertyChanged so a DataContext can track it.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Entidad_TipoDoc")]
	public class DALRINOR_Entidad_TipoDoc : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging call,
		/// so listeners learn that something is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDEntidad;
		
		private int _IDTipoDocumento;
		
		private EntityRef<DALRINOR_Entidad> _DALRINOR_Entidad;
		
		private EntityRef<DALRINOR_TipoDocumento> _DALRINOR_TipoDocumento;

		public DALRINOR_Entidad_TipoDoc()
		{
			// A default EntityRef is neither loaded nor assigned, and that state is what lets the
			// key setters below run on a new row.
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
					// Blocks a direct key write that could disagree with an already attached
					// DALRINOR_Entidad; change the association instead.
					if (this._DALRINOR_Entidad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing fires before the field is written and Changed fires after, so a
					// tracking DataContext can capture the original value.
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
		/// DeleteOnNull means that setting this to null deletes the row on submit. That also
		/// happens when the row is removed from DALRINOR_Entidad.DALRINOR_Entidad_TipoDocs.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Entidad_DALRINOR_Entidad_TipoDoc", Storage="_DALRINOR_Entidad", ThisKey="IDEntidad", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Entidad DALRINOR_Entidad
		{
			get
			{
				return this._DALRINOR_Entidad.Entity;
			}
			set
			{
				DALRINOR_Entidad previousValue = this._DALRINOR_Entidad.Entity;
				// The second test lets the setter run even when the value is unchanged, as long as
				// the reference was never loaded or assigned. For example, assigning null to a
				// fresh row with IDEntidad 5 marks the reference as assigned and resets IDEntidad
				// to 0.
				if (((previousValue != value) 
							|| (this._DALRINOR_Entidad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Because the reference is cleared first, a nested call back into this
						// setter with null finds previousValue equal to value on an assigned
						// reference and does nothing.
						this._DALRINOR_Entidad.Entity = null;
						previousValue.DALRINOR_Entidad_TipoDocs.Remove(this);
					}
					this._DALRINOR_Entidad.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Entidad_TipoDocs.Add(this);
						// The ID is copied as it stands at assignment time. Only the backing field
						// is written, so no separate IDEntidad change event is raised.
						this._IDEntidad = value.ID;
					}
					else
					{
						this._IDEntidad = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Entidad");
				}
			}
		}
		
		/// <summary>
		/// Same rules as DALRINOR_Entidad: DeleteOnNull, clear before Remove, set before Add, and the
		/// key is copied from value.ID or reset to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_TipoDocumento_DALRINOR_Entidad_TipoDoc", Storage="_DALRINOR_TipoDocumento", ThisKey="IDTipoDocumento", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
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
						previousValue.DALRINOR_Entidad_TipoDocs.Remove(this);
					}
					this._DALRINOR_TipoDocumento.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Entidad_TipoDocs.Add(this);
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
				// A fresh args object carries the property name, for example
				// "DALRINOR_TipoDocumento" after that association changes.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
