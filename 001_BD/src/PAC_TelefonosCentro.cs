/*
 * Maps dbo.PAC_TelefonosCentro as one centre phone entry: an identity ID, a required name and
 * number, two bit flags, and two link sets. The sets hold the PAC_TelefonosCentro_Cliente and
 * PAC_TelefonosCentro_TipoTrabajador rows whose IDTelefonoCentro equals this ID. Their attach and
 * detach callbacks set or clear each link row's PAC_TelefonosCentro reference, raising
 * PropertyChanging on this row first. Every column setter raises the changing and changed events
 * only when the new value differs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_TelefonosCentro")]
	public partial class PAC_TelefonosCentro : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Nombre;
		
		private string _Telefono;
		
		/// <summary>
		/// A bool field starts false, so a new entry has FavoritoParaClientes and
		/// VisibleParaClientes both off until they are set.
		/// </summary>
		private bool _FavoritoParaClientes;
		
		private bool _VisibleParaClientes;
		
		private EntitySet<PAC_TelefonosCentro_Cliente> _PAC_TelefonosCentro_Clientes;
		
		private EntitySet<PAC_TelefonosCentro_TipoTrabajador> _PAC_TelefonosCentro_TipoTrabajadors;
		
		public PAC_TelefonosCentro()
		{
			// Each set is built with its own attach and detach pair; without them, link rows added
			// to the set would not point back to this phone.
			this._PAC_TelefonosCentro_Clientes = new EntitySet<PAC_TelefonosCentro_Cliente>(new Action<PAC_TelefonosCentro_Cliente>(this.attach_PAC_TelefonosCentro_Clientes), new Action<PAC_TelefonosCentro_Cliente>(this.detach_PAC_TelefonosCentro_Clientes));
			this._PAC_TelefonosCentro_TipoTrabajadors = new EntitySet<PAC_TelefonosCentro_TipoTrabajador>(new Action<PAC_TelefonosCentro_TipoTrabajador>(this.attach_PAC_TelefonosCentro_TipoTrabajadors), new Action<PAC_TelefonosCentro_TipoTrabajador>(this.detach_PAC_TelefonosCentro_TipoTrabajadors));
		}
		
		/// <summary>
		/// ID is generated by the database as an identity and copied back on insert, which is when
		/// link rows get their IDTelefonoCentro.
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
		
		/// <summary>
		/// NOT NULL and up to 100 characters, so a name is needed before saving.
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
				if ((this._Nombre != value))
				{
					this.SendPropertyChanging();
					this._Nombre = value;
					this.SendPropertyChanged("Nombre");
				}
			}
		}
		
		/// <summary>
		/// The number is stored as text of up to 50 characters, so characters such as a leading
		/// zero or plus sign are kept as typed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Telefono
		{
			get
			{
				return this._Telefono;
			}
			set
			{
				// String inequality compares the text, so setting the same number again raises no
				// events.
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging();
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL bit, so it always holds true or false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FavoritoParaClientes", DbType="Bit NOT NULL")]
		public bool FavoritoParaClientes
		{
			get
			{
				return this._FavoritoParaClientes;
			}
			set
			{
				if ((this._FavoritoParaClientes != value))
				{
					this.SendPropertyChanging();
					this._FavoritoParaClientes = value;
					this.SendPropertyChanged("FavoritoParaClientes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VisibleParaClientes", DbType="Bit NOT NULL")]
		public bool VisibleParaClientes
		{
			get
			{
				return this._VisibleParaClientes;
			}
			set
			{
				if ((this._VisibleParaClientes != value))
				{
					this.SendPropertyChanging();
					this._VisibleParaClientes = value;
					this.SendPropertyChanged("VisibleParaClientes");
				}
			}
		}
		
		/// <summary>
		/// A link row belongs here when its IDTelefonoCentro equals this ID; for example, the phone
		/// with ID 7 lists the link rows whose IDTelefonoCentro is 7.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_TelefonosCentro_PAC_TelefonosCentro_Cliente", Storage="_PAC_TelefonosCentro_Clientes", ThisKey="ID", OtherKey="IDTelefonoCentro")]
		public EntitySet<PAC_TelefonosCentro_Cliente> PAC_TelefonosCentro_Clientes
		{
			get
			{
				return this._PAC_TelefonosCentro_Clientes;
			}
			set
			{
				// Assign replaces the set's contents, so the detach and attach callbacks run for
				// the link rows that are removed and added.
				this._PAC_TelefonosCentro_Clientes.Assign(value);
			}
		}
		
		/// <summary>
		/// Uses the same IDTelefonoCentro key as the client links, on the worker-type link table.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_TelefonosCentro_PAC_TelefonosCentro_TipoTrabajador", Storage="_PAC_TelefonosCentro_TipoTrabajadors", ThisKey="ID", OtherKey="IDTelefonoCentro")]
		public EntitySet<PAC_TelefonosCentro_TipoTrabajador> PAC_TelefonosCentro_TipoTrabajadors
		{
			get
			{
				return this._PAC_TelefonosCentro_TipoTrabajadors;
			}
			set
			{
				this._PAC_TelefonosCentro_TipoTrabajadors.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args before any column or link changes.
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
		
		/// <summary>
		/// Raising PropertyChanging before pointing the link row here marks this phone as changing
		/// as well.
		/// </summary>
		private void attach_PAC_TelefonosCentro_Clientes(PAC_TelefonosCentro_Cliente entity)
		{
			this.SendPropertyChanging();
			entity.PAC_TelefonosCentro = this;
		}
		
		/// <summary>
		/// Clearing the reference stops a removed link row from still pointing at this phone.
		/// </summary>
		private void detach_PAC_TelefonosCentro_Clientes(PAC_TelefonosCentro_Cliente entity)
		{
			this.SendPropertyChanging();
			entity.PAC_TelefonosCentro = null;
		}
		
		/// <summary>
		/// Same pattern as the client links, for the worker-type link rows.
		/// </summary>
		private void attach_PAC_TelefonosCentro_TipoTrabajadors(PAC_TelefonosCentro_TipoTrabajador entity)
		{
			this.SendPropertyChanging();
			entity.PAC_TelefonosCentro = this;
		}
		
		private void detach_PAC_TelefonosCentro_TipoTrabajadors(PAC_TelefonosCentro_TipoTrabajador entity)
		{
			this.SendPropertyChanging();
			entity.PAC_TelefonosCentro = null;
		}
	}
}
