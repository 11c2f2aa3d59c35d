namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Dispositivo asociado al Gestor.
    /// </summary>
    public class Periferico
    {
        /// <summary>
        /// Obtiene o establece el identificador del periférico.
        /// </summary>
        public int Identificador { get; set; }

        /// <summary>
        /// Obtiene o establece el nombre del periférico.
        /// </summary>
        public string Nombre { get; set; }

        /// <summary>
        /// Obtiene o establece el identificador del tipo de periférico.
        /// </summary>
        public int IdTipo { get; set; }

        /// <summary>
        /// Obtiene o establece la posición que ocupa el periférico (Servicio / Anexo).
        /// </summary>
        public int Posicion { get; set; }

        /// <summary>
        /// Constructor.
        /// </summary>
        public Periferico()
        {
        }
    }
}
