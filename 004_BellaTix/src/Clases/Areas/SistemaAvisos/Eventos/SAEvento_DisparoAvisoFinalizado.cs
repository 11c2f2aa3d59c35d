/*
 * Event based on PGEventoUsuario that carries a finished SADisparoAviso together with its SAAviso;
 * both start null until assigned.
 */
using Eventos;
using PelveBex;
using BellaTix.SistemaAvisos;

namespace BellaTix.Clases.Areas.SistemaAvisos.Eventos
{
    public class SAEvento_DisparoAvisoFinalizado : PGEventoUsuario
    {
        public SAAviso Aviso
        {
            get;
            set;
        }
        public SADisparoAviso DisparoAviso
        {
            get;
            set;
        }
        public SAEvento_DisparoAvisoFinalizado()
        {
        }
    }
}
