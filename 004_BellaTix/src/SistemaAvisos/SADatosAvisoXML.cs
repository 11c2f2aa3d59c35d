using System.Collections.Generic;
using PelveBex;

namespace BellaTix.SistemaAvisos
{
    /// <summary>
    /// Extra options of a notice stored as XML. The constructor always leaves the list non-null, so
    /// callers can add to it without checking.
    /// </summary>
    public class SADatosAvisoXML : PGObjetoSerializableXML
    {
        /// <summary>
        /// Las acciones no permitidas no se mostrarán en el terminal para poder realizarlas
        /// </summary>
        public List<int> AccionesNoPermitidas { get; set; }

        public SADatosAvisoXML()
		{
            AccionesNoPermitidas = new List<int>();
		}
	}
}
