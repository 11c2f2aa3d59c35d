/*
 * Models a telephone terminal whose model number chooses which ConfiguracionTerminal subclass it
 * holds. Setting TipoTerminal replaces that configuration, and validation then runs into it.
 * PostLayoutGestorClase adapts the edit form: it removes Portero from the model combo and sends
 * combo changes back through the property. EsCompatibleConRecurso reports a clash for a duplicate
 * phone number, or for another terminal in the same zone, a descendant zone or an ancestor zone.
 */
namespace BellaTix.ConfiguracionRecursosXML
{
    using BD;
    using PelveBex;
    using static PelveBex.GestorClase;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [XmlInclude(typeof(ConfiguracionTerminal1200)),
    XmlInclude(typeof(ConfiguracionTerminal2100)),
    XmlInclude(typeof(ConfiguracionTerminalFenbenia)),
    XmlInclude(typeof(ConfiguracionNX0340))]
    public class Terminal : Dispositivo_Telefonico
    {
        #region Atributos
        /// <summary>
        /// Internal, so code in the same assembly can change the model or configuration without
        /// going through the setter's replacement logic.
        /// </summary>
        internal TipoModeloTerminal _TipoTerminal;
        internal ConfiguracionTerminal _ConfiguracionTerminal;
        #endregion
        #region Propiedades
        [Category("001DatosBasicos")]
        public virtual TipoModeloTerminal TipoTerminal
        {
            get { return _TipoTerminal; }
            set
            {
                // Assigning the current model keeps the existing configuration and its settings;
                // any other model discards them, e.g. BA1200 to BA2100 yields a fresh
                // ConfiguracionTerminal2100.
                if (_TipoTerminal == value)
                    return;
                _TipoTerminal = value;
                // A value outside 1 to 4 is stored but leaves the previous configuration in place.
                if (_TipoTerminal == Terminal.TipoModeloTerminal.BA1200)
                    ConfiguracionTerminal = new ConfiguracionTerminal1200();
                else if (_TipoTerminal == Terminal.TipoModeloTerminal.BA2100)
                    ConfiguracionTerminal = new ConfiguracionTerminal2100();
                else if (_TipoTerminal == Terminal.TipoModeloTerminal.Fenbenia)
                    ConfiguracionTerminal = new ConfiguracionTerminalFenbenia();
                else if (_TipoTerminal == Terminal.TipoModeloTerminal.Portero)
                    ConfiguracionTerminal = new ConfiguracionNX0340();
            }
        }

        [MostrarEtiqueta(false)]
        [Category("002Configuracion")]

        public ConfiguracionTerminal ConfiguracionTerminal
        {
            get { return _ConfiguracionTerminal; }
            set
            {
                _ConfiguracionTerminal = value;
            }
        }
        #endregion
        #region Constructores
        public Terminal()
            : base()
        {
            // Goes through the setter, so a new terminal always starts with a
            // ConfiguracionTerminalFenbenia.
            TipoTerminal = TipoModeloTerminal.Fenbenia;
        }
        #endregion
        #region Validaciones
        /// <summary>
        /// The base checks run first; the configuration must be non-null here, which the
        /// constructor and TipoTerminal setter ensure unless null is assigned directly to
        /// ConfiguracionTerminal.
        /// </summary>
        internal override void Validar()
        {
            base.Validar();
            _ConfiguracionTerminal.Validar();
        }
        #endregion

        /// <summary>
        /// Marked Flags, but the values 1 to 4 are used as distinct models and compared with ==; 3
        /// equals 1|2, so bitwise tests would confuse Fenbenia with BA1200 and BA2100.
        /// </summary>
        [Flags]
        public enum TipoModeloTerminal
        {
            BA1200 = 1
     ,
            BA2100 = 2
     ,
            Fenbenia = 3
     ,
            Portero = 4
        }

        /// <summary>
        /// Reads through the virtual property, so an NX0340 always gives false.
        /// </summary>
        [Browsable(false)]
        public bool EsTerminalSentel
        {
            get { return TipoTerminal == TipoModeloTerminal.BA1200 || TipoTerminal == TipoModeloTerminal.BA2100; }
        }


        /// <summary>
        /// Looks up the TipoTerminal field as a combo. If found, it strips Portero from its
        /// entries, reassigns the list via null so the combo takes the filtered items, subscribes
        /// to value changes and writes current values back into the controls.
        /// </summary>
        public void PostLayoutGestorClase(PelveBex.GestorClase gc)
        {
            GestorClase.CampoCombo campo = gc["TipoTerminal"] as GestorClase.CampoCombo;
            if (campo != null)
            {
                List<PelveBex.ParCombo> datasource = campo.DataSource as List<PelveBex.ParCombo>;
                if (datasource != null)
                {
                    datasource.RemoveAll(x => (TipoModeloTerminal)x.Valor == TipoModeloTerminal.Portero);
                }
                campo.DataSource = null;
                campo.DataSource = datasource;
                gc["TipoTerminal"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(Terminal_ValorCambiado);
                gc.EscribirDatosEnControles();
            }
        }

        /// <summary>
        /// Filters by field name, then assigns through the property so the setter swaps the
        /// configuration to match the chosen model.
        /// </summary>
        void Terminal_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            if (campo.Nombre == "TipoTerminal")
            {
                TipoTerminal = (TipoModeloTerminal)campo.Valor;
            }
        }

        /// <summary>
        /// Rules are checked in order: skip when there is no configuration or it is not a telephone
        /// device, then a matching non-empty phone number, then zone conflicts, which need both
        /// zones set.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            if (configAValidar == null)
                return;
            if (!(configAValidar is Dispositivo_Telefonico) && !configAValidar.GetType().IsSubclassOf(typeof(Dispositivo_Telefonico)))
                return;
            if (_Telefono != null && _Telefono != "" && _Telefono == ((Dispositivo_Telefonico)configAValidar).Telefono)
                EnviarExcepcionErrorValidacionRecurso(BellaTix.Properties.Resources.Recursos_YaExisteUnTerminalInstaladoConElMismoNpmeroDeTelefono, recursoAValidar.Nombre);
            if (zona_actual == null)
                return;
            if (recursoAValidar.PLA_Zona == null)
                return;
            // A terminal already in the same zone is reported and the search stops, so the
            // descendant and ancestor scans are skipped.
            if (zona_actual == recursoAValidar.PLA_Zona)
            {
                EnviarExcepcionErrorValidacionRecurso(BellaTix.Properties.Resources.Recursos_ErrorDosTerminalesEnZona, recursoAValidar.Nombre);
                return;
            }
            List<PLA_Zona> lista = DaListaZonasHijas(zona_actual);
            if (lista.Contains(recursoAValidar.PLA_Zona))
                EnviarExcepcionErrorValidacionRecurso(BellaTix.Properties.Resources.Recursos_ErrorTerminalesEnHijas, recursoAValidar.Nombre);
            // The list is reused for ancestors: following IDPadrePLA_Zona from zone C with parent
            // B and grandparent A collects [B, A], so a terminal in A or B is reported.
            lista.Clear();
            PLA_Zona padre = zona_actual.IDPadrePLA_Zona;
            while (padre != null)
            {
                lista.Add(padre);
                padre = padre.IDPadrePLA_Zona;
            }
            if (lista.Contains(recursoAValidar.PLA_Zona))
                EnviarExcepcionErrorValidacionRecurso(BellaTix.Properties.Resources.Recursos_ErrorTerminalEnPadres, recursoAValidar.Nombre);
        }

    }
}
