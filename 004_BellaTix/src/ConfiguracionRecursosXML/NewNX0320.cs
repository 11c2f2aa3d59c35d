/*
 * Configures one wireless peripheral: its RF code, its position 1 to 16, the action and alarm zone
 * it triggers, three display texts, an image and an optional plan zone. The constructor builds the
 * combo sources from resource strings, fixed ranges and the resource-type table, then sets
 * defaults. PostLayoutGestorClase sizes the text boxes and swaps the plan-zone field for a button
 * whose click opens a zone search, while validation goes through NewValidadorInalambrico.
 * GetConfiguracion turns the settings into parameter pairs keyed by a base ID plus the position,
 * and GetConfiguracionTextos places the texts in a shared slot range. The three small classes at
 * the end only set default texts and an image, or nothing, on NewDispositivoInalambrico.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using static PelveBex.PGFContenedorCliente;
using Protocolo.Configuracion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;


namespace BellaTix.ConfiguracionRecursosXML
{
    public class NewNX0320 : ConfiguracionRecursoXML
    {
        #region Datasources
        /// <summary>
        /// Option lists for the four combos are built once in the constructor; the Datasource_
        /// properties hand out copies of them.
        /// </summary>
        private List<ParCombo> _Zonas;
        private List<ParCombo> _Acciones;
        private List<ParCombo> _Imagenes;
        private List<ParCombo> _Posiciones;
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Zona
        {
            get { return _Zonas.ToList(); }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Accion
        {
            get { return _Acciones.ToList(); }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Imagen
        {
            get { return _Imagenes.ToList(); }
        }
        [XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_Posicion
        {
            get { return _Posiciones.ToList(); }
        }
        #endregion
        /// <summary>
        /// RF code checked by NewValidadorInalambrico.ValidarCodigoRF in Validar; it starts at 0.
        /// </summary>
        [System.ComponentModel.Category("0001InformacionRadiofrecuencia")]
        public int Codigo { get; set; }

        /// <summary>
        /// Peripheral slot 1 to 16, added to each parameter base ID in GetConfiguracion and used to
        /// build the text prefix in GetConfiguracionTextos.
        /// </summary>
        [System.ComponentModel.Category("0001InformacionRadiofrecuencia")]
        [Programable()]
        [Combo("Datasource_Posicion", "Texto", "Valor")]
        public int Posicion { get; set; }

        [System.ComponentModel.Category("0005Alarmas")]
        [Programable()]
        [Combo("Datasource_Accion", "Texto", "Valor")]
        public Int32 Accion { get; set; }

        /// <summary>
        /// Zone index 0 to 15 as chosen in the combo; GetConfiguracion writes it one higher.
        /// </summary>
        [System.ComponentModel.Category("0005Alarmas")]
        [Programable()]
        [Combo("Datasource_Zona", "Texto", "Valor")]
        public Int32 Zona { get; set; }

        [System.ComponentModel.Category("0005Alarmas")]
        public string TextoLargo { get; set; }

        [System.ComponentModel.Category("0005Alarmas")]
        public string TextoMedio { get; set; }

        [System.ComponentModel.Category("0005Alarmas")]
        public string TextoCorto { get; set; }

        [System.ComponentModel.Category("0005Alarmas")]
        [Combo("Datasource_Imagen", "Texto", "Valor")]
        public int? Imagen { get; set; }

        private int? _ZonaPlano;

        [System.ComponentModel.Category("0005Alarmas")]
        public int? ZonaPlano
        {
            get { return _ZonaPlano; }
            set { _ZonaPlano = value; }
        }

        public NewNX0320()
        {
            Codigo = 0;
            _Acciones = new List<ParCombo>();
            _Acciones.Add(new ParCombo(RecursosGestorClase.Alarma, (int)Protocolo.Configuracion.TipoModoFuncion.ALARMA));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Ninguna, (int)Protocolo.Configuracion.TipoModoFuncion.NO_MODIFICAR));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSoloDeNoche, (int)Protocolo.Configuracion.TipoModoFuncion.ALARMA_NOCHE));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSinAudio, (int)Protocolo.Configuracion.TipoModoFuncion.ALARMA_SIN_AUDIO));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AlarmaSinAudioSoloNoche, (int)Protocolo.Configuracion.TipoModoFuncion.ALARMA_SIN_AUDIO_NOCHE));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Notificar, (int)Protocolo.Configuracion.TipoModoFuncion.NOTIFICACION));
            _Acciones.Add(new ParCombo(RecursosGestorClase.AtenderPresenciaEnModoHospital, (int)Protocolo.Configuracion.TipoModoFuncion.PRESENCIA_EN_MODO_HOSPITAL));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Baño, (int)Protocolo.Configuracion.TipoModoFuncion.BANO));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Monitor, (int)Protocolo.Configuracion.TipoModoFuncion.MONITOR));
            _Acciones.Add(new ParCombo(RecursosGestorClase.Médico, (int)Protocolo.Configuracion.TipoModoFuncion.MEDICO));
            _Acciones.Add(new ParCombo(RecursosGestorClase.BañoSilenciosa, (int)Protocolo.Configuracion.TipoModoFuncion.BANO_SILENCIOSA));
            Accion = (int)Protocolo.Configuracion.TipoModoFuncion.ALARMA;
            _Zonas = new List<ParCombo>();
            // Zone values are 0-based while the labels count from 1, e.g. value 0 shows as zone 1.
            for (int i = 0; i < 16; i++)
            {
                _Zonas.Add(new ParCombo(String.Format(RecursosGestorClase.Zona0, i + 1), i));
            }
            Zona = 0;

            _Imagenes = new List<ParCombo>();
            // Image options come from the resource-type table, sorted by reference and keyed by
            // type ID, so the constructor reads the database each time an instance is made.
            foreach (REC_TipoRecurso tr in new BD.BDDataContext().REC_TipoRecursos.OrderBy(x => x.Referencia))
            {
                _Imagenes.Add(new ParCombo(tr.Referencia, tr.ID));
            }
            Imagen = -16;

            _Posiciones = new List<ParCombo>();
            // Position values and labels both run from 1 to 16, unlike the zone list.
            for (int i = 1; i <= 16; i++)
            {
                _Posiciones.Add(new ParCombo(i.ToString(), i));
            }
            Posicion = 1;
        }

        internal override void Validar()
        {
            // Rejects the configuration with an error tied to the Codigo property when the code
            // does not match the wireless resource type.
            if (!NewValidadorInalambrico.ValidarCodigoRF(this))
            {
                throw new Excepcion_Propiedad("Codigo", "El código introducido no corresponde con el tipo de recurso inalámbrico");
            }
        }

        public void PostLayoutGestorClase(PelveBex.GestorClase gc)
        {
            // Each text field is limited to its length after layout; fields left out of the layout
            // are skipped by the null checks.
            if (gc["TextoLargo"] != null)
            {
                ((GestorClase.CampoTexto)(gc["TextoLargo"])).Tamano = 40;
            }

            if (gc["TextoMedio"] != null)
            {
                ((GestorClase.CampoTexto)(gc["TextoMedio"])).Tamano = 20;
            }

            if (gc["TextoCorto"] != null)
            {
                ((GestorClase.CampoTexto)(gc["TextoCorto"])).Tamano = 8;
            }

            if (gc["ZonaPlano"] != null)
            {
                // The plan zone is shown as a button: a new button field wraps the laid-out one
                // and takes the current ID and, when set, the zone's name. It then replaces the
                // original in the layout before its click handler is attached.
                GestorClase.CampoBoton gcZonaPlano = new GestorClase.CampoBoton(gc["ZonaPlano"]);
                gcZonaPlano.Valor = this.ZonaPlano;
                if (ZonaPlano != null)
                {
                    using (BD.BDDataContext db=new BD.BDDataContext())
                    {
                        // The stored zone ID may no longer exist; a deleted zone leaves a
                        // null here and the button text is left empty.
                        BD.PLA_Zona zona = db.PLA_Zonas.FirstOrDefault(x => x.ID == ZonaPlano.Value);
                        gcZonaPlano.TextoBoton = zona != null ? zona.Nombre : "";
                    }
                }
                gc.Configuracion.Replace(gc["ZonaPlano"], gcZonaPlano);
                gcZonaPlano.Click += new GestorClase.CampoBoton.BotonPulsado_Delegate(OnPulsadoBotonZona);


            }
        }
        /// <summary>
        /// Opens a modal zone search; a chosen ID is stored on the button with the zone's name as
        /// its text, while a null result clears both value and text.
        /// </summary>
        private void OnPulsadoBotonZona(object sender, GestorClase.CampoBoton campo, EventArgs e)
        {
            int? idElemento = PGFContenedorCliente.IContenedorCliente.BuscarElementoModal(Buscadores.DeZonas());
            if (idElemento != null)
            {
                using (BD.BDDataContext db = new BD.BDDataContext())
                {
                    BD.PLA_Zona zona = db.PLA_Zonas.FirstOrDefault(x => x.ID == idElemento.Value);
                    campo.Valor = idElemento;
                    campo.TextoBoton = zona.Nombre;
                }
            }
            else
            {
                campo.Valor = null;
                campo.TextoBoton = "";
            }

        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zona_actual, REC_Recurso recursoPadre)
        {
            // All compatibility rules for wireless devices are delegated to
            // NewValidadorInalambrico; the other resource's parent ID is passed alongside it.
            NewValidadorInalambrico.Validar(recurso, this, recursoPadre, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }

        /// <summary>
        /// Writes five parameters for this peripheral, each at a base ID plus Posicion, so
        /// peripherals in different positions use different IDs. Each is removed before it is added
        /// so the list keeps one entry per ID; e.g. Posicion 3 writes Codigo at ALIAS_PER_BASE + 3
        /// and replaces any earlier value there.
        /// </summary>
        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            int IDParametro = 0;
            string Valor = "";
            IDParametro = (int)TipoParametroConfiguracion.ALIAS_PER_BASE + Posicion;

            Valor = Codigo.ToString();
            configuracion.RemoveAll(x => x.IDParametro == IDParametro);
            configuracion.Add(new ParConfig(IDParametro, Valor));

            //valor de refuerzo - reservado

            IDParametro = (int)TipoParametroConfiguracion.REFUERZO_PERIFERICO + Posicion;
            // Reserved parameter written as "0" so the slot is filled on every export.
            Valor = "0";

            configuracion.RemoveAll(x => x.IDParametro == IDParametro);
            configuracion.Add(new ParConfig(IDParametro, Valor));

            //valor de número de set - reservado
            IDParametro = (int)TipoParametroConfiguracion.SET_TIPO_PERIFERICO + Posicion;
            Valor = "0";
            configuracion.RemoveAll(x => x.IDParametro == IDParametro);
            configuracion.Add(new ParConfig(IDParametro, Valor));

            //activacion por defecto
            IDParametro = (int)TipoParametroConfiguracion.RFCMD_ESTADO_PULSADOR + Posicion;
            // The action is written as its numeric enum value.
            Valor = this.Accion.ToString();
            configuracion.RemoveAll(x => x.IDParametro == IDParametro);
            configuracion.Add(new ParConfig(IDParametro, Valor));

            IDParametro = (int)TipoParametroConfiguracion.TGT_RF_ZONA + Posicion;
            // Converts the 0-based combo index to a 1-based number, e.g. Zona 0 is written as "1".
            Valor = (this.Zona + 1).ToString();
            configuracion.RemoveAll(x => x.IDParametro == IDParametro);
            configuracion.Add(new ParConfig(IDParametro, Valor));

            // Texts are written last and may add up to three more parameters.
            GetConfiguracionTextos(Posicion, configuracion);
        }

        public void GetConfiguracionTextos(int numPeriferico, List<ParConfig> configuracion)
        {
            // When all three texts are empty no text slot is used; one non-empty text is enough to
            // write all three.
            if (String.IsNullOrEmpty(TextoLargo) && String.IsNullOrEmpty(TextoMedio) && String.IsNullOrEmpty(TextoCorto))
            {
                return;
            }
            int IDParametro;
            int contador = (int)TipoParametroConfiguracion.NX0056_TEXTO_1;
            // Finds the first text slot between NX0056_TEXTO_1 and NX0056_TEXTO_TARJETAS that is
            // unused or already holds this device's long text, so several devices share the range
            // and texts exported again are replaced. If every slot is taken, the loop stops on
            // NX0056_TEXTO_TARJETAS and that slot is used.
            while (contador < (int)TipoParametroConfiguracion.NX0056_TEXTO_TARJETAS)
            {
                // A slot counts as free when no entry with its ID exists or its value begins with
                // this peripheral's prefix: "02" plus the position minus one in two hex digits.
                // For example, position 12 gives "020B".
                if (configuracion.FirstOrDefault(x => x.IDParametro == contador && !x.Valor.StartsWith("02" + (numPeriferico - 1).ToString("X2"))) == null)
                {
                    break;
                }
                contador++;
            }
            IDParametro = contador;
            // The long text goes in the found slot; the medium and short texts use the same slot
            // index offset by 1000 and 2000, so the three stay paired, e.g. slots N, N+1000 and
            // N+2000.
            string Valor = "02" + (numPeriferico - 1).ToString("X2") + TextoLargo;
            configuracion.RemoveAll(x => x.IDParametro == IDParametro);
            configuracion.Add(new ParConfig(IDParametro, Valor));

            IDParametro = contador + 1000;
            Valor = "02" + (numPeriferico - 1).ToString("X2") + TextoMedio;
            configuracion.RemoveAll(x => x.IDParametro == IDParametro);
            configuracion.Add(new ParConfig(IDParametro, Valor));


            IDParametro = contador + 2000;
            Valor = "02" + (numPeriferico - 1).ToString("X2") + TextoCorto;
            configuracion.RemoveAll(x => x.IDParametro == IDParametro);
            configuracion.Add(new ParConfig(IDParametro, Valor));


        }
    }

    /// <summary>
    /// Sets the three default texts from the TiradorDeAseo resources and image ID -8 on top of
    /// NewDispositivoInalambrico.
    /// </summary>
    public class NewNX0061 : NewDispositivoInalambrico
    {
        public NewNX0061()
        {
            TextoLargo = RecursosGestorClase.TiradorDeAseo;
            TextoMedio = RecursosGestorClase.TiradorAseo;
            TextoCorto = RecursosGestorClase.TirAseo;
            Imagen = -8;
        }

        /// <summary>
        /// Adds nothing to the base layout step.
        /// </summary>
        public override void PostLayoutGestorClase(GestorClase gc)
        {
            base.PostLayoutGestorClase(gc);
        }
    }

    public class NewNX0051 : NewDispositivoInalambrico
    {
        /// <summary>
        /// Keeps every default of NewDispositivoInalambrico.
        /// </summary>
        public NewNX0051()
        {
        }
    }

    public class NewNX0081 : NewDispositivoInalambrico
    {
        /// <summary>
        /// Sets the default texts from the Pulsador resources and image ID -9.
        /// </summary>
        public NewNX0081()
        {
            TextoLargo = RecursosGestorClase.PulsadorDeCama;
            TextoMedio = RecursosGestorClase.Pulsador;
            TextoCorto = RecursosGestorClase.Pul;
            Imagen = -9;
        }

        public override void PostLayoutGestorClase(GestorClase gc)
        {
            base.PostLayoutGestorClase(gc);
        }
    }
}
