/*
 * Maps dbo.CLI_SituacionCliente, a dated entry that belongs to one client through IDCliente, with
 * an identity ID and a required Fecha. Assigning CLI_Cliente copies the client's IDPersona into
 * IDCliente and moves the row between clients' CLI_SituacionClientes sets, while the raw key can't
 * be changed once a client is attached.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CLI_SituacionCliente")]
	public partial class CLI_SituacionCliente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// A new row holds DateTime.MinValue until Fecha is set; SQL Server's DateTime type starts
		/// in 1753, so Fecha has to be assigned before SubmitChanges.
		/// </summary>
		private System.DateTime _Fecha;
		
		private int _IDCliente;
		
		private EntityRef<CLI_Cliente> _CLI_Cliente;
		
		public CLI_SituacionCliente()
		{
			this._CLI_Cliente = default(EntityRef<CLI_Cliente>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fecha", DbType="DateTime NOT NULL")]
		public System.DateTime Fecha
		{
			get
			{
				return this._Fecha;
			}
			set
			{
				if ((this._Fecha != value))
				{
					this.SendPropertyChanging();
					this._Fecha = value;
					this.SendPropertyChanged("Fecha");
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
					// Refused once a client object is attached, since IDCliente must then follow
					// CLI_Cliente.IDPersona.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CLI_Cliente_CLI_SituacionCliente", Storage="_CLI_Cliente", ThisKey="IDCliente", OtherKey="IDPersona", IsForeignKey=true)]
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
						// Nulling the reference before Remove keeps the row pointing nowhere while
						// it leaves the old client's CLI_SituacionClientes.
						previousValue.CLI_SituacionClientes.Remove(this);
					}
					this._CLI_Cliente.Entity = value;
					if ((value != null))
					{
						value.CLI_SituacionClientes.Add(this);
						// Example: moving the row to a client with IDPersona 15 leaves IDCliente
						// 15; assigning null gives 0.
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
		
		public void EliminarDeBD(BDDataContext DC)
		{
			// Only queues the delete for the next SubmitChanges; the CLI_Cliente reference is not
			// cleared, so in memory the row stays in the client's CLI_SituacionClientes set.
			DC.CLI_SituacionClientes.DeleteOnSubmit(this);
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
