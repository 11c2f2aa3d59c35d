namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica
{
    /// <summary>
    /// Agenda telefonica que hemos establecido
    /// </summary>
    public class PATelefonoAgendaCentro : PATelefonoAgenda
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="telefono"></param>
        /// <param name="nombre"></param>
        public PATelefonoAgendaCentro(string telefono, string nombre):
            base(telefono, nombre)
        {
        }
        #endregion
    }
}
