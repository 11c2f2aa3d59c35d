using PelveBex;
using System.Collections.Generic;

namespace BellaTix.ServicioNotificacionDeInformes
{
    /// <summary>
    /// Evento utilizado para solicitar el envío de un email con los parámetros especificados. 
    /// </summary>
    public class Evento_EnviarEmail : PGEvento
    {
        /// <summary>
        /// Título del mensaje.
        /// </summary>
        public string Asunto { get; set; }

        /// <summary>
        /// Cuerpo del mensaje.
        /// </summary>
        public string Cuerpo { get; set; }

        /// <summary>
        /// Listado de emails destino. Cada se email será enviado en segundo plano y cada uno indivudalmente en un email independiente. 
        /// </summary>
        public List<string> Destinos { get; set; }

        /// <summary>
        /// Listado de emails destino copia. Cada se email será enviado en segundo plano y cada uno indivudalmente en un email independiente.
        /// </summary>
        public List<string> DestinosCC { get; set; }

        /// <summary>
        /// Listado de emails destino copia oculta. Cada se email será enviado en segundo plano y cada uno indivudalmente en un email independiente.
        /// </summary>
        public List<string> DestinosBCC { get; set; }

        /// <summary>
        /// Indica si debe incluirse el pie estándar o no en el email.
        /// </summary>
        public bool IncluirPieEstandar { get; set; }

        /// <summary>
        /// Objeto que representa el archivo adjunto. De momento solo soporta el envío de un único archivo adjunto.
        /// Puede incluir un byte[] con los datos, o bien la ruta local de acceso al archivo.
        /// </summary>
        public List<Adjunto> Adjuntos { get; set; }


        /// <summary>
        /// The file content travels in Datos as bytes.
        /// </summary>
        public class Adjunto
        {
            /// <summary>
            /// Nombre completo (incluyendo la extensión) del archivo adjunto.
            /// </summary>
            public string Nombre { get; set; }

            /// <summary>
            /// Aquí deben incluirse los datos binarios del archivo.
            /// </summary>
            public byte[] Datos { get; set; }

            /// <summary>
            /// Tipo MIME del archivo, por ejemplo: application/pdf,
            /// </summary>
            public string TipoMIME { get; set; }

            /// <summary>
            /// Needed by serializers that build the object first and then set its properties.
            /// </summary>
            public Adjunto()
            {

            }

            /// <summary>
            /// Stores the array reference without copying it, so later changes to the caller's
            /// array appear in the attachment.
            /// </summary>
            public Adjunto(string nombre, byte[] datos, string tipoMIME)
            {
                Nombre = nombre;
                Datos = datos;
                TipoMIME = tipoMIME;
            }
        }

        /// <summary>
        /// Lists start empty rather than null, so callers can Add directly. The standard footer is
        /// included unless a caller turns it off.
        /// </summary>
        public Evento_EnviarEmail()
        {
            Adjuntos = new List<Adjunto>();
            IncluirPieEstandar = true;
            Destinos = new List<string>();
            DestinosBCC = new List<string>();
            DestinosCC = new List<string>();
        }
    }
}
