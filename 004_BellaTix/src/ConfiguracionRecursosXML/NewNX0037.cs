/*
 * Holds the programmable configuration of a bus device with eight inputs, an output audio control
 * mode and two flags for the NX0885 push buttons, and converts it into configuration parameters.
 * The constructor sets bus position 10, fills the audio control choices that the editor reads
 * through Datasource_TipoControlSalidaAudio, and gives the inputs preset polarities and actions.
 * GetConfiguracion resets the bus device's entries, writes one combined parameter at 1400 plus the
 * bus position, and then lets each input add its entries by zero-based index. Compatibility checks
 * are delegated to NewValidador.
 */
using Protocolo.Configuracion;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    using BD;
    using PelveBex;
    using static PelveBex.GestorClase;
    public class NewNX0037 : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Choices for ControlAudioSalida as label and value pairs with values 0, 1 and 2; it is
        /// filled only in the constructor and read through Datasource_TipoControlSalidaAudio.
        /// </summary>
        List<ParCombo> _TiposControlAudioSalida;

        /// <summary>
        /// Dispositivo bus.
        /// </summary>
        [Category("0001DispositivoBus")]
        [Programable]
        public NewDispositivoBus DispositivoBus { get; set; }

        /// <summary>
        /// Excluded from XML serialization and hidden from the property browser; ToList returns a
        /// new list on each call, so a caller that edits the result leaves the field unchanged. The
        /// Combo attribute on ControlAudioSalida refers to this property by name.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_TipoControlSalidaAudio { get => _TiposControlAudioSalida.ToList(); }

        /// <summary>
        /// Control de audio de Salida.
        /// </summary>
        [Category("0050General")]
        [Combo(nameof(Datasource_TipoControlSalidaAudio), "Texto", "Valor")]
        [Programable]
        public int ControlAudioSalida { get; set; }

        /// <summary>
        /// Desactivar el pulsador del NX0885 número 1.
        /// </summary>
        [Category("0050General")]
        [Programable]
        public bool DesactivarControlPulsadorNX0885_1 { get; set; }

        /// <summary>
        /// Desactivar el pulsador del NX0885 número 2.
        /// </summary>
        [Category("0050General")]
        [Programable]
        public bool DesactivarControlPulsadorNX0885_2 { get; set; }

        /// <summary>
        /// Entrada 1
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada1 { get; set; }

        /// <summary>
        /// Entrada 2
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada2 { get; set; }

        /// <summary>
        /// Entrada 3
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada3 { get; set; }

        /// <summary>
        /// Entrada 4
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada4 { get; set; }

        /// <summary>
        /// Entrada 5
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada5 { get; set; }

        /// <summary>
        /// Entrada 6
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada6 { get; set; }

        /// <summary>
        /// Entrada 7
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada7 { get; set; }

        /// <summary>
        /// Entrada 8
        /// </summary>
        [Category("0200Entradas")]
        [Programable]
        public NewEntradaPeriferico Entrada8 { get; set; }

        public NewNX0037()
        {
            // [Dispositivo Bus]
            this.DispositivoBus = new NewDispositivoBus
            {
                Posicion = 10
            };

            this._TiposControlAudioSalida = new List<ParCombo>();
            this._TiposControlAudioSalida.Add(new ParCombo(RecursosGestorClase.Controlado, 0));
            this._TiposControlAudioSalida.Add(new ParCombo(RecursosGestorClase.SiempreActivo, 1));

            this._TiposControlAudioSalida.Add(new ParCombo(RecursosGestorClase.SiempreDesactivado, 2));
            this.ControlAudioSalida = 1;

            // [Entradas]
            this.Entrada1 = new NewEntradaPeriferico();
            this.Entrada2 = new NewEntradaPeriferico();
            this.Entrada3 = new NewEntradaPeriferico();
            this.Entrada4 = new NewEntradaPeriferico();
            this.Entrada5 = new NewEntradaPeriferico();
            this.Entrada6 = new NewEntradaPeriferico();
            this.Entrada7 = new NewEntradaPeriferico();
            this.Entrada8 = new NewEntradaPeriferico();

            // Inputs 1 and 5 start with polarity 1 and the others with 0; these are only defaults,
            // since the properties stay settable.
            this.Entrada1.Polaridad = 1;		// Entrada activada normalmente cerrada.	
            this.Entrada2.Polaridad = 0;
            this.Entrada3.Polaridad = 0;
            this.Entrada4.Polaridad = 0;
            this.Entrada5.Polaridad = 1;		// Entrada activada normalmente cerrada.	
            this.Entrada6.Polaridad = 0;
            this.Entrada7.Polaridad = 0;
            this.Entrada8.Polaridad = 0;

            this.Entrada1.Accion = 0;
            this.Entrada2.Accion = 15;          // Botón manos libres NX-0885 Nº 1.
            this.Entrada3.Accion = 2;           // Grabar mensaje
            this.Entrada4.Accion = 2;           // Grabar mensaje
            this.Entrada5.Accion = 0;
            this.Entrada6.Accion = 15;          // Botón manos libres NX-0885 Nº 2.
            this.Entrada7.Accion = 0;
            this.Entrada8.Accion = 0;			// Acción: Ninguna

            // The choice list is built again here and replaces the one created above, and
            // ControlAudioSalida is set to 0 after its earlier 1, so a new instance ends with
            // value 0 and the labels of this second list.
            this._TiposControlAudioSalida = new List<ParCombo>();
            this._TiposControlAudioSalida.Add(new ParCombo(RecursosGestorClase.Controlado, 0));
            this._TiposControlAudioSalida.Add(new ParCombo(RecursosGestorClase.SiempreActivado, 1));

            this._TiposControlAudioSalida.Add(new ParCombo(RecursosGestorClase.SiempreDesactivado, 2));
            this.ControlAudioSalida = 0;
        }

        /// <summary>
        /// Empty body: adds no checks, so any property values pass.
        /// </summary>
        internal override void Validar()
        {

        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaRecurso = null, REC_Recurso padreRecurso = null)
        {
            // Reads otroRecurso's parent id before delegating, so otroRecurso must not be null;
            // zonaRecurso is not forwarded to NewValidador.
            NewValidador.Validar(recurso, this, padreRecurso, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }

        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            // Runs before the lookup below, so the FirstOrDefault search sees the list as
            // ReiniciarConfiguracion leaves it.
            this.DispositivoBus.ReiniciarConfiguracion(configuracion);

            int idParametroConfigurar;
            ParConfig parConfig;

            // Configuración de opciones varias
            idParametroConfigurar = 1400 + DispositivoBus.Posicion;
            // Reuses an entry with the same id if one exists, updating only the first match, and
            // adds one otherwise, so this step never adds a second entry for the id. With the
            // default position 10 the id is 1410.
            parConfig = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfigurar);
            if (parConfig == null)
                configuracion.Add(parConfig = new ParConfig(idParametroConfigurar, "0"));
            // The audio mode value, 0 to 2 from the combo, fills the low bits and the two flags
            // add 256 and 512, which do not overlap with those values; for example mode 1 with
            // both flags set gives 1 + 256 + 512 = 769, stored as the text "769".
            var desactivarControlPulsador = this.ControlAudioSalida;

            if (DesactivarControlPulsadorNX0885_1)
                desactivarControlPulsador += 256;

            if (DesactivarControlPulsadorNX0885_2)
                desactivarControlPulsador += 512;

            parConfig.Valor = desactivarControlPulsador.ToString();

            // Entradas
            this.Entrada1.GetConfiguracion(this.DispositivoBus.Posicion, 0, configuracion, this);
            // Inputs are numbered from 0 here, so Entrada1 gets index 0 and Entrada8 gets 7, all
            // with the same bus position used for the parameter above.
            this.Entrada2.GetConfiguracion(this.DispositivoBus.Posicion, 1, configuracion, this);
            this.Entrada3.GetConfiguracion(this.DispositivoBus.Posicion, 2, configuracion, this);
            this.Entrada4.GetConfiguracion(this.DispositivoBus.Posicion, 3, configuracion, this);
            this.Entrada5.GetConfiguracion(this.DispositivoBus.Posicion, 4, configuracion, this);
            this.Entrada6.GetConfiguracion(this.DispositivoBus.Posicion, 5, configuracion, this);
            this.Entrada7.GetConfiguracion(this.DispositivoBus.Posicion, 6, configuracion, this);
            this.Entrada8.GetConfiguracion(this.DispositivoBus.Posicion, 7, configuracion, this);
        }
    }
}
