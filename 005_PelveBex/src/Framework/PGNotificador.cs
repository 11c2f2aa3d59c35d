using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Configuration;
using System.Net.Mail;
using System.Text;
using System.Threading;

namespace PelveBex
{
    /// <summary>
    /// A notice to the supplier (an error report or another message) sent by e-mail with a
    /// screenshot. The mail server (or the pickup folder the message is left in) is the one in the
    /// configuration's system.net/mailSettings; the address it goes to is the appSettings key
    /// "PGNotificador.Destinatario".
    /// </summary>
    public class PGNotificador
    {
        public enum TipoNotificacion { Error, Otros }

        /// <summary>Separates the lines of Contexto.</summary>
        public const string TokenLinea = "\n";

        public delegate void Delegate_EnvioNotificacionFinalizado(PGNotificador sender, bool error, Exception excepcion, object objetoUsuario);

        public event Delegate_EnvioNotificacionFinalizado EnvioNotificacionFinalizado;

        [DisplayName("Responsable")]
        public string Responsable { get; set; }

        [DisplayName("Observaciones")]
        public string ObservacionesUsuario { get; set; }

        [Browsable(false)]
        public TipoNotificacion Tipo { get; set; } = TipoNotificacion.Otros;
        [Browsable(false)]
        public string Cabecera { get; set; }
        [Browsable(false)]
        public string Cuerpo { get; set; }
        [Browsable(false)]
        public string Contexto { get; set; } = "";
        [Browsable(false)]
        public Image Imagen { get; set; }
        [Browsable(false)]
        public Exception Excepcion { get; set; }

        /// <summary>Sends the notice, in the background when asked; EnvioNotificacionFinalizado tells how it went.</summary>
        public void NotificarPorEmail(object objetoUsuario, bool asincrono)
        {
            if (asincrono)
                new Thread(() => Enviar(objetoUsuario)) { IsBackground = true, Name = "PGNotificador" }.Start();
            else
                Enviar(objetoUsuario);
        }

        private void Enviar(object objetoUsuario)
        {
            Exception fallo = null;
            try
            {
                string destinatario = ConfigurationManager.AppSettings["PGNotificador.Destinatario"];
                if (string.IsNullOrEmpty(destinatario))
                    throw new InvalidOperationException("No hay destinatario para las notificaciones (PGNotificador.Destinatario)");
                using (MailMessage mensaje = new MailMessage())
                using (SmtpClient smtp = new SmtpClient())
                {
                    // Mono's SmtpClient takes the host and sender of mailSettings but not a pickup
                    // folder delivery: that one is set here (and the folder made where missing).
                    SmtpSection correo = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                    if (correo != null && correo.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                    {
                        smtp.DeliveryMethod = correo.DeliveryMethod;
                        smtp.PickupDirectoryLocation = Directory.CreateDirectory(correo.SpecifiedPickupDirectory.PickupDirectoryLocation).FullName;
                    }
                    mensaje.To.Add(destinatario);
                    mensaje.Subject = (Tipo == TipoNotificacion.Error ? "[Error] " : "") + (Cabecera ?? Responsable);
                    StringBuilder texto = new StringBuilder();
                    texto.AppendLine("Responsable: " + Responsable);
                    if (!string.IsNullOrEmpty(Contexto)) texto.AppendLine(Contexto.Replace(TokenLinea, Environment.NewLine));
                    if (!string.IsNullOrEmpty(ObservacionesUsuario)) texto.AppendLine().AppendLine(ObservacionesUsuario);
                    if (!string.IsNullOrEmpty(Cuerpo)) texto.AppendLine().AppendLine(Cuerpo);
                    if (Excepcion != null) texto.AppendLine().AppendLine(Excepcion.ToString());
                    mensaje.Body = texto.ToString();
                    if (Imagen != null)
                    {
                        MemoryStream ms = new MemoryStream();
                        Imagen.Save(ms, ImageFormat.Png);
                        ms.Position = 0;
                        mensaje.Attachments.Add(new Attachment(ms, "Captura.png", "image/png"));
                    }
                    smtp.Send(mensaje);
                }
            }
            catch (Exception ex)
            {
                fallo = ex;
            }
            if (EnvioNotificacionFinalizado != null)
                EnvioNotificacionFinalizado(this, fallo != null, fallo, objetoUsuario);
        }
    }
}
