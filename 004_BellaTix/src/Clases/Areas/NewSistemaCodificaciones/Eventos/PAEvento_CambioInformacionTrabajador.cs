using PelveBex;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.Eventos
{
    /// <summary>
    /// Evento de aviso de cambio de información de un trabajador
    /// </summary>
    public class PAEvento_CambioInformacionTrabajador : PGEvento
    {
        /// <summary>
        /// Id del trabajador que ha sufrido el cambio
        /// </summary>
        public int IDTrabajador { get; set; }

        /// <summary>
        /// Campo nombre que se ha modificado
        /// </summary>
        public string Nombre { get; set; }
    }
}
