/*
 * Holds one attachment as a file name, a MIME type and its raw bytes, set either property by
 * property or all at once by the constructor.
 */
namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Clases
{
    public class Adjunto
    {
        public string Nombre { get; set; }
        public string TipoMIME { get; set; }
        public byte[] Datos { get; set; }

        #region CONSTRUCTORES

        public Adjunto()
        {
        }

        public Adjunto(string nombre, byte[] datos, string tipoMIME)
        {
            Nombre = nombre;
            Datos = datos;
            TipoMIME = tipoMIME;
        }

        #endregion
    }
}
