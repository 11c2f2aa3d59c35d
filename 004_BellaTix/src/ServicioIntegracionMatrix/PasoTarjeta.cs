/*
 * Event for a card pass, carrying a serial number, a card code and a TipoResultadoPasoTarjeta
 * result.
 */
using PelveBex;

namespace BellaTix.ServicioIntegracionMatrix
{
    public class PasoTarjeta : PGEvento
    {
        public string NumeroSerie { get; set; }
        public string CodigoTarjeta { get; set; }
        public TipoResultadoPasoTarjeta Resultado { get; set; }
    }
}
