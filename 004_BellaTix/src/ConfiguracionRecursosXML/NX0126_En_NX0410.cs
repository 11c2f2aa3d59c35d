/*
 * Extends the NX0125 configuration with two flags that invert the polarity of the primary and
 * secondary outputs, both off by default; validation is inherited unchanged.
 */
using BellaTix.Properties;
using System.ComponentModel;
using PelveBex;

using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Transactions;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0126_En_NX0410 : NX0125_En_NX0410
    {
        [Category("3ControlAccesos")]
        public bool InvertirPolaridadSalida { get; set; }

        [Category("5ControlAccesosSecundario")]
        public bool InvertirPolaridadSalidaSecundario { get; set; }

        public NX0126_En_NX0410()
        {
            InvertirPolaridadSalida = false;
            InvertirPolaridadSalidaSecundario = false;
        }
    }
}
