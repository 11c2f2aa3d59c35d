/*
 * Maps one row of dbo.PAC_TelefonosContactosCliente: a contact telephone stored for a client. It
 * holds a name, number, optional alias, numeric telephone type and the Visible and Favorito flags.
 * The row links to a CLI_Cliente through IDCliente, matched against the client's IDPersona, and to
 * a PAC_Persona through IDContacto. Each property setter writes only when the value really
 * changes, announcing the write with PropertyChanging and PropertyChanged for the DataContext. The
 * client association also updates the client's PAC_TelefonosContactosClientes collection. Once
 * either reference is loaded or assigned, its raw key setter throws on any new number.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_TelefonosContactosCliente")]
	public partial class PAC_TelefonosContactosCliente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// PropertyChanging from this class always carries this one empty-named args object.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDCliente;
		
		private int _IDContacto;
		
		private string _Nombre;
		
		private string _Telefono;
		
		private string _Alias;
		
		private int _TipoTelefono;
		
		private bool _Visible;
		
		private bool _Favorito;
		
		private EntityRef<CLI_Cliente> _CLI_Cliente;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		public PAC_TelefonosContactosCliente()
		{
			this._CLI_Cliente = default(EntityRef<CLI_Cliente>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
		}
		
		/// <summary>
		/// Identity primary key produced by the database and copied back after insert. It is 0
		/// until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDCliente", DbType="Int NOT NULL")]
		public int IDCliente
		{
			get
			{
				return this._IDCliente;
			}
			set
			{
				if ((this._IDCliente != value))
				{
					// IDCliente cannot be changed by number once CLI_Cliente is set; assign
					// CLI_Cliente instead.
					if (this._CLI_Cliente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDCliente = value;
					this.SendPropertyChanged("IDCliente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDContacto", DbType="Int NOT NULL")]
		public int IDContacto
		{
			get
			{
				return this._IDContacto;
			}
			set
			{
				if ((this._IDContacto != value))
				{
					// Likewise for IDContacto against PAC_Persona.
					if (this._PAC_Persona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDContacto = value;
					this.SendPropertyChanged("IDContacto");
				}
			}
		}
		
		/// <summary>
		/// The column is declared NOT NULL with a 100-character limit, and the setter checks
		/// neither null nor length. Those limits are enforced only outside this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nombre", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Nombre
		{
			get
			{
				return this._Nombre;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in another
				// instance raises no notifications.
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}
		
		/// <summary>
		/// Alias is the only text column here that allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alias", DbType="NVarChar(100)")]
		public string Alias
		{
			get
			{
				return this._Alias;
			}
			set
			{
				if ((this._Alias != value))
				{
					this.SendPropertyChanging();
					this._Alias = value;
					this.SendPropertyChanged("Alias");
				}
			}
		}
		
		/// <summary>
		/// A plain integer with no association and no range check in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoTelefono", DbType="Int NOT NULL")]
		public int TipoTelefono
		{
			get
			{
				return this._TipoTelefono;
			}
			set
			{
				if ((this._TipoTelefono != value))
				{
					this.SendPropertyChanging();
					this._TipoTelefono = value;
					this.SendPropertyChanged("TipoTelefono");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CLI_Cliente_PAC_TelefonosContactosCliente", Storage="_CLI_Cliente", ThisKey="IDCliente", OtherKey="IDPersona", IsForeignKey=true)]
		public CLI_Cliente CLI_Cliente
		{
			get
			{
				return this._CLI_Cliente.Entity;
			}
			set
			{
				CLI_Cliente previousValue = this._CLI_Cliente.Entity;
				// Enters on a different entity, or on the first assignment to an unloaded
				// reference even when both sides are null.
				if (((previousValue != value) 
							|| (this._CLI_Cliente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Nulling the reference first means a detach callback from the old
						// client's collection that writes back into this property hits the
						// equality check and stops.
						this._CLI_Cliente.Entity = null;
						previousValue.PAC_TelefonosContactosClientes.Remove(this);
					}
					this._CLI_Cliente.Entity = value;
					if ((value != null))
					{
						value.PAC_TelefonosContactosClientes.Add(this);
						// The key comes from the client's IDPersona, not from an ID property. A
						// client with IDPersona 40 gives IDCliente 40, and null gives 0.
						this._IDCliente = value.IDPersona;
					}
					else
					{
						this._IDCliente = default(int);
					}
					this.SendPropertyChanged("CLI_Cliente");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_PAC_TelefonosContactosCliente", Storage="_PAC_Persona", ThisKey="IDContacto", OtherKey="ID", IsForeignKey=true)]
		public PAC_Persona PAC_Persona
		{
			get
			{
				return this._PAC_Persona.Entity;
			}
			set
			{
				PAC_Persona previousValue = this._PAC_Persona.Entity;
				if (((previousValue != value) 
							|| (this._PAC_Persona.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Only the reference and IDContacto change here; no collection on
						// PAC_Persona is touched.
						this._PAC_Persona.Entity = null;
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						this._IDContacto = value.ID;
					}
					else
					{
						this._IDContacto = default(int);
					}
					this.SendPropertyChanged("PAC_Persona");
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
