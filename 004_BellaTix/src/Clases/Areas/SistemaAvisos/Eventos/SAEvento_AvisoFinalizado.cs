/*
 * Event carrying the SAAviso that has finished; the constructor leaves Aviso null until it is set.
 */
using Eventos;
using PelveBex;
using BellaTix.SistemaAvisos;

namespace BellaTix.Clases.Areas.SistemaAvisos.Eventos
{
    public class SAEvento_AvisoFinalizado : PGEvento
    {
        public SAAviso Aviso
        {
            get;
            set;
        }
        public SAEvento_AvisoFinalizado()
        {
        }
    }
}
