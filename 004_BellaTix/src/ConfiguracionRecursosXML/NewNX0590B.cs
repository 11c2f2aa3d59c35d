/*
 * A configuration variant that exposes only the inherited no-audio alarm flag for editing. It
 * keeps the base bus position 18, and its other three flags keep the false set by the NewNX059X
 * constructor.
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
    /// Contiene la configuración del recurso 0590B
    /// </summary>
    public class NewNX0590B : NewNX059X
    {
        #region Constructor
        public NewNX0590B()
            :
            base()
        {
        }
        #endregion

        #region Propiedades programables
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
