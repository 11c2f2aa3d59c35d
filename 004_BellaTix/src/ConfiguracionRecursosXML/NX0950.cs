/*
 * Configures an NX0950 receiver on top of ReceiverRoamAlert. It adds internal settings (RSSI
 * filter, response wait, tag timeout, LED, RS-485 reply and reception protocol), with range limits
 * declared as attributes. Validation runs the base checks first, then requires the upper two bytes
 * of the code to match a fixed pattern.
 */
using BD;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0950 : ReceiverRoamAlert
    {
        [System.ComponentModel.Category("Categoria_0007Avanzada"), System.ComponentModel.Browsable(false)]
        public bool EsNX050 { get; set; } = false;
        [Max(150), Min(0), Obligatorio(true), System.ComponentModel.Category("06_ConfiguracionInterna")]
        public int FiltroRSSI { get; set; }
        [Max(255), Min(0), Obligatorio(true), System.ComponentModel.Category("06_ConfiguracionInterna")]
        public int TiempoEsperaRespuesta { get; set; }
        [Max(255), Min(1), Obligatorio(true), System.ComponentModel.Category("06_ConfiguracionInterna")]
        public int TiempoTimeoutTag { get; set; } = 5;



        [System.ComponentModel.Category("06_ConfiguracionInterna")]
        public bool LedActivado { get; set; } = true;
        [System.ComponentModel.Category("06_ConfiguracionInterna"), System.ComponentModel.Browsable(false)]
        public bool ResponderBus485 { get; set; } = true;
        [System.ComponentModel.Category("06_ConfiguracionInterna"), Obligatorio(true)]
        public ProtocoloRecepcion ProtocoloRX { get; set; }

        #region Enumerados
        /// <summary>
        /// AMBOS is 0, the enum's default value, so an unset ProtocoloRX means both protocols.
        /// </summary>
        public enum ProtocoloRecepcion
        {
            STANLEY = 1,
            FENBENIA = 2,
            AMBOS = 0
        }
        #endregion
        #region Overrides
        internal override void Validar()
        {
            // Base validation runs first, so its errors surface before the code-byte checks.
            base.Validar();
            // Bits 16–23 must equal 0x60 and bits 24–31 must be zero. For example, 0x00601234
            // passes, 0x00611234 fails this test, and 0x01601234 fails the next one.
            if (((Codigo_UInt >> 16) & 0xFF) != 0x60)
                throw new Excepcion_Propiedad("Codigo", BellaTix.Properties.Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX0950);

            if (((Codigo_UInt >> 24) & 0xFF) != 0x00)
                throw new Excepcion_Propiedad("Codigo", BellaTix.Properties.Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX0950);
        }
        #endregion
    }
}
