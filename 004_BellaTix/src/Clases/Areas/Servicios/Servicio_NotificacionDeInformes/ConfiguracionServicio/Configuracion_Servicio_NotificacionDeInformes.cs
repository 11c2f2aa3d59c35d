/*
 * Settings for the report-notification service. Properties marked Browsable(false) are hidden from
 * property-grid editors and hold run-time state, such as the last firing and the last email, SMS
 * and access notification times. The categorized properties hold user options: report sending and
 * its periods, email and SMS notification intervals, access notifications and automatic report
 * sending. The worker groups to send to are picked from a combo whose items are queried from the
 * database whenever Datasource_GruposEnvio is read. Validar hands validation on to each configured
 * report.
 */
using BD;
using BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Clases;
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.ConfiguracionServicio
{
    public class Configuracion_Servicio_NotificacionDeInformes : PGConfiguracion
    {
        /// <summary>
        /// _Activo defaults to false, so a new configuration is inactive until Activo is set, while
        /// all four period flags start enabled.
        /// </summary>
        private bool _Activo;
        private bool _EnvioDiario = true;
        private bool _EnvioSemanal = true;
        private bool _EnvioMensual = true; 
        private bool _EnvioAnual = true;
        /// <summary>
        /// The default send time is 00:00, and the default start for notifications is 10:00.
        /// </summary>
        private DateTime _HoraEnvio = new DateTime(2000,1,1,0,0,0);
        private DateTime _HoraInicioEnvioNotificaciones = new DateTime(2010, 1, 1, 10, 0, 0);
        /// <summary>
        /// The default intervals are 1 for email and 24 for SMS.
        /// </summary>
        private int _IntervaloNotificacionEMail = 1;
        private int _IntervaloNotificacionSMS = 24;
        /// <summary>
        /// The nullable timestamps start as null. _UltimaFechaNotificacionAccesos is not nullable
        /// and starts at DateTime's default value.
        /// </summary>
        private DateTime? _FechaUltimoDisparo;
        private DateTime? _UltimaFechaNotificacionEmail;
        private DateTime _UltimaFechaNotificacionAccesos;
        private DateTime? _UltimaFechaNotificacionSMS;
        /// <summary>
        /// Starts as an empty list rather than null, so GruposEnvio can be read and enumerated
        /// without a null check unless its setter is given null.
        /// </summary>
        private List<int> _GruposEnvio = new List<int>();

        /// <summary>
        /// Hidden from the editor. Unlike Datasource_GruposEnvio, it carries no XmlIgnore.
        /// </summary>
        [Browsable(false)]
        public DateTime? FechaUltimoDisparo
        {
            get
            {
                return _FechaUltimoDisparo;
            }
            set
            {
                _FechaUltimoDisparo = value;
            }
        }

        [Category("Configuracion_Informes")]
        public bool Activo
        {
            get
            {
                return _Activo;
            }
            set
            {
                _Activo = value;
            }
        }

        [Category("Configuracion_Informes")]
        [FormatoFecha(PGFormatoFecha.FormatoPersonalizadoOrigenPresentacion)]
        public DateTime HoraEnvio
        {
            get
            {
                return _HoraEnvio;
            }
            set
            {
                _HoraEnvio = value;
            }
        }

        /// <summary>
        /// Each read creates a new BDDataContext and queries every worker group, returning one
        /// ParCombo per group built from its Nombre and ID. XmlIgnore keeps this computed list out
        /// of XML serialization, and Browsable(false) keeps it out of the editor.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_GruposEnvio
        {
            get
            {
                return new BDDataContext().TRA_GrupoTrabajadors.Select(g => new ParCombo(g.Nombre, g.ID)).ToList();
            }
        }

        /// <summary>
        /// ComboCheck points the editor at Datasource_GruposEnvio with its Texto and Valor members.
        /// The list stores integers, matching the group IDs passed to each ParCombo.
        /// </summary>
        [Category("Configuracion_Informes")]
        [ComboCheck("Datasource_GruposEnvio","Texto","Valor")]
        public List<int> GruposEnvio
        {
            get
            {
                return _GruposEnvio;
            }
            set
            {
                _GruposEnvio = value;
            }
        }

        [Category("Configuracion_Informes")]  
        public bool EnvioDiario
        {
            get
            {
                return _EnvioDiario;
            }
            set
            {
                _EnvioDiario = value;
            }
        }

        [Category("Configuracion_Informes")]  
        public bool EnvioSemanal
        {
            get
            {
                return _EnvioSemanal;
            }
            set
            {
                _EnvioSemanal = value;
            }
        }

        [Category("Configuracion_Informes")]
        public bool EnvioMensual
        {
            get
            {
                return _EnvioMensual;
            }
            set
            {
                _EnvioMensual = value;
            }
        }

        [Category("Configuracion_Informes")]
        public bool EnvioAnual
        {
            get
            {
                return _EnvioAnual;
            }
            set
            {
                _EnvioAnual = value;
            }
        }

        [Category("Configuracion_Notificaciones")]
        [FormatoFecha(PGFormatoFecha.FormatoPersonalizadoOrigenPresentacion)]
        public DateTime HoraInicioEnvioNotificaciones
        {
            get
            {
                return _HoraInicioEnvioNotificaciones;
            }
            set
            {
                _HoraInicioEnvioNotificaciones = value;
            }
        }

        [Category("Configuracion_Notificaciones")]
        public int IntervaloNotificacionEMail
        {
            get
            {
                return _IntervaloNotificacionEMail;
            }
            set
            {
                _IntervaloNotificacionEMail = value;
            }
        }

        [Category("Configuracion_Notificaciones")]
        public int IntervaloNotificacionSMS
        {
            get
            {
                return _IntervaloNotificacionSMS;
            }
            set
            {
                _IntervaloNotificacionSMS = value;
            }
        }

        [Browsable(false)]
        public DateTime? UltimaFechaNotificacionEmail
        {
            get
            {
                return _UltimaFechaNotificacionEmail;
            }
            set
            {
                _UltimaFechaNotificacionEmail = value;
            }
        }

        [Browsable(false)]
        public DateTime? UltimaFechaNotificacionSMS
        {
            get
            {
                return _UltimaFechaNotificacionSMS;
            }
            set
            {
                _UltimaFechaNotificacionSMS = value;
            }
        }

        /// <summary>
        /// These auto-properties have no initialiser, so the two flags start false and
        /// HoraEnvioGeneralDeAccesos starts at DateTime's default value.
        /// </summary>
        [Category("Configuracion_Notificaciones_Accesos")]
        public bool EnvioAutomatico
        {
            get;
            set;
        }

        [Category("Configuracion_Notificaciones_Accesos")]
        public bool IgnorarHoraEnvioEnOrganigrama
        {
            get;
            set;
        }

        [Category("Configuracion_Notificaciones_Accesos")]
        [FormatoFecha(PGFormatoFecha.FormatoPersonalizadoOrigenPresentacion)]
        public DateTime HoraEnvioGeneralDeAccesos
        {
            get;
            set;
        }

        [Browsable(false)]
        public DateTime UltimaFechaNotificacionAccesos
        {
            get
            {
                return _UltimaFechaNotificacionAccesos;
            }
            set
            {
                _UltimaFechaNotificacionAccesos = value;
            }
        }

        /// <summary>
        /// Starts false, so automatic report sending stays off until it is enabled.
        /// </summary>
        [Category("Configuracion_Notificaciones_Automaticas")]
        public bool ActivarEnvioAutomaticoInformes
        {
            get;
            set;
        }

        [Category("Configuracion_Notificaciones_Automaticas")]
        public List<InformesAEnviar> ListaInformesEnviar
        {
            get;
            set;
        }

        /// <summary>
        /// Delegates validation to each report. Nothing is validated when ListaInformesEnviar is null,
        /// since that list has no initialiser.
        /// </summary>
        public override void Validar()
        {
            if (ListaInformesEnviar != null)
                ListaInformesEnviar.ForEach(informe => informe.Validar());
        }
    }
}
