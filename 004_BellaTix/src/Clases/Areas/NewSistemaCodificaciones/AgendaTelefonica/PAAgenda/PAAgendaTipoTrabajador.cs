/*
 * Shows the center phones as linked to one worker type through PAC_TelefonosCentro_TipoTrabajador
 * rows, where each type keeps its own favorite and visibility flags. DeBD loads the links of one
 * type, and GuardarEnBD copies the flags back. AsignarTelefonoCentroAAgendaTipoTrabajador creates
 * a link for a center phone. All changes are only queued on the context, and the caller must
 * submit them.
 */
using BD;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica;
using System.Linq;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PAAgenda
{
    public class PAAgendaTipoTrabajador : PAAgenda
    {
        public BD.SBA_TipoTrabajador TipoTrabajador { get; set; }
        public void GuardarEnBD(BD.BDDataContext dc)
        {
            foreach (PATelefonoAgendaTelefonica.PATelefonoAgenda telefono in ListaTelefonos)
            {
                // Entries carry the link row's ID, as DeBD builds them from link rows. An entry
                // without a matching row is skipped, and no rows are added or removed.
                BD.PAC_TelefonosCentro_TipoTrabajador telefonoBD = dc.PAC_TelefonosCentro_TipoTrabajadors.FirstOrDefault(x => x.ID == telefono.ID);
                if (telefonoBD != null)
                {
                    telefonoBD.Visible = telefono.Visible;
                    telefonoBD.Favorito = telefono.Favorito;
                }
            }
        }

        public static void AsignarTelefonoCentroAAgendaTipoTrabajador(BD.BDDataContext dc, BD.SBA_TipoTrabajador tipoTrabajador, BD.PAC_TelefonosCentro telefono)
        {
            // A new link starts from the center phone's client-facing flags, FavoritoParaClientes
            // and VisibleParaClientes.
            BD.PAC_TelefonosCentro_TipoTrabajador telefonoTipoTrabajador = new BD.PAC_TelefonosCentro_TipoTrabajador();
            telefonoTipoTrabajador.SBA_TipoTrabajador = tipoTrabajador;
            telefonoTipoTrabajador.PAC_TelefonosCentro = telefono;
            telefonoTipoTrabajador.Favorito = telefono.FavoritoParaClientes;
            telefonoTipoTrabajador.Visible = telefono.VisibleParaClientes;
            dc.PAC_TelefonosCentro_TipoTrabajadors.InsertOnSubmit(telefonoTipoTrabajador);
        }

        public static PAAgendaTipoTrabajador DeBD(BD.BDDataContext dc, BD.SBA_TipoTrabajador tipo)
        {
            PAAgendaTipoTrabajador resultado = new PAAgendaTipoTrabajador();
            resultado.TipoTrabajador = tipo;
            foreach (BD.PAC_TelefonosCentro_TipoTrabajador telefonoBD in dc.PAC_TelefonosCentro_TipoTrabajadors.Where(x => x.IDTipoTrabajador == tipo.ID))
            {
                PATelefonoAgendaTelefonica.PATelefonoAgenda telefono = PATelefonoAgendaTelefonica.PATelefonoAgenda.DeBD(telefonoBD);
                resultado.ListaTelefonos.Add(telefono);
            }
            // Reset after loading so that filling the list does not count as an edit.
            resultado.AgendaModificada = false;
            return resultado;
        }
    }
}
