using System;
using System.Collections.Generic;
using System.Linq;
using BD;
using PelveBex;
using System.Xml.Serialization;
using System.Xml;
using System.Drawing.Design;
using PelveBex.Editores;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Keypad configuration: at least one function must be on, and the function chosen decides
    /// which of the associated-device, access-point and dialling fields are required and shown.
    /// </summary>
    public class Teclado : ConfiguracionRecursoXML
    {
        #region propiedades

        [System.ComponentModel.Category("00Teclado")]
        public bool InvertirTeclaAceptar { get; set; }


        [System.ComponentModel.Category("01Funcionalidad")]
        public bool FuncionalidadAccesosPIN { get; set; }

        [System.ComponentModel.Category("01Funcionalidad")]
        public bool FuncionalidadAccesosTarjetero { get; set; }

        [System.ComponentModel.Category("01Funcionalidad")]
        public bool FuncionalidadMarcacion { get; set; }


        [PelveBex.GestorClase.Combo("Datasource_DispositivoAsociado", "Texto", "Valor")]
        [System.ComponentModel.Category("20DispositivoAsociado")]
        public Int32? DispositivoAsociado { get; set; }


        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_PuntoAcceso
        {
            get
            {
                // This context is not disposed here, unlike the ones in the fill methods below.
                BD.BDDataContext bd = new BD.BDDataContext();

                // Lists resources of type -53 by serial number, with their ID as the value.
                var lttIds = bd.REC_Recursos.Where(x => x.IDTipoRecurso == -53).Select(x => new PelveBex.ParCombo(x.NSerie, x.ID)).ToList();

                return lttIds;
            }
        }
        [PelveBex.GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
        [System.ComponentModel.Category("25PuntoAcceso")]
        public Int32? PuntoAcceso { get; set; }



        [System.ComponentModel.Category("30Marcacion")]
        public String InicioMarcacionDirecta { get; set; }

        [System.ComponentModel.Category("30Marcacion")]
        public String MarcacionAbreviada0 { get; set; }
        [System.ComponentModel.Category("30Marcacion")]
        public String MarcacionAbreviada1 { get; set; }
        [System.ComponentModel.Category("30Marcacion")]
        public String MarcacionAbreviada2 { get; set; }
        [System.ComponentModel.Category("30Marcacion")]
        public String MarcacionAbreviada3 { get; set; }
        [System.ComponentModel.Category("30Marcacion")]
        public String MarcacionAbreviada4 { get; set; }
        [System.ComponentModel.Category("30Marcacion")]
        public String MarcacionAbreviada5 { get; set; }
        [System.ComponentModel.Category("30Marcacion")]
        public String MarcacionAbreviada6 { get; set; }
        [System.ComponentModel.Category("30Marcacion")]
        public String MarcacionAbreviada7 { get; set; }
        [System.ComponentModel.Category("30Marcacion")]
        public String MarcacionAbreviada8 { get; set; }
        [System.ComponentModel.Category("30Marcacion")]
        public String MarcacionAbreviada9 { get; set; }

        #endregion
        #region constructor
        public Teclado()
            : base()
        {
            this.FuncionalidadMarcacion = false;
            this.FuncionalidadAccesosPIN = false;
            this.FuncionalidadAccesosTarjetero = true;
            // Defaults to card access only, with every digit allowed as a direct-dialling prefix.
            this.InicioMarcacionDirecta = "0123456789";
        }
        #endregion
        #region lectura de datos
        /// <summary>
        /// Checks run in order and stop at the first failing rule, so the message shown is for the
        /// earliest broken one.
        /// </summary>
        internal override void Validar()
        {
            if ((!this.FuncionalidadAccesosTarjetero) && (!this.FuncionalidadAccesosPIN) && (!this.FuncionalidadMarcacion))
            {
                throw new Exception("Selecciona la funcionalidad del teclado");
            }
            // Dialling and card access both need an associated device, even when PIN is also
            // enabled.
            if ((this.FuncionalidadMarcacion) || (this.FuncionalidadAccesosTarjetero))
            {
                if (!this.DispositivoAsociado.HasValue)
                {
                    throw new Exception("Selecciona el dispositivo asociado con el teclado");
                }
            }
            // An access point is required only when PIN is the sole function enabled.
            if ((!this.FuncionalidadMarcacion) && (!this.FuncionalidadAccesosTarjetero) && (this.FuncionalidadAccesosPIN))
            {
                if (!this.PuntoAcceso.HasValue)
                {
                    throw new Exception("Selecciona un punto de acceso");
                }
            }
            // Dialling is valid with either a direct-dialling prefix or at least one speed-dial
            // entry; only a given prefix is format-checked.
            if (this.FuncionalidadMarcacion)
            {
                if (!String.IsNullOrEmpty(this.InicioMarcacionDirecta))
                {
                    ComprobarInicioMarcacionDirecta(this.InicioMarcacionDirecta);
                }
                else if ((String.IsNullOrEmpty(this.MarcacionAbreviada0)) && (String.IsNullOrEmpty(this.MarcacionAbreviada1)) && (String.IsNullOrEmpty(this.MarcacionAbreviada2)) &&
                    (String.IsNullOrEmpty(this.MarcacionAbreviada3)) && (String.IsNullOrEmpty(this.MarcacionAbreviada4)) && (String.IsNullOrEmpty(this.MarcacionAbreviada5)) &&
                    (String.IsNullOrEmpty(this.MarcacionAbreviada6)) && (String.IsNullOrEmpty(this.MarcacionAbreviada7)) && (String.IsNullOrEmpty(this.MarcacionAbreviada8)) && (String.IsNullOrEmpty(this.MarcacionAbreviada9)))
                {
                    throw new Exception("Configura la parte de marcación");
                }
            }
        }

        /// <summary>
        /// Throws when the direct-dialling prefix is not a run of distinct decimal digits of at
        /// most ten characters.
        /// </summary>
        private void ComprobarInicioMarcacionDirecta(String inicio)
        {
            Int32 intermediaria;
            // Must parse as an Int32, so signs, spaces and non-digits are rejected before the
            // length and repetition checks run.
            if (!Int32.TryParse(inicio, out intermediaria))
            {
                throw new Exception("Revisa el formato del inicio de marcación directa");
            }

            // Ten distinct digits is the most a valid prefix can hold; longer strings would need a
            // repeated digit anyway.
            if (inicio.Length > 10)
            {
                throw new Exception("Revisa el formato del inicio de marcación directa");
            }

            // Each digit may appear at most once, so "0123456789" passes and "0012" is rejected on
            // the second '0'.
            for (int i = 0; i <= 9; i++)
            {
                Boolean encontrado = false;
                foreach (Char elem in inicio)
                {
                    // '0' + i is an int compared with the char's code, so it matches the digit
                    // character i, for example '0' + 3 is '3'.
                    if (elem == '0' + i)
                    {
                        if (encontrado)
                        {
                            throw new Exception("Revisa el formato del inicio de marcación directa");
                        }
                        encontrado = true;
                    }
                }
            }
        }

        #endregion
        #region GestorClase
        /// <summary>
        /// Wires the three function checkboxes so any change re-evaluates which fields are visible,
        /// then applies the current state once.
        /// </summary>
        public virtual void PostLayoutGestorClase(GestorClase gestorClase)
        {
            if (gestorClase["FuncionalidadAccesosPIN"] != null) { gestorClase["FuncionalidadAccesosPIN"].ValorCambiado += OnCambiadaFuncionalidad; }
            if (gestorClase["FuncionalidadAccesosPIN"] != null) { gestorClase["FuncionalidadAccesosPIN"].ValorCambiado += OnCambiadaFuncionalidad; }
            if (gestorClase["FuncionalidadAccesosTarjetero"] != null) { gestorClase["FuncionalidadAccesosTarjetero"].ValorCambiado += OnCambiadaFuncionalidad; }
            if (gestorClase["FuncionalidadMarcacion"] != null) { gestorClase["FuncionalidadMarcacion"].ValorCambiado += OnCambiadaFuncionalidad; }
            CambiarFuncionalidad(gestorClase);
        }

        private void OnCambiadaFuncionalidad(object sender, GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gestorClase = sender as GestorClase;
            CambiarFuncionalidad(gestorClase);
        }

        /// <summary>
        /// Priority is dialling over card over PIN: with several enabled, only the highest one's
        /// fields are shown, although validation still applies every enabled rule.
        /// </summary>
        private void CambiarFuncionalidad(GestorClase gestorClase)
        {
            Int32 funcionalidad = 0;
            // Assumes the three function fields exist and hold booleans; a missing field would
            // throw here.
            if ((Boolean)gestorClase["FuncionalidadMarcacion"].Valor) { funcionalidad = 1; }
            else if ((Boolean)gestorClase["FuncionalidadAccesosTarjetero"].Valor) { funcionalidad = 2; }
            else if ((Boolean)gestorClase["FuncionalidadAccesosPIN"].Valor) { funcionalidad = 3; }

            if (funcionalidad == 1)
            {
                MostrarFuncionalidadMarcacion(gestorClase);
            }
            else if (funcionalidad == 2)
            {
                MostrarFuncionalidadTarjetero(gestorClase);
            }
            else if (funcionalidad == 3)
            {
                MostrarFuncionalidadPIN(gestorClase);
            }
            else
            {
                OcultarInformacionAdicional(gestorClase);
            }
        }

        private void MostrarFuncionalidadMarcacion(PelveBex.GestorClase gestorClase)
        {
            if (gestorClase["30Marcacion"] != null) { gestorClase["30Marcacion"].Visible = true; }
            if (gestorClase["InicioMarcacionDirecta"] != null) { gestorClase["InicioMarcacionDirecta"].Visible = true; }
            if (gestorClase["MarcacionAbreviada0"] != null) { gestorClase["MarcacionAbreviada0"].Visible = true; }
            if (gestorClase["MarcacionAbreviada1"] != null) { gestorClase["MarcacionAbreviada1"].Visible = true; }
            if (gestorClase["MarcacionAbreviada2"] != null) { gestorClase["MarcacionAbreviada2"].Visible = true; }
            if (gestorClase["MarcacionAbreviada3"] != null) { gestorClase["MarcacionAbreviada3"].Visible = true; }
            if (gestorClase["MarcacionAbreviada4"] != null) { gestorClase["MarcacionAbreviada4"].Visible = true; }
            if (gestorClase["MarcacionAbreviada5"] != null) { gestorClase["MarcacionAbreviada5"].Visible = true; }
            if (gestorClase["MarcacionAbreviada6"] != null) { gestorClase["MarcacionAbreviada6"].Visible = true; }
            if (gestorClase["MarcacionAbreviada7"] != null) { gestorClase["MarcacionAbreviada7"].Visible = true; }
            if (gestorClase["MarcacionAbreviada9"] != null) { gestorClase["MarcacionAbreviada8"].Visible = true; }
            if (gestorClase["MarcacionAbreviada9"] != null) { gestorClase["MarcacionAbreviada9"].Visible = true; }

            if (gestorClase["20DispositivoAsociado"] != null) { gestorClase["20DispositivoAsociado"].Visible = true; }
            if (gestorClase["DispositivoAsociado"] != null) { gestorClase["DispositivoAsociado"].Visible = true; }

            if (gestorClase["25PuntoAcceso"] != null) { gestorClase["25PuntoAcceso"].Visible = false; }
            if (gestorClase["PuntoAcceso"] != null) { gestorClase["PuntoAcceso"].Visible = false; }

            // Dialling offers only type -49 resources as the associated device.
            RellenarDispositivoConPorteros(gestorClase);
        }
        private void MostrarFuncionalidadTarjetero(PelveBex.GestorClase gestorClase)
        {
            if (gestorClase["30Marcacion"] != null) { gestorClase["30Marcacion"].Visible = false; }
            if (gestorClase["InicioMarcacionDirecta"] != null) { gestorClase["InicioMarcacionDirecta"].Visible = false; }
            if (gestorClase["MarcacionAbreviada0"] != null) { gestorClase["MarcacionAbreviada0"].Visible = false; }
            if (gestorClase["MarcacionAbreviada1"] != null) { gestorClase["MarcacionAbreviada1"].Visible = false; }
            if (gestorClase["MarcacionAbreviada2"] != null) { gestorClase["MarcacionAbreviada2"].Visible = false; }
            if (gestorClase["MarcacionAbreviada3"] != null) { gestorClase["MarcacionAbreviada3"].Visible = false; }
            if (gestorClase["MarcacionAbreviada4"] != null) { gestorClase["MarcacionAbreviada4"].Visible = false; }
            if (gestorClase["MarcacionAbreviada5"] != null) { gestorClase["MarcacionAbreviada5"].Visible = false; }
            if (gestorClase["MarcacionAbreviada6"] != null) { gestorClase["MarcacionAbreviada6"].Visible = false; }
            if (gestorClase["MarcacionAbreviada7"] != null) { gestorClase["MarcacionAbreviada7"].Visible = false; }
            if (gestorClase["MarcacionAbreviada9"] != null) { gestorClase["MarcacionAbreviada8"].Visible = false; }
            if (gestorClase["MarcacionAbreviada9"] != null) { gestorClase["MarcacionAbreviada9"].Visible = false; }

            if (gestorClase["20DispositivoAsociado"] != null) { gestorClase["20DispositivoAsociado"].Visible = true; }
            if (gestorClase["DispositivoAsociado"] != null) { gestorClase["DispositivoAsociado"].Visible = true; }

            if (gestorClase["25PuntoAcceso"] != null) { gestorClase["25PuntoAcceso"].Visible = false; }
            if (gestorClase["PuntoAcceso"] != null) { gestorClase["PuntoAcceso"].Visible = false; }

            // Card access offers types -21, -22, -24 and -49, so a -49 device chosen under
            // dialling stays valid if the mode changes.
            RellenarDispositivoConTarjeteros(gestorClase);
        }
        private void RellenarDispositivoConPorteros(PelveBex.GestorClase gestorClase)
        {
            List<ParCombo> combos = new List<ParCombo>();
            using (BDDataContext dc = new BDDataContext())
            {
                foreach (REC_Recurso puerta in dc.REC_Recursos.Where(x => x.IDTipoRecurso == -49).OrderBy(x => x.Nombre))
                {
                    ParCombo parcombo = new PelveBex.ParCombo(puerta.Nombre, puerta.ID);
                    combos.Add(parcombo);
                }

                ((PelveBex.GestorClase.CampoCombo)gestorClase["DispositivoAsociado"]).DataSource = combos;
            }
        }
        private void RellenarDispositivoConTarjeteros(PelveBex.GestorClase gestorClase)
        {
            List<ParCombo> combos = new List<ParCombo>();
            using (BDDataContext dc = new BDDataContext())
            {
                foreach (REC_Recurso tarjetero in dc.REC_Recursos.Where(x => x.IDTipoRecurso == -21 ||
                                                                        x.IDTipoRecurso == -22 ||
                                                                        x.IDTipoRecurso == -24 ||
                                                                        x.IDTipoRecurso == -49).OrderBy(x => x.Nombre))
                {
                    ParCombo parcombo = new PelveBex.ParCombo(tarjetero.Nombre, tarjetero.ID);
                    combos.Add(parcombo);
                }

                ((PelveBex.GestorClase.CampoCombo)gestorClase["DispositivoAsociado"]).DataSource = combos;
            }
        }
        private void MostrarFuncionalidadPIN(PelveBex.GestorClase gestorClase)
        {
            if (gestorClase["30Marcacion"] != null) { gestorClase["30Marcacion"].Visible = false; }
            if (gestorClase["InicioMarcacionDirecta"] != null) { gestorClase["InicioMarcacionDirecta"].Visible = false; }
            if (gestorClase["MarcacionAbreviada0"] != null) { gestorClase["MarcacionAbreviada0"].Visible = false; }
            if (gestorClase["MarcacionAbreviada1"] != null) { gestorClase["MarcacionAbreviada1"].Visible = false; }
            if (gestorClase["MarcacionAbreviada2"] != null) { gestorClase["MarcacionAbreviada2"].Visible = false; }
            if (gestorClase["MarcacionAbreviada3"] != null) { gestorClase["MarcacionAbreviada3"].Visible = false; }
            if (gestorClase["MarcacionAbreviada4"] != null) { gestorClase["MarcacionAbreviada4"].Visible = false; }
            if (gestorClase["MarcacionAbreviada5"] != null) { gestorClase["MarcacionAbreviada5"].Visible = false; }
            if (gestorClase["MarcacionAbreviada6"] != null) { gestorClase["MarcacionAbreviada6"].Visible = false; }
            if (gestorClase["MarcacionAbreviada7"] != null) { gestorClase["MarcacionAbreviada7"].Visible = false; }
            if (gestorClase["MarcacionAbreviada9"] != null) { gestorClase["MarcacionAbreviada8"].Visible = false; }
            if (gestorClase["MarcacionAbreviada9"] != null) { gestorClase["MarcacionAbreviada9"].Visible = false; }

            if (gestorClase["20DispositivoAsociado"] != null) { gestorClase["20DispositivoAsociado"].Visible = false; }
            if (gestorClase["DispositivoAsociado"] != null) { gestorClase["DispositivoAsociado"].Visible = false; }

            if (gestorClase["25PuntoAcceso"] != null) { gestorClase["25PuntoAcceso"].Visible = true; }
            if (gestorClase["PuntoAcceso"] != null) { gestorClase["PuntoAcceso"].Visible = true; }
        }

        private void OcultarInformacionAdicional(PelveBex.GestorClase gestorClase)
        {
            if (gestorClase["30Marcacion"] != null) { gestorClase["30Marcacion"].Visible = false; }
            if (gestorClase["InicioMarcacionDirecta"] != null) { gestorClase["InicioMarcacionDirecta"].Visible = false; }
            if (gestorClase["MarcacionAbreviada0"] != null) { gestorClase["MarcacionAbreviada0"].Visible = false; }
            if (gestorClase["MarcacionAbreviada1"] != null) { gestorClase["MarcacionAbreviada1"].Visible = false; }
            if (gestorClase["MarcacionAbreviada2"] != null) { gestorClase["MarcacionAbreviada2"].Visible = false; }
            if (gestorClase["MarcacionAbreviada3"] != null) { gestorClase["MarcacionAbreviada3"].Visible = false; }
            if (gestorClase["MarcacionAbreviada4"] != null) { gestorClase["MarcacionAbreviada4"].Visible = false; }
            if (gestorClase["MarcacionAbreviada5"] != null) { gestorClase["MarcacionAbreviada5"].Visible = false; }
            if (gestorClase["MarcacionAbreviada6"] != null) { gestorClase["MarcacionAbreviada6"].Visible = false; }
            if (gestorClase["MarcacionAbreviada7"] != null) { gestorClase["MarcacionAbreviada7"].Visible = false; }
            if (gestorClase["MarcacionAbreviada9"] != null) { gestorClase["MarcacionAbreviada8"].Visible = false; }
            if (gestorClase["MarcacionAbreviada9"] != null) { gestorClase["MarcacionAbreviada9"].Visible = false; }

            if (gestorClase["20DispositivoAsociado"] != null) { gestorClase["20DispositivoAsociado"].Visible = false; }
            if (gestorClase["DispositivoAsociado"] != null) { gestorClase["DispositivoAsociado"].Visible = false; }

            if (gestorClase["25PuntoAcceso"] != null) { gestorClase["25PuntoAcceso"].Visible = false; }
            if (gestorClase["PuntoAcceso"] != null) { gestorClase["PuntoAcceso"].Visible = false; }
        }
        #endregion
        #region Funcionalidad extra


        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            return;
        }
        #endregion
    }
}
