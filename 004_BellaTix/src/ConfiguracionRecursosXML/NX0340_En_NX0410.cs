/*
 * Holds the settings of an RFID reader resource that is serialized to XML and edited through a
 * GestorClase form. It adds three door-opening sections to the inherited reader settings: by call,
 * principal and secondary. Each section either names an I/O module by serial number, with an
 * output and pulse timing, or picks a resource from a list; its UsarPuntoAcceso flag decides
 * which. The calendar and access-point lists are loaded from the database through BDDataContext
 * each time they are read. ActualizarEstadoCA shows or hides all three sections from the form's
 * current Accion value, and Validar enforces the matching rules; both then hand over to the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Linq;
using System.Xml.Serialization;
using BD;
using static BellaTix.ConfiguracionRecursosXML.Lector_RFID_NX0125;
using PelveBex;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Lectora RFID para control de accesos y/o asistencia.
    /// </summary>
    /// <seealso cref="BellaTix.ConfiguracionRecursosXML.NX0120_En_NX0410" />
    public class NX0340_En_NX0410 : NX0120_En_NX0410
    {
        #region Acceso por llamada

        /// <summary>
        /// When true, Validar checks the call section; when false, that whole section is skipped.
        /// The constructor sets it to true, so a new instance is checked by default.
        /// </summary>
        [System.ComponentModel.Category("6ControlAccesosLlamada")]
        public bool AperturaPorLlamada { get; set; }

        /// <summary>
        /// Selects the validation route for the call opening: true requires PuntoAccesoLlamada, and
        /// false requires the module serial, output and pulse fields below.
        /// </summary>
        [System.ComponentModel.Category("6ControlAccesosLlamada")]
        public bool UsarPuntoAccesoLlamada { get; set; }

        /// <summary>
        /// Serial number of the I/O module for the call opening. Validar accepts it only when it is
        /// exactly 10 characters long.
        /// </summary>
        [System.ComponentModel.Category("6ControlAccesosLlamada")]

        public string NSerieModuloESLlamada { get; set; }

        /// <summary>
        /// Output of that module. Being nullable lets Validar tell an unset choice apart and reject
        /// it.
        /// </summary>
        [System.ComponentModel.Category("6ControlAccesosLlamada")]

        public SalidaModulo? SalidaModuloCALlamada { get; set; }

        /// <summary>
        /// ON pulse length for the call opening. Validar requires a value and rejects anything
        /// above 25, so 25 passes and 25.5 fails.
        /// </summary>
        [System.ComponentModel.Category("6ControlAccesosLlamada")]

        public double? DuracionPulsoONLlamada { get; set; }

        /// <summary>
        /// OFF pulse length, checked by the same two rules as the ON pulse: it must be present and
        /// no greater than 25.
        /// </summary>
        [System.ComponentModel.Category("6ControlAccesosLlamada")]

        public double? DuracionPulsoOFFLlamada { get; set; }

        /// <summary>
        /// Pulse count for the call opening. Validar rejects null and anything at or below zero, so
        /// 0 fails and 1 passes.
        /// </summary>
        [System.ComponentModel.Category("6ControlAccesosLlamada")]

        public int? NumeroPulsosLlamada { get; set; }

        /// <summary>
        /// XmlIgnore keeps this computed list out of the XML, and Browsable(false) keeps it from
        /// being shown as an editable property of its own.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_CalendarioAperturaLlamada
        {
            // Opens a new BDDataContext and runs the query on every read, so each read reflects
            // the current PAC_Calendarios rows. ToList materializes the results before they are
            // returned.
            get { return new BDDataContext().PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList(); }
        }

        /// <summary>
        /// The Combo attribute links this value to the list property named in its first argument,
        /// with Texto and Valor as the members it reads from each ParCombo. The nullable int holds
        /// the chosen entry, or null when nothing is chosen.
        /// </summary>
        [PelveBex.GestorClase.Combo("Datasource_CalendarioAperturaLlamada", "Texto", "Valor")]
        [System.ComponentModel.Category("6ControlAccesosLlamada")]

        public int? CalendarioAperturaLlamada { get; set; }

        /// <summary>
        /// Hidden from serialization and from the property list in the same way as the calendar
        /// source above.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_PuntoAccesoLlamada
        {
            // Offers only resources whose IDTipoRecurso equals tPuntoAccesoSinRele. Each pair is
            // built from the resource's NSerie and its ID.
            get { return new BDDataContext().REC_Recursos.Where(x => x.IDTipoRecurso == (int)NX0100_ID_Recursos.tPuntoAccesoSinRele).Select(x => new ParCombo(x.NSerie, x.ID)).ToList(); }
        }

        /// <summary>
        /// Validar requires this only when AperturaPorLlamada and UsarPuntoAccesoLlamada are both
        /// true.
        /// </summary>
        [PelveBex.GestorClase.Combo("Datasource_PuntoAccesoLlamada", "Texto", "Valor")]
        [System.ComponentModel.Category("6ControlAccesosLlamada")]

        public int? PuntoAccesoLlamada { get; set; }



        #endregion

        #region Acceso Principal

        /// <summary>
        /// The principal section has no on/off switch like AperturaPorLlamada. Validar checks it
        /// whenever Accion involves access, and this flag only chooses between the module route and
        /// the resource route.
        /// </summary>
        [System.ComponentModel.Category("7ControlAccesosPrincipal")]

        public bool UsarPuntoAccesoPrincipal { get; set; }

        /// <summary>
        /// Follows the same 10-character rule as the call-section serial.
        /// </summary>
        [System.ComponentModel.Category("7ControlAccesosPrincipal")]

        public string NSerieModuloESPrincipal { get; set; }

        /// <summary>
        /// Validar rejects a null value here when the module route is used.
        /// </summary>
        [System.ComponentModel.Category("7ControlAccesosPrincipal")]

        public SalidaModulo? SalidaModuloCAPrincipal { get; set; }

        /// <summary>
        /// Validar requires this value and caps it at 25, as for the call section.
        /// </summary>
        [System.ComponentModel.Category("7ControlAccesosPrincipal")]

        public double? DuracionPulsoONPrincipal { get; set; }

        [System.ComponentModel.Category("7ControlAccesosPrincipal")]

        public double? DuracionPulsoOFFPrincipal { get; set; }

        /// <summary>
        /// Must be at least 1 on the module route: null and 0 both throw.
        /// </summary>
        [System.ComponentModel.Category("7ControlAccesosPrincipal")]

        public int? NumeroPulsosPrincipal { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_CalendarioAperturaPrincipal
        {
            // Runs the same calendar query as the call list, with a new BDDataContext on each
            // read. The Combo attribute below reads it under its own name.
            get { return new BDDataContext().PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList(); }
        }


        /// <summary>
        /// Holds the calendar chosen from Datasource_CalendarioAperturaPrincipal. Validar does not
        /// check it.
        /// </summary>
        [PelveBex.GestorClase.Combo("Datasource_CalendarioAperturaPrincipal", "Texto", "Valor")]
        [System.ComponentModel.Category("7ControlAccesosPrincipal")]

        public int? CalendarioAperturaPrincipal { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_PuntoAccesoPrincipal
        {
            // Same resource-type filter as the call access-point list, again queried fresh on
            // every read.
            get { return new BDDataContext().REC_Recursos.Where(x => x.IDTipoRecurso == (int)NX0100_ID_Recursos.tPuntoAccesoSinRele).Select(x => new ParCombo(x.NSerie, x.ID)).ToList(); }
        }

        /// <summary>
        /// Validar requires this only when UsarPuntoAccesoPrincipal is true.
        /// </summary>
        [PelveBex.GestorClase.Combo("Datasource_PuntoAccesoPrincipal", "Texto", "Valor")]
        [System.ComponentModel.Category("7ControlAccesosPrincipal")]

        public int? PuntoAccesoPrincipal { get; set; }

        #endregion

        #region Acceso secundario

        public List<ParCombo> Datasource_CalendarioAperturaSecundario
        {
            // Runs the same calendar query, creating a new BDDataContext on each read.
            get { return new BDDataContext().PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList(); }
        }


        /// <summary>
        /// The secondary section's flag, serial, output and pulse properties are not declared in
        /// this class but are read here through this, so they come from the inherited type.
        /// </summary>
        [PelveBex.GestorClase.Combo("Datasource_CalendarioAperturaSecundario", "Texto", "Valor")]
        [System.ComponentModel.Category("8ControlAccesosSecundario")]

        public int? CalendarioAperturaSecundario { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_PuntoAccesoSecundario
        {
            // Same tPuntoAccesoSinRele filter as the other two access-point lists.
            get { return new BDDataContext().REC_Recursos.Where(x => x.IDTipoRecurso == (int)NX0100_ID_Recursos.tPuntoAccesoSinRele).Select(x => new ParCombo(x.NSerie, x.ID)).ToList(); }
        }

        /// <summary>
        /// Validar requires this only when UsarPuntoAccesoSecundario is true.
        /// </summary>
        [PelveBex.GestorClase.Combo("Datasource_PuntoAccesoSecundario", "Texto", "Valor")]
        [System.ComponentModel.Category("8ControlAccesosSecundario")]

        public int? PuntoAccesoSecundario { get; set; }

        #endregion

        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="BellaTix.ConfiguracionRecursosXML.NX0340_En_NX0410"/>.
        /// </summary>
        public NX0340_En_NX0410()
        {
            //Llamada
            this.AperturaPorLlamada = true;
            // With every UsarPuntoAcceso flag false, a fresh instance is validated against the
            // module fields of all three sections once Accion involves access.
            this.UsarPuntoAccesoLlamada = false;

            //Principal
            this.UsarPuntoAccesoPrincipal = false;

            //Secundario
            this.UsarPuntoAccesoSecundario = false;
        }

        #endregion //Constructores

        #region Metodos

        /// <summary>
        /// Permite modificar variables del GC generado desde la propiedad
        /// </summary>
        /// <param name="gc">GC generado desde la propiedad</param>
        public new void PostLayoutGestorClase(GestorClase gc)
        {
            // The base layout runs first, so the two hides below apply after whatever the base
            // does. The method is declared with new rather than override, so this version runs
            // only when called through a reference typed as this class.
            base.PostLayoutGestorClase(gc);

            // Each entry lookup is null-checked, so a form without one of these entries is left
            // untouched.
            if (gc["ALectorEspecial"] != null)
            {
                gc["ALectorEspecial"].Visible = false;
            }

            if (gc["EsLectorEspecial"] != null)
            {
                gc["EsLectorEspecial"].Visible = false;
            }
        }

        internal override void ActualizarEstadoCA(GestorClase gc)
        {
            // With no Accion selected, the method returns before doing anything, including
            // base.ActualizarEstadoCA, so every visibility stays as it was.
            if (gc["Accion"].Valor == null) return;
            // Both access-related actions show the three sections; any other value, such as
            // presence only, hides them in the else branch.
            if ((AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS
                || ((AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS_Y_PRESENCIA))
            {
                //6 ControlAccesosLlamada
                if (gc["6ControlAccesosLlamada"] != null)
                {
                    // Category names such as this one are looked up through the same indexer as
                    // property names, so each group heading is toggled together with its fields.
                    gc["6ControlAccesosLlamada"].Visible = true;
                }
                if (gc["AperturaPorLlamada"] != null)
                {
                    gc["AperturaPorLlamada"].Visible = true;
                }
                if (gc["NSerieModuloESLlamada"] != null)
                {
                    gc["NSerieModuloESLlamada"].Visible = true;
                }
                if (gc["SalidaModuloCALlamada"] != null)
                {
                    gc["SalidaModuloCALlamada"].Visible = true;
                }
                if (gc["DuracionPulsoONLlamada"] != null)
                {
                    gc["DuracionPulsoONLlamada"].Visible = true;
                }
                if (gc["DuracionPulsoOFFLlamada"] != null)
                {
                    gc["DuracionPulsoOFFLlamada"].Visible = true;
                }
                if (gc["NumeroPulsosLlamada"] != null)
                {
                    gc["NumeroPulsosLlamada"].Visible = true;
                }
                if (gc["CalendarioAperturaLlamada"] != null)
                {
                    gc["CalendarioAperturaLlamada"].Visible = true;
                }


                //7 ControlAccesosPrincipal
                if (gc["7ControlAccesosPrincipal"] != null)
                {
                    gc["7ControlAccesosPrincipal"].Visible = true;
                }
                if (gc["NSerieModuloESPrincipal"] != null)
                {
                    gc["NSerieModuloESPrincipal"].Visible = true;
                }
                if (gc["SalidaModuloCAPrincipal"] != null)
                {
                    gc["SalidaModuloCAPrincipal"].Visible = true;
                }
                if (gc["DuracionPulsoONPrincipal"] != null)
                {
                    gc["DuracionPulsoONPrincipal"].Visible = true;
                }
                if (gc["DuracionPulsoOFFPrincipal"] != null)
                {
                    gc["DuracionPulsoOFFPrincipal"].Visible = true;
                }
                if (gc["NumeroPulsosPrincipal"] != null)
                {
                    gc["NumeroPulsosPrincipal"].Visible = true;
                }
                if (gc["CalendarioAperturaPrincipal"] != null)
                {
                    gc["CalendarioAperturaPrincipal"].Visible = true;
                }

                //8 ControlAccesosSecundario
                if (gc["8ControlAccesosSecundario"] != null)
                {
                    // The secondary entries are toggled by name even though their properties are
                    // inherited, since the indexer only needs a matching entry name.
                    gc["8ControlAccesosSecundario"].Visible = true;
                }
                if (gc["NSerieModuloESSecundario"] != null)
                {
                    gc["NSerieModuloESSecundario"].Visible = true;
                }
                if (gc["SalidaModuloCASecundario"] != null)
                {
                    gc["SalidaModuloCASecundario"].Visible = true;
                }
                if (gc["DuracionPulsoONSecundario"] != null)
                {
                    gc["DuracionPulsoONSecundario"].Visible = true;
                }
                if (gc["DuracionPulsoOFFSecundario"] != null)
                {
                    gc["DuracionPulsoOFFSecundario"].Visible = true;
                }
                if (gc["NumeroPulsosSecundario"] != null)
                {
                    gc["NumeroPulsosSecundario"].Visible = true;
                }
                if (gc["CalendarioAperturaSecundario"] != null)
                {
                    gc["CalendarioAperturaSecundario"].Visible = true;
                }
            }
            else
            {
                //6 ControlAccesosLlamada
                if (gc["6ControlAccesosLlamada"] != null)
                {
                    // Mirrors the branch above, with every entry set to false. An entry added to
                    // one branch needs the same name in the other, or it stays in its last state.
                    gc["6ControlAccesosLlamada"].Visible = false;
                }
                if (gc["AperturaPorLlamada"] != null)
                {
                    gc["AperturaPorLlamada"].Visible = false;
                }
                if (gc["NSerieModuloESLlamada"] != null)
                {
                    gc["NSerieModuloESLlamada"].Visible = false;
                }
                if (gc["SalidaModuloCALlamada"] != null)
                {
                    gc["SalidaModuloCALlamada"].Visible = false;
                }
                if (gc["DuracionPulsoONLlamada"] != null)
                {
                    gc["DuracionPulsoONLlamada"].Visible = false;
                }
                if (gc["DuracionPulsoOFFLlamada"] != null)
                {
                    gc["DuracionPulsoOFFLlamada"].Visible = false;
                }
                if (gc["NumeroPulsosLlamada"] != null)
                {
                    gc["NumeroPulsosLlamada"].Visible = false;
                }
                if (gc["CalendarioAperturaLlamada"] != null)
                {
                    gc["CalendarioAperturaLlamada"].Visible = false;
                }

                //7 ControlAccesosPrincipal
                if (gc["7ControlAccesosPrincipal"] != null)
                {
                    gc["7ControlAccesosPrincipal"].Visible = false;
                }
                if (gc["NSerieModuloESPrincipal"] != null)
                {
                    gc["NSerieModuloESPrincipal"].Visible = false;
                }
                if (gc["SalidaModuloCAPrincipal"] != null)
                {
                    gc["SalidaModuloCAPrincipal"].Visible = false;
                }
                if (gc["DuracionPulsoONPrincipal"] != null)
                {
                    gc["DuracionPulsoONPrincipal"].Visible = false;
                }
                if (gc["DuracionPulsoOFFPrincipal"] != null)
                {
                    gc["DuracionPulsoOFFPrincipal"].Visible = false;
                }
                if (gc["NumeroPulsosPrincipal"] != null)
                {
                    gc["NumeroPulsosPrincipal"].Visible = false;
                }
                if (gc["CalendarioAperturaPrincipal"] != null)
                {
                    gc["CalendarioAperturaPrincipal"].Visible = false;
                }

                //8 ControlAccesosSecundario
                if (gc["8ControlAccesosSecundario"] != null)
                {
                    gc["8ControlAccesosSecundario"].Visible = false;
                }
                if (gc["NSerieModuloESSecundario"] != null)
                {
                    gc["NSerieModuloESSecundario"].Visible = false;
                }
                if (gc["SalidaModuloCASecundario"] != null)
                {
                    gc["SalidaModuloCASecundario"].Visible = false;
                }
                if (gc["DuracionPulsoONSecundario"] != null)
                {
                    gc["DuracionPulsoONSecundario"].Visible = false;
                }
                if (gc["DuracionPulsoOFFSecundario"] != null)
                {
                    gc["DuracionPulsoOFFSecundario"].Visible = false;
                }
                if (gc["NumeroPulsosSecundario"] != null)
                {
                    gc["NumeroPulsosSecundario"].Visible = false;
                }
                if (gc["CalendarioAperturaSecundario"] != null)
                {
                    gc["CalendarioAperturaSecundario"].Visible = false;
                }
            }
            // The base update runs after this class's entries, so any entry name the base also
            // sets ends with the base's value.
            base.ActualizarEstadoCA(gc);
        }

        /// <summary>
        /// Checks the door-opening settings before saving. It runs them only when Accion is
        /// ACCESOS or ACCESOS_Y_PRESENCIA and then always calls base.Validar(). Each failure throws Excepcion_Propiedad
        /// with the failing property's name, so only the first problem found is reported.
        /// </summary>
        internal override void Validar()
        {
            // This reads the instance's own Accion property, not the form entry that
            // ActualizarEstadoCA reads.
            if (this.Accion == AccionTarjeta.ACCESOS || this.Accion == AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                // Turning call opening off skips only the call section; the principal and
                // secondary sections are still checked below.
                if (this.AperturaPorLlamada)
                {
                    // The module route checks, in order, the serial, output, pulse count, ON
                    // duration and OFF duration, and stops at the first failure.
                    if (!this.UsarPuntoAccesoLlamada)
                    {
                        // IsNullOrEmpty is tested first, so Length is never read on null. A
                        // 10-character serial passes; 9 or 11 characters throw.
                        if (string.IsNullOrEmpty(this.NSerieModuloESLlamada) || this.NSerieModuloESLlamada.Length != 10)
                        {
                            throw new Excepcion_Propiedad(nombrePropiedad: "NSerieModuloESLlamada",
                                                          mensaje: Properties.Resources.ConfiguracionRecursoXML_DebeEspecificarUnNDeSerieCorrectoParaElModuloE_Etc);
                        }
                        // An unset output throws even when the serial is valid.
                        if (!this.SalidaModuloCALlamada.HasValue)
                        {
                            throw new Excepcion_Propiedad(
                                nombrePropiedad: "SalidaModuloCALlamada",
                                mensaje: Properties.Resources
                                    .ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc);
                        }
                        // Both tests are needed because the lifted comparison null <= 0 is false,
                        // so the HasValue test alone catches null. Null, 0 and -1 throw; 1 passes.
                        if (!this.NumeroPulsosLlamada.HasValue || this.NumeroPulsosLlamada <= 0)
                        {
                            throw new Excepcion_Propiedad(
                                nombrePropiedad: "NumeroPulsosLlamada", mensaje: Properties.Resources
                                    .ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);
                        }
                        // Presence and the upper bound are separate tests with different messages.
                        // A missing value uses the greater-than-zero message.
                        if (!this.DuracionPulsoONLlamada.HasValue)
                        {
                            throw new Excepcion_Propiedad(
                                nombrePropiedad: "DuracionPulsoONLlamada", mensaje: Properties.Resources
                                    .ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                        }
                        // The lifted comparison is false for null, so the HasValue test above must
                        // stay before this one. For example, 25 passes and 25.1 throws.
                        if (this.DuracionPulsoONLlamada > 25)
                        {
                            throw new Excepcion_Propiedad(
                                nombrePropiedad: "DuracionPulsoONLlamada",
                                mensaje: Properties.Resources
                                    .ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                        }
                        // The OFF duration gets the same presence check as ON, with the same
                        // resource message.
                        if (!this.DuracionPulsoOFFLlamada.HasValue)
                        {
                            throw new Excepcion_Propiedad(
                                nombrePropiedad: "DuracionPulsoOFFLlamada",
                                mensaje: Properties.Resources
                                    .ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                        }
                        // The OFF duration gets the same 25 cap as ON, so 30 throws with the
                        // upper-limit message.
                        if (this.DuracionPulsoOFFLlamada > 25)
                        {
                            throw new Excepcion_Propiedad(
                                nombrePropiedad: "DuracionPulsoOFFLlamada",
                                mensaje: Properties.Resources
                                    .ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                        }
                    }
                    else
                    {
                        // On the resource route only the chosen resource is required; the module
                        // fields are not examined at all. This message is a literal string, not a
                        // resource.
                        if (!this.PuntoAccesoLlamada.HasValue)
                        {
                            throw new Excepcion_Propiedad(nombrePropiedad: "PuntoAccesoLlamada", mensaje: "Rellena el punto de acceso para las llamadas");
                        }
                    }
                }


                // The principal section is checked whether or not call opening is enabled.
                if (!this.UsarPuntoAccesoPrincipal)
                {
                    // Follows the same serial rule as the call section: null, empty, or any length
                    // other than 10 throws.
                    if (string.IsNullOrEmpty(this.NSerieModuloESPrincipal) || this.NSerieModuloESPrincipal.Length != 10)
                    {
                        throw new Excepcion_Propiedad(nombrePropiedad: "NSerieModuloESPrincipal",
                                                      mensaje: Properties.Resources.ConfiguracionRecursoXML_DebeEspecificarUnNDeSerieCorrectoParaElModuloE_Etc);
                    }
                    if (!this.SalidaModuloCAPrincipal.HasValue)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "SalidaModuloCAPrincipal",
                            mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc);
                    }
                    if (!this.NumeroPulsosPrincipal.HasValue || this.NumeroPulsosPrincipal <= 0)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "NumeroPulsosPrincipal", mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);
                    }
                    if (!this.DuracionPulsoONPrincipal.HasValue)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "DuracionPulsoONPrincipal", mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                    }
                    if (this.DuracionPulsoONPrincipal > 25)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "DuracionPulsoONPrincipal",
                            mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                    }
                    if (!this.DuracionPulsoOFFPrincipal.HasValue)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "DuracionPulsoOFFPrincipal",
                            mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                    }
                    if (this.DuracionPulsoOFFPrincipal > 25)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "DuracionPulsoOFFPrincipal",
                            mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                    }
                }
                else
                {
                    // The resource route needs only a selected access point.
                    if (!this.PuntoAccesoPrincipal.HasValue)
                    {
                        throw new Excepcion_Propiedad(nombrePropiedad: "PuntoAccesoPrincipal", mensaje: "Rellena el punto de acceso usado para el acceso por código principal");
                    }
                }


                // The secondary section follows the same rules as the principal one, using the
                // inherited properties.
                if (this.UsarPuntoAccesoSecundario == false)
                {
                    // The same 10-character rule applies to the inherited secondary serial.
                    if (string.IsNullOrEmpty(this.NSerieModuloESSecundario) || this.NSerieModuloESSecundario.Length != 10)
                    {
                        throw new Excepcion_Propiedad(nombrePropiedad: "NSerieModuloESSecundario",
                                                      mensaje: Properties.Resources.ConfiguracionRecursoXML_DebeEspecificarUnNDeSerieCorrectoParaElModuloE_Etc);
                    }
                    if (!this.SalidaModuloCASecundario.HasValue)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "SalidaModuloCASecundario",
                            mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc);
                    }
                    if (!this.NumeroPulsosSecundario.HasValue || this.NumeroPulsosSecundario <= 0)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "NumeroPulsosSecundario", mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);
                    }
                    if (!this.DuracionPulsoONSecundario.HasValue)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "DuracionPulsoONSecundario", mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                    }
                    if (this.DuracionPulsoONSecundario > 25)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "DuracionPulsoONSecundario",
                            mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                    }
                    if (!this.DuracionPulsoOFFSecundario.HasValue)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "DuracionPulsoOFFSecundario",
                            mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                    }
                    if (this.DuracionPulsoOFFSecundario > 25)
                    {
                        throw new Excepcion_Propiedad(
                            nombrePropiedad: "DuracionPulsoOFFSecundario",
                            mensaje: Properties.Resources
                                .ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                    }
                }
                else
                {
                    // The resource route for the secondary section needs only a selected access
                    // point.
                    if (!this.PuntoAccesoSecundario.HasValue)
                    {
                        throw new Excepcion_Propiedad(nombrePropiedad: "PuntoAccesoSecundario", mensaje: "Rellena el punto de acceso usado para el acceso por código secundario");
                    }
                }

                // Because && binds tighter than ||, this throws when exactly one of the
                // notification serial and output is set. A serial with no output throws, an output
                // with no serial throws, and both set or both empty pass. The serial's length is
                // not checked here.
                if (string.IsNullOrEmpty(this.NSerieModuloESIncidencia) && this.SalidaIncidencia.HasValue || (!string.IsNullOrEmpty(this.NSerieModuloESIncidencia) && !this.SalidaIncidencia.HasValue))
                {
                    throw new Excepcion_Propiedad(
                        nombrePropiedad: "DuracionPulsoOFFSecundario",
                        mensaje: Properties.Resources
                            .ConfiguracionRecursoXML_FaltaCompletarLaInformacionRelacionadaConLaNot_Etc);
                }
            }
            // Reached when no check above threw, and also for actions other than access, so the
            // base rules run in every case that gets this far.
            base.Validar();
        }
        #endregion //Metodos
    }
}
