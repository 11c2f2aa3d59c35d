/*
 * Carries a session id, full name and profile number; a new instance starts with a null session
 * id.
 */
namespace InterfazWEB.Clases
{
    public class InicioSesion
    {
        public string IdSesion { get; set; }
        public string NombreCompleto { get; set; }
        public int IdPerfil { get; set; }

        public InicioSesion()
        {
            IdSesion = null;
        }
    }
}
