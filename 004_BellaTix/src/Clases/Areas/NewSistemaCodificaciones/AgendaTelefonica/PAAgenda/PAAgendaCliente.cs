/*
 * Holds one client's phone book, which mixes entries for center phones linked to the client with
 * entries for the client's contact phones. It keeps that book in step with the
 * PAC_TelefonosCentro_Clientes and PAC_TelefonosContactosClientes tables. DeBD builds the agenda
 * from those tables, or from the visible center phones when the client's IDPersona is 0, and
 * GuardarEnBD writes edits back. The static helpers work on rows directly: they refresh or remove
 * a contact's rows from the person's four phone fields, and they create center-phone links for a
 * client. Every change is only queued on the BDDataContext, and callers submit it.
 */
using BD;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PAAgenda
{
    public class PAAgendaCliente : PAAgenda
    {
        /// <summary>
        /// The client whose contact rows GuardarEnBD reads and writes. DeBD sets it when building
        /// the agenda.
        /// </summary>
        public CLI_Cliente Cliente { get; set; }

        public List<BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto> GetListaTelefonosContacto(BD.PAC_Persona contacto)
        {
            // Only contact entries qualify, because center entries are filtered out before the
            // cast. The match compares IdContacto with contacto.ID.
            return ListaTelefonos.Where(x => x is PATelefonoAgendaContacto && (x as PATelefonoAgendaContacto).IdContacto == contacto.ID).Cast<BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto>().ToList();
        }

        public override void NuevoTelefonoEnAgenda(PATelefonoAgendaTelefonica.PATelefonoAgenda telefono)
        {
            // A new entry is skipped when a contact entry with the same IdContacto and Tipo is
            // already listed, so each contact keeps at most one number per phone type. Because of
            // the short-circuit &&, telefono is read as a contact entry only once the list holds
            // one, which is why DeBD adds center entries first.
            if (ListaTelefonos.Any(x => x is PATelefonoAgendaContacto && (x as PATelefonoAgendaContacto).IdContacto == (telefono as PATelefonoAgendaContacto).IdContacto
                && (x as PATelefonoAgendaContacto).Tipo == (telefono as PATelefonoAgendaContacto).Tipo))
            {
                return;
            }
            base.NuevoTelefonoEnAgenda(telefono);
        }

        public void GuardarEnBD(BD.BDDataContext dc)
        {
            foreach (PATelefonoAgendaTelefonica.PATelefonoAgenda telefono in ListaTelefonos)
            {
                // Center entries only update the client's link row with the matching ID. Entries
                // without such a row are ignored, and this method never inserts or deletes link
                // rows.
                if (telefono is PATelefonoAgendaTelefonica.PATelefonoAgendaCentro)
                {
                    BD.PAC_TelefonosCentro_Cliente telefonoCliente = dc.PAC_TelefonosCentro_Clientes.FirstOrDefault(x => x.ID == telefono.ID);
                    if (telefonoCliente != null)
                    {
                        telefonoCliente.Visible = telefono.Visible;
                        telefonoCliente.Favorito = telefono.Favorito;
                    }
                }
            }
            // Each contact row of this client meets one of three fates. It is deleted if its ID is
            // in the deletion list, refreshed from its matching entry, or adopted into the agenda
            // if no entry matches.
            foreach (BD.PAC_TelefonosContactosCliente telefonoBD in dc.PAC_TelefonosContactosClientes.Where(x => x.CLI_Cliente == Cliente))
            {
                if (this._ListaTelefonosEliminados.Contains(telefonoBD.ID))
                {
                    dc.PAC_TelefonosContactosClientes.DeleteOnSubmit(telefonoBD);
                }
                else
                {
                    BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto telefonoParaActualizar = (PATelefonoAgendaTelefonica.PATelefonoAgendaContacto)ListaTelefonos.Where(x => x is PATelefonoAgendaTelefonica.PATelefonoAgendaContacto).FirstOrDefault(x => x.ID == telefonoBD.ID);
                    if (telefonoParaActualizar == null)
                    {
                        telefonoParaActualizar = PATelefonoAgendaTelefonica.PATelefonoAgenda.DeBD(telefonoBD);
                        // If adding the adopted entry throws, the exception is dropped and saving
                        // continues; the row itself is left untouched.
                        try
                        {
                            NuevoTelefonoEnAgenda(telefonoParaActualizar);
                        }
                        catch
                        {

                        }
                    }
                    else
                    {
                        telefonoBD.Telefono = telefonoParaActualizar.Telefono;
                        telefonoBD.Nombre = telefonoParaActualizar.Nombre;
                        telefonoBD.Favorito = telefonoParaActualizar.Favorito;
                        telefonoBD.Visible = telefonoParaActualizar.Visible;
                        telefonoBD.Alias = telefonoParaActualizar.Alias;
                        // Tipo is stored as its integer value in TipoTelefono. The row is also
                        // reassigned to Cliente and to the entry's contact.
                        telefonoBD.TipoTelefono = (int)telefonoParaActualizar.Tipo;
                        telefonoBD.IDContacto = telefonoParaActualizar.IdContacto;
                        telefonoBD.CLI_Cliente = Cliente;
                    }
                }
            }
            // Entries with ID 0 are inserted as contact rows, so each must be a
            // PATelefonoAgendaContacto, which the casts below rely on. Entries adopted in the loop
            // above keep their table IDs and are not inserted again.
            foreach (PATelefonoAgendaTelefonica.PATelefonoAgenda telefonoParaActualizar in ListaTelefonos.Where(x => x.ID == 0))
            {
                BD.PAC_TelefonosContactosCliente telefonoNuevo = new PAC_TelefonosContactosCliente();
                telefonoNuevo.Favorito = telefonoParaActualizar.Favorito;
                telefonoNuevo.Visible = telefonoParaActualizar.Visible;
                telefonoNuevo.Nombre = telefonoParaActualizar.Nombre;
                telefonoNuevo.Telefono = telefonoParaActualizar.Telefono;
                telefonoNuevo.CLI_Cliente = Cliente;
                telefonoNuevo.TipoTelefono = (int)(telefonoParaActualizar as PATelefonoAgendaTelefonica.PATelefonoAgendaContacto).Tipo;
                telefonoNuevo.IDContacto = (telefonoParaActualizar as PATelefonoAgendaTelefonica.PATelefonoAgendaContacto).IdContacto;
                dc.PAC_TelefonosContactosClientes.InsertOnSubmit(telefonoNuevo);
            }
        }

        public static List<BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto> ActualizarTelefonosContactoEnAgenda(BD.BDDataContext dc, BD.CLI_Cliente_Contacto contacto)
        {
            List<BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto> resultado = new List<BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto>();
            // Runs ActualizarTelefono for Fijo, Movil, Trabajo and Otros in turn and keeps each
            // non-null result. The list mixes entries for rows just created or updated with copies
            // of rows queued for deletion because the person's field was empty. For example, a
            // contact with only a mobile number and an old landline row yields two entries, and
            // the landline one is being deleted.
            BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto telefono = ActualizarTelefono(dc, contacto, BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto.TipoTelefono.Fijo);
            if (telefono != null)
            {
                resultado.Add(telefono);
            }
            telefono = ActualizarTelefono(dc, contacto, BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto.TipoTelefono.Movil);
            if (telefono != null)
            {
                resultado.Add(telefono);
            }
            telefono = ActualizarTelefono(dc, contacto, BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto.TipoTelefono.Trabajo);
            if (telefono != null)
            {
                resultado.Add(telefono);
            }
            telefono = ActualizarTelefono(dc, contacto, BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto.TipoTelefono.Otros);
            if (telefono != null)
            {
                resultado.Add(telefono);
            }
            return resultado;
        }
        public static List<BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto> EliminarTelefonosContactoEnAgenda(BD.BDDataContext dc, BD.CLI_Cliente_Contacto contacto)
        {
            // Rows are matched by the contact's client and by IDContacto equal to the contact's
            // IDPersona. They are turned into entries before their deletion is queued, so the
            // caller receives what is being removed.
            List<BD.PAC_TelefonosContactosCliente> telefonosBDAEliminar = dc.PAC_TelefonosContactosClientes.Where(x => x.CLI_Cliente == contacto.CLI_Cliente && x.IDContacto == contacto.IDPersona).ToList();
            List<BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto> listaResultado =
                telefonosBDAEliminar.Select(x => BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgenda.DeBD(x)).ToList();
            dc.PAC_TelefonosContactosClientes.DeleteAllOnSubmit(telefonosBDAEliminar);
            return listaResultado;
        }
        private static BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto ActualizarTelefono(BD.BDDataContext dc, BD.CLI_Cliente_Contacto contacto, BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto.TipoTelefono tipo)
        {
            BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto telefonoEnAgenda = null;
            // Searches the client's loaded contact rows for this person and type, and uses only
            // the first match.
            PAC_TelefonosContactosCliente telefonoBD = contacto.CLI_Cliente.PAC_TelefonosContactosClientes.FirstOrDefault(x => x.IDContacto == contacto.IDPersona && x.TipoTelefono == (int)tipo);
            string telefonoTexto = "";
            // Each type reads its own field of the person. Otros and any other value fall through
            // to TelefonoAdicional.
            switch (tipo)
            {
                case BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto.TipoTelefono.Fijo:
                    telefonoTexto = contacto.PAC_Persona.TelefonoFijo;
                    break;
                case BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto.TipoTelefono.Movil:
                    telefonoTexto = contacto.PAC_Persona.TelefonoMovil;
                    break;
                case BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto.TipoTelefono.Trabajo:
                    telefonoTexto = contacto.PAC_Persona.TelefonoTrabajo;
                    break;
                default:
                    telefonoTexto = contacto.PAC_Persona.TelefonoAdicional;
                    break;
            }
            // A null or empty number means the row should not exist. An existing row is queued for
            // deletion and returned as an entry; otherwise null is returned and nothing changes.
            if (string.IsNullOrEmpty(telefonoTexto))
            {
                if (telefonoBD != null)
                {
                    telefonoEnAgenda = BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgenda.DeBD(telefonoBD);
                    dc.PAC_TelefonosContactosClientes.DeleteOnSubmit(telefonoBD);
                }
                return telefonoEnAgenda;
            }
            // A missing row is created visible and not favorite. Nombre and Telefono are set below
            // for both new and existing rows, so favorite and visibility choices on an existing
            // row are kept.
            if (telefonoBD == null)
            {
                telefonoBD = new PAC_TelefonosContactosCliente();
                dc.PAC_TelefonosContactosClientes.InsertOnSubmit(telefonoBD);
                telefonoBD.CLI_Cliente = contacto.CLI_Cliente;
                telefonoBD.PAC_Persona = contacto.PAC_Persona;
                telefonoBD.TipoTelefono = (int)tipo;
                telefonoBD.Favorito = false;
                telefonoBD.Visible = true;
            }
            // The display name is rebuilt from the person's full name and the phone type on every
            // call, so a renamed person gets the new name here.
            telefonoBD.Nombre = BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgendaContacto.GetNombreCompuesto(contacto.PAC_Persona.NombreCompleto, tipo);
            telefonoBD.Telefono = telefonoTexto;
            telefonoEnAgenda = BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica.PATelefonoAgenda.DeBD(telefonoBD);
            return telefonoEnAgenda;
        }

        /// <summary>
        /// Queues one new link row for each center phone marked VisibleParaClientes. The client's
        /// existing links are not consulted.
        /// </summary>
        public static void CargarTelefonosCentroEnAgendaCliente(BD.BDDataContext dc, BD.CLI_Cliente cliente)
        {
            foreach (PAC_TelefonosCentro telefono in dc.PAC_TelefonosCentros)
            {
                if (telefono.VisibleParaClientes)
                {
                    AsignarTelefonoCentroBDACliente(dc, cliente, telefono);
                }
            }
        }
        /// <summary>
        /// The link starts with the center phone's client defaults for favorite and visibility,
        /// which GuardarEnBD can later overwrite for this client.
        /// </summary>
        public static void AsignarTelefonoCentroBDACliente(BD.BDDataContext dc, BD.CLI_Cliente cliente, BD.PAC_TelefonosCentro telefono)
        {
            BD.PAC_TelefonosCentro_Cliente telefonoCliente = new BD.PAC_TelefonosCentro_Cliente();
            telefonoCliente.CLI_Cliente = cliente;
            telefonoCliente.PAC_TelefonosCentro = telefono;
            telefonoCliente.Favorito = telefono.FavoritoParaClientes;
            telefonoCliente.Visible = telefono.VisibleParaClientes;
            dc.PAC_TelefonosCentro_Clientes.InsertOnSubmit(telefonoCliente);
        }

        public static PAAgendaCliente DeBD(BD.BDDataContext dc, BD.CLI_Cliente cliente)
        {
            PAAgendaCliente resultado = new PAAgendaCliente();
            resultado.Cliente = cliente;
            // With IDPersona 0, no link or contact rows are read. The agenda instead lists the
            // visible center phones themselves, built from center rows rather than link rows.
            if (cliente.IDPersona == 0)
            {

                foreach (PATelefonoAgendaTelefonica.PATelefonoAgenda telefono in PAAgendaCentro.DeBD(dc).ListaTelefonos.Where(x => x.Visible))
                {
                    resultado.NuevoTelefonoEnAgenda(telefono);
                }
            }
            else
            {
                // Center links are loaded before contact rows, so the duplicate check in
                // NuevoTelefonoEnAgenda never casts a center entry. If any step throws, the
                // exception is dropped and the agenda keeps whatever was loaded up to that point.
                try
                {
                    foreach (BD.PAC_TelefonosCentro_Cliente telefonoCentroCliente in dc.PAC_TelefonosCentro_Clientes.Where(x => x.IDCliente == cliente.IDPersona))
                    {
                        resultado.NuevoTelefonoEnAgenda(PATelefonoAgendaTelefonica.PATelefonoAgenda.DeBD(telefonoCentroCliente));
                    }
                    foreach (BD.PAC_TelefonosContactosCliente telefonoClienteContacto in dc.PAC_TelefonosContactosClientes.Where(x => x.IDCliente == cliente.IDPersona))
                    {
                        resultado.NuevoTelefonoEnAgenda(PATelefonoAgendaTelefonica.PATelefonoAgenda.DeBD(telefonoClienteContacto));
                    }
                }
                catch
                {

                }
            }
            // Reset after loading so the entries just added do not count as edits.
            resultado.AgendaModificada = false;
            return resultado;
        }
    }
}
