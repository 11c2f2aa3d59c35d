/*
 * A configuration variant that exposes the two flags GetConfiguracion adds as 1 and 4. Its first
 * packed hex digit can therefore only be 0, 1, 4 or 5, and it keeps the base bus position 18 with
 * parameter IDs 1368 to 1568.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using Protocolo.Configuracion;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Contiene la configuración del recurso 0590R
    /// </summary>
    public class NewNX0590R : NewNX059X
    {
        #region Constructor
        public NewNX0590R()
            :
            base()
        {
        }
        #endregion

        #region Propiedades programables
        [Category("0050General")]
        [Programable()]
        public bool AtenuarLedRojo
        {
            get { return _AtenuarLedRojo; }
            set { _AtenuarLedRojo = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool AlarmaSinAudio
        {
            get { return _AlarmaSinAudio; }
            set { _AlarmaSinAudio = value; }
        }

        #endregion
    }
}
