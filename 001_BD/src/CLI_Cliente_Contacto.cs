/*
 * Maps dbo.CLI_Cliente_Contacto, a link row that ties a CLI_Cliente to a PAC_Persona under a
 * CLI_TipoRelacionContacto, with free-text Observaciones and an identity key. It holds three
 * foreign keys, IDCliente, IDTipoRelacionContacto and IDPersona, each paired with an EntityRef;
 * assigning a reference copies the related key and registers this row in the related object's
 * CLI_Cliente_Contactos set, while writing a raw key throws once its reference is loaded or
 * assigned. EliminarDeBD queues the row for deletion and then detaches it from the client and the
 * person.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CLI_Cliente_Contacto")]
	public partial class CLI_Cliente_Contacto : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Observaciones;
		
		private int _IDCliente;
		
		private int _IDTipoRelacionContacto;
		
		private int _IDPersona;
		
		/// <summary>
		/// Each EntityRef starts unloaded; its HasLoadedOrAssignedValue decides whether the
		/// matching raw key may still be written.
		/// </summary>
		private EntityRef<CLI_Cliente> _CLI_Cliente;
		
		private EntityRef<CLI_TipoRelacionContacto> _CLI_TipoRelacionContacto;
		
		private EntityRef<PAC_Persona> _PAC_Persona;
		
		public CLI_Cliente_Contacto()
		{
			this._CLI_Cliente = default(EntityRef<CLI_Cliente>);
			this._CLI_TipoRelacionContacto = default(EntityRef<CLI_TipoRelacionContacto>);
			this._PAC_Persona = default(EntityRef<PAC_Persona>);
		}
		
		/// <summary>
		/// ID is filled by the database on insert and synced back after SubmitChanges, so it is 0
		/// for a new row until then.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observaciones", DbType="NText")]
		public string Observaciones
		{
			get
			{
				return this._Observaciones;
			}
			set
			{
				// Strings compare by value here, so assigning equal text raises no events; null
				// and empty text count as different values.
				if ((this._Observaciones != value))
				{
					this.SendPropertyChanging();
					this._Observaciones = value;
					this.SendPropertyChanged("Observaciones");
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
					// The raw client key is writable only while no client object is attached;
					// otherwise ForeignKeyReferenceAlreadyHasValueException is thrown, and the
					// same rule guards IDTipoRelacionContacto and IDPersona below.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDTipoRelacionContacto", DbType="Int NOT NULL")]
		public int IDTipoRelacionContacto
		{
			get
			{
				return this._IDTipoRelacionContacto;
			}
			set
			{
				if ((this._IDTipoRelacionContacto != value))
				{
					if (this._CLI_TipoRelacionContacto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._IDTipoRelacionContacto = value;
					this.SendPropertyChanged("IDTipoRelacionContacto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDPersona", DbType="Int NOT NULL")]
		public int IDPersona
		{
			get
			{
				return this._IDPersona;
			}
			set
			{
				if ((this._IDPersona != value))
				{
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
		
		/// <summary>
		/// ThisKey IDCliente matches CLI_Cliente.IDPersona, so the client is found by its person
		/// identifier, not by an ID column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CLI_Cliente_CLI_Cliente_Contacto", Storage="_CLI_Cliente", ThisKey="IDCliente", OtherKey="IDPersona", IsForeignKey=true)]
		public CLI_Cliente CLI_Cliente
		{
			get
			{
				return this._CLI_Cliente.Entity;
			}
			set
			{
				CLI_Cliente previousValue = this._CLI_Cliente.Entity;
				if (((previousValue != value) 
							|| (this._CLI_Cliente.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is nulled before Remove, so the row already points nowhere
						// while it leaves the old client's CLI_Cliente_Contactos.
						this._CLI_Cliente.Entity = null;
						previousValue.CLI_Cliente_Contactos.Remove(this);
					}
					this._CLI_Cliente.Entity = value;
					if ((value != null))
					{
						value.CLI_Cliente_Contactos.Add(this);
						// Example: a client with IDPersona 7 sets IDCliente to 7; passing null
						// instead resets it to 0.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CLI_TipoRelacionContacto_CLI_Cliente_Contacto", Storage="_CLI_TipoRelacionContacto", ThisKey="IDTipoRelacionContacto", OtherKey="ID", IsForeignKey=true)]
		public CLI_TipoRelacionContacto CLI_TipoRelacionContacto
		{
			get
			{
				return this._CLI_TipoRelacionContacto.Entity;
			}
			set
			{
				CLI_TipoRelacionContacto previousValue = this._CLI_TipoRelacionContacto.Entity;
				if (((previousValue != value) 
							|| (this._CLI_TipoRelacionContacto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._CLI_TipoRelacionContacto.Entity = null;
						// The relation type keeps its own CLI_Cliente_Contactos set, so the row is
						// listed there as well as under the client and the person.
						previousValue.CLI_Cliente_Contactos.Remove(this);
					}
					this._CLI_TipoRelacionContacto.Entity = value;
					if ((value != null))
					{
						value.CLI_Cliente_Contactos.Add(this);
						this._IDTipoRelacionContacto = value.ID;
					}
					else
					{
						this._IDTipoRelacionContacto = default(int);
					}
					this.SendPropertyChanged("CLI_TipoRelacionContacto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_Persona_CLI_Cliente_Contacto", Storage="_PAC_Persona", ThisKey="IDPersona", OtherKey="ID", IsForeignKey=true)]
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
						this._PAC_Persona.Entity = null;
						// The person side mirrors the client side: the row leaves the old person's
						// set, joins the new one's, and the key is copied from value.ID.
						previousValue.CLI_Cliente_Contactos.Remove(this);
					}
					this._PAC_Persona.Entity = value;
					if ((value != null))
					{
						value.CLI_Cliente_Contactos.Add(this);
						this._IDPersona = value.ID;
					}
					else
					{
						this._IDPersona = default(int);
					}
					this.SendPropertyChanged("PAC_Persona");
				}
			}
		}
		
		/// <summary>
		/// Queues the link for deletion and takes it out of its client's and its person's
		/// CLI_Cliente_Contactos, so loops over those sets end.
		/// </summary>
		public void EliminarDeBD(BDDataContext DC)
		{
			// DeleteOnSubmit only queues the delete; nothing is removed from the database until
			// SubmitChanges runs on the same context.
			DC.CLI_Cliente_Contactos.DeleteOnSubmit(this);
			// Where a client or person is attached, clearing it takes the row out of that object's
			// set and sets the matching key to 0; the relation type reference is left as it is.
			this.CLI_Cliente = null;
			this.PAC_Persona = null;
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
