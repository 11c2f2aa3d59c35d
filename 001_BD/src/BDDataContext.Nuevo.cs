/*
 * Adds typed table properties to BDDataContext, each returning GetTable<T>() for one entity class
 * so queries, inserts and deletes go through the context's change tracker. The properties keep no
 * fields: every read asks the context for the table, and GetTable hands back the same Table object
 * for a type within one context, so repeated reads share tracked state. Names are formed by
 * appending s to the entity name, giving forms such as SBA_Actividads.
 */
using System.Data.Linq;

namespace BD
{
	/// <summary>
	/// Tables of the later data model that BellaTix's telephone directory, coding reasons,
	/// activities and presences use.
	/// </summary>
	public partial class BDDataContext
	{
        /// <summary>
        /// Each property is read-only; new entities are queued through the returned Table with
        /// InsertOnSubmit and reach the database only when SubmitChanges runs on this context.
        /// </summary>
        public Table<PAC_TelefonosCentro> PAC_TelefonosCentros { get { return this.GetTable<PAC_TelefonosCentro>(); } }
        public Table<PAC_TelefonosCentro_Cliente> PAC_TelefonosCentro_Clientes { get { return this.GetTable<PAC_TelefonosCentro_Cliente>(); } }
        public Table<PAC_TelefonosCentro_TipoTrabajador> PAC_TelefonosCentro_TipoTrabajadors { get { return this.GetTable<PAC_TelefonosCentro_TipoTrabajador>(); } }
        public Table<PAC_TelefonosContactosCliente> PAC_TelefonosContactosClientes { get { return this.GetTable<PAC_TelefonosContactosCliente>(); } }
        public Table<SBA_Actividad> SBA_Actividads { get { return this.GetTable<SBA_Actividad>(); } }
        public Table<SBA_Actividad_DisparoAviso> SBA_Actividad_DisparoAvisos { get { return this.GetTable<SBA_Actividad_DisparoAviso>(); } }
        public Table<SBA_Consola_TipoPermiso_TipoTrabajador> SBA_Consola_TipoPermiso_TipoTrabajadors { get { return this.GetTable<SBA_Consola_TipoPermiso_TipoTrabajador>(); } }
        public Table<SBA_PantallaTactilPermiso_TipoTrabajador> SBA_PantallaTactilPermiso_TipoTrabajadors { get { return this.GetTable<SBA_PantallaTactilPermiso_TipoTrabajador>(); } }
        public Table<SBA_PantallaTactil_PosicionMenu> SBA_PantallaTactil_PosicionMenus { get { return this.GetTable<SBA_PantallaTactil_PosicionMenu>(); } }
        public Table<SBA_Presencia> SBA_Presencias { get { return this.GetTable<SBA_Presencia>(); } }
        public Table<SBA_TipoMotivoAccion_TipoTrabajador> SBA_TipoMotivoAccion_TipoTrabajadors { get { return this.GetTable<SBA_TipoMotivoAccion_TipoTrabajador>(); } }
        public Table<SBA_TipoMotivoAccionParam> SBA_TipoMotivoAccionParams { get { return this.GetTable<SBA_TipoMotivoAccionParam>(); } }
        public Table<SBA_TipoMotivoAccionParam_ValorAviso> SBA_TipoMotivoAccionParam_ValorAvisos { get { return this.GetTable<SBA_TipoMotivoAccionParam_ValorAviso>(); } }
        public Table<SBA_TipoMotivoAccionParam_ValorCodificacion> SBA_TipoMotivoAccionParam_ValorCodificacions { get { return this.GetTable<SBA_TipoMotivoAccionParam_ValorCodificacion>(); } }
        public Table<SBA_TipoTrabajador> SBA_TipoTrabajadors { get { return this.GetTable<SBA_TipoTrabajador>(); } }
	}
}
