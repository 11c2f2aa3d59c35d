/*
 * Maps dbo.CLI_Cliente_CamposExtra, a one-to-one extension row whose primary key ID is also the
 * foreign key to CLI_Cliente.IDPersona. The key is not database-generated; it is copied from the
 * client when CLI_Cliente is assigned, and the client's CLI_Cliente_CamposExtra is pointed back at
 * this row, so both sides stay in step.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CLI_Cliente_CamposExtra")]
	public partial class CLI_Cliente_CamposExtra : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private EntityRef<CLI_Cliente> _CLI_Cliente;
		
		public CLI_Cliente_CamposExtra()
		{
			this._CLI_Cliente = default(EntityRef<CLI_Cliente>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// ID doubles as the foreign key, so once a client is attached the key can't be
					// changed on its own and the setter throws.
					if (this._CLI_Cliente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CLI_Cliente_CLI_Cliente_CamposExtra", Storage="_CLI_Cliente", ThisKey="ID", OtherKey="IDPersona", IsForeignKey=true)]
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
						this._CLI_Cliente.Entity = null;
						// A one-to-one link uses a single reference rather than a set, so the old
						// client's reference is cleared instead of removing this row from a
						// collection.
						previousValue.CLI_Cliente_CamposExtra = null;
					}
					this._CLI_Cliente.Entity = value;
					if ((value != null))
					{
						value.CLI_Cliente_CamposExtra = this;
						// Example: assigning a client with IDPersona 42 gives this row ID 42;
						// assigning null resets it to 0.
						this._ID = value.IDPersona;
					}
					else
					{
						this._ID = default(int);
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
