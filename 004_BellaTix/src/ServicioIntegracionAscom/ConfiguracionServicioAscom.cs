/*
 * Ascom integration settings: a serial port picked from the machine's current ports and a type
 * picked from two fixed options, with no validation.
 */
using BD;
using System.Collections.Generic;
using System.IO.Ports;
using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.ServicioIntegracionAscom
{
    public class ConfiguracionServicioAscom : PGConfiguracion
    {
        /// <summary>
        /// Rebuilt from SerialPort.GetPortNames on every read, with each port name serving as both
        /// text and value; the list is empty when no ports exist.
        /// </summary>
        public static List<PelveBex.ParCombo> ListaValoresPuerto
        {
            get
            {
                List<PelveBex.ParCombo> lista = new List<PelveBex.ParCombo>();

                foreach (string str in SerialPort.GetPortNames())
                {
                    PelveBex.ParCombo parCombo = new PelveBex.ParCombo(str, str);
                    lista.Add(parCombo);
                }
                return lista;
            }
        }
        [Combo("ListaValoresPuerto", "Texto", "Valor")]
        public string Puerto { get; set; }

        /// <summary>
        /// A fixed two-entry list: Con buscas has value 1 and Con dects has value 2. Tipo stores
        /// the Valor of the chosen entry, not its position.
        /// </summary>
        public static List<PelveBex.ParCombo> ListaTiposAscom
        {
            get
            {
                List<PelveBex.ParCombo> lista = new List<PelveBex.ParCombo>();
                ParCombo p;

                p = new ParCombo("Con buscas", 1);
                lista.Add(p);
                p = new ParCombo("Con dects", 2);
                lista.Add(p);
                return lista;
            }
        }
        [Combo("ListaTiposAscom", "Texto", "Valor")]
        public int Tipo { get; set; }

        [System.ComponentModel.Browsable(false)]
        public List<string> ListaPuertos
        {
            get
            {
                return _ListaPuertos;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public List<int> ListaTipos
        {
            get
            {
                return _ListaTipos;
            }
        }

        private List<string> _ListaPuertos = new List<string>();
        private List<int> _ListaTipos = new List<int>();

        public override void Validar()
        {
        }

        /// <summary>
        /// Does no initialisation and reports success.
        /// </summary>
        public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
        {
            return true;
        }
    }
}
