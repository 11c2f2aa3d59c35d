/*
 * Ackermann integration settings: a serial port chosen from the ports on the machine, an extension
 * string, and two resource-type IDs chosen from the database. The combo attributes name their data
 * sources as strings, and each source is rebuilt on every read rather than cached.
 */
using BD;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.ServicioIntegracionAckermann
{
    public class ConfiguracionServicioAckermann : PGConfiguracion
    {
        private string _ExtensionBuscaACapturar;
        private int _IDTipoRecursoPulsador;
        private int _IDTipoRecursoTirador;

        /// <summary>
        /// Calls SerialPort.GetPortNames on every read and uses each name as both text and value,
        /// so COM3 becomes text COM3 and value COM3. With no ports present, the list is empty.
        /// </summary>
        public static List<PelveBex.ParCombo> ListaValores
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

        [Combo("ListaValores", "Texto", "Valor")]
        public string Puerto { get; set; }

        [System.ComponentModel.Browsable(false)]
        public List<string> ListaPuertos
        {
            get
            {
                return _ListaPuertos;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_TipoRecurso
        {
            get
            {
                // Opens a new data context on each read and orders resource types by Nombre, so
                // the Pulsador and Tirador combos show the same alphabetical list of name-to-ID
                // pairs.
                BDDataContext BD = new BDDataContext();
                return BD.REC_TipoRecursos.OrderBy(x => x.Nombre).Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }

        public string ExtensionBuscaACapturar
        {
            get
            {
                return _ExtensionBuscaACapturar;
            }

            set
            {
                _ExtensionBuscaACapturar = value;
            }
        }

        [Combo("Datasource_TipoRecurso", "Texto", "Valor")]
        public int IDTipoRecursoPulsador
        {
            get
            {
                return _IDTipoRecursoPulsador;
            }

            set
            {
                _IDTipoRecursoPulsador = value;
            }
        }

        [Combo("Datasource_TipoRecurso", "Texto", "Valor")]
        public int IDTipoRecursoTirador
        {
            get
            {
                return _IDTipoRecursoTirador;
            }

            set
            {
                _IDTipoRecursoTirador = value;
            }
        }

        private List<string> _ListaPuertos = new List<string>();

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
