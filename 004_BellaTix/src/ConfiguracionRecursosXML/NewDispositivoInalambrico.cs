/*
 * Holds the settings of one wireless device and turns them into numbered protocol parameters. The
 * constructor fills four option lists, one of them read from REC_TipoRecursos, and the property
 * grid reads them through the Datasource_ properties named in the Combo attributes.
 * PostLayoutGestorClase sizes the three text fields and swaps the ZonaPlano field for a button.
 * That button's click handler opens a zone search and writes the picked zone back onto the button.
 * GetConfiguracion writes the device parameters keyed by Posicion and then calls
 * GetConfiguracionTextos, which puts the texts into the shared blocks that start at 30000.
 * Checking of the RF code and of compatibility with other resources is handed to
 * NewValidadorInalambrico.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using BD;
using PelveBex;
using static PelveBex.PGFContenedorCliente;

namespace BellaTix.ConfiguracionRecursosXML
{
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class NewDispositivoInalambrico : ConfiguracionRecursoXML
    {
        #region Enumas_Lists

        /// <summary>
        /// Option lists are instance fields, so each new device rebuilds them, including one
        /// database read for the images.
        /// </summary>
        private List<ParCombo> _Zonas;

        private List<ParCombo> _Acciones;

        private List<ParCombo> _Imagenes;

        private List<ParCombo> _Posiciones;

        #endregion

        #region Propiedades

        /// <summary>
        /// Each Datasource_ getter returns a new list via ToList, so a caller that edits it leaves
        /// the options untouched. The Combo attributes find these getters by a name string, so a
        /// rename must be made in both places.
        /// </summary>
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

        [XmlIgnore, System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Posicion
        {
            get { return _Posiciones.ToList(); }
        }

        /// <summary>
        /// Validar checks this code against the resource type, and GetConfiguracion sends it
        /// unchanged as parameter 1100 + Posicion.
        /// </summary>
        [System.ComponentModel.Category("0001InformacionRadiofrecuencia")]        
        public int Codigo { get; set; }

        /// <summary>
        /// Slot 1 to 16 that every generated parameter id is offset by. It also sets the hex byte
        /// after the 02 text prefix: Posicion 1 gives 00 and Posicion 16 gives 0F.
        /// </summary>
        [System.ComponentModel.Category("0001InformacionRadiofrecuencia"), GestorClase.Combo("Datasource_Posicion", "Texto", "Valor")]
        public int Posicion { get; set; }

        [System.ComponentModel.Category("0005Alarmas"), GestorClase.Combo("Datasource_Accion", "Texto", "Valor")]
        public int Accion { get; set; }        

        /// <summary>
        /// Zero-based index into the 16 zone options. GetConfiguracion sends it plus one, so index
        /// 0, labelled zone 1, goes out as 1.
        /// </summary>
        [GestorClase.Combo("Datasource_Zona", "Texto", "Valor"), System.ComponentModel.Category("0005Alarmas")]
        public int Zona { get; set; }

        [System.ComponentModel.Category("0005Alarmas")]
        public string TextoLargo { get; set; }

        [System.ComponentModel.Category("0005Alarmas")]
        public string TextoMedio { get; set; }

        [System.ComponentModel.Category("0005Alarmas")]
        public string TextoCorto { get; set; }

        [System.ComponentModel.Category("0005Alarmas"), GestorClase.Combo("Datasource_Imagen", "Texto", "Valor")]
        public int? Imagen { get; set; }

        /// <summary>
        /// Plan zone id, edited through the button that PostLayoutGestorClase puts in place of this
        /// field; null means no zone.
        /// </summary>
        [System.ComponentModel.Category("0005Alarmas")]
        public int? ZonaPlano { get { return _ZonaPlano; } set { _ZonaPlano = value; } }

        private int? _ZonaPlano;

        #endregion

        public NewDispositivoInalambrico()
        {
            this.Codigo = 0;

            // Action values are not consecutive, since 1, 7 and 8 are absent here, so Accion holds
            // the value and never a list position.
            _Acciones = new List<ParCombo>();
            _Acciones.Add(new ParCombo(RecursosGestorClase.Alarma, 0));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Ninguna, 2));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSoloDeNoche, 3));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSinAudio, 4));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSinAudioSoloNoche, 5));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Notificar, 6));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AtenderPresenciaEnModoHospital, 9));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Baño, 10));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Monitor, 11));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Médico, 12));
            _Acciones.Add(new ParCombo(RecursosGestorClase.BañoSilenciosa, 13));
            this.Accion = 0;

            _Zonas = new List<ParCombo>();
            // Values run 0 to 15 while labels are formatted from 1 to 16: i = 4 gives value 4
            // labelled with 5.
            for (int i = 0; i < 16; i++)
            {
                _Zonas.Add(new ParCombo(String.Format(RecursosGestorClase.Zona0, i + 1), i));
            }
            this.Zona = 0;

            _Imagenes = new List<ParCombo>();
            // Each construction opens a data context and reads every resource type ordered by
            // Referencia. There is no catch, so a database error makes the constructor throw.
            using (var context = new BDDataContext())
            {
                foreach (var iterador in context.REC_TipoRecursos.OrderBy(x => x.Referencia))
                {
                    _Imagenes.Add(new ParCombo(iterador.Referencia, iterador.ID));
                }
            }

            _Posiciones = new List<ParCombo>();
            // Positions use the same number for value and label, 1 to 16, and the default is 1.
            for (int i = 1; i <= 16; i++)
            {
                _Posiciones.Add(new ParCombo(i.ToString(), i));
            }
            this.Posicion = 1;
        }

        #region Public functions

        /// <summary>
        /// Throws Excepcion_Propiedad tied to the Codigo property when NewValidadorInalambrico
        /// rejects the code for this resource type.
        /// </summary>
        internal override void Validar()
        {
            if (!NewValidadorInalambrico.ValidarCodigoRF(this))
                throw new Excepcion_Propiedad("Codigo", RecursosGestorClase.ElCódigoIntroducidoNoCorrespondeConElTipoDeRecursoInalámbrico);
        }

        /// <summary>
        /// The gc indexer is checked before each cast, so a layout that lacks any of these fields
        /// is skipped. The sizes are 40, 20 and 8 for the long, medium and short texts.
        /// </summary>
        public virtual void PostLayoutGestorClase(PelveBex.GestorClase gc)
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

            // The plain ZonaPlano field is replaced by a button that shows the zone name instead
            // of its id.
            if (gc["ZonaPlano"] != null)
            {
                var campo = new GestorClase.CampoBoton(gc["ZonaPlano"]);
                campo.Valor = ZonaPlano;
                if (ZonaPlano.HasValue)
                {
                    using (BDDataContext context = new BDDataContext())
                    {
                        // A deleted zone gives null here, and the button text is then left empty.
                        var zona = context.PLA_Zonas.FirstOrDefault(x => x.ID == ZonaPlano.Value);
                        campo.TextoBoton = zona != null ? zona.Nombre : "";
                    }
                }

                // The handler is attached after the swap, to the button that now sits in the
                // layout.
                gc.Configuracion.Replace(gc["ZonaPlano"], campo);
                campo.Click += OnPulsadoBotonZona;
            }
        }

        /// <summary>
        /// Opens the modal zone search. A non-null result stores the zone id and name on the
        /// button. A null result clears both, so it also removes an earlier choice.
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
        /// <param name="otroRecurso">El recurso cuya compatibilidad se desea validar.</param>
        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zona_actual, REC_Recurso recursoPadre)
        {
            // All checking is done by NewValidadorInalambrico.Validar. This override only adds the
            // other resource's parent id, taken from IDRecursoPadreREC_Recurso.
            NewValidadorInalambrico.Validar(recurso, this, recursoPadre, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }

        #endregion

        #region Funciones auxiliares BellaTix

        /// <summary>
        /// Every parameter is written with RemoveAll followed by Add, so a repeated export leaves
        /// one entry per id holding the latest value. With Posicion 3 the ids are 1103 (code), 1053
        /// and 1153 (fixed 0), 1203 (action) and 1253 (zone).
        /// </summary>
        public void GetConfiguracion(List<Protocolo.Configuracion.ParConfig> configuracion)
        {
            int idParametro = 0;
            string valor = "";

            //Se añaden los parámetros relacionados con el dispositivo inalámbrico.
            //Se añade el código inalámbrico asociado a la posición.
            idParametro = 1100 + this.Posicion;
            valor = this.Codigo.ToString();
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            //Se añade el estado actual 1050.  Ej. 1051 con valor 0
            idParametro = 1050 + this.Posicion;
            valor = "0";
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            //Se añade el estado de la pila a OK. Ej. 1151 con valor 0.
            idParametro = 1150 + this.Posicion;
            valor = "0";
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            //Se añade la acción Ej. 1201 con valor 3.
            idParametro = 1200 + this.Posicion;
            valor = this.Accion.ToString();
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));


            //Se añade la zona asociada Ej. 1251 con valor de zona 0.
            idParametro = 1250 + this.Posicion;
            // The zone index 0..15 becomes 1..16: Zona 4 sends "5".
            valor = (this.Zona + 1).ToString();
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));


            //Se añaden los texto.
            GetConfiguracionTextos(this.Posicion, configuracion);
        }

        /// <summary>
        /// Same slot scan and three-block layout as the wired input texts. Wired and wireless
        /// texts sent in one list share these blocks, each taking its own slot; a slot already
        /// holding this device's long text ("02" prefix) is taken again, so its texts are replaced.
        /// </summary>
        public void GetConfiguracionTextos(int numPeriferico, List<Protocolo.Configuracion.ParConfig> configuracion)
        {
            // With all three texts empty, nothing is written and no slot is used. If even one is
            // set, all three blocks get an entry, and an empty text becomes the bare prefix.
            if (String.IsNullOrEmpty(this.TextoLargo) && String.IsNullOrEmpty(this.TextoMedio) && String.IsNullOrEmpty(this.TextoCorto))
                return;

            //Se obtiene el siguiente offset libre.
            int contador = 30000;
            while (contador < 31000)
            {
                // A slot is passed over only when it holds a value without this device's prefix.
                // Posicion 12 gives the prefix 020B.
                if (configuracion.FirstOrDefault(x => x.IDParametro == contador && !x.Valor.StartsWith("02" + (numPeriferico - 1).ToString("X2"))) == null)
                    break;

                contador++;
            }

            //Tratamiento de texto largo
            int idParametro = contador;
            // The medium and short texts go 1000 and 2000 above the same slot, so slot 30002 also
            // fills 31002 and 32002.
            string valor = "02" + (numPeriferico - 1).ToString("X2") + this.TextoLargo;
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            //Tratamiento de texto medio
            idParametro = contador + 1000;
            valor = "02" + (numPeriferico - 1).ToString("X2") + this.TextoMedio;
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));

            //Tratamiento de texto corto
            idParametro = contador + 2000;
            valor = "02" + (numPeriferico - 1).ToString("X2") + this.TextoCorto;
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new Protocolo.Configuracion.ParConfig(idParametro, valor));
        }
        #endregion
    }

    /// <summary>
    /// Plain holder of an event identifier, its two texts and a list of nullable origin ids. The
    /// constructor creates the list empty, so Origenes starts non-null.
    /// </summary>
    class EventoOrigen
    {
        public int Identificador { get; set; }

        public string Texto { get; set; }

        public string Descripcion { get; set; }

        public List<int?> Origenes { get; set; }

        public EventoOrigen()
        {
            this.Origenes = new List<int?>();
        }
    }
}
