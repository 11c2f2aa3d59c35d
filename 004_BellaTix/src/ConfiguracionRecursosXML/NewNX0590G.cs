/*
 * A configuration variant that exposes only the flag GetConfiguracion adds as 8 to the first
 * packed hex digit. Its flag digit is therefore 0 or 8, and it keeps the base bus position 18.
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
    /// Contiene la configuración del recurso 0590G
    /// </summary>
    public class NewNX0590G : NewNX059X
    {
        #region Constructor
        public NewNX0590G()
            :
            base()
        {
        }
        #endregion

        #region Propiedades programables
        [Category("0050General")]
        [Programable()]
        public bool AtenderAlarmasTodasZonas
        {
            get { return _AtenderAlarmasTodasZonas; }
            set { _AtenderAlarmasTodasZonas = value; }
        }

        #endregion
    }
}
