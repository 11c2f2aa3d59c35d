/*
 * Extends the RFID reader configuration with InvertirPolaridadSalida, in the 2AccionCA group,
 * which the inherited visibility code shows or hides whenever the field is in the layout. The base
 * constructor runs first, and this one then moves the default bus module from 4 to 5.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using PelveBex;
using static PelveBex.GestorClase;
using BellaTix;
using Newtonsoft.Json.Linq;
using ProcesadorFichajesLib;
using Newtonsoft.Json;
using BD;
using System.Security.Cryptography;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class Lector_RFID_NX0126 : Lector_RFID_NX0125
    {
        private bool _InvertirPolaridadSalida = false;
        public Lector_RFID_NX0126()
        {
            this.ModuloBus = ModuloCableadoBus.MODULO_5;
            this.Accion = AccionTarjeta.ATENDER;
        }

        [Category("2AccionCA")]
        public bool InvertirPolaridadSalida
        {
            get { return _InvertirPolaridadSalida; }
            set { _InvertirPolaridadSalida = value; }
        }
    }
}
