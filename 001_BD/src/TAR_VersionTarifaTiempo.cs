/*
 * Maps one row of dbo.TAR_VersionTarifaTiempo for LINQ to SQL and keeps each key column in step
 * with the object reference that stands for it. IDVersionTarifa, IDOperador and IDTarifaDefecto
 * each pair a plain int column with an EntityRef. Setting the reference writes the key and updates
 * the related object's collection or back reference. Setting the key directly throws once its
 * reference is loaded or assigned, so after loading, links must be changed through the reference
 * properties. Column and reference setters raise PropertyChanging before writing and
 * PropertyChanged after, which lets the data context track edits.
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
	/// <summary>
	/// IDVersionTarifa is both the primary key and the foreign key to TAR_VersionTarifa, so each
	/// version has at most one row here, linked one-to-one through
	/// TAR_VersionTarifa.TAR_VersionTarifaTiempo.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TAR_VersionTarifaTiempo")]
	public class TAR_VersionTarifaTiempo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Built once and shared by every PropertyChanging raise, because the event is always sent
		/// with an empty property name instead of the changed one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IDVersionTarifa;

		private int _IDOperador;

		private System.Nullable<int> _IDVersionRemota;

		private System.DateTime _FechaDescarga;

		private int _IDTarifaDefecto;

		private string _PrefijoInternacional;

		private string _NombreVersionTarifa;

		/// <summary>
		/// Holds the rules whose IDVersionTarifaTiempo equals this row's IDVersionTarifa.
		/// </summary>
		private EntitySet<TAR_ReglaLlamada> _TAR_ReglaLlamadas;

		private EntityRef<TAR_Operador> _TAR_Operador;

		private EntityRef<TAR_Tarifa> _TAR_Tarifa;

		private EntityRef<TAR_VersionTarifa> _TAR_VersionTarifa;

		public void EliminarElemento(BDDataContext DC) {

		}

		public TAR_VersionTarifaTiempo()
		{
			// Wiring the callbacks here makes Add and Remove on TAR_ReglaLlamadas point each
			// rule's TAR_VersionTarifaTiempo at this row or clear it, so both sides agree.
			this._TAR_ReglaLlamadas = new EntitySet<TAR_ReglaLlamada>(new Action<TAR_ReglaLlamada>(this.attach_TAR_ReglaLlamadas), new Action<TAR_ReglaLlamada>(this.detach_TAR_ReglaLlamadas));
			// The default EntityRefs hold no entity and report no loaded or assigned value until
			// the data context or a reference setter fills them, which is what the key setters
			// test.
			this._TAR_Operador = default(EntityRef<TAR_Operador>);
			this._TAR_Tarifa = default(EntityRef<TAR_Tarifa>);
			this._TAR_VersionTarifa = default(EntityRef<TAR_VersionTarifa>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVersionTarifa", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int IDVersionTarifa
		{
			get
			{
				return this._IDVersionTarifa;
			}
			set
			{
				if ((this._IDVersionTarifa != value))
				{
					// With the version reference loaded or assigned, a new key alone would
					// disagree with it, so this throws; change TAR_VersionTarifa instead.
					if (this._TAR_VersionTarifa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDVersionTarifa = value;
					this.SendPropertyChanged("IDVersionTarifa");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDOperador", DbType="Int NOT NULL")]
		public int IDOperador
		{
			get
			{
				return this._IDOperador;
			}
			set
			{
				if ((this._IDOperador != value))
				{
					// Same guard as IDVersionTarifa, against the TAR_Operador reference.
					if (this._TAR_Operador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDOperador = value;
					this.SendPropertyChanged("IDOperador");
				}
			}
		}

		/// <summary>
		/// Nullable and not tied to any reference, so it can be changed at any time without a
		/// foreign-key check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDVersionRemota", DbType="Int")]
		public System.Nullable<int> IDVersionRemota
		{
			get
			{
				return this._IDVersionRemota;
			}
			set
			{
				if ((this._IDVersionRemota != value))
				{
					this.SendPropertyChanging();
					this._IDVersionRemota = value;
					this.SendPropertyChanged("IDVersionRemota");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FechaDescarga", DbType="DateTime NOT NULL")]
		public System.DateTime FechaDescarga
		{
			get
			{
				return this._FechaDescarga;
			}
			set
			{
				if ((this._FechaDescarga != value))
				{
					this.SendPropertyChanging();
					this._FechaDescarga = value;
					this.SendPropertyChanged("FechaDescarga");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTarifaDefecto", DbType="Int NOT NULL")]
		public int IDTarifaDefecto
		{
			get
			{
				return this._IDTarifaDefecto;
			}
			set
			{
				if ((this._IDTarifaDefecto != value))
				{
					// Same guard as IDVersionTarifa, against the TAR_Tarifa reference.
					if (this._TAR_Tarifa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTarifaDefecto = value;
					this.SendPropertyChanged("IDTarifaDefecto");
				}
			}
		}

		/// <summary>
		/// The setter accepts null and any length; the NOT NULL and 20-character limits are only in
		/// the column mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrefijoInternacional", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string PrefijoInternacional
		{
			get
			{
				return this._PrefijoInternacional;
			}
			set
			{
				if ((this._PrefijoInternacional != value))
				{
					this.SendPropertyChanging();
					this._PrefijoInternacional = value;
					this.SendPropertyChanged("PrefijoInternacional");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NombreVersionTarifa", DbType="NVarChar(50)")]
		public string NombreVersionTarifa
		{
			get
			{
				return this._NombreVersionTarifa;
			}
			set
			{
				if ((this._NombreVersionTarifa != value))
				{
					this.SendPropertyChanging();
					this._NombreVersionTarifa = value;
					this.SendPropertyChanged("NombreVersionTarifa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_VersionTarifaTiempo_TAR_ReglaLlamada", Storage="_TAR_ReglaLlamadas", ThisKey="IDVersionTarifa", OtherKey="IDVersionTarifaTiempo")]
		public EntitySet<TAR_ReglaLlamada> TAR_ReglaLlamadas
		{
			get
			{
				return this._TAR_ReglaLlamadas;
			}
			set
			{
				// Assign swaps the contents in place rather than replacing the EntitySet, so the
				// attach and detach callbacks set in the constructor stay wired.
				this._TAR_ReglaLlamadas.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_Operador_TAR_VersionTarifaTiempo", Storage="_TAR_Operador", ThisKey="IDOperador", OtherKey="ID", IsForeignKey=true)]
		public TAR_Operador TAR_Operador
		{
			get
			{
				return this._TAR_Operador.Entity;
			}
			set
			{
				TAR_Operador previousValue = this._TAR_Operador.Entity;
				// The second test lets a first assignment go through even when old and new are
				// both null, so the reference is then marked as assigned.
				if (((previousValue != value) 
							|| (this._TAR_Operador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before the old operator's set is touched; if
						// that removal calls back into this setter with null, old and new are then
						// equal and assigned, so the guard stops the loop.
						this._TAR_Operador.Entity = null;
						previousValue.TAR_VersionTarifaTiempos.Remove(this);
					}
					this._TAR_Operador.Entity = value;
					if ((value != null))
					{
						value.TAR_VersionTarifaTiempos.Add(this);
						this._IDOperador = value.ID;
					}
					else
					{
						// Unlinking writes 0 to IDOperador, not a null, as the column is an int
						// NOT NULL.
						this._IDOperador = default(int);
					}
					this.SendPropertyChanged("TAR_Operador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_Tarifa_TAR_VersionTarifaTiempo", Storage="_TAR_Tarifa", ThisKey="IDTarifaDefecto", OtherKey="ID", IsForeignKey=true)]
		public TAR_Tarifa TAR_Tarifa
		{
			get
			{
				return this._TAR_Tarifa.Entity;
			}
			set
			{
				TAR_Tarifa previousValue = this._TAR_Tarifa.Entity;
				if (((previousValue != value) 
							|| (this._TAR_Tarifa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TAR_Tarifa.Entity = null;
						previousValue.TAR_VersionTarifaTiempos.Remove(this);
					}
					this._TAR_Tarifa.Entity = value;
					if ((value != null))
					{
						value.TAR_VersionTarifaTiempos.Add(this);
						this._IDTarifaDefecto = value.ID;
					}
					else
					{
						this._IDTarifaDefecto = default(int);
					}
					this.SendPropertyChanged("TAR_Tarifa");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull means setting this reference to null marks the row for deletion on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TAR_VersionTarifa_TAR_VersionTarifaTiempo", Storage="_TAR_VersionTarifa", ThisKey="IDVersionTarifa", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true)]
		public TAR_VersionTarifa TAR_VersionTarifa
		{
			get
			{
				return this._TAR_VersionTarifa.Entity;
			}
			set
			{
				TAR_VersionTarifa previousValue = this._TAR_VersionTarifa.Entity;
				if (((previousValue != value) 
							|| (this._TAR_VersionTarifa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TAR_VersionTarifa.Entity = null;
						// The link is one-to-one, so the old version's single back reference is
						// set to null instead of being removed from a collection.
						previousValue.TAR_VersionTarifaTiempo = null;
					}
					this._TAR_VersionTarifa.Entity = value;
					if ((value != null))
					{
						value.TAR_VersionTarifaTiempo = this;
						this._IDVersionTarifa = value.ID;
					}
					else
					{
						this._IDVersionTarifa = default(int);
					}
					this.SendPropertyChanged("TAR_VersionTarifa");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Subscribers get the same empty-name arguments for every property, so they learn only
		/// that something will change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike PropertyChanging, this names the property, and a new arguments object is made per
		/// call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when a rule is added; PropertyChanging is raised on this row
		/// before the rule's reference is pointed here.
		/// </summary>
		private void attach_TAR_ReglaLlamadas(TAR_ReglaLlamada entity)
		{
			this.SendPropertyChanging();
			entity.TAR_VersionTarifaTiempo = this;
		}
		
		/// <summary>
		/// Called by the EntitySet on removal; it clears the rule's reference to this row.
		/// </summary>
		private void detach_TAR_ReglaLlamadas(TAR_ReglaLlamada entity)
		{
			this.SendPropertyChanging();
			entity.TAR_VersionTarifaTiempo = null;
		}
	}
}
