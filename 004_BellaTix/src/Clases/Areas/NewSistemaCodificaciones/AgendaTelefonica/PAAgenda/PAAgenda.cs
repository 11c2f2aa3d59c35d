using System;
using System.Collections.Generic;
using System.Linq;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.Excepciones;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica;
using PelveBex;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PAAgenda
{
    /// <summary>
    /// Phone book that rejects duplicate numbers and case-insensitive duplicate names, tracks
    /// changes, and records removed stored ids.
    /// </summary>
    public abstract class PAAgenda
    {
        /// <summary>
        /// Indica si la agenda ha sido modificada (un teléfono nuevo o uno eliminado)
        /// </summary>
        public bool AgendaModificada { get; set; }


        /// <summary>
        /// Ids of stored phones removed from the book; phones never stored (ID 0) are not recorded.
        /// </summary>
        protected List<int> _ListaTelefonosEliminados = new List<int>();

        /// <summary>
        /// Lista de telefonos que componen la agenda
        /// </summary>
        public List<PATelefonoAgenda> ListaTelefonos { get; set; } = new List<PATelefonoAgenda>();

        /// <summary>
        /// Añade un teléfono a la lista de telefonos de la agenda
        /// </summary>
        public virtual void NuevoTelefonoEnAgenda(PATelefonoAgenda telefono)
        {
            // These catch blocks only rethrow; the phone is added and marked changed only when
            // validation passes.
            try
            {
                ValidarTelefonosRepetidos(null, telefono.Telefono, telefono.Nombre);
                ListaTelefonos.Add(telefono);

                AgendaModificada = true;
            }
            catch (PAExcepcionAgenda_TelefonoYNombreRepetidos)
            {
                throw;
            }
            catch (PAExcepcionAgenda_TelefonoRepetido)
            {
                throw;
            }
            catch (PAExcepcionAgenda_NombreTelefonoRepetido)
            {
                throw;
            }
        }

        /// <summary>
        /// Elimina un teléfono de la lista de telefonos de la agenda
        /// </summary>
        public void EliminarTelefonoDeAgenda(PATelefonoAgenda telefono)
        {
            ListaTelefonos.Remove(telefono);
            AgendaModificada = true;
            // ID 0 marks a phone not yet stored, so there is nothing to delete later.
            if (telefono.ID == 0)
                return;

            _ListaTelefonosEliminados.Add(telefono.ID);
        }

        /// <summary>
        /// Actualiza los cambios realizados en un teléfono de la agenda
        /// </summary>
        public void ActualizarTelefonoEnAgenda(bool esAgendaCentro, int id, string telefonoNuevo, string nombreNuevo,
            bool visible, bool favorito, string alias)
        {
            List<PATelefonoAgenda> ListaTelefonosFiltrada = new List<PATelefonoAgenda>();
            if (esAgendaCentro)
                ListaTelefonosFiltrada = ListaTelefonos.Where(x => x is PATelefonoAgendaCentro).ToList();
            else
                ListaTelefonosFiltrada = ListaTelefonos.Where(x => x is PATelefonoAgendaContacto).ToList();

            PATelefonoAgenda oldPATelefonoAgenda = ListaTelefonosFiltrada.FirstOrDefault(x => x.ID == id);
            // When the id is not found, only validation runs; a duplicate still throws, but
            // nothing is changed.
            if (oldPATelefonoAgenda == null)
            {
                ValidarTelefonosRepetidos(null, telefonoNuevo, nombreNuevo);
                return;
            }

            // The filter by phone kind only selects the entry; duplicates are checked against
            // every phone in the book.
            ValidarTelefonosRepetidos(oldPATelefonoAgenda, telefonoNuevo, nombreNuevo);
            oldPATelefonoAgenda.Nombre = nombreNuevo;
            oldPATelefonoAgenda.Telefono = telefonoNuevo;
            oldPATelefonoAgenda.Alias = alias;
            oldPATelefonoAgenda.Favorito = favorito;
            oldPATelefonoAgenda.Visible = visible;

            AgendaModificada = true;
        }

        /// <summary>
        /// With no entry every entry counts; otherwise that entry itself is excluded, so a phone
        /// not yet stored (ID 0) does not match itself. Names compare with ToUpper, numbers
        /// exactly. A null name in an entry or argument throws.
        /// </summary>
        private void ValidarTelefonosRepetidos(PATelefonoAgenda telefonoActual, string telefono, string nombre)
        {
            bool telefonoRepetido = false, nombreRepetido = false;
            if (telefonoActual == null)
            {
                if (ListaTelefonos.Any(x => x.Nombre.ToUpper() == nombre.ToUpper()))
                    nombreRepetido = true;
                if (ListaTelefonos.Any(x => x.Telefono == telefono))
                    telefonoRepetido = true;
            }
            else
            {
                if (ListaTelefonos.Any(x =>
                    x != telefonoActual
                    && x.Nombre.ToUpper() == nombre.ToUpper()))
                    nombreRepetido = true;
                if (ListaTelefonos.Any(x =>
                    x != telefonoActual
                    && x.Telefono == telefono))
                    telefonoRepetido = true;
            }

            // Both duplicates together raise the combined exception before the single ones.
            if (telefonoRepetido && nombreRepetido)
                throw new PAExcepcionAgenda_TelefonoYNombreRepetidos(telefono, nombre);
            if (telefonoRepetido)
                throw new PAExcepcionAgenda_TelefonoRepetido(telefono);
            if (nombreRepetido)
                throw new PAExcepcionAgenda_NombreTelefonoRepetido(nombre);
        }
    }
}
