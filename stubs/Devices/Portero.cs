// Stand-in for the door-entry (portero) part of the device protocol library: the configuration
// object that NX0340 holds and the module/output enums the Fenbenia terminal configuration
// uses, written from those callers. It talks to no device.
namespace Protocolo
{
    /// <summary>
    /// Configuration of the door-entry unit kept inside the NX0340 resource configuration.
    /// </summary>
    public class ConfiguracionPortero
    {
        public enum ModoFunc
        {
            ULTIMA_INFORMACION_VALIDA = 0
        }

        /// <summary>
        /// Slave modules of the door-entry bus (1 to 15, as NX0340Esclavo).
        /// </summary>
        public enum ModuloCableado
        {
            ESLAVEM1 = 1, ESLAVEM2, ESLAVEM3, ESLAVEM4, ESLAVEM5, ESLAVEM6, ESLAVEM7, ESLAVEM8,
            ESLAVEM9, ESLAVEM10, ESLAVEM11, ESLAVEM12, ESLAVEM13, ESLAVEM14, ESLAVEM15
        }

        /// <summary>
        /// Outputs of a module, numbered from zero (as NX0340Esclavo).
        /// </summary>
        public enum SalidaModulo
        {
            SALIDA1 = 0, SALIDA2, SALIDA3, SALIDA4
        }

        public ModoFunc ModoFuncionamiento { get; set; }
    }
}

namespace Protocolo.Especiales
{
    /// <summary>
    /// Resource types the protocol refers to by number.
    /// </summary>
    public static class Tecnologia
    {
        public enum TiposRecursosNumericos
        {
            /// <summary>
            /// Configuración horaria (REC_TipoRecurso -60).
            /// </summary>
            ConfiguracionHorariaTerminalFenbenia = -60
        }
    }
}
