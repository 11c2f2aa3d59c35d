/*
 * Maps dbo.PAC_Provincia as an identity ID, a required Nombre, an IDPais foreign key to
 * PAC_Pais.ID, the PAC_Pai reference for that key and the set of PAC_Direccion rows whose
 * IDProvincia equals ID. The PAC_Pai setter keeps both ends of the country link in step: it moves
 * this province between the countries' PAC_Provincias sets and copies the country's ID into
 * IDPais. The address set uses attach and detach callbacks that point each address at this
 * province or clear it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_Provincia")]
	public partial class PAC_Provincia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private int _IDPais;
		
		private EntitySet<PAC_Direccion> _PAC_Direccions;
		
		private EntityRef<PAC_Pai> _PAC_Pai;
		
		public PAC_Provincia()
		{
			this._PAC_Direccions = new EntitySet<PAC_Direccion>(new Action<PAC_Direccion>(this.attach_PAC_Direccions), new Action<PAC_Direccion>(this.detach_PAC_Direccions));
			// The reference starts empty and unloaded, so IDPais can still be set directly until a
			// country is loaded or assigned.
			this._PAC_Pai = default(EntityRef<PAC_Pai>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPais", DbType="Int NOT NULL")]
		public int IDPais
		{
			get
			{
				return this._IDPais;
			}
			set
			{
				if ((this._IDPais != value))
				{
					// Once the country reference holds a value, changing the key directly would
					// leave it disagreeing with the reference, so this throws; reassign PAC_Pai
					// instead.
					if (this._PAC_Pai.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDPais = value;
					this.SendPropertyChanged("IDPais");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Provincia_PAC_Direccion", Storage="_PAC_Direccions", ThisKey="ID", OtherKey="IDProvincia")]
		public EntitySet<PAC_Direccion> PAC_Direccions
		{
			get
			{
				return this._PAC_Direccions;
			}
			set
			{
				this._PAC_Direccions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Pai_PAC_Provincia", Storage="_PAC_Pai", ThisKey="IDPais", OtherKey="ID", IsForeignKey=true)]
		public PAC_Pai PAC_Pai
		{
			get
			{
				return this._PAC_Pai.Entity;
			}
			set
			{
				PAC_Pai previousValue = this._PAC_Pai.Entity;
				// The second test lets a first assignment through even when it matches the current
				// empty value, so the reference becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._PAC_Pai.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove because the country's detach
						// callback sets PAC_Pai to null again; by then the reference is already
						// null and assigned, so that nested call changes nothing.
						this._PAC_Pai.Entity = null;
						previousValue.PAC_Provincias.Remove(this);
					}
					// The new country is stored before Add for the same reason: attach sets
					// PAC_Pai to this same country, which now matches and is ignored.
					this._PAC_Pai.Entity = value;
					if ((value != null))
					{
						value.PAC_Provincias.Add(this);
						// The key follows the country: assigning a country with ID 34 sets IDPais
						// to 34, and assigning null sets it to 0.
						this._IDPais = value.ID;
					}
					else
					{
						this._IDPais = default(int);
					}
					this.SendPropertyChanged("PAC_Pai");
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
		
		/// <summary>
		/// The EntitySet calls this when an address is added, so that address's PAC_Provincia
		/// reference names this province.
		/// </summary>
		private void attach_PAC_Direccions(PAC_Direccion entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Provincia = this;
		}
		
		/// <summary>
		/// Called when an address leaves the set; clearing its reference keeps it from still
		/// pointing here.
		/// </summary>
		private void detach_PAC_Direccions(PAC_Direccion entity)
		{
			this.SendPropertyChanging();
			entity.PAC_Provincia = null;
		}
	}
}
