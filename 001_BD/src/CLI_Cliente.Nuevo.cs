/*
 * Extends CLI_Cliente with the set of PAC_TelefonosContactosCliente rows whose IDCliente equals
 * this client's IDPersona. The attach and detach handlers set or clear each child's CLI_Cliente
 * reference as it enters or leaves the set, and Assign replaces the set's contents through those
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace BD
{
	public partial class CLI_Cliente
	{
		
		private EntitySet<PAC_TelefonosContactosCliente> _PAC_TelefonosContactosClientes;
		
		/// <summary>
		/// The association keys on IDPersona rather than an ID column, so children are matched by
		/// the client's person identifier.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="CLI_Cliente_PAC_TelefonosContactosCliente", Storage="_PAC_TelefonosContactosClientes", ThisKey="IDPersona", OtherKey="IDCliente")]
		public EntitySet<PAC_TelefonosContactosCliente> PAC_TelefonosContactosClientes
		{
			get
			{
				return this._PAC_TelefonosContactosClientes;
			}
			set
			{
				this._PAC_TelefonosContactosClientes.Assign(value);
			}
		}
		
		private void attach_PAC_TelefonosContactosClientes(PAC_TelefonosContactosCliente entity)
		{
			this.SendPropertyChanging();
			entity.CLI_Cliente = this;
		}
		
		private void detach_PAC_TelefonosContactosClientes(PAC_TelefonosContactosCliente entity)
		{
			this.SendPropertyChanging();
			entity.CLI_Cliente = null;
		}
	}
}
