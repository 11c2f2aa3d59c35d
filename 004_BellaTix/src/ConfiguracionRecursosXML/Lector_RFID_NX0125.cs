/*
 * Describes an RFID reader on a device bus: the bus module it sits on, what a card read does, and
 * the access-control and presence settings that go with that action. The properties are edited
 * through a GestorClase layout. PostLayoutGestorClase hooks change events on Accion,
 * ActivarReleInterno and ModuloDestinoCA, then runs ActualizarEstadoCA and
 * CambiadoModuloControlarAcceso once so the visible fields and the output combo match the current
 * values. The combo lists for presence actions and calendars are read from the database on every
 * get. Validar checks pulse settings only for access actions, and EsCompatibleConRecurso adds a
 * bus-position check after the base check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using static PelveBex.GestorClase;
using PelveBex;
using BellaTix.ConfiguracionRecursosXML;
using BD;
using System.Security.Cryptography;
using ProcesadorFichajesLib;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class Lector_RFID_NX0125 : Dispositivo_ControlAccesos
    {
        #region Declaraciones
        /// <summary>
        /// Adds TERMINAL (0) to modules 1 to 15 and is used for the access output target.
        /// ModuloCableadoBus, used for the reader's own position, has no 0.
        /// </summary>
        public enum ModuloCableado
        {
            TERMINAL = 0,
            MODULO_1 = 1,
            MODULO_2 = 2,
            MODULO_3 = 3,
            MODULO_4 = 4,
            MODULO_5 = 5,
            MODULO_6 = 6,
            MODULO_7 = 7,
            MODULO_8 = 8,
            MODULO_9 = 9,
            MODULO_10 = 10,
            MODULO_11 = 11,
            MODULO_12 = 12,
            MODULO_13 = 13,
            MODULO_14 = 14,
            MODULO_15 = 15
        }

        public enum ModuloCableadoBus
        {
            MODULO_1 = 1,
            MODULO_2 = 2,
            MODULO_3 = 3,
            MODULO_4 = 4,
            MODULO_5 = 5,
            MODULO_6 = 6,
            MODULO_7 = 7,
            MODULO_8 = 8,
            MODULO_9 = 9,
            MODULO_10 = 10,
            MODULO_11 = 11,
            MODULO_12 = 12,
            MODULO_13 = 13,
            MODULO_14 = 14,
            MODULO_15 = 15
        }

        public enum SalidaModulo
        {
            SALIDA1 = 0,
            SALIDA2 = 1,
            SALIDA3 = 2,
            SALIDA4 = 3
        }

        /// <summary>
        /// ATENDER= Realiza la accion sobre el recurso suscrito
        /// ACCESOS= Otorga permiso de acceso.
        /// </summary>
        public enum AccionTarjeta
        {
            ATENDER = 1,
            ACCESOS = 2,
            PRESENCIA = 4,
            /// <summary>
            /// 2 + 4 = 6. Accion is always compared with ==, never as flags, so 6 is tested on its
            /// own beside ACCESOS or PRESENCIA. ATENDER_TODAS_ALARMAS (9) matches neither the
            /// access tests nor the presence tests.
            /// </summary>
            ACCESOS_Y_PRESENCIA = ACCESOS + PRESENCIA,
            ATENDER_TODAS_ALARMAS = 9
        }

        private ModuloCableadoBus _Modulo = ModuloCableadoBus.MODULO_4;
        private AccionTarjeta _Accion = AccionTarjeta.ATENDER;
        /// <summary>
        /// Starts as null here, but the constructor sets it to TERMINAL.
        /// </summary>
        private Nullable<ModuloCableado> _ModuloDestinoCA = null;
        private Nullable<SalidaModulo> _SalidaModuloCA = null;
        private bool _ActivarReleInterno = true;
        private Nullable<int> _AccionPresencia = null;
        private Nullable<int> _CalendarioApertura = null;
        #endregion

        #region Propiedades Class
        /// <summary>
        /// Hidden from the grid and skipped by XmlSerializer; the Combo attribute on
        /// AccionPresencia names it as the source of its choices. Each get opens a new
        /// BDDataContext and runs the query again, returning name/ID pairs of incident types whose
        /// IDTipoAccion is not 3.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public List<ParCombo> Datasource_AccionesPresencia
        {
            get
            {
                BDDataContext dbcontext = new BDDataContext();
                return (from x in dbcontext.PREA_TipoIncidencias where x.IDTipoAccion != 3 select new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }

        [Category("1Bus")]
        public ModuloCableadoBus ModuloBus 
        {
            get{ return _Modulo; }
            set{ _Modulo = value; } 
        }

        [Category("1Bus")]
        public AccionTarjeta Accion
        {
            get { return _Accion; }
            set { _Accion = value; }
        }

        /// <summary>
        /// Holds an ID from that list, or null when no action is chosen.
        /// </summary>
        [Category("3AccionCP")]
        [Combo("Datasource_AccionesPresencia", "Texto", "Valor")]
        public int? AccionPresencia
        {
            get { return _AccionPresencia; }
            set { _AccionPresencia = value; }
        }
        #endregion

        #region Propiedaes Control Acceos
        [Category("2AccionCA")]
        public bool ActivarReleInterno
        {
            get { return _ActivarReleInterno; }
            set { _ActivarReleInterno = value; }
        }

        [Category("2AccionCA")]
        public Nullable<ModuloCableado> ModuloDestinoCA 
        {
            get { return _ModuloDestinoCA; }
            set { _ModuloDestinoCA = value; } 
        }

        /// <summary>
        /// Número de serie de salida objetivo para control de accesos
        /// </summary>
        [Category("2AccionCA")]
        public string NumeroSerieSalida { get; set; }

        /// <summary>
        /// Holds a 0-based value from the list that CambiadoModuloControlarAcceso builds. The
        /// default 1 selects "Salida 2" for a module destination, or the second "Entrada" item for
        /// TERMINAL.
        /// </summary>
        [Category("2AccionCA")]
        [Combo("Datasource_SalidaControlAccesos", "Texto", "Valor")]
        public int SalidaControlAccesos
        {
            get { return _SalidaControlAcessos; }
            set { _SalidaControlAcessos = value; }
        }

        [Category("2AccionCA")]
        public Nullable<double> DuracionPulso
        {
            get { return _DuracionPulso; }
            set { _DuracionPulso = value; }
        }

        /// <summary>
        /// Auto-property with no backing field, set to 0 by the constructor; Validar does not read
        /// it.
        /// </summary>
        [Category("2AccionCA")]
        public Nullable<double> DuracionPulsoOFF
        {
            get;
            set;
        }

        [Category("2AccionCA")]
        public Nullable<Int32> NumeroPulsos
        {
            get { return _NumeroPulsos; }
            set { _NumeroPulsos = value; }
        }

        /// <summary>
        /// Same pattern as Datasource_AccionesPresencia: hidden, not serialized, and queried again
        /// from PAC_Calendarios on every get.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public List<ParCombo> Datasource_CalendarioApertura
        {
            get
            {
                BDDataContext dbcontext = new BDDataContext();
                return (from x in dbcontext.PAC_Calendarios select new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }

        [Category("2AccionCA")]
        [Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        public Nullable<Int32> CalendarioApertura
        {
            get { return _CalendarioApertura; }
            set { _CalendarioApertura = value; }
        }
        #endregion

        #region Construncion inicializacion
        /// <summary>
        /// The field initializers below run before this body even though they are written after it.
        /// A new reader therefore has 1 pulse of length 1, output value 1, and a destination
        /// changed from null to TERMINAL. With ActivarReleInterno at its default true, these values
        /// pass Validar.
        /// </summary>
        public Lector_RFID_NX0125()
        {
            this.NumeroSerieSalida = "0000000000";
            this.DuracionPulsoOFF = 0;
            this.SalidaControlAccesos = 1;
            this._ModuloDestinoCA = ModuloCableado.TERMINAL;
        }
        #endregion

        #region Declaracion control acesos
        private Nullable<double> _DuracionPulso = 1;
        private Nullable<int> _NumeroPulsos = 1;
        private Int32 _SalidaControlAcessos = 1;
        #endregion

        #region Implementaciones
        /// <summary>
        /// Checks run only when the card grants access. A missing module is an error only with the
        /// internal relay off. The pulse count must be at least 1, and the pulse length must be
        /// above 0 and at most 25.
        /// </summary>
        internal override void Validar()
        {
            // Only ACCESOS (2) and ACCESOS_Y_PRESENCIA (6) reach the checks; ATENDER, PRESENCIA
            // and ATENDER_TODAS_ALARMAS return without any check.
            if (this.Accion == AccionTarjeta.ACCESOS || this.Accion == AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                if (this.ActivarReleInterno == false)
                {
                    if (this.ModuloDestinoCA.HasValue == false && ActivarReleInterno == false) { throw new Excepcion_Propiedad("ModuloDestinoCA", Properties.Resources.ConfiguracionRecursoXML_FaltaSeleccionarUnModuloParaLaAccionDeApertura); }
                }
                // The checks read the backing fields and stop at the first failure, in the order
                // pulse count, pulse length lower bound, pulse length upper bound. Each one names
                // its property in the Excepcion_Propiedad.
                if (_NumeroPulsos == null || _NumeroPulsos <= 0){ throw new Excepcion_Propiedad("NumeroPulsos", Properties.Resources.ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0); }
                if (_DuracionPulso == null || _DuracionPulso <= 0) { throw new Excepcion_Propiedad("DuracionPulso", Properties.Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0); }
                if (_DuracionPulso > 25) { throw new Excepcion_Propiedad("DuracionPulso", Properties.Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc); }
            }
           
        }

        /// <summary>
        /// Evento tras montar el layout
        /// </summary>
        /// <param name="gc">El gestor de clases a configurar</param>
        public void PostLayoutGestorClase(GestorClase gc)
        {
            // Each hook is added only when the layout contains that field. Accion and
            // ActivarReleInterno share one handler, which filters by field name.
            if (gc["Accion"] != null)
            {
                gc["Accion"].ValorCambiado += Lector_RFID_NX0125_26_ValorCambiado;
            }
            if (gc["ActivarReleInterno"] != null)
            {
                gc["ActivarReleInterno"].ValorCambiado += Lector_RFID_NX0125_26_ValorCambiado;
            }
            
            if (gc["ModuloDestinoCA"] != null)
            {
                gc["ModuloDestinoCA"].ValorCambiado += OnCambiadoModuloControlarAcceso;
            }
            
            // Runs both updates once so the layout matches the values it was built with. Unlike
            // OnCambiadoModuloControlarAcceso, this direct call has no null checks, so
            // ModuloDestinoCA must be in the layout and hold a value.
            ActualizarEstadoCA(gc);
            CambiadoModuloControlarAcceso(gc);
        }

        /// <summary>
        /// Rebuilds the SalidaControlAccesos choices from the selected destination and sets
        /// NumeroSerieSalida to match. For TERMINAL it hides the serial field, writes "0000000000"
        /// and lists 12 inputs with values 0 to 11. For any module it shows the serial field,
        /// writes an empty string and lists outputs with values 0 to 3. Every call writes the
        /// serial field's value, including the call made at layout.
        /// </summary>
        private void CambiadoModuloControlarAcceso(GestorClase gc)
        {
            List<PelveBex.ParCombo> lsItems = new List<PelveBex.ParCombo>();

            if ((int)gc["ModuloDestinoCA"].Valor == (int)Lector_RFID_NX0125.ModuloCableado.TERMINAL)
            {
                gc["NumeroSerieSalida"].Visible = false;
                gc["NumeroSerieSalida"].Valor = "0000000000";
                for (int i = 0; i < 12; i++ )
                {
                    string texto = String.Format("Entrada {0} configurada como salida ", i + 1);
                    lsItems.Add(new PelveBex.ParCombo(texto, i));
                }
            }
            else
            {
                gc["NumeroSerieSalida"].Visible = true;
                gc["NumeroSerieSalida"].Valor = "";
                // SALIDA4 is 3, so the loop runs four times, for "Salida 1" to "Salida 4".
                for (int i = 0; i < (int)Lector_RFID_NX0125.SalidaModulo.SALIDA4 + 1; i++)
                {
                    ParCombo combo = new ParCombo(String.Format("Salida {0}", i + 1), i);
                    lsItems.Add(combo);
                }
            }
            ((GestorClase.CampoCombo)gc["SalidaControlAccesos"]).DataSource = lsItems;
        }

        /// <summary>
        /// Runs on ModuloDestinoCA changes, with the sender taken as the GestorClase. Nothing
        /// happens while the field is missing or has no value.
        /// </summary>
        private void OnCambiadoModuloControlarAcceso(object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gc = sender as GestorClase;

            if (gc["ModuloDestinoCA"] == null) return;
            if (gc["ModuloDestinoCA"].Valor == null) return;

            CambiadoModuloControlarAcceso(gc);
        }

        /// <summary>
        /// Shows or hides fields and the 2AccionCA and 3AccionCP groups, found by the same names as
        /// the Category attributes, from Accion and ActivarReleInterno. Accion 2 shows only the
        /// access block, 4 only the presence block, 6 both, and 1 or 9 hides both.
        /// </summary>
        private void ActualizarEstadoCA(GestorClase gc)
        {
            if (gc["Accion"] == null) return;
            if (gc["Accion"].Valor == null) return;

            if ((int)gc["Accion"].Valor == (int)AccionTarjeta.ACCESOS || (int)gc["Accion"].Valor == (int)AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                gc["2AccionCA"].Visible = true;
                gc["ActivarReleInterno"].Visible = true;
                // InvertirPolaridadSalida is declared only by Lector_RFID_NX0126, hence the null
                // check. The other names are read directly and must be in the layout.
                if (gc["InvertirPolaridadSalida"] != null)
                {
                    gc["InvertirPolaridadSalida"].Visible = true;
                }
                // With the internal relay on, the destination, output and serial fields are
                // hidden. With it off, the serial field is shown only for a destination other than
                // TERMINAL, which matches what CambiadoModuloControlarAcceso does.
                if ((bool)gc["ActivarReleInterno"].Valor == true)
                {
                    gc["ModuloDestinoCA"].Visible = false;
                    gc["SalidaControlAccesos"].Visible = false;
                    gc["NumeroSerieSalida"].Visible = false;
                }
                else
                {
                    gc["ModuloDestinoCA"].Visible = true;
                    gc["SalidaControlAccesos"].Visible = true;
                    gc["NumeroSerieSalida"].Visible = (int)gc["ModuloDestinoCA"].Valor != (int)ModuloCableado.TERMINAL;
                }
                gc["NumeroPulsos"].Visible = true;
                gc["DuracionPulsoOFF"].Visible = true;
                gc["DuracionPulso"].Visible = true;
                gc["CalendarioApertura"].Visible = true;
            }
            else
            {
                gc["2AccionCA"].Visible = false;
                gc["ActivarReleInterno"].Visible = false;
                gc["ModuloDestinoCA"].Visible = false;
                gc["SalidaControlAccesos"].Visible = false; 
                gc["NumeroPulsos"].Visible = false;
                gc["DuracionPulso"].Visible = false;
                gc["DuracionPulsoOFF"].Visible = false;
                if (gc["InvertirPolaridadSalida"] != null)
                {
                    gc["InvertirPolaridadSalida"].Visible = false;
                }
                gc["NumeroSerieSalida"].Visible = false;
                gc["CalendarioApertura"].Visible = false;
            }
            // Tested separately from the access block, so a value of 6 passes both tests.
            if ((int)gc["Accion"].Valor == (int)AccionTarjeta.PRESENCIA || (int)gc["Accion"].Valor == (int)AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                gc["3AccionCP"].Visible = true;
                gc["AccionPresencia"].Visible = true; 
            }
            else
            {
                gc["3AccionCP"].Visible = false;
                gc["AccionPresencia"].Visible = false;
            }
        }

        /// <summary>
        /// Shared handler for Accion and ActivarReleInterno. It reruns the whole visibility update
        /// so the access and presence blocks stay consistent after either change.
        /// </summary>
        private void Lector_RFID_NX0125_26_ValorCambiado(object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gc = sender as GestorClase;
            if (campo.Nombre == "Accion" || campo.Nombre == "ActivarReleInterno")
            {
                ActualizarEstadoCA(gc);
            }
        }

        /// <summary>
        /// The base check runs first; then the bus position is checked with the module number, so
        /// MODULO_4 passes 4.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            base.EsCompatibleConRecurso(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);
            ValidarPosiciónBus((int)this._Modulo, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);
        }

        #endregion
    }
}
