/*
 * Keeps the center-wide phone list in step with the PAC_TelefonosCentros table, and fans each
 * center phone out to per-worker-type and per-client link rows. DeBD fills an agenda from every
 * table row. GuardarDatos later compares the in-memory list with the table and queues deletes,
 * updates and inserts on the same BDDataContext. The private helpers create links through
 * PAAgendaTipoTrabajador and PAAgendaCliente, or drop client links, as visibility requires.
 * Nothing reaches the database until SubmitChanges runs, either here or in the caller.
 */
using BD;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica;
using System;
using System.Linq;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PAAgenda
{
    public class PAAgendaCentro : PAAgenda
    {
        /// <summary>
        /// When hacerSubmitChangesAhora is false, every queued change stays pending on dc, and the
        /// caller must submit that same context.
        /// </summary>
        public void GuardarDatos(BD.BDDataContext dc, bool hacerSubmitChangesAhora)
        {
            foreach (BD.PAC_TelefonosCentro telefonoBD in dc.PAC_TelefonosCentros)
            {
                // The deletion list is checked first, so a row marked for removal is never also
                // updated or relinked.
                if (this._ListaTelefonosEliminados.Contains(telefonoBD.ID))
                {
                    dc.PAC_TelefonosCentros.DeleteOnSubmit(telefonoBD);
                }
                else
                {
                    PATelefonoAgendaTelefonica.PATelefonoAgenda telefonoParaActualizar = ListaTelefonos.FirstOrDefault(x => x.ID == telefonoBD.ID);
                    // A table row with no matching entry is adopted into the agenda and given its
                    // links. Because the new entry carries the row's table ID, the insert loop
                    // below skips it.
                    if (telefonoParaActualizar == null)
                    {
                        telefonoParaActualizar = PATelefonoAgendaTelefonica.PATelefonoAgenda.DeBD(telefonoBD);
                        NuevoTelefonoEnAgenda(telefonoParaActualizar);

                        NuevoTelefonoCentro(dc, telefonoBD);
                    }
                    else
                    {
                        telefonoBD.Telefono = telefonoParaActualizar.Telefono;
                        telefonoBD.Nombre = telefonoParaActualizar.Nombre;
                        telefonoBD.FavoritoParaClientes = telefonoParaActualizar.Favorito;
                        telefonoBD.VisibleParaClientes = telefonoParaActualizar.Visible;
                        // Visibility decides the client links. Turning it on creates one link per
                        // client, but only when the phone has none yet. Turning it off drops them
                        // all. Worker-type links are left unchanged on this path.
                        if (telefonoBD.VisibleParaClientes)
                        {
                            AsignarTelefonoCentroAClientes(dc, telefonoBD);
                        }
                        else
                        {
                            QuitarTelefonoCentroAClientes(dc, telefonoBD);
                        }
                    }
                }
            }
            // Only entries whose ID is still 0 are new. For example, an agenda with entry IDs 5, 0
            // and 0 queues two inserts. Each insert is linked to every worker type and, if
            // visible, to every client.
            foreach (PATelefonoAgendaTelefonica.PATelefonoAgenda telefonoParaActualizar in ListaTelefonos.Where(x => x.ID == 0))
            {
                BD.PAC_TelefonosCentro telefonoNuevo = new BD.PAC_TelefonosCentro();
                telefonoNuevo.FavoritoParaClientes = telefonoParaActualizar.Favorito;
                telefonoNuevo.Nombre = telefonoParaActualizar.Nombre;
                telefonoNuevo.Telefono = telefonoParaActualizar.Telefono;
                telefonoNuevo.VisibleParaClientes = telefonoParaActualizar.Visible;
                dc.PAC_TelefonosCentros.InsertOnSubmit(telefonoNuevo);
                AsignarTelefonoCentroATipoTrabajadores(dc, telefonoNuevo);
                AsignarTelefonoCentroAClientes(dc, telefonoNuevo);
            }
            if (hacerSubmitChangesAhora)
            {
                dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Rows are added straight to ListaTelefonos. AgendaModificada is reset afterwards so that
        /// loading does not count as an edit.
        /// </summary>
        public static PAAgendaCentro DeBD(BD.BDDataContext dc)
        {
            PAAgendaCentro resultado = new PAAgendaCentro();
            foreach (BD.PAC_TelefonosCentro telefonoCentro in dc.PAC_TelefonosCentros)
            {
                PATelefonoAgendaTelefonica.PATelefonoAgenda telefono = PATelefonoAgendaTelefonica.PATelefonoAgenda.DeBD(telefonoCentro);
                resultado.ListaTelefonos.Add(telefono);
            }
            resultado.AgendaModificada = false;
            return resultado;
        }

        private void NuevoTelefonoCentro(BD.BDDataContext dc, BD.PAC_TelefonosCentro telefonoBD)
        {
            AsignarTelefonoCentroATipoTrabajadores(dc, telefonoBD);
            AsignarTelefonoCentroAClientes(dc, telefonoBD);
        }

        private void AsignarTelefonoCentroATipoTrabajadores(BD.BDDataContext dc, BD.PAC_TelefonosCentro telefonoBD)
        {
            // The link step runs only while the phone has no worker-type links, so calling it
            // again for the same row adds nothing.
            if (telefonoBD.PAC_TelefonosCentro_TipoTrabajadors.Count == 0)
            {
                foreach (BD.SBA_TipoTrabajador tipo in dc.SBA_TipoTrabajadors)
                {
                    PAAgendaTipoTrabajador.AsignarTelefonoCentroAAgendaTipoTrabajador(dc, tipo, telefonoBD);
                }
            }
        }
        private void AsignarTelefonoCentroAClientes(BD.BDDataContext dc, BD.PAC_TelefonosCentro telefonoBD)
        {
            // Skipped for hidden phones and for phones that already have any client link. With
            // three clients and no links, three link rows are queued.
            if (telefonoBD.VisibleParaClientes && telefonoBD.PAC_TelefonosCentro_Clientes.Count == 0)
            {
                foreach (CLI_Cliente cliente in dc.CLI_Clientes)
                {
                    PAAgendaCliente.AsignarTelefonoCentroBDACliente(dc, cliente, telefonoBD);
                }
            }
        }
        private void QuitarTelefonoCentroAClientes(BD.BDDataContext dc, BD.PAC_TelefonosCentro telefonoBD)
        {
            if (telefonoBD.PAC_TelefonosCentro_Clientes.Count > 0)
            {
                dc.PAC_TelefonosCentro_Clientes.DeleteAllOnSubmit(telefonoBD.PAC_TelefonosCentro_Clientes);
            }
        }

    }
}
