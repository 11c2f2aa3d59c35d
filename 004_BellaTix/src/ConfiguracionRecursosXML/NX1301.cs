/*
 * Configures an NX1301 wireless peripheral: its RF code, slot position, action, zone, courtesy
 * time, two time periods, three texts, image and plan zone. The constructor builds the combo lists
 * behind the editor fields and sets defaults; the image list comes from a database query.
 * PostLayoutGestorClase adjusts the generated editor form. It sets the text field sizes and
 * replaces ZonaPlano with a button that opens a zone search. GetConfiguracion turns the settings
 * into ParConfig entries whose IDs are a base plus Posicion, replacing any earlier entries with
 * those IDs. Validation and compatibility checks are passed to NewValidadorInalambrico.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using static PelveBex.PGFContenedorCliente;
using Protocolo.Configuracion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX1301 : ConfiguracionRecursoXML
    {
        [Category("0001InformacionRadiofrecuencia")]
        public int Codigo { get; set; }

        [Category("0001InformacionRadiofrecuencia")]
        [Programable]
        [Combo("Datasource_Posicion", "Texto", "Valor")]
        public int Posicion { get; set; }

        #region Acciones
        /// <summary>
        /// Label/value pairs for Accion. The chosen value is exported unchanged as parameter 1200 +
        /// Posicion.
        /// </summary>
        private List<ParCombo> _Acciones;
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Accion
        {
            get
            {
                return _Acciones.ToList();
            }
        }
        #endregion

        #region Zona
        /// <summary>
        /// Values run 0 to 15 with labels for zones 1 to 16. GetConfiguracion adds one on export.
        /// </summary>
        private List<ParCombo> _Zonas;
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Zona
        {
            get
            {
                return _Zonas.ToList();
            }
        }
        [Category("0005Alarmas")]
        [Programable]
        [Combo("Datasource_Accion", "Texto", "Valor")]
        [TagParametro(1201)]
        public int Accion { get; set; }


        /// <summary>
        /// 7620 is 127 × 60, the largest value whose division by 60 stays within the 127 cap
        /// applied in GetConfiguracion.
        /// </summary>
        [Category("0005Alarmas")]
        [Min(0), Max(7620)]
        [TagParametro(4001)]
        public int TiempoCortesia { get; set; }

        [Combo("Datasource_Zona", "Texto", "Valor")]
        [TagParametro(1251)]
        [Category("0005Alarmas")]
        [Programable]
        public int Zona { get; set; }
        #endregion

        #region Periodo 1
        [Category("0006Periodo1")]
        [Min(0), Max(23)]
        [Programable]
        public int HoraInicioPeriodo1 { get; set; }

        /// <summary>
        /// The minute fields hold a combo index from 0 to 6, not minutes. Each step is 10 minutes,
        /// which is why the export packs hour * 6 + index.
        /// </summary>
        [Category("0006Periodo1")]
        [Combo("Datasource_MinutoPeriodo", "Texto", "Valor"), Obligatorio(false)]
        [Programable]
        public int MinutoInicioPeriodo1 { get; set; }

        [Category("0006Periodo1")]
        [Min(0), Max(23)]
        [Programable]
        public int HoraFinPeriodo1 { get; set; }

        [Category("0006Periodo1")]
        [Combo("Datasource_MinutoPeriodo", "Texto", "Valor"), Obligatorio(false)]
        [Programable]
        public int MinutoFinPeriodo1 { get; set; }

        #endregion

        #region Periodo 2
        [Category("0007Periodo2")]
        [Min(0), Max(23)]
        [Programable]
        public int HoraInicioPeriodo2 { get; set; }

        [Category("0007Periodo2")]
        [Combo("Datasource_MinutoPeriodo", "Texto", "Valor"), Obligatorio(false)]
        [Programable]
        public int MinutoInicioPeriodo2 { get; set; }

        [Category("0007Periodo2")]
        [Min(0), Max(23)]
        [Programable]
        public int HoraFinPeriodo2 { get; set; }

        [Category("0007Periodo2")]
        [Combo("Datasource_MinutoPeriodo", "Texto", "Valor"), Obligatorio(false)]
        [Programable]
        public int MinutoFinPeriodo2 { get; set; }
        #endregion

        #region Mensajes PC05

        [Category("0005Alarmas")]
        [Programable]
        public string TextoLargo { get; set; }

        [Category("0005Alarmas")]
        [Programable]
        public string TextoMedio { get; set; }

        [Category("0005Alarmas")]
        [Programable]
        public string TextoCorto { get; set; }
        #endregion

        #region imagen

        /// <summary>
        /// Filled from the database resource types ordered by Referencia. Each value is a type ID.
        /// </summary>
        private List<ParCombo> _Imagenes;
        

        [Category("0005Alarmas")]
        [Programable]
        [Combo("Datasource_Imagen", "Texto", "Valor")]
        public int? Imagen { get; set; }


        /// <summary>
        /// ZonaPlano holds a PLA_Zona ID or null. It is edited through the button that
        /// PostLayoutGestorClase puts in its place.
        /// </summary>
        [Category("0005Alarmas")]
        public int? ZonaPlano { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Imagen
        {
            get { return _Imagenes.ToList(); }
        }

        #endregion
        #region Posiciones
        /// <summary>
        /// Positions 1 to 16. Posicion is added to every exported parameter ID, so it chooses the
        /// slot this device writes to.
        /// </summary>
        private List<ParCombo> _Posiciones;

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Posicion
        {
            get { return _Posiciones.ToList(); }
        }
        #endregion Posiciones

        #region Minutos

        private List<ParCombo> _Minutos;


        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_MinutoPeriodo
        {
            get { return _Minutos.ToList(); }
        }
        #endregion Minutos

        public NX1301()
        {
            // Codigo starts at 0 and is exported as text in parameter 1100 + Posicion.
            this.Codigo = 0;

            #region Accion
            _Acciones  = new List<ParCombo>();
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
            Accion = 0;
            #endregion
            #region Zonas
            _Zonas = new List<ParCombo>();
            // Label i + 1, value i. For example, "Zona 1" stores 0.
            for (var i = 0; i < 16; i++)
            {
                _Zonas.Add(new ParCombo(string.Format(RecursosGestorClase.Zona0, i + 1), i));
            }
            Zona = 0;
            #endregion

            #region imagenes
            _Imagenes = new List<ParCombo>();
            // Every construction of this class opens a data context and reads all resource types.
            foreach (REC_TipoRecurso tr in new BDDataContext().REC_TipoRecursos.OrderBy(x => x.Referencia))
            {
                _Imagenes.Add(new ParCombo(tr.Referencia, tr.ID));
            }
            Imagen = -16;
            #endregion

            #region Posiciones

            _Posiciones = new List<ParCombo>();
            for (var i = 1; i <= 16; i++)
            {
                _Posiciones.Add(new ParCombo(i.ToString(), i));
            }


            #endregion Posiciones

            #region Minutos
            // The label shows minutes and the value is the number of 10-minute steps. "30" stores
            // 3, which the export adds to hour * 6.
            _Minutos = new List<ParCombo>();
            _Minutos.Add(new ParCombo("0", 0));
            _Minutos.Add(new ParCombo("10", 1));
            _Minutos.Add(new ParCombo("20", 2));
            _Minutos.Add(new ParCombo("30", 3));
            _Minutos.Add(new ParCombo("40", 4));
            _Minutos.Add(new ParCombo("50", 5));
            _Minutos.Add(new ParCombo("60", 6));
            #endregion Minutos
            // With Posicion 1, the exported IDs start at 1101, 1051, 1151 and so on.
            Posicion = 1;
        }

        internal override void Validar()
        {

            // The failure is raised as Excepcion_Propiedad naming the "Codigo" property, so it
            // refers to that field rather than to the whole object.
            if (!NewValidadorInalambrico.ValidarCodigoRF(this))
            {
                throw new Excepcion_Propiedad("Codigo", "El código introducido no corresponde con el tipo de recurso inalámbrico");
            }


        }

        /// <summary>
        /// Each field is adjusted only if the form manager contains it. The three texts get sizes
        /// 40, 20 and 8.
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

            // The existing ZonaPlano field is wrapped in a CampoBoton that carries the current ID
            // as its value and the zone's name as its text.
            if (gc["ZonaPlano"] != null)
            {
                Campo cactual = gc["ZonaPlano"];
                var c = new GestorClase.CampoBoton(cactual);
                c.Valor = this.ZonaPlano;

                if (ZonaPlano.HasValue)
                {
                    using (BDDataContext bd = new BDDataContext())
                    {
                        // If the zone has been deleted, zona is null and the button text is left
                        // empty.
                        var zona = bd.PLA_Zonas.FirstOrDefault(x => x.ID == this.ZonaPlano.Value);

                        c.TextoBoton = zona != null ? zona.Nombre : "";
                    }
                }
                // The button takes the old field's place in gc.Configuracion before the click
                // handler is attached.
                gc.Configuracion.Replace(gc["ZonaPlano"], c);

                c.Click += OnPulsadoBotonZona;
            }
        }
        /// <summary>
        /// Opens a modal zone search. A selection stores the zone ID and shows its name; a
        /// cancelled search stores null and clears the text, so cancelling removes the zone.
        /// </summary>
        void OnPulsadoBotonZona(object sender, GestorClase.CampoBoton campo, EventArgs e)
        {
            var idElemento = PelveBex.PGFContenedorCliente.IContenedorCliente.BuscarElementoModal(Buscadores.DeZonas());
            if (idElemento.HasValue)
            {
                using (BDDataContext bd = new BDDataContext())
                {
                    var zona = bd.PLA_Zonas.FirstOrDefault(x => x.ID == idElemento.Value);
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

        public override void EsCompatibleConRecurso(REC_Recurso recurso,
                                                    REC_Recurso otroRecurso,
                                                    ConfiguracionRecursoXML configOtroRecurso,
                                                    PLA_Zona zona_actual,
                                                    REC_Recurso recursoPadre)
        {

            // The other resource's parent ID is passed alongside the rest so the validator can
            // compare both devices' placement.
            NewValidadorInalambrico.Validar(recurso, this, recursoPadre, otroRecurso, configOtroRecurso, otroRecurso.IDRecursoPadreREC_Recurso);
        }

        /// <summary>
        /// Each block removes any entry with the same ID before it adds its own, so a repeat export
        /// replaces entries instead of duplicating them. For Posicion 3 the IDs are 1103, 1053,
        /// 1153, 1203, 1253 and 4003, plus the text IDs.
        /// </summary>
        public void GetConfiguracion(List<ParConfig> configuracion)
        {
            int idParametro = 0;
            string configParametro = "";

            #region 1100 Código del receptor
            idParametro = 1100 + Posicion;
            configParametro = Codigo.ToString();

            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, configParametro));
            #endregion
            #region 1050 Formato código
            idParametro = 1050 + Posicion;
            // The code format parameter is always exported as "0".
            configParametro = "0";

            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, configParametro));
            #endregion

            #region 1150 Periodos y permiso frecuencia
            idParametro = 1150 + Posicion;

            // Packs four values, one per byte, each equal to hour * 6 + minute index. Period 2
            // start and end take the high bytes and period 1 start and end the low bytes. For
            // period 1 from 08:30 to 17:00 and period 2 all zero: 8*6+3 = 51 and 17*6 = 102,
            // giving 51*256 + 102 = 13158.
            configParametro = (((HoraInicioPeriodo2 * 6 + MinutoInicioPeriodo2) * 256 * 256 * 256) +
                        ((HoraFinPeriodo2 * 6 + MinutoFinPeriodo2) * 256 * 256) +
                        ((HoraInicioPeriodo1 * 6 + MinutoInicioPeriodo1) * 256) +
                        (HoraFinPeriodo1 * 6 + MinutoFinPeriodo1)).ToString();
            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, configParametro));
            #endregion
            
            #region 1200 Accion
            idParametro = 1200 + Posicion;
            configParametro = Accion.ToString();

            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, configParametro));
            #endregion
            #region 1250 Zona
            idParametro = 1250 + Posicion;
            // The zone combo values 0 to 15 are exported as 1 to 16.
            configParametro = ((this.Zona + 1)).ToString();

            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, configParametro));
            #endregion
            #region 30000 textos
            // The texts are keyed by Posicion, so their prefix carries Posicion - 1 in hex.
            GetConfiguracionTextos(this.Posicion, configuracion);
            #endregion

            #region 4000 cortesías
            idParametro = 4000 + Posicion;

            // Values below 127 are written unchanged: 90 gives "90". Otherwise the value is
            // divided by 60, capped at 127 and marked with bit 128. For example, 150 gives 2 and
            // then 130, and 7620 gives 255; 127 itself takes this branch and gives 130.
            if (TiempoCortesia < 127)
            {
                configParametro = TiempoCortesia.ToString();
            }
            else
            {
                int horas = ((TiempoCortesia / 60) > 127 ? 127 : (TiempoCortesia / 60));
                configParametro = ((128 | horas)).ToString();
            }

            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, configParametro));
            #endregion
        }

        /// <summary>
        /// Writes nothing if all three texts are empty. Otherwise every entry starts with "02" plus
        /// numPeriferico - 1 as two hex digits, so position 12 gives the prefix "020B". An empty
        /// single text is still written as the bare prefix.
        /// </summary>
        public void GetConfiguracionTextos(int numPeriferico, List<ParConfig> configuracion)
        {
            if (string.IsNullOrEmpty(TextoLargo) &&
                string.IsNullOrEmpty(TextoMedio) &&
                string.IsNullOrEmpty(TextoCorto))
            {
                return;
            }
            // Finds the first ID from 30000 upward that is free or already holds this device's
            // long text, so texts exported again are replaced. The medium and short texts go 1000
            // and 2000 above it. If 30000 to 30999 are all used, 31000 is taken.
            int contador = 30000;
            while (contador < 31000)
            {
                if (configuracion.FirstOrDefault(x => x.IDParametro == contador && !x.Valor.StartsWith("02" + (numPeriferico - 1).ToString("X2"))) == null)
                {
                    break;
                }
                contador++;
            }
            #region 30000 testo largo
            int idParametro = contador;
            string configParametro = "02" + (numPeriferico - 1).ToString("X2") + TextoLargo;

            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, configParametro));
            #endregion
            #region 31000 texto medio
            // The medium and short texts use the same offset as the long text, so slot 30002 also
            // writes 31002 and 32002, replacing whatever held those IDs.
            idParametro = contador + 1000;
            configParametro = "02" + (numPeriferico - 1).ToString("X2") + TextoMedio;

            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, configParametro));
            #endregion

            #region 32000 testo corto
            idParametro = contador + 2000;
            configParametro = "02" + (numPeriferico - 1).ToString("X2") + TextoCorto;

            configuracion.RemoveAll(x => x.IDParametro == idParametro);
            configuracion.Add(new ParConfig(idParametro, configParametro));
            #endregion
        }
    }
}
