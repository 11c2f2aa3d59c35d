/*
 * Maps dbo.DALRINOR_Vehiculo for LINQ to SQL, linking one VIS_Vehiculo to a DALRINOR_Empresa and a
 * DALRINOR_Entidad through three integer keys. Each key has a matching EntityRef, and the
 * reference setters keep both sides in step: they detach this row from the old parent, attach it
 * to the new one and copy the parent's ID into the key field. Once a reference has been loaded or
 * assigned, the matching key property refuses to change, so later moves must go through the
 * reference properties.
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
	/// Maps a row of dbo.DALRINOR_Vehiculo. IDVehiculo is both the primary key and the foreign key to
	/// VIS_Vehiculo, so each VIS_Vehiculo has at most one row here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DALRINOR_Vehiculo")]
	public class DALRINOR_Vehiculo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Unlike an identity key this value is not produced by the database, so it must be set
		/// before insert, either directly or by assigning VIS_Vehiculo.
		/// </summary>
		private int _IDVehiculo;
		
		private int _IDEmpresa;
		
		private int _IDEntidad;
		
		private EntityRef<DALRINOR_Empresa> _DALRINOR_Empresa;
		
		private EntityRef<DALRINOR_Entidad> _DALRINOR_Entidad;
		
		private EntityRef<VIS_Vehiculo> _VIS_Vehiculo;

		/// <summary>
		/// Each EntityRef starts empty, so HasLoadedOrAssignedValue stays false until the reference
		/// is loaded or assigned, and until then the key properties can be set freely.
		/// </summary>
		public DALRINOR_Vehiculo()
		{
			this._DALRINOR_Empresa = default(EntityRef<DALRINOR_Empresa>);
			this._DALRINOR_Entidad = default(EntityRef<DALRINOR_Entidad>);
			this._VIS_Vehiculo = default(EntityRef<VIS_Vehiculo>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVehiculo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDVehiculo
		{
			get
			{
				return this._IDVehiculo;
			}
			set
			{
				if ((this._IDVehiculo != value))
				{
					// Changing the key while VIS_Vehiculo holds a value would leave the two out of
					// step, so the setter throws instead; for example after VIS_Vehiculo is set to
					// a vehicle with ID 7, setting IDVehiculo to 8 throws.
					if (this._VIS_Vehiculo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDVehiculo = value;
					this.SendPropertyChanged("IDVehiculo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEmpresa", DbType="Int NOT NULL")]
		public int IDEmpresa
		{
			get
			{
				return this._IDEmpresa;
			}
			set
			{
				if ((this._IDEmpresa != value))
				{
					if (this._DALRINOR_Empresa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDEmpresa = value;
					this.SendPropertyChanged("IDEmpresa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDEntidad", DbType="Int NOT NULL")]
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
					if (this._DALRINOR_Entidad.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDEntidad = value;
					this.SendPropertyChanged("IDEntidad");
				}
			}
		}
		
		/// <summary>
		/// DALRINOR_Empresa, DALRINOR_Entidad and VIS_Vehiculo all have DeleteOnNull. Clearing any of them
		/// and submitting deletes this row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Empresa_DALRINOR_Vehiculo", Storage="_DALRINOR_Empresa", ThisKey="IDEmpresa", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Empresa DALRINOR_Empresa
		{
			get
			{
				return this._DALRINOR_Empresa.Entity;
			}
			set
			{
				DALRINOR_Empresa previousValue = this._DALRINOR_Empresa.Entity;
				// The block also runs when the value is unchanged but the reference was never
				// loaded or assigned, so assigning null on a fresh object still marks the
				// reference assigned and sets IDEmpresa to 0.
				if (((previousValue != value) 
							|| (this._DALRINOR_Empresa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before removing this row from the old company's
						// DALRINOR_Vehiculos. A call back into this setter then finds no previous value
						// to undo.
						this._DALRINOR_Empresa.Entity = null;
						previousValue.DALRINOR_Vehiculos.Remove(this);
					}
					this._DALRINOR_Empresa.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Vehiculos.Add(this);
						// The key field is written directly rather than through IDEmpresa, whose
						// setter would throw now that the reference holds a value; for a company
						// with ID 12 this leaves IDEmpresa at 12.
						this._IDEmpresa = value.ID;
					}
					else
					{
						// With no company the key falls back to 0; for a row already tracked by a
						// context, DeleteOnNull deletes it on submit instead of saving it with
						// that key.
						this._IDEmpresa = default(int);
					}
					this.SendPropertyChanged("DALRINOR_Empresa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DALRINOR_Entidad_DALRINOR_Vehiculo", Storage="_DALRINOR_Entidad", ThisKey="IDEntidad", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public DALRINOR_Entidad DALRINOR_Entidad
		{
			get
			{
				return this._DALRINOR_Entidad.Entity;
			}
			set
			{
				DALRINOR_Entidad previousValue = this._DALRINOR_Entidad.Entity;
				if (((previousValue != value) 
							|| (this._DALRINOR_Entidad.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DALRINOR_Entidad.Entity = null;
						previousValue.DALRINOR_Vehiculos.Remove(this);
					}
					this._DALRINOR_Entidad.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Vehiculos.Add(this);
						// Same direct key copy as for the company: an entity with ID 3 sets
						// IDEntidad to 3 without passing through the IDEntidad setter's check.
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
		/// The other side holds a single DALRINOR_Vehiculo reference rather than a collection. This
		/// setter therefore assigns it directly instead of using Add or Remove.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VIS_Vehiculo_DALRINOR_Vehiculo", Storage="_VIS_Vehiculo", ThisKey="IDVehiculo", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public VIS_Vehiculo VIS_Vehiculo
		{
			get
			{
				return this._VIS_Vehiculo.Entity;
			}
			set
			{
				VIS_Vehiculo previousValue = this._VIS_Vehiculo.Entity;
				if (((previousValue != value) 
							|| (this._VIS_Vehiculo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VIS_Vehiculo.Entity = null;
						// This side's reference is already cleared, so if the previous vehicle's
						// setter calls back here with null, the guard finds nothing to change and
						// the call ends.
						previousValue.DALRINOR_Vehiculo = null;
					}
					this._VIS_Vehiculo.Entity = value;
					if ((value != null))
					{
						value.DALRINOR_Vehiculo = this;
						this._IDVehiculo = value.ID;
					}
					else
					{
						// Clearing the vehicle sets the primary key to 0; together with
						// DeleteOnNull a tracked row is marked for deletion on submit.
						this._IDVehiculo = default(int);
					}
					this.SendPropertyChanged("VIS_Vehiculo");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before any field or reference changes, so a listening change tracker can record
		/// the row's values first; it does nothing when no handler is subscribed.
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
