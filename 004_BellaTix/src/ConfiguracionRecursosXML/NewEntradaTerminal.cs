/*
 * Holds the settings of one wired terminal input and writes them as numbered protocol parameters.
 * Its option lists are static and built once by the static constructor, which reads the images
 * list from REC_TipoRecursos. The property grid reaches these lists through the Datasource_
 * properties named in the Combo attributes. PostLayoutGestorClase sizes the text fields and turns
 * ZonaPlano into a zone-picking button. GetConfiguracion takes the input number from the caller
 * and writes five parameters at fixed bases plus that number. It ends with GetConfiguracionTextos,
 * which fills the shared text blocks from 30000.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using PelveBex;
using System.Windows.Forms;
using static PelveBex.PGFContenedorCliente;
using BD;

namespace BellaTix.ConfiguracionRecursosXML
{
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class NewEntradaTerminal : ConfiguracionRecursoXML
    {
        #region Enumas_Lists

        /// <summary>
        /// Static lists are shared by every instance and filled once per process, so the image
        /// query runs only when the type is first used. A database error there surfaces as a
        /// TypeInitializationException.
        /// </summary>
        private static List<ParCombo> _Polaridad;        

        private static List<ParCombo> _Zonas;

        private static List<ParCombo> _Acciones;

        private static List<ParCombo> _Imagenes;

        #endregion

        #region Propiedades

        /// <summary>
        /// ToList returns a copy, so callers cannot alter the shared static lists. Each getter is
        /// found by the name string in its Combo attribute.
        /// </summary>
        [XmlIgnore, System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Polaridad
        {
            get { return _Polaridad.ToList(); }
        }

        [XmlIgnore, System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Zona
        {
            get { return _Zonas.ToList(); }
        }

        [XmlIgnore, System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Accion
        {
            get { return _Acciones.ToList(); }
        }

        [XmlIgnore, System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Imagen
        {
            get { return _Imagenes.ToList(); }
        }

        /// <summary>
        /// The TagOffsetParametro values equal the bases that GetConfiguracion adds numEntrada to
        /// (500, 520, 540, 560, 580), so a change to one must be made in the other too.
        /// </summary>
        [GestorClase.Combo("Datasource_Polaridad", "Texto", "Valor")]
        [GestorClase.TagOffsetParametro(500)]
        public int Polaridad { get; set; }

        [GestorClase.Combo("Datasource_Accion", "Texto", "Valor")]
        [GestorClase.TagOffsetParametro(520)]
        public int Accion { get; set; }

        /// <summary>
        /// Values below 127 are sent unchanged. From 127 up, GetConfiguracion sends Retraso / 60,
        /// capped at 127, with bit 128 set.
        /// </summary>
        [GestorClase.TagOffsetParametro(540)]
        public int Retraso { get; set; }

        [GestorClase.TagOffsetParametro(580)]
        public bool Supervisar { get; set; }       

        /// <summary>
        /// Zone value 1 to 16, sent unchanged. The wireless device instead stores 0 to 15 and adds
        /// one.
        /// </summary>
        [GestorClase.Combo("Datasource_Zona", "Texto", "Valor")]
        [GestorClase.TagOffsetParametro(560)]
        public int Zona { get; set; }

        public string TextoLargo { get; set; }

        public string TextoMedio { get; set; }

        public string TextoCorto { get; set; }

        [GestorClase.Combo("Datasource_Imagen", "Texto", "Valor")]
        public int? Imagen { get; set; }

        /// <summary>
        /// Plan zone id, edited through the button from PostLayoutGestorClase; null means none.
        /// </summary>
        public int? ZonaPlano { get; set; }

        #endregion

        /// <summary>
        /// Constructor estático.
        /// </summary>
        static NewEntradaTerminal()
        {
            // Polarity values run 0 to 3, and the instance constructor picks 1.
            _Polaridad = new List<ParCombo>();
            _Polaridad.Add(new ParCombo(RecursosGestorClase.NormalNA, 0));
            _Polaridad.Add(new ParCombo(RecursosGestorClase.InversaNC, 1));
            _Polaridad.Add(new ParCombo(RecursosGestorClase.Cambio, 2));
            _Polaridad.Add(new ParCombo(RecursosGestorClase.Desactivada, 3));            

            // Fifteen actions with values 0 and 2 to 15. Value 1 is absent, so Accion stores the
            // value and not a list position.
            _Acciones = new List<ParCombo>();
            _Acciones.Add(new ParCombo(RecursosGestorClase.Alarma, 0));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Ninguna, 2));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSoloDeNoche, 3));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSinAudio, 4));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSinAudioSoloNoche, 5));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Notificar, 6));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaPeriodo, 7));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaPeriodoSinAudio, 8));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AtenderPresenciaEnModoHospital, 9));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Baño, 10));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Monitor, 11));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Médico, 12));
            _Acciones.Add(new ParCombo(RecursosGestorClase.BañoSilenciosa, 13));
            _Acciones.Add(new ParCombo(RecursosGestorClase.BanoBanoMedico, 14));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Salida, 15));
            
            _Zonas = new List<ParCombo>();
            // Zones use the same number for value and label, 1 to 16.
            for (int i = 1; i <= 16; i++)
            {
                _Zonas.Add(new ParCombo(String.Format(RecursosGestorClase.Zona0, i), i));
            }            

            // Each resource type row adds its Referencia as the label and its ID as the value,
            // ordered by Referencia.
            if (_Imagenes == null)
            {
                _Imagenes = new List<ParCombo>();
                using (BD.BDDataContext context = new BDDataContext())
                {
                    foreach (var iterador in context.REC_TipoRecursos.OrderBy(x => x.Referencia))
                    {
                        _Imagenes.Add(new ParCombo(iterador.Referencia, iterador.ID));
                    }
                }
            }
        }

        #region Public functions
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public NewEntradaTerminal()
        {
            this.Polaridad = 1;
            this.Accion = 0;
            this.Zona = 1;
            this.Imagen = 331;
        }

        /// <summary>
        /// Valida este recurso.
        /// </summary>
        internal override void Validar()
        {
            
        }

        /// <summary>
        /// Each text field gets its size (40, 20 and 8) only when gc contains that field, since the
        /// indexer result is checked first.
        /// </summary>
        public void PostLayoutGestorClase(PelveBex.GestorClase gc)
        {
            if (gc["TextoLargo"] != null)
            {
                ((GestorClase.CampoTexto)gc["TextoLargo"]).Tamano = 40;
            }

            if (gc["TextoMedio"] != null)
            {
                ((GestorClase.CampoTexto)gc["TextoMedio"]).Tamano = 20;
            }

            if (gc["TextoCorto"] != null)
            {
                ((GestorClase.CampoTexto)gc["TextoCorto"]).Tamano = 8;
            }
            
            // Swaps the ZonaPlano field for a button showing the zone name. The Click handler is
            // hooked after Replace, on the button that is now in the layout.
            if (gc["ZonaPlano"] != null)
            {
                var campo = new GestorClase.CampoBoton(gc["ZonaPlano"]);
                campo.Valor = ZonaPlano;
                if (ZonaPlano.HasValue)
                {
                    using (BDDataContext context = new BDDataContext())
                    {
                        // FirstOrDefault gives null if the zone was deleted, and the button text
                        // is then left empty.
                        var zona = context.PLA_Zonas.FirstOrDefault(x => x.ID == ZonaPlano.Value);
                        campo.TextoBoton = zona != null ? zona.Nombre : "";
                    }
                }

                gc.Configuracion.Replace(gc["ZonaPlano"], campo);
                campo.Click += OnPulsadoBotonZona;
            }            
        }

        /// <summary>
        /// Shows the modal zone search. A non-null id sets the button value and the zone name. A
        /// null result clears both, dropping any earlier pick.
        /// </summary>
        private void OnPulsadoBotonZona(object sender, GestorClase.CampoBoton campo, EventArgs e)
        {
            int? idElemento = PelveBex.PGFContenedorCliente.IContenedorCliente.BuscarElementoModal(Buscadores.DeZonas());
            if (idElemento.HasValue)
            {
                using (BDDataContext context = new BDDataContext())
                {
                    var zona = context.PLA_Zonas.FirstOrDefault(x => x.ID == idElemento.Value);
                    campo.Valor = idElemento.Value;
                    campo.TextoBoton = zona.Nombre;
                }
            }
            else
            {
                campo.Valor = null;
                campo.TextoBoton = "";
            }
        }

        /// <summary>
        /// Determina si la configuración es compatible con un recurso.
        /// </summary>
        /// <param name="recursoAValidar">El recurso cuya compatibilidad se desea validar.</param>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            
        }

        #endregion

        #region MetodosAuxiliaresBellaTix

        /// <summary>
        /// numEntrada comes from the caller, not from a property. RemoveAll followed by Add keeps
        /// one entry per id, so numEntrada 2 writes ids 502, 522, 542, 562 and 582 and then its
        /// texts.
        /// </summary>
        public void GetConfiguracion(int numEntrada, List<Protocolo.Configuracion.ParConfig> configuracion)
        {
            int idParametro = 0;
            string valor = "";

            //Polaridad
            idParametro = 500 + numEntrada;
            valor = Polaridad.ToString();
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            //Accion
            idParametro = 520 + numEntrada;
            valor = Accion.ToString();
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            //Retraso
            idParametro = 540 + numEntrada;

            // Packing traced: 300 gives 300 / 60 = 5, sent as 133. 127 gives 2, sent as 130. 9000
            // gives 150, capped to 127, sent as 255.
            if (Retraso < 127)
                valor = Retraso.ToString();
            else
            {
                var tmp = (Retraso / 60 > 127 ? 127 : Retraso / 60);
                valor = (128 | tmp).ToString();
            }
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            //Zona
            idParametro = 560 + numEntrada;
            valor = Zona.ToString();
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            //Supervisar
            idParametro = 580 + numEntrada;
            valor = Supervisar ? "1" : "0";
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            // Texts are keyed by numEntrada itself, so input 10 gives the hex byte 0A. The
            // wireless device uses Posicion - 1 instead.
            GetConfiguracionTextos(numEntrada, configuracion);
        }

        /// <summary>
        /// Text parameters go in three blocks: long text from 30000, medium at +1000 and short at
        /// +2000. They all share one slot found by scanning the long block for the first one that
        /// is free or already holds this input's long text. If no text is set, nothing is added.
        /// </summary>
        public void GetConfiguracionTextos(int entrada, List<Protocolo.Configuracion.ParConfig> configuracion)
        {
            // Nothing is written when all three texts are empty. Otherwise each of the three
            // blocks gets an entry, and an empty text becomes the bare prefix.
            if (String.IsNullOrEmpty(this.TextoLargo) && String.IsNullOrEmpty(this.TextoMedio) && String.IsNullOrEmpty(this.TextoCorto))
                return;

            //Se obtiene el siguiente offset libre.
            int contador = 30000;
            // If 30000 to 30999 are all taken, contador ends at 31000. The long text then lands in
            // the medium block. A slot whose value starts with this input's prefix is its own from
            // an earlier export and is taken again, so the texts are replaced.
            while (contador < 31000)
            {
                // The prefix is "00" plus the input number in two hex digits, so input 3 gives
                // 0003. A slot counts as taken only when its value lacks this prefix.
                if (configuracion.FirstOrDefault(x => x.IDParametro == contador && !x.Valor.StartsWith("00" + entrada.ToString("X2"))) == null)
                    break;
                contador++;
            }

            int idParametro = contador;
            string valor = "00" + entrada.ToString("X2") + this.TextoLargo;
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));
            
            //Tratamiento de texto medio
            idParametro = contador + 1000;
            valor = "00" + entrada.ToString("X2") + this.TextoMedio;
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            //Tratamiento de texto corto
            idParametro = contador + 2000;
            valor = "00" + entrada.ToString("X2") + this.TextoCorto;
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));
        }

        #endregion
    }
}
