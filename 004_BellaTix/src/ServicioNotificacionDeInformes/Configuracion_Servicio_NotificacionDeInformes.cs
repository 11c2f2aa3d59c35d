/*
 * Holds the settings of the report notification service as a PGConfiguracion whose public
 * properties are grouped by Category for a property grid and stored through XML serialization.
 * Editable options cover the on/off switch, send time, periodicities, worker groups, notification
 * intervals and the list of automatic reports. Browsable(false) properties keep run-state dates
 * that are saved with the settings but not shown for editing. The two combo data sources query the
 * database on every read and carry XmlIgnore, so they are rebuilt rather than stored. Each nested
 * InformesAEnviar and Destinatarios validates itself, while the top-level Validar checks nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using System.ComponentModel;
using static PelveBex.GestorClase;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime;
using BD;
using System.Data.Linq;
using ComponentFactory.Krypton.Toolkit;
using BellaTix.SBA_Codificador;
using System.ComponentModel.Design;
using InterfazBD;


namespace BellaTix.ServicioNotificacionDeInformes
{
    public class Configuracion_Servicio_NotificacionDeInformes :PGConfiguracion
    {
#region Propiedades
        private bool _Activo;
        /// <summary>
        /// Hidden from the grid; stays null until something assigns it.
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
        private DateTime? _FechaUltimoDisparo;

        /// <summary>
        /// All four periodicities start enabled, so a new configuration sends every kind unless the
        /// user turns some off.
        /// </summary>
        private bool _EnvioDiario = true;
        private bool _EnvioSemanal = true;
        private bool _EnvioMensual = true;
        private bool _EnvioAnual = true;
        
        /// <summary>
        /// Defaults to midnight; the fixed date part is ignored by the grid, which shows this value
        /// in hour format through FormatoFecha.
        /// </summary>
        private DateTime _HoraEnvio = new DateTime(2000, 1, 1, 0, 0, 0);
        private DateTime _HoraInicioEnvioNotificaciones = new DateTime(2010, 1, 1, 10, 0, 0);
        /// <summary>
        /// Defaults are 1 for email and 24 for SMS; their unit is set by whichever code reads these
        /// values.
        /// </summary>
        private int _IntervaloNotificacionEMail = 1;
        private int _IntervaloNotificacionSMS = 24;
        private DateTime? _UltimaFechaNotificacionEmail;
        private DateTime? _UltimaFechaNotificacionSMS;
        /// <summary>
        /// Starts as an empty list so the getter does not return null unless the setter is given
        /// null.
        /// </summary>
        private List<int> _GruposEnvio = new List<int>();

        [System.ComponentModel.Category("Configuracion_Informes")]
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

        [System.ComponentModel.Category("Configuracion_Informes")]
        [FormatoFecha(PGFormatoFecha.Hora)]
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

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_GruposEnvio
        {
            get
            {
                // A new data context is created on every read, so each access runs a query that
                // pairs every worker group's Nombre with its ID.
                BDDataContext bd = new BDDataContext();
                return bd.TRA_GrupoTrabajadors.Select(g => new ParCombo(g.Nombre, g.ID)).ToList();
            }
        }

        /// <summary>
        /// ComboCheck shows Texto and stores Valor from Datasource_GruposEnvio, so this list holds
        /// worker group IDs, not names.
        /// </summary>
        [Category("Configuracion_Informes")]
        [ComboCheck("Datasource_GruposEnvio", "Texto", "Valor")]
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
        [FormatoFecha(PGFormatoFecha.Hora)]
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
        

        
        /// <summary>
        /// These three auto-properties have no initializer, so they start as false, false and
        /// DateTime.MinValue.
        /// </summary>
        [Category("Configuracion_Notificaciones_Accesos")]
        public bool EnvioAutomatico { get; set; }

        [Category("Configuracion_Notificaciones_Accesos")]
        public bool IgnorarHoraEnvioEnOrganigrama { get; set; }

        [Category("Configuracion_Notificaciones_Accesos")]
        [FormatoFecha(PGFormatoFecha.Hora)]
        public DateTime HoraEnvioGeneralDeAccesos { get; set; }
        
        /// <summary>
        /// Unlike the nullable email and SMS dates, this one is non-nullable and starts at
        /// DateTime.MinValue.
        /// </summary>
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

        

        private DateTime _UltimaFechaNotificacionAccesos;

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

        /* Envio Informes Automaticos */

        [Category("Configuracion_Notificaciones_Automaticas")]
        public bool ActivarEnvioAutomaticoInformes { get; set; }

        /// <summary>
        /// No initializer, so the list stays null until it is assigned or deserialized.
        /// </summary>
        [Category("Configuracion_Notificaciones_Automaticas")]
        public List<InformesAEnviar> ListaInformesEnviar { get; set; }

        /// <summary>
        /// Wraps one destination string. The parameterless constructor lets XmlSerializer create
        /// it, ToString gives the text shown in lists, and Validar throws Excepcion_PropiedadVacia
        /// when the string is null or empty.
        /// </summary>
        public class Destinatarios
        {
            public string Destinatario { get; set; }

            public Destinatarios() { }
            public Destinatarios(string dest)
            {
                this.Destinatario = dest;
            }
            public override string ToString()
            {
                return Destinatario;
            }
            public void Validar()
            {
                if (string.IsNullOrEmpty(this.Destinatario))
                {
                    throw new ConfiguracionRecursosXML.Excepcion_PropiedadVacia("Destinatario");
                }
            }
        }

        [Flags]
        public enum TipoPeriodicidad
        {
            /// <summary>
            /// Diaria is 0, so it is the periodicity of any InformesAEnviar whose value is never
            /// set.
            /// </summary>
            Diaria = 0,
            Semanal = 1,
            Mensual = 2,
            Anual = 3
        }

        public class InformesAEnviar
        {
            private int _IdInformeAEnviar;

            [System.Xml.Serialization.XmlIgnore]
            [Browsable(false)]
            public List<ParCombo> ListaInformes
            {
                get
                {
                    using (BDDataContext bd = new BDDataContext())
                    {
                        // Builds "Module - Report" labels paired with the report ID. The first
                        // ToList ends the database query, so sorting by label runs in memory, and
                        // the using block disposes the context after that.
                        return bd.PGT_Informes.Select(x => new ParCombo(string.Format("{0} - {1}", x.PGT_Vista.PGT_Modulo.Nombre, x.Nombre), x.ID)).ToList().OrderBy(x=>x.Texto).ToList();
                    }
                }
            }

            /// <summary>
            /// Texto is both shown and stored, so InformeAEnviar holds the label text and not the
            /// ID.
            /// </summary>
            [Combo("ListaInformes", "Texto", "Texto")]
            [Obligatorio(true)]
            [Category("EnvioInforme")]
            public string InformeAEnviar { get; set; }

            [Browsable(false)]
            public int IdInformeAEnviar
            {
                get
                {
                    return _IdInformeAEnviar;
                }
                // The ID is looked up from the current InformeAEnviar label, so that label must
                // already be set. If the label matches, its ID wins over the assigned value; for
                // example, setting 0 while the label maps to ID 7 stores 7. With no match, the
                // assigned value is kept.
                set
                {
                    var informe = ListaInformes.FirstOrDefault(x => x.Texto == this.InformeAEnviar);
                    int Id = informe != null ? (int)informe.Valor : value;
                    _IdInformeAEnviar = Id;
                }
            }
                      

            
            [Category("EnvioInforme")]
            public List<Destinatarios> Destinos { get; set; } = new List<Destinatarios>();



            [Category("Periodicidad")]
            public TipoPeriodicidad Periodicidad { get; set; }


            /// <summary>
            /// Starts at a fixed early date rather than DateTime.MinValue.
            /// </summary>
            [Browsable(false)]
            public DateTime UltimaNotificacionInforme { get; set; } = new DateTime(2000, 01, 01);


            /// <summary>
            /// Hour of day, limited to 0–23 by the Min and Max attributes.
            /// </summary>
            [Min(0)]
            [Max(23)]
            [Category("Periodicidad")]
            public int HoraEnvio { get; set; }

            public override string ToString()
            {
                // For example, "Ventas - Diario (Semanal)".
                return this.InformeAEnviar + " (" + this.Periodicidad.ToString() + ")";
            }

            /// <summary>
            /// Requires a label and at least one destination; the individual Destinatarios entries
            /// are not validated here.
            /// </summary>
            public void Validar()
            {
                if (string.IsNullOrEmpty(this.InformeAEnviar))
                {
                    throw new ConfiguracionRecursosXML.Excepcion_Propiedad("InformeAEnviar", "El informe debe estar relleno");
                }

                if (this.Destinos.Count == 0)
                {
                    throw new ConfiguracionRecursosXML.Excepcion_Propiedad("Destinos", "El informe debe tener destinatarios");
                }

            }
        }
        

        #endregion

#region Métodos

        /// <summary>
        /// Left empty, so the nested reports and destinations are not validated from here.
        /// </summary>
        public override void Validar()
        {
        }
#endregion

        
    }
}
