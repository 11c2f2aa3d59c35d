/*
 * Wraps a single recipient string for the report configuration: ToString returns it unchanged, and
 * Validar throws Excepcion_PropiedadVacia, naming the property, when it is null or empty.
 */
using ConfiguracionRecursosXML = BellaTix.ConfiguracionRecursosXML;

namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Clases
{
    public class Destinatarios
    {
        public string Destinatario { get; set; }

        /// <summary>
        /// Leaves Destinatario null, so Validar fails until a value is set.
        /// </summary>
        public Destinatarios()
        {
        }
        public Destinatarios(string dest)
        {
            Destinatario = dest;
        }
        public override string ToString()
        {
            return Destinatario;
        }

        public void Validar()
        {
            if (string.IsNullOrEmpty(Destinatario)) throw new ConfiguracionRecursosXML.Excepcion_PropiedadVacia("Destinatario");
        }
    }
}
