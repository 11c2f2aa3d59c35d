/*
 * User event that carries an SAAviso and an SADisparoAviso as plain settable properties, with no
 * logic.
 */
using PelveBex.Eventos;

namespace BellaTix.SistemaAvisos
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
    }
}
