using PelveBex;
using System.Collections.Generic;

namespace BellaTix.ServicioTelefonia
{
    /// <summary>
    /// Wraps a call that must wait until P2P addresses exist for the listed extensions.
    /// </summary>
    public class EfectuarLlamadaCrearDireccionP2P : PGEvento
    {
        /// <summary>
        /// Campo para la llamada original que se va a efectuar un vez se creen las direcciones de los PCs
        /// </summary>
        public EfectuarLlamada EventoEfectuarLlamada { get; set; }

        public List<string> ListaExtensionesACrear { get; set; }
    }
}
