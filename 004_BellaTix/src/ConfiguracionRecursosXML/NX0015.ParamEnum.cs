using System;
using System.Collections.Generic;
using PelveBex;
using BD;
using static PelveBex.GestorClase;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración de recurso xml para la Casera extensible Urmet
    /// </summary>
    public partial class NX0015 : Dispositivo_IP 
    {
        /// <summary>
        /// Nested type marked Serializable so an enum parameter with its list of value pairs can
        /// travel inside this resource configuration.
        /// </summary>
        [System.Serializable]
        public class ParamEnum
        {
            public int IDEnum { get; set; }
            public List<ParCombo> Valores { get; set; }
        }
    }
}
