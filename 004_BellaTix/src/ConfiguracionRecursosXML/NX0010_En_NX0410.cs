/*
 * Adds UCR access-control settings to the NX0120_En_NX0410 configuration, grouped under the
 * 5ControlAccesosUCR category. Two hidden properties that are left out of XML serialization query
 * the database for the choices offered in the PuntoAccesoUCR and CalendarioAperturaUCR combos.
 * Validar checks the UCR pulse settings when Accion is ACCESOS or ACCESOS_Y_PRESENCIA and then
 * runs the base checks. ActualizarEstadoCA shows the UCR editor fields only for those same two
 * actions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BellaTix.Properties;
using System.ComponentModel;
using PelveBex;
using BD;
using static BellaTix.ConfiguracionRecursosXML.Lector_RFID_NX0125;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0010_En_NX0410 : NX0120_En_NX0410
    {
        //Apertura por Punto de Acceso de UCR
        [Category("5ControlAccesosUCR")]
        public bool UsarPuntoAccesoUCR { get; set; }

        [Category("5ControlAccesosUCR")]
        public string NSerieModuloESUCR { get; set; }

        [Category("5ControlAccesosUCR")]
        public SalidaModulo? SalidaModuloCAUCR { get; set; }

        [Category("5ControlAccesosUCR")]
        public double? DuracionPulsoONUCR { get; set; }

        [Category("5ControlAccesosUCR")]
        public double? DuracionPulsoOFFUCR { get; set; }

        [Category("5ControlAccesosUCR")]
        public int? NumeroPulsosUCR { get; set; }

        /// <summary>
        /// Each read opens a new BDDataContext and returns every REC_Recursos row whose
        /// IDTipoRecurso equals TR_PUNTO_DE_APERTURA_UCR, built as ParCombo(NSerie, ID).
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_PuntoAccesoUCR
        {
            get
            {
                return (from x in new BDDataContext().REC_Recursos
                        where x.IDTipoRecurso == ((int)TipoRecurso.TR_PUNTO_DE_APERTURA_UCR)
                        select new ParCombo(x.NSerie, x.ID)).ToList();
            }
        }

        [Category("5ControlAccesosUCR")]
        [GestorClase.Combo("Datasource_PuntoAccesoUCR", "Texto", "Valor")]        
        public int? PuntoAccesoUCR { get; set; }

        [Category("5ControlAccesosUCR")]
        public int MinTiempoEntreLecturas { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_CalendarioAperturaUCR
        {
            get
            {
                // Lists every PAC_Calendarios row, unfiltered, from a new BDDataContext on each
                // read.
                return (from x in new BDDataContext().PAC_Calendarios select new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }

        [Category("5ControlAccesosUCR")]
        [GestorClase.Combo("Datasource_CalendarioAperturaUCR", "Texto", "Valor")]
        public int? CalendarioAperturaUCR { get; set; }

        public NX0010_En_NX0410()
        {
            // The default of 10 lies inside the 5 to 1000 range that Validar enforces when no UCR
            // access point is used.
            MinTiempoEntreLecturas = 10;
            UsarPuntoAccesoUCR = false;
        }
        /// <summary>
        /// The null checks let this run on a GestorClase that has no entry for either name; the
        /// other entries are left as they are.
        /// </summary>
        public virtual void PostLayoutGestorClase(GestorClase gc)
        {
            if (gc["ALectorEspecial"] != null)
                gc["ALectorEspecial"].Visible = false;

            if (gc["EsLectorEspecial"] != null)
                gc["EsLectorEspecial"].Visible = false;
        }

        internal override void Validar()
        {
            // The UCR checks run for ACCESOS and ACCESOS_Y_PRESENCIA, the actions for which the
            // editor shows these fields.
            if (Accion == NX0120_En_NX0410.AccionTarjeta.ACCESOS || Accion == NX0120_En_NX0410.AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {

                // The pulse count is required whether or not UsarPuntoAccesoUCR is set, and a null
                // count also fails, so the value must be 1 or more.
                if (NumeroPulsosUCR == null || NumeroPulsosUCR <= 0)
                    throw new Excepcion_Propiedad("NumeroPulsosUCR", Resources.ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);

                // Without an access point, both durations must be non-null and at most 25 (25
                // passes, 25.5 fails), and MinTiempoEntreLecturas must lie within 5 to 1000
                // inclusive.
                if (UsarPuntoAccesoUCR == false)
                {
                    if (DuracionPulsoONUCR == null)
                        throw new Excepcion_Propiedad("DuracionPulsoONUCR", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);

                    if (DuracionPulsoONUCR > 25)
                        throw new Excepcion_Propiedad("DuracionPulsoONUCR", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);

                    if (DuracionPulsoOFFUCR == null)
                        throw new Excepcion_Propiedad("DuracionPulsoOFFUCR", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);

                    if (DuracionPulsoOFFUCR > 25)
                        throw new Excepcion_Propiedad("DuracionPulsoOFFUCR", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);

                    if (MinTiempoEntreLecturas < 5)
                        throw new Excepcion_Propiedad("MinTiempoEntreLecturas", Resources.ConfiguracionRecursoXML_ElTiempoMinimoEntreLecturasDebeEstarComprendid_Etc);
                    if (MinTiempoEntreLecturas > 1000)
                        throw new Excepcion_Propiedad("MinTiempoEntreLecturas", Resources.ConfiguracionRecursoXML_ElTiempoMinimoEntreLecturasDebeEstarComprendid_Etc);                    
                }
                else
                {
                    // With an access point selected, the durations and the read interval are not
                    // checked; only the selection itself is required.
                    if (PuntoAccesoUCR == null)
                        throw new Excepcion_Propiedad("MinTiempoEntreLecturas", "Rellena el punto de acceso asociado con pulsación UCR");
                }

                // && binds tighter than ||, so this fails only when exactly one of
                // NSerieModuloESIncidencia and SalidaIncidencia is set; both null or both set
                // passes.
                if (NSerieModuloESIncidencia != null && SalidaIncidencia == null || NSerieModuloESIncidencia == null && SalidaIncidencia != null)
                    throw new Excepcion_Propiedad("DuracionPulsoON", Resources.ConfiguracionRecursoXML_RellenaTodaLaInformacionSobreLaSalidaRelaciona_Etc);
            }

            // Runs after the UCR checks, so any UCR error is thrown before a base check is
            // reached.
            base.Validar();
        }
        internal override void ActualizarEstadoCA(GestorClase gc)
        {
            // With no Accion chosen, the method returns before the base update, so no visibility
            // changes at all.
            if (gc["Accion"].Valor == null) return;

            // The base update runs first so that the hide-then-show below has the final say over
            // these UCR entries.
            base.ActualizarEstadoCA(gc);

            // Every UCR entry, including the category entry 5ControlAccesosUCR, is hidden first,
            // so switching Accion away from the two access actions removes them again.
            gc["DuracionPulsoONUCR"].Visible = false;
            gc["DuracionPulsoOFFUCR"].Visible = false;            
            gc["NSerieModuloESUCR"].Visible = false;
            gc["SalidaModuloCAUCR"].Visible = false;
            gc["NumeroPulsosUCR"].Visible = false;
            gc["MinTiempoEntreLecturas"].Visible = false;
            gc["5ControlAccesosUCR"].Visible = false;
            gc["CalendarioAperturaUCR"].Visible = false;

            // Uses the value held by the editor's Accion entry rather than the Accion property.
            if ((AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS || (AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                gc["DuracionPulsoONUCR"].Visible = true;
                gc["DuracionPulsoOFFUCR"].Visible = true;
                gc["NSerieModuloESUCR"].Visible = true;
                gc["SalidaModuloCAUCR"].Visible = true;
                gc["NumeroPulsosUCR"].Visible = true;
                gc["MinTiempoEntreLecturas"].Visible = true;
                gc["5ControlAccesosUCR"].Visible = true;
                gc["CalendarioAperturaUCR"].Visible = true;
            }
        }
    }
}
