/*
 * Maps one row of dbo.PAC_TelefonosCentro_Cliente, which pairs a PAC_TelefonosCentro entry with a
 * CLI_Cliente and stores Visible and Favorito flags for that pairing. Each setter compares the new
 * value with the stored one. Only when they differ does it raise PropertyChanging before the write
 * and PropertyChanged after it, and that is how a LINQ to SQL DataContext sees the row as
 * modified. Both foreign keys can be set as raw integers or through the navigation properties.
 * Once a navigation reference is loaded or assigned, the raw key setter refuses new numbers, so
 * the navigation property is then the only way to repoint the row.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PAC_TelefonosCentro_Cliente")]
	public partial class PAC_TelefonosCentro_Cliente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance serves every setter of every object. PropertyChanging therefore
		/// always carries an empty property name, and listeners learn only that something is about
		/// to change, not what.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _IDTelefonoCentro;
		
		private int _IDCliente;
		
		private bool _Visible;
		
		private bool _Favorito;
		
		private EntityRef<PAC_TelefonosCentro> _PAC_TelefonosCentro;
		
		private EntityRef<CLI_Cliente> _CLI_Cliente;
		
		public PAC_TelefonosCentro_Cliente()
		{
			this._PAC_TelefonosCentro = default(EntityRef<PAC_TelefonosCentro>);
			this._CLI_Cliente = default(EntityRef<CLI_Cliente>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns this value and it is
		/// read back into _ID after the insert is submitted. A new, unsubmitted instance holds 0.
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
					// After the PAC_TelefonosCentro reference is loaded or assigned, a different
					// number throws here. Writing the same number is stopped by the equality check
					// above and never reaches the throw.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PAC_TelefonosCentro_PAC_TelefonosCentro_Cliente", Storage="_PAC_TelefonosCentro", ThisKey="IDTelefonoCentro", OtherKey="ID", IsForeignKey=true)]
		public PAC_TelefonosCentro PAC_TelefonosCentro
		{
			get
			{
				return this._PAC_TelefonosCentro.Entity;
			}
			set
			{
				PAC_TelefonosCentro previousValue = this._PAC_TelefonosCentro.Entity;
				// The second test lets the first assignment through even when it equals the
				// current null entity. So assigning null to a never-loaded reference still marks
				// it as assigned and sets the key to 0.
				if (((previousValue != value) 
							|| (this._PAC_TelefonosCentro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If the old entry's collection
						// calls back into this setter while detaching, the setter then sees null
						// on both sides with a value already assigned, and it returns instead of
						// recursing.
						this._PAC_TelefonosCentro.Entity = null;
						previousValue.PAC_TelefonosCentro_Clientes.Remove(this);
					}
					this._PAC_TelefonosCentro.Entity = value;
					if ((value != null))
					{
						value.PAC_TelefonosCentro_Clientes.Add(this);
						// Example: moving the row from a telephone entry with ID 7 to one with ID
						// 12 removes it from the first entry's collection and adds it to the
						// second's, then sets _IDTelefonoCentro to 12. Writing the field directly
						// skips the IDTelefonoCentro guard and raises no notification under that
						// name.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CLI_Cliente_PAC_TelefonosCentro_Cliente", Storage="_CLI_Cliente", ThisKey="IDCliente", OtherKey="IDPersona", IsForeignKey=true)]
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
						// Unlike the telephone-entry association, this setter touches no
						// collection on CLI_Cliente. It only swaps the reference and copies
						// IDPersona into the key, or 0 for null.
						this._CLI_Cliente.Entity = null;
					}
					this._CLI_Cliente.Entity = value;
					if ((value != null))
					{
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
