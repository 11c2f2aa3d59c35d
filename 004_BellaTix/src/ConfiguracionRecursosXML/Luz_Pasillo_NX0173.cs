using System.ComponentModel;
using static PelveBex.GestorClase;
using BellaTix.Properties;
namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración del dispositivo Pasillos con Luz y Receptor, compatible con la confijuración de NX0172
    /// </summary>
    public class Luz_Pasillo_NX0173: ConfiguracionRecursoXML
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
        /// Default bus position for this light is module 6, unlike the NX0171 default of 3.
        /// </summary>
        ModuloCableado _Modulo = ModuloCableado.MODULO_6;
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
        /// Brightness is a percentage; the Min and Max attributes bound it to 0..100 in the editor,
        /// and Validar adds no check of its own, so values set in code are not range-checked here.
        /// </summary>
        int _Luminosidad = 30;
        /// <summary>
        /// Luminosidad de la luz
        /// </summary>
        [CategoryAttribute("Alarmas")]
        [MinAttribute(0)]
        [MaxAttribute(100)]
        public int Luminosidad
        {
            get { return _Luminosidad; }
            set { _Luminosidad = value; }
        }

        bool _AvisoAcustico;
        /// <summary>
        /// Activar aviso acústico (buzzer)
        /// </summary>
        [CategoryAttribute("Alarmas")]
        public bool AvisoAcustico
        {
            get { return _AvisoAcustico; }
            set { _AvisoAcustico = value; }
        }

        bool _MostrarEstadoGlobal;
        /// <summary>
        /// Mostrar estado global de la habitación
        /// </summary>
        [CategoryAttribute("Alarmas")]
        public bool MostrarEstadoGlobal
        {
            get { return _MostrarEstadoGlobal; }
            set { _MostrarEstadoGlobal = value; }
        }

        bool _MostrarEstadoOtrosTerminales;
        /// <summary>
        /// Mostrar alarmas de otros terminales
        /// </summary>
        [CategoryAttribute("Alarmas")]
        public bool MostrarEstadoOtrosTerminales
        {
            get { return _MostrarEstadoOtrosTerminales; }
            set { _MostrarEstadoOtrosTerminales = value; }
        }
        
        /// <summary>
        /// Nothing to validate: brightness is bounded by its attributes and the remaining options
        /// are plain flags.
        /// </summary>
        internal override void Validar()
        {
        }

        /// <summary>
        /// Only bus position can clash with other devices; the alarm options are per device and
        /// never compared.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, BellaTix.ConfiguracionRecursosXML.ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            ValidarPosiciónBus((int)_Modulo, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);
        }
    }
}
