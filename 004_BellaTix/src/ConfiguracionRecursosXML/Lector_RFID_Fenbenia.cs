/*
 * Holds the settings of an access control reader device, stored as XML and edited through a
 * GestorClase property editor. The chosen card action decides whether the access output group
 * (2AccionCA) and the attendance group (3AccionCP) are shown, and Validar checks the output pulse
 * settings only when the action drives access. PostLayoutGestorClase runs against a laid-out
 * editor: it hooks the Accion and ModuloDestinoCA change events, sets group visibility and fills
 * the output combo for the current module. Compatibility checks add a bus position test based on
 * ModuloBus to the base checks.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using BD;
using PelveBex;
using System.Collections.Generic;
using System.ComponentModel;
using BellaTix.Properties;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class Lector_RFID_Fenbenia : Dispositivo_ControlAccesos
    {
        /// <summary>
        /// Values look like bit flags: ACCESOS_Y_PRESENCIA 0x06 is ACCESOS 0x02 plus PRESENCIA
        /// 0x04, and ATENDER_TODAS_ALARMAS 0x09 contains ATENDER 0x01. The code here compares whole
        /// values, though, so 0x06 is matched by its own explicit checks and not by a bit test.
        /// </summary>
        public enum AccionTarjeta {
            ATENDER = 0x01,                     // 00000000 00000001
            ACCESOS = 0x02,                     // 00000000 00000010
            PRESENCIA = 0x04,                   // 00000000 00000100
            ACCESOS_Y_PRESENCIA = 0x06,          // 00000000 00000110
            ATENDER_TODAS_ALARMAS = 0x09         // 00000000 00001001
        }

        /// <summary>
        /// TERMINAL (0) selects the controller itself, and 1 to 15 select wired modules;
        /// CambiadoModuloControlarAcceso builds a different output list for each case.
        /// </summary>
        public enum ModuloCableado {
            TERMINAL =  0x00,
            MODULO_1 =  0x01,
            MODULO_2 =  0x02,
            MODULO_3 =  0x03,
            MODULO_4 =  0x04,
            MODULO_5 =  0x05,
            MODULO_6 =  0x06,
            MODULO_7 =  0x07,
            MODULO_8 =  0x08,
            MODULO_9 =  0x09,
            MODULO_10 = 0x0A,
            MODULO_11 = 0x0B,
            MODULO_12 = 0x0C,
            MODULO_13 = 0x0D,
            MODULO_14 = 0x0E,
            MODULO_15 = 0x0F
        }

        /// <summary>
        /// Same numbers as ModuloCableado without TERMINAL; the cast value, for example 2 for the
        /// default MODULO_2, is what EsCompatibleConRecurso passes as the bus position.
        /// </summary>
        public enum ModuloCableadoBus {
            MODULO_1 =  0x01,
            MODULO_2 =  0x02,
            MODULO_3 =  0x03,
            MODULO_4 =  0x04,
            MODULO_5 =  0x05,
            MODULO_6 =  0x06,
            MODULO_7 =  0x07,
            MODULO_8 =  0x08,
            MODULO_9 =  0x09,
            MODULO_10 = 0x0A,
            MODULO_11 = 0x0B,
            MODULO_12 = 0x0C,
            MODULO_13 = 0x0D,
            MODULO_14 = 0x0E,
            MODULO_15 = 0x0F
        }

        /// <summary>
        /// Zero-based, like the values of the combo entries built in CambiadoModuloControlarAcceso,
        /// where "Salida 1" has value 0.
        /// </summary>
        public enum SalidaModulo
        {
            SALIDA1 = 0,
            SALIDA2 = 1,
            SALIDA3 = 2,
            SALIDA4 = 3,
        }

        [XmlIgnore][Browsable(false)]
        public List<ParCombo> Datasource_AccionesPresencia
        {
            get
            {
                // Each read opens a new data context and runs the query again. Incident types
                // whose IDTipoAccion is 3 are left out, and each name and ID become the combo text
                // and value.
                return new BDDataContext().PREA_TipoIncidencias.Where(x=>x.IDTipoAccion!=3).Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }

        private ModuloCableadoBus _Modulo = ModuloCableadoBus.MODULO_2;
        AccionTarjeta _Accion = AccionTarjeta.ATENDER;
        
        System.Nullable<ModuloCableado> _ModuloDestinoCA;
        System.Nullable<SalidaModulo> _SalidaModuloCA;
        double? _DuracionPulso = 1;
        int? _NumeroPulsos = 1;
        /// <summary>
        /// The constructor overwrites this initial 1 with 0.
        /// </summary>
        int _SalidaControlAcessos = 1;

        /// <summary>
        /// Holds an incident type ID from Datasource_AccionesPresencia and is shown only when
        /// Accion is PRESENCIA or ACCESOS_Y_PRESENCIA.
        /// </summary>
        int? _AccionPresencia;

        [Category("1Bus")] public ModuloCableadoBus ModuloBus { get { return _Modulo; } set { _Modulo = value; } }
        [Category("1Bus")] public AccionTarjeta Accion { get { return _Accion; } set { _Accion = value; } }

        [GestorClase.Combo("Datasource_AccionesPresencia", "Texto", "Valor")]
        [Category("3AccionCP")]
          public int? AccionPresencia { get { return _AccionPresencia; } set { _AccionPresencia = value; } }

        [Category("2AccionCA")] public ModuloCableado? ModuloDestinoCA { get { return _ModuloDestinoCA; } set { _ModuloDestinoCA = value; } }
        [Category("2AccionCA")] public string NumeroSerieSalida { get; set; }

        [GestorClase.Combo("Datasource_SalidaControlAccesos", "Texto", "Valor")]
        [Category("2AccionCA")]
        public int SalidaControlAccesos
        {
            get { return _SalidaControlAcessos; }
            set { _SalidaControlAcessos = value; }
        }

        [Category("2AccionCA")] public double? DuracionPulso { get { return _DuracionPulso; } set { _DuracionPulso = value; } }
        [Category("2AccionCA")] public double? DuracionPulsoOFF { get; set; }
        
        [Category("2AccionCA")] public int? NumeroPulsos { get { return _NumeroPulsos; }  set { _NumeroPulsos = value; } }

        [XmlIgnore] [Browsable(false)]
        public List<ParCombo> Datasource_CalendarioApertura {
            // Lists every calendar as name and ID, querying again on each read.
            get { return new BDDataContext().PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList(); }
        }

        [Category("2AccionCA")]
        [GestorClase.Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        public int? CalendarioApertura { get; set; }


        /// <summary>
        /// Defaults pick the controller itself as destination, its first output, and the same
        /// serial string that CambiadoModuloControlarAcceso writes for TERMINAL.
        /// </summary>
        public Lector_RFID_Fenbenia() : base()
        {
            NumeroSerieSalida = "0000000000";
            DuracionPulsoOFF = 0;
            SalidaControlAccesos = 0;
            _ModuloDestinoCA = ModuloCableado.TERMINAL;
        }

        /// <summary>
        /// Checks run only for ACCESOS and ACCESOS_Y_PRESENCIA and throw on the first failure, in
        /// order: a module must be chosen, the pulse count must be at least 1, and the pulse length
        /// must be above 0 and at most 25, so 25 passes and 25.5 throws. DuracionPulsoOFF and
        /// SalidaControlAccesos are not checked.
        /// </summary>
        internal override void Validar()
        {
            if (Accion == AccionTarjeta.ACCESOS || Accion == AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                if(!ModuloDestinoCA.HasValue)
                    throw new Excepcion_Propiedad("ModuloDestinoCA", Resources.ConfiguracionRecursoXML_FaltaSeleccionarUnModuloParaLaAccionDeApertura );
                if (!_NumeroPulsos.HasValue || _NumeroPulsos <= 0)
                    throw new Excepcion_Propiedad("NumeroPulsos", Resources.ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);
                if (!_DuracionPulso.HasValue || _DuracionPulso <= 0)
                    throw new Excepcion_Propiedad("DuracionPulso", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                else
                {
                    if (_DuracionPulso > 25)
                        throw new Excepcion_Propiedad("DuracionPulso", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                }
            }
        }
        
        public void PostLayoutGestorClase(GestorClase gc)
        {
            // Each handler is attached only when the editor has that field; the handlers later
            // reach the editor through the event sender.
            if (gc["Accion"] != null)
                gc["Accion"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(Lector_RFID_Fenbenia_ValorCambiado);
            if (gc["ModuloDestinoCA"] != null)
                gc["ModuloDestinoCA"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnCambiadoModuloControlarAcceso);
            ActualizarEstadoCA(gc);
            // Like the event handler, this call is skipped when ModuloDestinoCA or its value is
            // null. The loaded serial of a wired module is kept.
            if (gc["ModuloDestinoCA"] != null && gc["ModuloDestinoCA"].Valor != null)
            {
                // CambiadoModuloControlarAcceso clears the serial to an empty string for any wired
                // module, so the loaded value is saved first and written back afterwards; for
                // TERMINAL the reset value stays.
                object serieGuardada = gc["NumeroSerieSalida"].Valor;
                CambiadoModuloControlarAcceso(gc);
                if (((int)gc["ModuloDestinoCA"].Valor) != (int)ModuloCableado.TERMINAL)
                    gc["NumeroSerieSalida"].Valor = serieGuardada;
            }
        }

        /// <summary>
        /// The chosen module replaces the SalidaControlAccesos combo list: TERMINAL gives 12
        /// entries valued 0 to 11 and hides the serial, while any other module gives 4 entries
        /// valued 0 to 3 and shows an empty serial to fill in.
        /// </summary>
        void CambiadoModuloControlarAcceso(GestorClase gc)  // Desde Terminal no hay numero de serie y la lista de salidas son las entradas de la controladora
        {
            List<ParCombo> r = new List<ParCombo>();
            if (((int)gc["ModuloDestinoCA"].Valor) == (int)ModuloCableado.TERMINAL)
            {
                gc["NumeroSerieSalida"].Visible = false;
                gc["NumeroSerieSalida"].Valor = "0000000000";
                for (int n = 0; n < 12; n++)
                {
                    string texto = String.Format("Entrada {0} configurada como salida ", n + 1);
                    r.Add(new ParCombo(texto, n));
                }
            }
            else  // si no estoy hablando de leer las salidas de la controladora
            {

                gc["NumeroSerieSalida"].Visible = true;
                gc["NumeroSerieSalida"].Valor = "";
                for (int n = 0; n < 4; n++)
                {
                    ParCombo p = new ParCombo(String.Format("Salida {0}", n + 1), n);
                    r.Add(p);
                }
            }
            
            ((PelveBex.GestorClase.CampoCombo)gc["SalidaControlAccesos"]).DataSource = r;
        }

        /// <summary>
        /// The event is ignored when the editor has no module field or the field is cleared,
        /// because the rebuild casts the value to int.
        /// </summary>
        void OnCambiadoModuloControlarAcceso(object sender, GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gc = sender as GestorClase;
            if (gc["ModuloDestinoCA"] == null) return;
            if(gc["ModuloDestinoCA"].Valor == null) return;
            CambiadoModuloControlarAcceso(gc);
        }

        /// <summary>
        /// Shows group 2AccionCA and its fields only for ACCESOS or ACCESOS_Y_PRESENCIA, and group
        /// 3AccionCP only for PRESENCIA or ACCESOS_Y_PRESENCIA, so ATENDER and
        /// ATENDER_TODAS_ALARMAS hide both. With Accion cleared, no visibility changes.
        /// </summary>
        private void ActualizarEstadoCA(GestorClase gc)
        {
            if (gc["Accion"].Valor == null) return;
            if ((int)gc["Accion"].Valor == (int)AccionTarjeta.ACCESOS || (int)gc["Accion"].Valor == (int)AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                gc["2AccionCA"].Visible = true;
                gc["NumeroPulsos"].Visible = true;
                gc["DuracionPulsoOFF"].Visible = true;
                gc["DuracionPulso"].Visible = true;
                gc["ModuloDestinoCA"].Visible = true;
                gc["SalidaControlAccesos"].Visible = true;
                // The serial is shown only when a wired module is chosen, which matches what
                // CambiadoModuloControlarAcceso sets.
                gc["NumeroSerieSalida"].Visible = gc["ModuloDestinoCA"].Valor != null && ((int)gc["ModuloDestinoCA"].Valor) != (int)ModuloCableado.TERMINAL;
                gc["CalendarioApertura"].Visible = true;
                
            }
            else
            {
                gc["2AccionCA"].Visible = false;
                gc["NumeroPulsos"].Visible = false;
                gc["DuracionPulsoOFF"].Visible = false;
                gc["DuracionPulso"].Visible = false;
                gc["ModuloDestinoCA"].Visible = false;
                gc["SalidaControlAccesos"].Visible = false;
                gc["NumeroSerieSalida"].Visible = false;
                gc["CalendarioApertura"].Visible = false;
            }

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
        /// A value change of Accion recomputes group visibility; changes to other field names are
        /// ignored.
        /// </summary>
        private void Lector_RFID_Fenbenia_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gc = sender as GestorClase;
            if (campo.Nombre == "Accion" || campo.Nombre == "ActivarReleInterno")
                ActualizarEstadoCA(gc);
        }
        /// <summary>
        /// The base compatibility checks run first, and then the bus position from ModuloBus is
        /// checked against the resource being validated, its configuration, the zone and the
        /// parent.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            base.EsCompatibleConRecurso(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);

            ValidarPosiciónBus((int)this._Modulo, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual);
        }
    }
}
