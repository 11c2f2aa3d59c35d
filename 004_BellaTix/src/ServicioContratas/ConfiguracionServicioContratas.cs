/*
 * Holds the settings for a contract notification service on top of PelveBex.PGConfiguracion:
 * company name, how notifications are sent, how many months documents are kept, and SMTP
 * connection details. The System.ComponentModel attributes hide the scheduling state from property
 * grids and group the other settings into three categories. Validar performs no checks.
 */
namespace BellaTix.ServicioContratas
{
    public class ConfiguracionServicioContratas : PelveBex.PGConfiguracion
    {
        [System.ComponentModel.Browsable(false)]
        public int HorasIntervaloNotificacion { get; set; } = 23;
        [System.ComponentModel.Browsable(false)]
        public System.DateTime? FechaUltimaNotificacion { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int HoraNotificacion { get; set; }
        [PelveBex.GestorClase.Obligatorio(true)]
        [System.ComponentModel.Category("0General")]
        public string NombreEmpresa { get; set; } = "";
        [PelveBex.GestorClase.Obligatorio(true)]
        [System.ComponentModel.Category("1ConfigNotificacion")]
        public bool NotificacionUnica { get; set; } = true;
        [PelveBex.GestorClase.Obligatorio(true)]
        [System.ComponentModel.Category("1ConfigNotificacion")]
        public bool EnviarCorreoAdmin { get; set; }
        [PelveBex.GestorClase.Obligatorio(true)]
        [System.ComponentModel.Category("1ConfigNotificacion")]
        public int BorrarDocumentosTrasMeses { get; set; }
        [PelveBex.GestorClase.Obligatorio(true)]
        [System.ComponentModel.Category("2ConfiguracionCorreo")]
        public string SmtpHost { get; set; } = "";
        [PelveBex.GestorClase.Obligatorio(true)]
        [System.ComponentModel.Category("2ConfiguracionCorreo")]
        public int SmtpPort { get; set; }
        [PelveBex.GestorClase.Obligatorio(true)]
        [System.ComponentModel.Category("2ConfiguracionCorreo")]
        public bool SmtpSSL { get; set; }
        [PelveBex.GestorClase.Obligatorio(true)]
        [System.ComponentModel.Category("2ConfiguracionCorreo")]
        public string SmtpUser { get; set; } = "";
        /// <summary>
        /// This is the only SMTP setting without Obligatorio(true).
        /// </summary>
        [System.ComponentModel.Category("2ConfiguracionCorreo")]
        public string SmtpPass { get; set; } = "";
        public override void Validar()
        {

        }
    }
}
