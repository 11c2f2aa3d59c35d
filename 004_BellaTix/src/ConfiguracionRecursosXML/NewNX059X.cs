/*
 * Holds the shared configuration of the 059X peripherals: four protected flags, a bus device, a
 * zone choice among 16 entries and two inputs, all given defaults in the constructor. Subclasses
 * expose selected flags and may move the bus position. GetConfiguracion turns everything into
 * hex-string parameters whose IDs are fixed bases plus that position; it creates each entry if
 * absent and then overwrites its value. Compatibility checks are handed to NewValidador.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using Protocolo.Configuracion;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Contiene la parte común de la configuración del recurso 059X
    /// </summary>
    public class NewNX059X : ConfiguracionRecursoXML
    {
        #region Variables
        /// <summary>
        /// Holds sixteen zone choices, built once in the constructor and handed out as a copy
        /// through Datasource_Zona.
        /// </summary>
        private List<ParCombo> _Zonas;

        /// <summary>
        /// These flags are shared with the subclasses, and GetConfiguracion packs all four into one
        /// hex digit whether or not a subclass exposes them.
        /// </summary>
        protected bool _AtenuarLedRojo;
		protected bool _SoloPresenciaTarjeta;
		protected bool _AlarmaSinAudio;
        protected bool _AtenderAlarmasTodasZonas;
        #endregion

        #region Constructor
        public NewNX059X()
        {
            _AtenuarLedRojo = false;
            _SoloPresenciaTarjeta = false;
            _AlarmaSinAudio = false;
            _AtenderAlarmasTodasZonas = false;

            // Must exist before any subclass constructor body runs, because the 0591 variants
            // overwrite this 18 with 19.
            DispositivoBus = new NewDispositivoBus();
            DispositivoBus.Posicion = 18;
            
            _Zonas = new List<ParCombo>();
            // Builds values 0 to 15 with labels formatted from i + 1, so value 0 is labeled with
            // 1; these values fit in the two hex digits written for Zona.
            for (int i = 0; i < 16; i++)
            {
                ParCombo par = new ParCombo(string.Format(RecursosGestorClase.Zona0, i + 1), i);
                _Zonas.Add(par);
            }

			Entrada1 = new NewEntradaPeriferico();
            Entrada2 = new NewEntradaPeriferico();

            Entrada1.Polaridad = 0; //normalmente cerrado
            // With these defaults and all flags off, the packed peripheral string is 00F10.
            Entrada1.Accion = 15;
            Entrada2.Polaridad = 1; //normalmente abierto
            Entrada2.Accion = 0;
        }
        #endregion

        #region propiedades programables
        /// <summary>
        /// ToList returns a new list, so a caller cannot add to or remove from the stored choices.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Zona { get { return _Zonas.ToList(); } }

        [Category("0001DispositivoBus")]
        [Programable()]
        public NewDispositivoBus DispositivoBus { get; set; }

        [Category("0100Alarmas")]
        [Programable()]
        [Combo("Datasource_Zona", "Texto", "Valor")]
        public int Zona { get; set; }

        [Category("0200Entradas")]
        [TagBaseParametro(10)]
        [Programable()]
        public NewEntradaPeriferico Entrada1 { get; set; }

        [Category("0200Entradas")]
        [TagBaseParametro(20)]
        [Programable()]
        public NewEntradaPeriferico Entrada2 { get; set; }
        #endregion

        internal override void Validar()
        {
        }

        /// <summary>
        /// Método que comprueba si es compatible el recurso al que está asociada esta configuración con un recurso pasado por parámetro
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso, REC_Recurso padreRecurso)
        {
            // Reads IDRecursoPadreREC_Recurso from otroRecurso, so otroRecurso must not be null.
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }

        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            DispositivoBus.ReiniciarConfiguracion(configuracion);

            #region Configuración del periférico
            // With the base position 18 this is parameter 1368, or 1369 for the 0591 variants. The
            // later sections use bases 1450, 1500 and 1550 in the same way.
            int idParametroConfiguracion = 1350 + DispositivoBus.Posicion;
            ParConfig parConfiguracion = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
            if (parConfiguracion == null)
                configuracion.Add(parConfiguracion = new ParConfig(idParametroConfiguracion, "0"));
            // Builds five hex digits: the flag bits 1, 2, 4 and 8 summed, then each input's
            // polarity and action. For example, AtenuarLedRojo and AlarmaSinAudio on with default
            // inputs gives 50F10.
            parConfiguracion.Valor = ((_AtenuarLedRojo ? 1 : 0)
                    + (_SoloPresenciaTarjeta ? 2 : 0)
                    + (_AlarmaSinAudio ? 4 : 0)
                    + (_AtenderAlarmasTodasZonas ? 8 : 0)).ToString("X1")
                    + Entrada1.Polaridad.ToString("X1")
                    + Entrada1.Accion.ToString("X1")
                    + Entrada2.Polaridad.ToString("X1")
                    + Entrada2.Accion.ToString("X1");
            #endregion

            #region Retrasos
            idParametroConfiguracion = 1450 + DispositivoBus.Posicion;
            ParConfig parRetrasos = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
            if (parRetrasos == null)
                configuracion.Add(parRetrasos = new ParConfig(idParametroConfiguracion, "0"));
            int valorRetraso = 0;
            // A delay below 127 is stored as is. A larger one becomes whole minutes by integer
            // division, capped at 127, with bit 0x80 set; for example, 300 becomes 5 | 0x80,
            // written as 85.
            if (Entrada1.Retraso < 127)
            {
                valorRetraso |= Entrada1.Retraso;
            }
            else
            {
                int minutos = Entrada1.Retraso / 60 > 127 ? 127 : Entrada1.Retraso / 60;

                valorRetraso |= 0x80 | minutos;
            }
            parRetrasos.Valor = valorRetraso.ToString("X2");
            valorRetraso = 0;
            if (Entrada2.Retraso < 127)
            {
                valorRetraso |= Entrada2.Retraso;
            }
            else
            {
                int minutos = Entrada2.Retraso / 60 > 127 ? 127 : Entrada2.Retraso / 60;
                valorRetraso |= 0x80 | minutos;
            }
            // Prepends the Entrada2 byte so it comes first: Entrada1 at 30 and Entrada2 at 300
            // give 851E.
            parRetrasos.Valor = valorRetraso.ToString("X2") + parRetrasos.Valor;
            #endregion

            #region Zonas entradas
            idParametroConfiguracion = 1500 + DispositivoBus.Posicion;
            ParConfig parZonas = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
            if (parZonas == null)
                configuracion.Add(parZonas = new ParConfig(idParametroConfiguracion, "0"));
            // Writes six hex digits: the device's own zone, then each input's zone; for example,
            // zones 3, 0 and 15 give 03000F.
            parZonas.Valor = Zona.ToString("X2") + Entrada1.Zona.ToString("X2") + Entrada2.Zona.ToString("X2");
            #endregion

            #region Supervisión de entradas
            idParametroConfiguracion = 1550 + DispositivoBus.Posicion;
            ParConfig parSupervisión = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfiguracion);
            if (parSupervisión == null)
                configuracion.Add(parSupervisión = new ParConfig(idParametroConfiguracion, "0"));
            // Written in decimal as 0 to 3, with bit 1 for input 1 and bit 2 for input 2.
            parSupervisión.Valor = ((Entrada1.Supervisar ? 1 : 0) + (Entrada2.Supervisar ? 2 : 0)).ToString();
            #endregion

            // Both inputs use the same position and are told apart only by the index 1 or 2.
            Entrada1.GetConfiguracionTextos(DispositivoBus.Posicion, 1, configuracion);
            Entrada2.GetConfiguracionTextos(DispositivoBus.Posicion, 2, configuracion);
        }
    }
}
