using PelveBex.Controles;
using static PelveBex.GestorClase;
using System.ComponentModel;
namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración del dispositivo Pasillos con Luz y Receptor, compatible con la confijuración de NX0170
    /// </summary>
    public class Luz_Pasillo_NX0171: ConfiguracionRecursoXML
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
        /// Default bus position for a new light is module 3. The enum starts at 1, so the cast to
        /// int passed to the bus check is never 0 for a named value.
        /// </summary>
        ModuloCableado _Modulo = ModuloCableado.MODULO_3;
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
        /// Created eagerly so Validar and the property grid never see a null; assigning null
        /// through the setter would make Validar throw.
        /// </summary>
        ConfiguracionAccionesLuz _AccionesLuz = new ConfiguracionAccionesLuz();
        /// <summary>
        /// Configuración de las acciones de la luz
        /// </summary>
        [CategoryAttribute("2LuzAlarma")]
        [MostrarEtiquetaAttribute(false)]
        public ConfiguracionAccionesLuz AccionesLuz
        {
            get { return _AccionesLuz; }
            set { _AccionesLuz = value; }
        }

        /// <summary>
        /// Only the nested light-action settings carry rules here; the bus module needs no range
        /// check because the enum limits the choice.
        /// </summary>
        internal override void Validar()
        {
            AccionesLuz.Validar();
        }

        /// <summary>
        /// Clashes are checked only on bus position: another device on the same bus and module is
        /// reported by the shared base check, using the module number as an int.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, BellaTix.ConfiguracionRecursosXML.ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            // The enum value is the wire position itself, e.g. MODULO_3 is passed as 3.
            ValidarPosiciónBus((int)_Modulo, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);
        }
    }
}
