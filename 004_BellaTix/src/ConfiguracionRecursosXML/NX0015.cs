/*
 * Holds the settings of an IP device of type NX0015, extending Dispositivo_IP with firmware
 * version, SIP account data, and the terminal configuration as a string plus parameter and enum
 * lists. The public read/write properties are the values XmlSerializer writes to and reads from
 * XML. Component-model attributes decide which of them the property grid shows or lets users edit.
 */
using Protocolo.Configuracion;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    public partial class NX0015 : Dispositivo_IP
    {
        string _VersionFW;

        /// <summary>
        /// ReadOnly only locks the value in the property grid; the public setter still lets XML
        /// deserialization fill it.
        /// </summary>
        [ReadOnly(true)]
        public string VersionFW
        {
            get { return _VersionFW; }
            set { _VersionFW = value; }
        }

        /// <summary>
        /// These three carry no attributes, so the grid shows them as editable.
        /// </summary>
        public string ServidorSIP { get; set; }
        public string Telefono { get; set; }
        public string PasswordSIP { get; set; }

        List<ParamEnum> _Enums;

        /// <summary>
        /// Both attributes apply to the gcConfigTerminal field, not to LeerConfiguracionDeTerminal
        /// below.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        PelveBex.GestorClase gcConfigTerminal;
        /// <summary>
        /// Without attributes this flag appears as an editable grid entry.
        /// </summary>
        public bool LeerConfiguracionDeTerminal
        {
            get { return _LeerConfiguracionDeTerminal; }
            set { _LeerConfiguracionDeTerminal = value; }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public string Configuracion
        {
            get { return _Configuracion; }
            set { _Configuracion = value; }
        }

        /// <summary>
        /// Hidden from the property grid, but still written to and read from the XML because the
        /// property is public.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public List<ParConfig> Params
        {
            get { return _Params; }
            set { _Params = value; }
        }

        /// <summary>
        /// Like Params, hidden from the grid yet still serialized.
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public List<ParamEnum> Enums
        {
            get { return _Enums; }
            set { _Enums = value; }
        }
    }
}
