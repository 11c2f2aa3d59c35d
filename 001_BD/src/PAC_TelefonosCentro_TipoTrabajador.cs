/*
 * Maps one row of dbo.PAC_TelefonosCentro_TipoTrabajador, which pairs a PAC_TelefonosCentro entry
 * with an SBA_TipoTrabajador and records whether that pairing is visible and a favourite. The
 * class works like the client pairing. Every property write is filtered by an equality check and
 * wrapped in PropertyChanging/PropertyChanged notifications, which feed a DataContext's change
 * tracking. Each foreign key has two faces: a raw integer column and a navigation property kept in
 * an EntityRef. Writing the navigation property keeps the integer in step. Writing the integer is
 * refused once the reference is already loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_TelefonosCentro_TipoTrabajador")]
	public partial class PAC_TelefonosCentro_TipoTrabajador : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all instances. Every PropertyChanging notification from this class names
		/// no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTelefonoCentro;
		
		private int _IDTipoTrabajador;
		
		private bool _Visible;
		
		private bool _Favorito;
		
		private EntityRef<PAC_TelefonosCentro> _PAC_TelefonosCentro;
		
		private EntityRef<SBA_TipoTrabajador> _SBA_TipoTrabajador;
		
		public PAC_TelefonosCentro_TipoTrabajador()
		{
			this._PAC_TelefonosCentro = default(EntityRef<PAC_TelefonosCentro>);
			this._SBA_TipoTrabajador = default(EntityRef<SBA_TipoTrabajador>);
		}
		
		/// <summary>
		/// The database fills this identity column on insert and AutoSync copies it back. Before
		/// SubmitChanges a new row reads 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTelefonoCentro", DbType="Int NOT NULL")]
		public int IDTelefonoCentro
		{
			get
			{
				return this._IDTelefonoCentro;
			}
			set
			{
				if ((this._IDTelefonoCentro != value))
				{
					// Guards against the key and the loaded PAC_TelefonosCentro disagreeing. Once
					// the reference is set, any differing number throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._PAC_TelefonosCentro.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTelefonoCentro = value;
					this.SendPropertyChanged("IDTelefonoCentro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoTrabajador", DbType="Int NOT NULL")]
		public int IDTipoTrabajador
		{
			get
			{
				return this._IDTipoTrabajador;
			}
			set
			{
				if ((this._IDTipoTrabajador != value))
				{
					// Same rule for the worker type. Set SBA_TipoTrabajador instead once that
					// reference is loaded or assigned.
					if (this._SBA_TipoTrabajador.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoTrabajador = value;
					this.SendPropertyChanged("IDTipoTrabajador");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Visible", DbType="Bit NOT NULL")]
		public bool Visible
		{
			get
			{
				return this._Visible;
			}
			set
			{
				if ((this._Visible != value))
				{
					this.SendPropertyChanging();
					this._Visible = value;
					this.SendPropertyChanged("Visible");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Favorito", DbType="Bit NOT NULL")]
		public bool Favorito
		{
			get
			{
				return this._Favorito;
			}
			set
			{
				if ((this._Favorito != value))
				{
					this.SendPropertyChanging();
					this._Favorito = value;
					this.SendPropertyChanged("Favorito");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_TelefonosCentro_PAC_TelefonosCentro_TipoTrabajador", Storage="_PAC_TelefonosCentro", ThisKey="IDTelefonoCentro", OtherKey="ID", IsForeignKey=true)]
		public PAC_TelefonosCentro PAC_TelefonosCentro
		{
			get
			{
				return this._PAC_TelefonosCentro.Entity;
			}
			set
			{
				PAC_TelefonosCentro previousValue = this._PAC_TelefonosCentro.Entity;
				// Runs on a real change, and also on the first assignment to a reference that was
				// never loaded, even if both old and new are null.
				if (((previousValue != value) 
							|| (this._PAC_TelefonosCentro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is nulled before the old entry's collection is told. A detach
						// callback that assigns back into this property then finds nothing to
						// change.
						this._PAC_TelefonosCentro.Entity = null;
						previousValue.PAC_TelefonosCentro_TipoTrabajadors.Remove(this);
					}
					this._PAC_TelefonosCentro.Entity = value;
					if ((value != null))
					{
						value.PAC_TelefonosCentro_TipoTrabajadors.Add(this);
						// The key follows the entity. Assigning an entry whose ID is 9 makes
						// IDTelefonoCentro read 9, and assigning null makes it 0.
						this._IDTelefonoCentro = value.ID;
					}
					else
					{
						this._IDTelefonoCentro = default(int);
					}
					this.SendPropertyChanged("PAC_TelefonosCentro");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SBA_TipoTrabajador_PAC_TelefonosCentro_TipoTrabajador", Storage="_SBA_TipoTrabajador", ThisKey="IDTipoTrabajador", OtherKey="ID", IsForeignKey=true)]
		public SBA_TipoTrabajador SBA_TipoTrabajador
		{
			get
			{
				return this._SBA_TipoTrabajador.Entity;
			}
			set
			{
				SBA_TipoTrabajador previousValue = this._SBA_TipoTrabajador.Entity;
				if (((previousValue != value) 
							|| (this._SBA_TipoTrabajador.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// No collection on SBA_TipoTrabajador is updated here; only the reference
						// and IDTipoTrabajador change.
						this._SBA_TipoTrabajador.Entity = null;
					}
					this._SBA_TipoTrabajador.Entity = value;
					if ((value != null))
					{
						// The key is written through the field, so the
						// ForeignKeyReferenceAlreadyHasValueException guard in IDTipoTrabajador is
						// not involved.
						this._IDTipoTrabajador = value.ID;
					}
					else
					{
						this._IDTipoTrabajador = default(int);
					}
					this.SendPropertyChanged("SBA_TipoTrabajador");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before every field write, so a listener such as a change tracker can capture the
		/// old values while they are still in place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event args object is built per call. Navigation setters pass the navigation
		/// property's name, so no separate notification is raised for the key they also change.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
