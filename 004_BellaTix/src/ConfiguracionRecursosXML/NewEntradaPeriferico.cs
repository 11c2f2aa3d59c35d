/*
 * Describes one alarm input of a peripheral as an object that can be edited on screen, and turns
 * its settings into numbered configuration parameters for several controller models. The
 * constructor fills the choice lists, taking the image choices from the database. The Datasource_
 * properties hand those lists to the Combo-annotated fields. PostLayoutGestorClase adjusts the
 * generated form and swaps the plan-zone field for a button that opens a zone search.
 * GetConfiguracion merges this input's polarity, action, delay, zone, supervision and texts into a
 * shared ParConfig list, changing only the slot that belongs to numEntrada, so calls for several
 * inputs can write into the same list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using System.ComponentModel;
using Protocolo.Configuracion;
using BD;
using static PelveBex.GestorClase;
using System.Xml.Serialization;
using System.Windows.Forms;
using static PelveBex.PGFContenedorCliente;
using ProcesadorFichajesLib;
namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show this object as an expandable node with
    /// its public properties underneath.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class NewEntradaPeriferico : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Choice lists built once in the constructor; callers only receive copies of them through
        /// the Datasource_ properties.
        /// </summary>
        private List<ParCombo> _Polaridad;
        private List<ParCombo> _Zonas;
        private List<ParCombo> _Acciones;
        private List<ParCombo> _Imagenes;
        private int? _ZonaPlano;
        /// <summary>
        /// Starts true, so the PulsadorDeEntrada action is offered until the setter below is given
        /// false.
        /// </summary>
        private bool _EsPosibleEntradaComoSalida = true;

        /// <summary>
        /// The Combo strings name the Datasource_Polaridad property as the list source, with Texto
        /// and Valor as its display and value members. Polaridad becomes the high nibble of the
        /// function byte built in GetConfiguracion.
        /// </summary>
        [Programable]
        [Combo("Datasource_Polaridad", "Texto", "Valor")]
        public int Polaridad { get; set; }

        /// <summary>
        /// Accion becomes the low nibble of the function byte, so its value has to stay below 16
        /// for Polaridad to keep its own nibble.
        /// </summary>
        [Programable]
        [Combo("Datasource_Accion", "Texto", "Valor")]
        public int Accion { get; set; }

        /// <summary>
        /// Delay in seconds; GetConfiguracion packs it into one byte, either as seconds or as
        /// minutes with the high bit set.
        /// </summary>
        [Programable]
        public int Retraso { get; set; }

        /// <summary>
        /// Sets or clears this input's bit in parameter 1550 + posicionBus.
        /// </summary>
        [Programable]
        public bool Supervisar { get; set; }

        /// <summary>
        /// Zone index 0 to 15, taken from the 16 entries of Datasource_Zona; this lets it fit in
        /// one hex digit or nibble.
        /// </summary>
        [Programable]
        [Combo("Datasource_Zona", "Texto", "Valor")]
        public int Zona { get; set; }

        /// <summary>
        /// Sent as the long text, with a field size of 40 set in PostLayoutGestorClase; the medium
        /// and short texts below get 20 and 8.
        /// </summary>
        public String TextoLargo { get; set; }

        public String TextoMedio { get; set; }

        public String TextoCorto { get; set; }

        /// <summary>
        /// Its choices are REC_TipoRecurso IDs; GetConfiguracion does not encode this value.
        /// </summary>
        [Combo("Datasource_Imagen", "Texto", "Valor")]
        public int? Imagen { get; set; }

        /// <summary>
        /// Holds a PLA_Zona ID, edited through the button that PostLayoutGestorClase installs
        /// instead of a plain field.
        /// </summary>
        public int? ZonaPlano
        {
            get { return _ZonaPlano; }
            set { _ZonaPlano = value; }
        }

        /// <summary>
        /// Hidden from the grid and only set from code.
        /// </summary>
        [Browsable(false)]
        public bool EsPosibleEntradaComoSalida
        {
            get { return _EsPosibleEntradaComoSalida; }
            set
            {
                _EsPosibleEntradaComoSalida = value;
                // Setting this to false removes the PulsadorDeEntrada action from the list;
                // setting it back to true does not add it again.
                if (!_EsPosibleEntradaComoSalida)
                    _Acciones.RemoveAll(x => (int)x.Valor == (int)TipoAccionAlarmaPeriferico.PulsadorDeEntrada);
            }
        }

        /// <summary>
        /// Builds the fixed polarity, action and zone lists, then reads the resource types from the
        /// database, so each new instance runs a query.
        /// </summary>
        public NewEntradaPeriferico()
        {
            _Polaridad = new List<ParCombo>();
            _Polaridad.Add(new ParCombo(RecursosGestorClase.NormalNA, (int)TipoEntradaAlarma.NormalmenteAbierto));
            _Polaridad.Add(new ParCombo(RecursosGestorClase.InversaNC, (int)TipoEntradaAlarma.NormalmenteCerrado));
            _Polaridad.Add(new ParCombo(RecursosGestorClase.Cambio, (int)TipoEntradaAlarma.Cambio_AbreCierra));
            _Polaridad.Add(new ParCombo(RecursosGestorClase.Desactivada, (int)TipoEntradaAlarma.Desactivada));

            _Acciones = new List<ParCombo>();
            _Acciones.Add(new ParCombo(RecursosGestorClase.Alarma, (int)TipoAccionAlarmaPeriferico.AlarmaYEmision));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Ninguna, (int)TipoAccionAlarmaPeriferico.NoActuar));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSoloDeNoche, (int)TipoAccionAlarmaPeriferico.AlarmaYEmisionSoloNoche));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSinAudio, (int)TipoAccionAlarmaPeriferico.AlarmaYEmisionSinAudio));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSinAudioSoloNoche, (int)TipoAccionAlarmaPeriferico.AlarmaYEmisionSinAudioSoloNoche));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Notificar, (int)TipoAccionAlarmaPeriferico.NotificarEmision));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AtenderPresenciaEnModoHospital, (int)TipoAccionAlarmaPeriferico.EmitirAtencion));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Baño, (int)TipoAccionAlarmaPeriferico.EmitirBano));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Monitor, (int)TipoAccionAlarmaPeriferico.EmitirMonitor));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Médico, (int)TipoAccionAlarmaPeriferico.EmitirMedico));
            _Acciones.Add(new ParCombo(RecursosGestorClase.BañoSilenciosa, (int)TipoAccionAlarmaPeriferico.EmitirBanoAudioDesactivado));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Salida, (int)TipoAccionAlarmaPeriferico.PulsadorDeEntrada));

            _Zonas = new List<ParCombo>();
            // Values run from 0 to 15 while the text uses i + 1, so value 0 shows as zone 1
            // through the Zona0 format string.
            for (int i = 0; i < 16; ++i)
                _Zonas.Add(new ParCombo(String.Format(RecursosGestorClase.Zona0, (i + 1)), i));

            BDDataContext bd = new BDDataContext();

            _Imagenes = new List<ParCombo>();

            // Ordered by Referencia so the image combo lists the types alphabetically, with the
            // type ID stored as the value.
            foreach (REC_TipoRecurso tipo in bd.REC_TipoRecursos.OrderBy(x => x.Referencia))
            {
                _Imagenes.Add(new ParCombo(tipo.Referencia, tipo.ID));
            }
        }

        internal override void Validar()
        {

        }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Polaridad
        {
            // ToList returns a new list, so a caller can change what it gets without changing this
            // object's choices.
            get
            { return _Polaridad.ToList(); }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Zona
        {
            get
            {
                return _Zonas.ToList();
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Accion
        {
            get
            {
                return _Acciones.ToList();
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Imagen
        {
            get
            {
                return _Imagenes.ToList();
            }
        }

        /// <summary>
        /// Runs on the GestorClase built for this object, and each change is skipped when that
        /// field is absent.
        /// </summary>
        public void PostLayoutGestorClase(GestorClase gc)
        {
            if (gc["TextoLargo"] != null)
                ((GestorClase.CampoTexto)gc["TextoLargo"]).Tamano = 40;

            if (gc["TextoMedio"] != null)
                ((GestorClase.CampoTexto)gc["TextoMedio"]).Tamano = 20;

            if (gc["TextoCorto"] != null)
                ((GestorClase.CampoTexto)gc["TextoCorto"]).Tamano = 8;

            if (gc["ZonaPlano"] != null)
            {
                // Built from the existing ZonaPlano field and starts with the current ID as its
                // value.
                CampoBoton cb = new CampoBoton(gc["ZonaPlano"]);
                cb.Valor = ZonaPlano;

                if (ZonaPlano.HasValue)
                {
                    using (BDDataContext bd = new BDDataContext())
                    {
                        PLA_Zona zona = bd.PLA_Zonas.FirstOrDefault(x => x.ID == ZonaPlano.Value);
                        // The button shows the zone name, or stays blank when the stored ID no
                        // longer matches any PLA_Zona row.
                        cb.TextoBoton = zona != null ? zona.Nombre : "";
                    }
                }

                // The button replaces the original field in the layout, and the click handler is
                // attached after that.
                gc.Configuracion.Replace(gc["ZonaPlano"], cb);
                cb.Click += new CampoBoton.BotonPulsado_Delegate(OnPulsadoBotonZona);
            }
        }

        private void OnPulsadoBotonZona(object sender, CampoBoton campo, EventArgs e)
        {
            // Opens a modal zone search; a null result is handled below as clearing the selection.
            var modal = IContenedorCliente.BuscarElementoModal(Buscadores.DeZonas());
            
            if (modal.HasValue)
            {
                using (BDDataContext bd = new BDDataContext())
                {
                    PLA_Zona zona = bd.PLA_Zonas.FirstOrDefault(x => x.ID == modal.Value);
                    // The chosen ID goes into the button's Valor; ZonaPlano itself is not set
                    // here.
                    campo.Valor = modal;
                    campo.TextoBoton = zona.Nombre;
                }
            }
            else
            {
                // No selection clears both the value and the text shown on the button.
                campo.Valor = null;
                campo.TextoBoton = "";
            }
        }




        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
        }

        /// <summary>
        /// Writes or merges entries keyed by the base IDs 1350, 1400, 1450, 1500 and 1550 plus
        /// posicionBus. Existing values are read back first and only this input's slot is replaced,
        /// so other inputs already stored in the list keep their settings. The layout of each slot
        /// depends on the concrete type of cfgReferencia.
        /// </summary>
        public void GetConfiguracion(int posicionBus, int numEntrada, List<ParConfig> configuracion, ConfiguracionRecursoXML cfgReferencia)
        {
            //Tipo funcion y zona
            int idParametroConfigurar = 0;
            // Function byte: polarity in the high nibble and action in the low nibble.
            idParametroConfigurar = 1350 + posicionBus;
            int nuevoValor;
            string nuevoValorHex;
            string valorActualConfigurado;
            ParConfig parametroConfigurar;
            string valorreplace1;
            string valorreplace2;
            // These models store the value as a 20-character hex string, two characters per input,
            // covering inputs 0 to 9. On NX0034, input 10 is handled in the 1400 block instead.
            if ((cfgReferencia is NewNX0034 && numEntrada < 10) || cfgReferencia is NewNX0037)
            {
                // Example: Polaridad 1 and Accion 2 give 0x12, written as "12".
                nuevoValor = Polaridad << 4 | Accion;
                nuevoValorHex = nuevoValor.ToString("X2");
                valorActualConfigurado = "00000000000000000000";
                parametroConfigurar = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfigurar);
                if (parametroConfigurar == null)
                {
                    parametroConfigurar = new ParConfig(idParametroConfigurar, valorActualConfigurado);
                    configuracion.Add(parametroConfigurar);
                }
                else
                {
                    valorActualConfigurado = parametroConfigurar.Valor;
                    if (string.IsNullOrEmpty(valorActualConfigurado))
                        valorActualConfigurado = "00000000000000000000";

                    // Short values are padded with '0' and long ones cut to 20 characters, so the
                    // Substring calls below always find ten two-character slots.
                    while (valorActualConfigurado.Length < 20)
                        valorActualConfigurado += "0";
                }

                valorActualConfigurado = valorActualConfigurado.Substring(0, 20);

                // Keeps everything around this input's slot; with numEntrada 3, characters 6 and 7
                // are replaced.
                valorreplace1 = valorActualConfigurado.Substring(0, numEntrada * 2);
                valorreplace2 = valorActualConfigurado.Substring((numEntrada + 1) * 2);



                parametroConfigurar.Valor = valorreplace1 + nuevoValorHex + valorreplace2;
            }
            else if (cfgReferencia is NewNX0030 || cfgReferencia is NewNX0125 || cfgReferencia is NewNX0390)
            {
                parametroConfigurar = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfigurar);
                int valorActualFunciones = 0;
                int valorNew = 0;
                // Mask for one byte; these models store the parameter as a decimal integer string
                // with one byte per input.
                int setValorZero = 255;//11111111
                if (parametroConfigurar == null)
                {
                    parametroConfigurar = new ParConfig(idParametroConfigurar, "0");
                    configuracion.Add(parametroConfigurar);
                }
                else
                {
                    // The stored text must be a decimal integer, because Int32.Parse throws on
                    // anything else.
                    valorActualFunciones = Int32.Parse(parametroConfigurar.Valor);
                }

                // Example: numEntrada 1 gives mask 0xFF00; with Polaridad 1 and Accion 2 the new
                // byte becomes 0x1200, and the other bytes keep their values. A byte at numEntrada
                // 3 sets the sign bit, which ToString and Int32.Parse carry through as a negative
                // number.
                setValorZero <<= (numEntrada * 8);
                valorActualFunciones &= ~setValorZero; /*------------> Colocado en 0's el numero hexa indicado del desplazamiento de la entrada */
                valorNew = ((Polaridad << 4) | Accion) << (numEntrada * 8);
                parametroConfigurar.Valor = (valorActualFunciones | valorNew).ToString();
            }
            //Retraso
            idParametroConfigurar = 1400 + posicionBus;
            // On NX0034, input 10 carries the function byte and the delay together in a single
            // four-hex-digit value, which replaces whatever was stored before.
            if (cfgReferencia is NewNX0034 && numEntrada == 10)
            {
                //nova logica nx0034, todo en la en trada 11


                parametroConfigurar = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfigurar);
                int valorRetardo = 0;
                int valorRetardoHex;
                if (parametroConfigurar == null)
                    configuracion.Add(parametroConfigurar = new ParConfig(idParametroConfigurar, "0000"));

                // Example: Polaridad 1, Accion 2 and Retraso 30 give 0x1200 | 0x1E = 0x121E,
                // written as "121E".
                valorRetardo = ((Polaridad << 4) | Accion) << 8;

                // Delays below 127 are stored as plain seconds. From 127 up, the value becomes
                // 0x80 | minutes, where the minutes are Retraso / 60 capped at 127. So 300 s gives
                // 0x85, 127 s gives 0x82, and 10000 s gives 0xFF.
                if (Retraso < 127)//si es menor a 127 metemos el valor directo en los segundos
                    valorRetardo |= Retraso;
                else
                {
                    //pasar de segundos a minutos
                    valorRetardoHex = (Retraso / 60) > 127 ? 127 : (Retraso / 60);
                    valorRetardo |= (0x80 | valorRetardoHex);
                }
                parametroConfigurar.Valor = valorRetardo.ToString("X4");
            }
            //Retraso
            idParametroConfigurar = 1450 + posicionBus;
            // Delay parameter for the integer-based models: one byte per input, cleared and then
            // refilled in the same way as the 1350 value.
            if (cfgReferencia is NewNX0030 || cfgReferencia is NewNX0125 || cfgReferencia is NewNX0390)
            {
                /*------------>> Logica original del Retardo <<------------*/
                int valorActualFunciones = 0;
                int valorNew = 0;
                int setValorZero = 255;//8 bits en 1 
                parametroConfigurar = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfigurar);
                if (parametroConfigurar == null)
                {
                    parametroConfigurar = new ParConfig(idParametroConfigurar, "0");
                    configuracion.Add(parametroConfigurar);
                }
                else
                {
                    valorActualFunciones = Int32.Parse(parametroConfigurar.Valor);
                }

                // Uses the same seconds-or-minutes encoding as the NX0034 input 10 case.
                if (Retraso < 127)//si es menor a 127 metemos el valor directo en los segundos
                    valorNew = Retraso;
                else
                {
                    //pasar de segundos a minutos
                    int valorRetardoHex = (Retraso / 60) > 127 ? 127 : (Retraso / 60);
                    valorNew = (0x80 | valorRetardoHex);
                }

                // Example: numEntrada 2 with Retraso 300 puts 0x85 at bits 16 to 23, that is
                // 0x850000.
                valorNew = valorNew << (numEntrada * 8);
                setValorZero = setValorZero << (numEntrada * 8);
                valorActualFunciones &= ~setValorZero; /*------> Coloca en 0's el número hexadecimal segun el desplazamiento de la posición*/
                parametroConfigurar.Valor = (valorActualFunciones | valorNew).ToString();

            }
            else if (cfgReferencia is NewNX0034 && numEntrada != 10 || cfgReferencia is NewNX0037)
            {
                //nueva logica en la nx0034, esta entrada se empezarà a tener en cuenta del 0 al 9, el valor de la entrada 11 (numEntrada == 10) es el del tiempor total de retardo


                valorActualConfigurado = "00000000000000000000";

                // Since && binds tighter than ||, this branch covers NX0034 inputs other than 10,
                // plus every NX0037 input. Each delay byte becomes two hex characters in a
                // 20-character string.
                int valorRetardo = 0;
                if (Retraso < 127)//si es menor a 127 metemos el valor directo en los segundos
                    valorRetardo |= Retraso;
                else
                {
                    //pasar de segundos a minutos
                    int valorRetardoHex = (Retraso / 60) > 127 ? 127 : (Retraso / 60);
                    valorRetardo |= (0x80 | valorRetardoHex);
                }


                parametroConfigurar = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfigurar);
                if (parametroConfigurar == null)
                {
                    parametroConfigurar = new ParConfig(idParametroConfigurar, valorActualConfigurado);
                    configuracion.Add(parametroConfigurar);
                }
                else
                {
                    valorActualConfigurado = parametroConfigurar.Valor;
                    if (string.IsNullOrEmpty(valorActualConfigurado))
                        valorActualConfigurado = "00000000000000000000";

                    while (valorActualConfigurado.Length < 20)
                        valorActualConfigurado += "0";
                }

                valorActualConfigurado = valorActualConfigurado.Substring(0, 20);
                // The delay byte replaces characters numEntrada*2 and numEntrada*2+1; the string
                // is padded and cut to 20 the same way as the function string.
                nuevoValorHex = valorRetardo.ToString("X2");

                //10 -> valor 11 se ignora
                valorreplace1 = valorActualConfigurado.Substring(0, numEntrada * 2);
                valorreplace2 = valorActualConfigurado.Substring((numEntrada + 1) * 2);

                parametroConfigurar.Valor = valorreplace1 + nuevoValorHex + valorreplace2;
            }
            // Zone parameter; how wide each input's field is depends on the model.
            idParametroConfigurar = 1500 + posicionBus;
            int valorZonaActual = 0;
            int nuevoValorZona = 0;
            ParConfig parametroConfigurarZona = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfigurar);
            // NX0030 uses one nibble per input, so zones 0 to 15 fit exactly. Example: numEntrada
            // 2 with Zona 5 clears mask 0xF00 and ORs in 0x500.
            if (cfgReferencia is NewNX0030)
            {
                if (parametroConfigurarZona == null)
                {
                    parametroConfigurarZona = new ParConfig(idParametroConfigurar, "0");
                    configuracion.Add(parametroConfigurarZona);
                }
                else
                {
                    valorZonaActual = Int32.Parse(parametroConfigurarZona.Valor);
                }

                int setValorZeroZona = 15;//4 bits en 1 
                nuevoValorZona = this.Zona << (numEntrada * 4);

                setValorZeroZona <<= (numEntrada * 4);

                valorZonaActual &= ~setValorZeroZona; /*------> Coloca en 0's el número hexadecimal segun el desplazamiento de la posición*/
                nuevoValorZona = (valorZonaActual | nuevoValorZona);

                parametroConfigurarZona.Valor = nuevoValorZona.ToString();

            }
            else if (cfgReferencia is NewNX0125 || cfgReferencia is NewNX0390)
            {
                if (parametroConfigurarZona == null)
                {
                    parametroConfigurarZona = new ParConfig(idParametroConfigurar, "0");
                    configuracion.Add(parametroConfigurarZona);
                }
                else
                {
                    valorZonaActual = Int32.Parse(parametroConfigurarZona.Valor);
                }

                // NX0125 and NX0390 use a full byte per input, with the same clear-then-OR merge
                // as the other integer parameters.
                int setValorZeroZona = 255;//8 bits en 1 

                setValorZeroZona <<= (numEntrada * 8);

                valorZonaActual &= ~setValorZeroZona; /*------> Coloca en 0's el número hexadecimal segun el desplazamiento de la posición*/
                nuevoValorZona = (valorZonaActual | (this.Zona << (numEntrada * 8)));

                parametroConfigurarZona.Valor = nuevoValorZona.ToString();

                parametroConfigurarZona = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfigurar);
            }
            else if (cfgReferencia is NewNX0034 || cfgReferencia is NewNX0037)
            {
                // NX0034 and NX0037 keep one hex character per input, with 11 and 8 characters
                // respectively.
                nuevoValorZona = this.Zona;
                // The default length matches the input count, so on NX0034 input 10 uses the last
                // character.
                string valorInicialZona = cfgReferencia is NewNX0034 ? "00000000000" : "00000000";
                //despues dependeran de que entrada de valor
                if (parametroConfigurarZona == null)
                {
                    //no tenemos nada
                    parametroConfigurarZona = new ParConfig(idParametroConfigurar, valorInicialZona);
                    configuracion.Add(parametroConfigurarZona);
                }
                else
                {
                    //romper valor actual, reemplazar la parte de lo que se quiere poner, y juntar
                    if (string.IsNullOrEmpty(parametroConfigurarZona.Valor))
                        valorInicialZona = parametroConfigurarZona.Valor = cfgReferencia is NewNX0034 ? "00000000000" : "00000000";
                    else
                        valorInicialZona = parametroConfigurarZona.Valor;

                    // Short values are padded to the model's length with '0'; longer stored values
                    // keep their length, since nothing here cuts them.
                    if (cfgReferencia is NewNX0034)
                        while (valorInicialZona.Length < 11)
                            valorInicialZona += "0";
                    else if (cfgReferencia is NewNX0037)
                        while (valorInicialZona.Length < 8)
                            valorInicialZona += "0";
                }

                //Var1 = numEntrada
                //Var2 = 10 - (numEntrada+1)
                //10 -> valor 11 se ignora
                string valorreplace1Zona = valorInicialZona.Substring(0, numEntrada);
                // Skips exactly one character, the slot of this input.
                string valorreplace2Zona = valorInicialZona.Substring(numEntrada +1);

                // Zona is written with the "X1" format, so 0 to 15 each become a single hex digit
                // (for example, 10 becomes "A"), which keeps the string length unchanged.
                parametroConfigurarZona.Valor = valorreplace1Zona + nuevoValorZona.ToString("X1") + valorreplace2Zona;
            }

            // Supervision is one bit per input, held in a decimal integer string.
            idParametroConfigurar = 1550 + posicionBus; //Supervisión
            var supervisionEnEntrada = numEntrada;
            ParConfig parametroConfigurarSupervision = configuracion.FirstOrDefault(x => x.IDParametro == idParametroConfigurar);
            if (parametroConfigurarSupervision == null)
            {
                parametroConfigurarSupervision = new ParConfig(idParametroConfigurar, "0");
                configuracion.Add(parametroConfigurarSupervision);
            }

            int valorActualSupervision = Int32.Parse(parametroConfigurarSupervision.Valor);
            int setValorZeroSupervision = 0x01;//para colocar el pininout a desenable
            int valor = 0x01;//valor para configurar el pininout 

            // The input's bit is cleared first, so a false Supervisar also turns it off;
            // numEntrada 2 clears and sets bit 0b100.
            setValorZeroSupervision <<= supervisionEnEntrada;
            valorActualSupervision &= ~setValorZeroSupervision; /*------> Coloca en 0's el número hexadecimal segun el desplazamiento de la posición*/

            if (this.Supervisar)
            {
                valor <<= supervisionEnEntrada;
                valorActualSupervision |= valor;
            }

            parametroConfigurarSupervision.Valor = valorActualSupervision.ToString();


            int auxEntrada = numEntrada;
            // On NX0125 and NX0390 the index is lowered by one, so the text prefix written below,
            // entrada + 1, equals numEntrada on those models.
            if (cfgReferencia is NewNX0125 || cfgReferencia is NewNX0390) // Direferencia de Entradas Manual
                auxEntrada = auxEntrada - 1;
            GetConfiguracionTextos(posicionBus, auxEntrada, configuracion);

            //posicionBus posicion del CD en la unidad
            //numEntrada la entrada del CD fisico
            //mandar pines inout 
            //mandar la configuracion de la entrada
            //si el SD tuviera alguna configuración específica en la entrada también se la enviaría de la misma forma que con el CD
        }

        /// <summary>
        /// Writes the long, medium and short texts under IDs 30000+k, 31000+k and 32000+k, which
        /// share one offset k. Each value starts with a four-hex-digit prefix that identifies the
        /// module and the input.
        /// </summary>
        public void GetConfiguracionTextos(int posicionBus, int entrada, List<ParConfig> configuracion)
        {
            // Returns only when all three texts are empty; otherwise all three are written, and an
            // empty one is sent as the prefix alone.
            if (string.IsNullOrEmpty(this.TextoLargo) && string.IsNullOrEmpty(this.TextoMedio) && string.IsNullOrEmpty(this.TextoCorto))
                return;

            int contador = 30000;
            string valorConfigurar;
            // This finds the first long-text ID that is free or already holds this input's own long
            // text (its module and input prefix), so texts exported again are replaced. If 30000 to
            // 30999 are all taken, contador ends at 31000 and the IDs fall into the medium-text range.
            while (contador < 31000)
            {
                if (configuracion.FirstOrDefault(x => x.IDParametro == contador && !x.Valor.StartsWith(((posicionBus + 16) - 1).ToString("X2") + (entrada + 1).ToString("X2"))) == null)
                {
                    break;
                }
                contador++;
            }

            int idParametro = contador;

            // Example: posicionBus 1 and entrada 0 give "10" + "01", so the long text is stored as
            // "1001" followed by TextoLargo.
            valorConfigurar = (((posicionBus + 16) - 1).ToString("X2") + (entrada + 1).ToString("X2") + this.TextoLargo);
            // The old entry with this ID is removed before the new one is added, so each text ID
            // appears only once.
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, valorConfigurar));

            // The medium and short texts reuse the offset found for the long text, which keeps all
            // three texts of an input at matching positions in their ranges.
            idParametro = 31000 + (contador - 30000);

            valorConfigurar = (((posicionBus + 16) - 1).ToString("X2") + (entrada + 1).ToString("X2") + this.TextoMedio);
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, valorConfigurar));

            idParametro = 32000 + (contador - 30000);

            valorConfigurar = (((posicionBus + 16) - 1).ToString("X2") + (entrada + 1).ToString("X2") + this.TextoCorto);
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, valorConfigurar));
        }

    }
}
