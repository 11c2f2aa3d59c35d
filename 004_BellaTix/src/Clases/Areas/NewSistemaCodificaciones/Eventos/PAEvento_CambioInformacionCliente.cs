using PelveBex;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.Eventos
{
    /// <summary>
    /// Evento de aviso de cambio de información de un cliente
    /// </summary>
    public class PAEvento_CambioInformacionCliente : PGEvento
    {
        /// <summary>
        /// Id de la cuenta que ha sufrido el cambio
        /// </summary>
        public int IDCliente { get; set; }
    }
}
