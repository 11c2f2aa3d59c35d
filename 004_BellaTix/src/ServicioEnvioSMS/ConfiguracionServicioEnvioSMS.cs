using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using System.Xml.Serialization;
using System.ComponentModel;
using System.IO.Ports;

namespace BellaTix.ServicioEnvioSMS
{
    /// <summary>
    /// Settings for sending and receiving text messages through one or more GSM modems.
    /// </summary>
    public class ConfiguracionServicioEnvioSMS: PGConfiguracion
    {
        /// <summary>
        /// Selects how the configured modems are used to send messages.
        /// </summary>
        public enum TipoModoEnvio { PRIMERO, SECUENCIAL }

        public ConfiguracionServicioEnvioSMS()
            : base()
        {
            _ModemsGSM = new List<ModemGSM>();
            _ListaPuertos = new List<string>();
        }

        public override void Validar()
        {
        }

        private List<ModemGSM> _ModemsGSM;
        private TipoModoEnvio _ModoEnvio;

        public TipoModoEnvio ModoEnvio
        {
            get { return _ModoEnvio; }
            set { _ModoEnvio = value; }
        }

        /// <summary>
        /// Lista de puertos GMS
        /// </summary>
        public List<ModemGSM> ModemsGSM
        {
            get { return _ModemsGSM; }
            set { _ModemsGSM = value; }
        }

        /// <summary>
        /// Lsita de puertos
        /// </summary>
        private static List<string> _ListaPuertos = new List<string>();
        [Browsable(false)]
        public List<string> ListaPuertos
        {
            get { return _ListaPuertos; }
        }

        /// <summary>
        /// Modem gsm que envia los mensajes
        /// </summary>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public class ModemGSM
        {

            /// <summary>
            /// Each enum value equals the number it names, so the raw value can be used directly as
            /// the baud rate or bit count.
            /// </summary>
            public enum TipoBPS { _1200 = 1200, _2400 = 2400, _4800 = 4800, _9600 = 9600, _19200 = 19200, _28800 = 28800, _57600 = 57600, _115200 = 115200 }
            public enum TipoFlujo { NINGUNO = 0, HARDWARE = 2, SOFTWARE = 3 }
            public enum TipoParidad { NINGUNA = 0, PAR = 2, IMPAR = 1, MARCA = 3, ESPACIO = 4 }
            public enum TipoBitsDatos { _7 = 7, _8 = 8, _9 = 9 }
            /// <summary>
            /// Here 1.5 stop bits has the value 3, not 1 or 2, so convert by value and not by name.
            /// </summary>
            public enum TipoBitsStop { _0 = 0, _1 = 1, _1_5 = 3, _2 = 2 }

            private string _Puerto;
            private TipoBPS _BPS = TipoBPS._115200;
            private TipoBitsDatos _Datos = TipoBitsDatos._8;
            private TipoBitsStop _Stop = TipoBitsStop._1;
            private TipoParidad _Paridad = TipoParidad.NINGUNA;
            private TipoFlujo _Flujo = TipoFlujo.HARDWARE;

            #region Propiedades
            [Browsable(false)]
            [XmlIgnore]
            public List<string> ListaPuertos
            {
                // Returns a copy so changes made by the port combo do not alter the shared list.
                get { return _ListaPuertos.ToList(); }
            }
            /// <summary>
            /// Puerto del módem
            /// </summary>
            [GestorClase.Combo("ListaPuertos")]
            [GestorClase.Obligatorio(true)]
            public string Puerto
            {
                get { return _Puerto; }
                set { _Puerto = value; }
            }
            /// <summary>
            /// BPS del modem
            /// </summary>
            public TipoBPS BPS
            {
                get { return _BPS; }
                set { _BPS = value; }
            }
            /// <summary>
            /// nº de bits de datos del modem
            /// </summary>
            public TipoBitsDatos Datos
            {
                get { return _Datos; }
                set { _Datos = value; }
            }
            /// <summary>
            /// nº de bits de parada del modem
            /// </summary>
            public TipoBitsStop Stop
            {
                get { return _Stop; }
                set { _Stop = value; }
            }
            /// <summary>
            /// Paridad del modem
            /// </summary>
            public TipoParidad Paridad
            {
                get { return _Paridad; }
                set { _Paridad = value; }
            }
            /// <summary>
            /// Control de flujo del modem
            /// </summary>
            public TipoFlujo Flujo
            {
                get { return _Flujo; }
                set { _Flujo = value; }
            }
            /// <summary>
            /// PIN de la tarjeta SIM para desbloquear
            /// </summary>
            public string PIN
            {
                get;
                set;
            }
            #endregion

            #region Funciones

            public override string ToString()
            {
                // The port name is what lists and combo boxes show for a modem.
                return this._Puerto;
            }

            public void Validar()
            {
                if (string.IsNullOrEmpty(this.Puerto))
                    throw new ConfiguracionRecursosXML.Excepcion_Propiedad(this.Puerto, BellaTix.Properties.Resources.ServicioEnvioSMS_ElPuertoNoPuedeEstarVacio);
            }
            #endregion
        }
    }

    /// <summary>
    /// Evento para enviar un SMS
    /// </summary>
    public class EnviarSMS : PGEvento
    {
        public enum TipoSMS { Normal, Flash }
        private string _Texto;
        private string _NumeroDestino;
        private TipoSMS _Tipo;

        /// <summary>
        /// Tipo de mensaje (MENSAJE NORMAL o MENSAJE FLASH)
        /// </summary>
        public TipoSMS Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        /// <summary>
        /// Texto del mensaje SMS
        /// </summary>
        public string Texto
        {
            get { return _Texto; }
            set { _Texto = value; }
        }
        /// <summary>
        /// Número al que se envía el mensaje
        /// </summary>
        public string NumeroDestino
        {
            get { return _NumeroDestino; }
            set { _NumeroDestino = value; }
        }
        /// <summary>
        /// Guid de la alarma
        /// </summary>
        public string GuidAlarma { get; set; }
    }
    /// <summary>
    /// Evento para informar de un resultado
    /// </summary>
    public class ResultadoEnvioSMS : PGEvento
    {
        /// <summary>
        /// Every value except Correcto names the reason a send failed.
        /// </summary>
        public enum TipoResultado { Correcto, Error_No_Hay_Emisores, Error_Modem_No_Preparado, Error_Imposible_Enviar }
        private TipoResultado _Resultado;
        private Guid _Referencia;

        public TipoResultado Resultado
        {
            get { return _Resultado; }
            set { _Resultado = value; }
        }

        public Guid Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }
    }
    /// <summary>
    /// Evento para recibir un mensaje de texto
    /// </summary>

    public class SMSRecibido : PGEvento
    {
        private string _Texto;
        private string _NumeroOrigen;

        public string Texto
        {
            get { return _Texto; }
            set { _Texto = value; }
        }
        public string NumeroOrigen
        {
            get { return _NumeroOrigen; }
            set { _NumeroOrigen = value; }
        }

    }
}
