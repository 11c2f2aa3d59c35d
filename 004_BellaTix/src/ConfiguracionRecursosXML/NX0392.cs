using System.ComponentModel;
namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración del dispositivo DoorControl NX0392
    /// </summary>
    public class NX0392 : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Opciones de modulo
        /// </summary>
        public enum ModuloCableado
        {
            /// <summary>
            /// Módulo 1
            /// </summary>
            MODULO_1 = 1,
            /// <summary>
            /// Módulo 2
            /// </summary>
            MODULO_2,
            /// <summary>
            /// Módulo 3
            /// </summary>
            MODULO_3,
            /// <summary>
            /// Módulo 4
            /// </summary>
            MODULO_4,
            /// <summary>
            /// Módulo 5
            /// </summary>
            MODULO_5,
            /// <summary>
            /// Módulo 6
            /// </summary>
            MODULO_6,
            /// <summary>
            /// Módulo 7
            /// </summary>
            MODULO_7,
            /// <summary>
            /// Módulo 8
            /// </summary>
            MODULO_8,
            /// <summary>
            /// Módulo 9
            /// </summary>
            MODULO_9,
            /// <summary>
            /// Módulo 10
            /// </summary>
            MODULO_10,
            /// <summary>
            /// Módulo 11
            /// </summary>
            MODULO_11,
            /// <summary>
            /// Módulo 12
            /// </summary>
            MODULO_12,
            /// <summary>
            /// Módulo 13
            /// </summary>
            MODULO_13,
            /// <summary>
            /// Módulo 14
            /// </summary>
            MODULO_14,
            /// <summary>
            /// Módulo 15
            /// </summary>
            MODULO_15,
            /// <summary>
            /// Módulo 16
            /// </summary>
            MODULO_16,
            /// <summary>
            /// Módulo 17
            /// </summary>
            MODULO_17,
            /// <summary>
            /// Módulo 18
            /// </summary>
            MODULO_18,
            /// <summary>
            /// Módulo 19
            /// </summary>
            MODULO_19,
            /// <summary>
            /// Módulo 20
            /// </summary>
            MODULO_20,
            /// <summary>
            /// Módulo 21
            /// </summary>
            MODULO_21,
            /// <summary>
            /// Módulo 22
            /// </summary>
            MODULO_22,
            /// <summary>
            /// Módulo 23
            /// </summary>
            MODULO_23,
            /// <summary>
            /// Módulo 24
            /// </summary>
            MODULO_24,
            /// <summary>
            /// Módulo 25
            /// </summary>
            MODULO_25,
            /// <summary>
            /// Módulo 26
            /// </summary>
            MODULO_26,
            /// <summary>
            /// Módulo 27
            /// </summary>
            MODULO_27,
            /// <summary>
            /// Módulo 28
            /// </summary>
            MODULO_28,
            /// <summary>
            /// Módulo 29
            /// </summary>
            MODULO_29,
            /// <summary>
            /// Módulo 30
            /// </summary>
            MODULO_30,
            /// <summary>
            /// Módulo 31
            /// </summary>
            MODULO_31
        }

        
        /// <summary>
        /// Door controllers default to bus module 7, so a new one does not share the default
        /// position of the corridor lights.
        /// </summary>
        ModuloCableado _Modulo = ModuloCableado.MODULO_7;
        /// <summary>
        /// Modulo del bus
        /// </summary>
        [CategoryAttribute("1Bus")]
        public ModuloCableado ModuloBus
        {
            get { return _Modulo; }
            set { _Modulo = value; }
        }

        /// <summary>
        /// On by default; the other flags default to false.
        /// </summary>
        bool _AtenuarLedRojo=true;
        /// <summary>
        /// Atenuar la primera vez que una persona entre y no se reconozca al pulsar el botón de acceso de cortesia
        /// </summary>
        [CategoryAttribute("Alarmas")]
        public bool AtenuarLedRojo
        {
            get { return _AtenuarLedRojo; }
            set { _AtenuarLedRojo = value; }
        }

        bool _AlarmasSinAudio;
        /// <summary>
        /// Activar las alarmas sin comprobar la puerta y el avance en el audio de los mensajes
        /// </summary>
        [CategoryAttribute("Alarmas")]
        public bool AlarmasSinAudio
        {
            get { return _AlarmasSinAudio; }
            set { _AlarmasSinAudio = value; }
        }

        bool _SoloInicioTarjeta;
        /// <summary>
        /// Solo inicio por tarjeta de identificacion (No da opción al nombre en la entrada)
        /// </summary>
        [CategoryAttribute("Alarmas")]
        public bool SoloInicioTarjeta
        {
            get { return _SoloInicioTarjeta; }
            set { _SoloInicioTarjeta = value; }
        }

        /// <summary>
        /// The summary speaks of global calls while the name says all zones; both refer to this one
        /// flag.
        /// </summary>
        bool _AtenderTodasZonas;

        /// <summary>
        /// Activar alarmas de llamadas globales
        /// </summary>
        [CategoryAttribute("Alarmas")]
        public bool AtenderTodasZonas
        {
            get { return _AtenderTodasZonas; }
            set { _AtenderTodasZonas = value; }
        }

        /// <summary>
        /// Validar is empty on purpose: every option is a flag or an enum position.
        /// </summary>
        internal override void Validar()
        {
        }

        /// <summary>
        /// Same bus-position clash rule as the corridor lights, so a door controller and a light on
        /// one bus cannot take the same module number.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, BellaTix.ConfiguracionRecursosXML.ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            ValidarPosiciónBus((int)_Modulo, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);
        }
    }
}
