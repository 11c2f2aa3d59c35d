/*
 * Holds a resource's settings as public properties that can be stored as XML, covering what
 * happens on a read (access control, presence or both), a primary and a secondary access output,
 * and an incident output. Category strings group the properties in the GestorClase editor, and the
 * same strings are looked up as keys when showing or hiding groups. The Datasource_ properties
 * fill the editor's combos from the database. Validar throws Excepcion_Propiedad for the first
 * inconsistent value it finds. PostLayoutGestorClase hooks field changes to ActualizarEstadoCA,
 * which keeps only the fields for the chosen mode visible.
 */
using BellaTix.Properties;
using BD;
using System;  
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using static BellaTix.ConfiguracionRecursosXML.Lector_RFID_NX0125;
using PelveBex;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Derives from ConfiguracionRecursoXML and overrides Validar. Every public read/write property
    /// here is a setting. The get-only Datasource_ lists are marked XmlIgnore so they are not
    /// serialized.
    /// </summary>
    public class NX0120_En_NX0410 : ConfiguracionRecursoXML
    {
        /// <summary>
        /// The digit or letter prefix on each category string is part of the name.
        /// ActualizarEstadoCA looks up "2AccionCP", "3ControlAccesos" and
        /// "5ControlAccesosSecundario" by exact string, so renaming a category here means changing
        /// those lookups as well.
        /// </summary>
        [Category("1FuncionamientoLector")]
        public AccionTarjeta Accion { get; set; }

        /// <summary>
        /// Browsable(false) keeps this list out of the editor, and XmlIgnore keeps it out of the
        /// XML. Each read opens a new BDDataContext and runs the query again. It returns incidence
        /// types whose IDTipoAccion is not 3, as name/ID pairs.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_AccionesPresencia
        {
            get
            {
                return new BDDataContext().PREA_TipoIncidencias
                    .Where(x => x.IDTipoAccion != 3)
                    .Select(x => new ParCombo(x.Nombre, x.ID))
                    .ToList();
            }
        }
        /// <summary>
        /// The Combo attribute names its source property by string, so that string must match
        /// Datasource_AccionesPresencia exactly. The stored value is the selected ID, and it stays
        /// null until the user picks one.
        /// </summary>
        [GestorClase.Combo("Datasource_AccionesPresencia", "Texto", "Valor")]
        [Category("2AccionCP")]
        public int? AccionPresencia { get; set; }

        /// <summary>
        /// Validar treats only an explicit false as "not using an access point". For a bool?, null
        /// == false is false, so a null value takes the other branch and PuntoAcceso becomes
        /// required.
        /// </summary>
        [Category("3ControlAccesos")]
        public bool? UsarPuntoAcceso { get; set; }

        [Category("3ControlAccesos")]
        public string NSerieModuloES { get; set; }

        [Category("3ControlAccesos")]
        public SalidaModulo? SalidaModuloCA { get; set; }

        /// <summary>
        /// Validar rejects only a null value or a value above 25 for the ON and OFF durations, and
        /// only when the pulse checks are not bypassed.
        /// </summary>
        [Category("3ControlAccesos")]
        public double? DuracionPulsoON { get; set; }

        [Category("3ControlAccesos")]
        public double? DuracionPulsoOFF { get; set; }

        [Category("3ControlAccesos")]
        public int? NumeroPulsos { get; set; }

        /// <summary>
        /// Lists only resources whose IDTipoRecurso equals -53, labelled by serial number.
        /// PuntoAcceso and PuntoAccesoSecundario both use this list. Each read runs a new query.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_PuntoAcceso
        {
            get
            {
                return new BDDataContext().REC_Recursos
                    .Where(x => x.IDTipoRecurso == -53)
                    .Select(x => new ParCombo(x.NSerie, x.ID))
                    .ToList();
            }
        }
        [GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
        [Category("3ControlAccesos")]
        public int? PuntoAcceso { get; set; }

        /// <summary>
        /// Returns every calendar with no filter. It feeds both CalendarioApertura and
        /// CalendarioAperturaSecundario.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_CalendarioApertura
        {
            get
            {
                BDDataContext dc = new BDDataContext();
                return dc.PAC_Calendarios
                    .Select(x => new ParCombo(x.Nombre, x.ID))
                    .ToList();
            }
        }
        [GestorClase.Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        [Category("3ControlAccesos")]
        public int? CalendarioApertura { get; set; }

        
        /// <summary>
        /// The secondary group mirrors the primary one. Validar treats it as optional: when
        /// UsarPuntoAccesoSecundario is false and all its module and pulse fields are null, none of
        /// them is checked.
        /// </summary>
        [Category("5ControlAccesosSecundario")]
        public bool? UsarPuntoAccesoSecundario { get; set; }

        [Category("5ControlAccesosSecundario")]
        public string NSerieModuloESSecundario { get; set; }

        [Category("5ControlAccesosSecundario")]
        public SalidaModulo? SalidaModuloCASecundario { get; set; }

        [Category("5ControlAccesosSecundario")]
        public double? DuracionPulsoONSecundario { get; set; }

        [Category("5ControlAccesosSecundario")]
        public double? DuracionPulsoOFFSecundario { get; set; }

        [Category("5ControlAccesosSecundario")]
        public int? NumeroPulsosSecundario { get; set; }

        [GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
        [Category("5ControlAccesosSecundario")]
        public int? PuntoAccesoSecundario { get; set; }


        [GestorClase.Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        [Category("5ControlAccesosSecundario")]
        public int? CalendarioAperturaSecundario { get; set; }

        /// <summary>
        /// Validar requires this serial and SalidaIncidencia to be set together or left null
        /// together, whatever Accion holds.
        /// </summary>
        [Category("9SalidaIncidencia")]
        public string NSerieModuloESIncidencia { get; set; }

        [Category("9SalidaIncidencia")]
        public SalidaModulo? SalidaIncidencia { get; set; }

        /// <summary>
        /// Defaults to false in the constructor. Neither Validar nor the visibility methods read
        /// it.
        /// </summary>
        [Category("ALectorEspecial")]
        public bool EsLectorEspecial { get; set; }

        /// <summary>
        /// These defaults pass Validar in an access mode without edits to the pulse fields.
        /// NumeroPulsos 1 is greater than 0, ON 1 is not above 25, and OFF 0 is non-null and not
        /// above 25. The two use flags start false instead of null, so the pulse branch is checked
        /// rather than the access-point branch.
        /// </summary>
        public NX0120_En_NX0410()
        {
            Accion = AccionTarjeta.PRESENCIA;
            DuracionPulsoON = 1;
            DuracionPulsoOFF = 0;
            NumeroPulsos = 1;
            AccionPresencia = null;
            EsLectorEspecial = false;
            UsarPuntoAcceso = false;
            UsarPuntoAccesoSecundario = false;
        }

        /// <summary>
        /// Checks the access outputs only when Accion is ACCESOS or ACCESOS_Y_PRESENCIA, so
        /// PRESENCIA skips them entirely. The incident-output check runs for every mode. Each
        /// failure throws at once, so only the first problem found is reported.
        /// </summary>
        internal override void Validar()
        {
            if ((this.Accion == AccionTarjeta.ACCESOS)
                || (this.Accion == AccionTarjeta.ACCESOS_Y_PRESENCIA))
            {
                if (this.UsarPuntoAcceso == false)
                {
                    // The exact combination NumeroPulsos 0, DuracionPulsoOFF 1, DuracionPulsoON 1
                    // bypasses the pulse checks. For example, 0/1/1 passes while 0/0/1 fails on
                    // NumeroPulsos.
                    if (!(this.NumeroPulsos == 0 && this.DuracionPulsoOFF == 1 && this.DuracionPulsoON == 1))
                    {
                        // The checks run in order: pulse count, then ON, then OFF. A null count
                        // fails the same way as 0 or a negative count. For example, NumeroPulsos 2
                        // with ON 30 fails on DuracionPulsoON.
                        if (this.NumeroPulsos == null || this.NumeroPulsos <= 0)
                            throw new Excepcion_Propiedad("NumeroPulsos", Resources.ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);
                        else if (this.DuracionPulsoON == null)
                            throw new Excepcion_Propiedad("DuracionPulsoON", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                        else if (this.DuracionPulsoON > 25)
                            throw new Excepcion_Propiedad("DuracionPulsoON", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                        else if (this.DuracionPulsoOFF == null)
                            throw new Excepcion_Propiedad("DuracionPulsoOFF", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                        else if (this.DuracionPulsoOFF > 25)
                            throw new Excepcion_Propiedad("DuracionPulsoOFF", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                    }
                }
                else
                {
                    // Reached when UsarPuntoAcceso is true or null. Only the selection is required
                    // here; the pulse fields are not checked.
                    if (this.PuntoAcceso == null)
                        throw new Excepcion_Propiedad("PuntoAcceso", "Falta seleccionar el punto de acceo");
                }

                // As with the primary flag, a null UsarPuntoAccesoSecundario goes to the else
                // branch and requires PuntoAccesoSecundario.
                if (this.UsarPuntoAccesoSecundario == false)
                {
                    // When the secondary output is not a configured access point and all of its
                    // fields are null, the secondary access counts as unused and the secondary
                    // checks below are skipped.
                    if (!(this.NSerieModuloESSecundario == null && this.SalidaModuloCASecundario == null && this.NumeroPulsosSecundario == null && this.DuracionPulsoOFFSecundario == null && this.DuracionPulsoONSecundario == null))
                    {

                    // Once any secondary field is set, the others become required. For example,
                    // setting only NSerieModuloESSecundario fails first on NumeroPulsosSecundario,
                    // because pulses are checked before the serial and output.
                    if (this.NumeroPulsosSecundario == null || this.NumeroPulsosSecundario <= 0)
                        throw new Excepcion_Propiedad("NumeroPulsosSecundario", "Si vas a usar el acceso secundario introduce un valor correcto en el número de pulsos que tiene que dar. Si no, deja todos los campos vacios");
                    else if (this.DuracionPulsoOFFSecundario == null)
                        throw new Excepcion_Propiedad("DuracionPulsoOFFSecundario", "Si vas a usar el acceso secundario, rellena la duracion OFF del pulso a dar por el acceso secundario con un valor inferior a 25 segundos. Si no, dejalos vacios.");
                    else if (this.DuracionPulsoOFFSecundario > 25)
                        throw new Excepcion_Propiedad("DuracionPulsoOFFSecundario", "Si vas a usar el acceso secundario, rellena la duracion OFF del pulso a dar por el acceso secundario con un valor inferior a 25 segundos. Si no, deja todos los campos vacios.");
                    else if (this.DuracionPulsoONSecundario == null)
                        throw new Excepcion_Propiedad("DuracionPulsoONSecundario", "Si vas a usar el acceso secundario, rellena la duracion ON del pulso a dar por el acceso secundario con un valor inferior a 25 segundos. Si no, deja todos los campos vacios.");
                    else if (this.DuracionPulsoONSecundario > 25)
                        throw new Excepcion_Propiedad("DuracionPulsoONSecundario", "Si vas a usar el acceso secundario, rellena la duracion ON del pulso a dar por el acceso secundario con un valor inferior a 25 segundos. Si no, deja todos los campos vacios.");

                    // The serial and output are checked only after all pulse values pass, so a
                    // fully valid pulse setup with no serial fails here.
                    if (this.NSerieModuloESSecundario == null)
                        throw new Excepcion_Propiedad("NSerieModuloESSecundario", "Si vas a usar el acceso secundario, rellena el número de serie del elemento cuya salida habilita el acceso con un valor correcto. Si no, deja todos los campos vacios.");
                    else if (this.SalidaModuloCASecundario == null)
                        throw new Excepcion_Propiedad("SalidaModuloCASecundario ", "Si vas a usar el acceso secundario, rellena la salida del elemento que habilita el acceso con un valor correcto. Si no, deja todos los campos vacios.");
                    }
                }
                else 
                {
                    // Requires a selection whenever UsarPuntoAccesoSecundario is true or null,
                    // even if the user meant to leave the secondary access unused.
                    if (this.PuntoAccesoSecundario == null)
                        throw new Excepcion_Propiedad("PuntoAccesoSecundario", "Falta seleccionar el punto de acceo. Si no vas a usar el acceso secundario deja todos los campos vacios");
                }
                


            }

            // Works as an exclusive-or on nullness. A serial without an output, or an output
            // without a serial, throws. Both null, or both set, passes.
            if (( this.NSerieModuloESIncidencia != null && this.SalidaIncidencia == null)
                || (this.NSerieModuloESIncidencia == null && this.SalidaIncidencia != null))
                throw new Excepcion_Propiedad("NSerieModuloESIncidencia", Resources.ConfiguracionRecursoXML_RellenaTodaLaInformacionSobreLaSalidaRelaciona_Etc);
            
        }


        /// <summary>
        /// Subscribes one handler to five fields, then calls ActualizarEstadoCA once so the initial
        /// visibility matches the loaded values before any change event fires.
        /// </summary>
        public void PostLayoutGestorClase(GestorClase gc)
        {
            // The null guards allow for field names the manager does not contain.
            // ActivarReleInterno and ActivarReleInternoSecundario are not properties of this
            // class, so they may be absent.
            if (gc["Accion"] != null)
                gc["Accion"].ValorCambiado += Lector_RFID_Fenbenia_ValorCambiado;
            if (gc["ActivarReleInterno"] != null)
                gc["ActivarReleInterno"].ValorCambiado += Lector_RFID_Fenbenia_ValorCambiado;
            if (gc["UsarPuntoAcceso"] != null)
                gc["UsarPuntoAcceso"].ValorCambiado += Lector_RFID_Fenbenia_ValorCambiado;
            if (gc["UsarPuntoAccesoSecundario"] != null)
                gc["UsarPuntoAccesoSecundario"].ValorCambiado += Lector_RFID_Fenbenia_ValorCambiado;
            if (gc["ActivarReleInternoSecundario"] != null)
                gc["ActivarReleInternoSecundario"].ValorCambiado += Lector_RFID_Fenbenia_ValorCambiado;

            // Must follow the subscriptions so that later edits and the first layout go through
            // the same method.
            ActualizarEstadoCA(gc);
        }


        /// <summary>
        /// Leaves every field unchanged when Accion is null. Otherwise it hides the primary access
        /// fields, then reveals them for the two access modes. It never touches the secondary
        /// group.
        /// </summary>
        internal virtual void Ant_ActualizarEstadoCA(GestorClase gc)
        {
            if (gc["Accion"].Valor == null) return;

            gc["NSerieModuloES"].Visible = false;
            gc["SalidaModuloCA"].Visible = false;
            gc["NumeroPulsos"].Visible = false;
            gc["DuracionPulsoON"].Visible = false;
            gc["DuracionPulsoOFF"].Visible = false;
            gc["3ControlAccesos"].Visible = false;
            if (gc["ActivarReleInterno"] != null) gc["ActivarReleInterno"].Visible = false;
            if (gc["InvertirPolaridadSalida"] != null) gc["InvertirPolaridadSalida"].Visible = false;
            if (gc["CalendarioApertura"] != null) gc["CalendarioApertura"].Visible = false;
            gc["UsarPuntoAcceso"].Visible = false;
            gc["PuntoAcceso"].Visible = false;

            if (((AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS)
                || (AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                if (gc["CalendarioApertura"] != null) gc["CalendarioApertura"].Visible = true;
                gc["DuracionPulsoON"].Visible = true;
                gc["DuracionPulsoOFF"].Visible = true;
                if (gc["ActivarReleInterno"] != null) gc["ActivarReleInterno"].Visible = true;
                if (gc["InvertirPolaridadSalida"] != null) gc["InvertirPolaridadSalida"].Visible = true;

                if (gc["ActivarReleInterno"] != null)
                {
                    // With the relay on, the serial and output fields are hidden; with it off,
                    // they are shown. This cast assumes the field's Valor is a bool.
                    if ((bool)gc["ActivarReleInterno"].Valor == true)
                    {
                        gc["NSerieModuloES"].Visible = false;
                        gc["SalidaModuloCA"].Visible = false;
                    }
                    else
                    {
                        gc["NSerieModuloES"].Visible = true;
                        gc["SalidaModuloCA"].Visible = true;
                    }
                }
                else
                {
                    gc["NSerieModuloES"].Visible = true;
                    gc["SalidaModuloCA"].Visible = true;
                }

                gc["NumeroPulsos"].Visible = true;
                gc["3ControlAccesos"].Visible = true;
                gc["UsarPuntoAcceso"].Visible = true;
                gc["PuntoAcceso"].Visible = true;
            }

            // Compares through int casts. This gives the same result as comparing the enum values,
            // because each AccionTarjeta member has an explicit value.
            if ((gc["Accion"].Valor != null) && ((((int)gc["Accion"].Valor == (int)AccionTarjeta.PRESENCIA) || ((int)gc["Accion"].Valor == (int)AccionTarjeta.ACCESOS_Y_PRESENCIA))))
            {
                gc["2AccionCP"].Visible = true;
                gc["AccionPresencia"].Visible = true;
            }
            else
            {
                gc["2AccionCP"].Visible = false;
                gc["AccionPresencia"].Visible = false;
            }

        }

        /// <summary>
        /// Called on the first layout and after each watched change. It sets Visible explicitly on
        /// each field it manages in every branch, so the result depends only on the current values
        /// and not on the previous visibility.
        /// </summary>
        internal virtual void ActualizarEstadoCA(GestorClase gc)
        {
            // With no action chosen, every managed field and all three group categories are
            // hidden, and the method returns before reading any flags.
            if (gc["Accion"].Valor == null)
            {
                gc["2AccionCP"].Visible = false;
                gc["AccionPresencia"].Visible = false;
                gc["3ControlAccesos"].Visible = false;
                gc["UsarPuntoAcceso"].Visible = false;

                gc["NSerieModuloES"].Visible = false;
                gc["SalidaModuloCA"].Visible = false;
                gc["DuracionPulsoON"].Visible = false;
                gc["DuracionPulsoOFF"].Visible = false;
                gc["NumeroPulsos"].Visible = false;
                gc["CalendarioApertura"].Visible = false;
                if (gc["InvertirPolaridadSalida"] != null) gc["InvertirPolaridadSalida"].Visible = false;
                gc["PuntoAcceso"].Visible = false;

                gc["5ControlAccesosSecundario"].Visible = false;
                gc["UsarPuntoAccesoSecundario"].Visible = false;
                gc["NSerieModuloESSecundario"].Visible = false;
                gc["SalidaModuloCASecundario"].Visible = false;
                gc["DuracionPulsoONSecundario"].Visible = false;
                gc["DuracionPulsoOFFSecundario"].Visible = false;
                gc["NumeroPulsosSecundario"].Visible = false;
                gc["CalendarioAperturaSecundario"].Visible = false;
                gc["PuntoAccesoSecundario"].Visible = false;

                return;
            }

            // All four flags stay false for PRESENCIA, and the else branch below hides both access
            // groups.
            bool usarReleInterno = false;
            bool usarReleInternoSecundario = false;
            bool usarPuntoAcceso = false;
            bool usarPuntoAccesoSecundario = false;

            if (((AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS)
                || (AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                gc["3ControlAccesos"].Visible = true;
                gc["5ControlAccesosSecundario"].Visible = true;
                // The relay flags are read only when those fields exist; otherwise they count as
                // false. UsarPuntoAcceso and its secondary counterpart are cast directly, so they
                // must hold a bool.
                usarReleInterno = gc["ActivarReleInterno"] != null ? (bool)gc["ActivarReleInterno"].Valor : false;
                usarReleInternoSecundario = gc["ActivarReleInternoSecundario"] != null ? (bool)gc["ActivarReleInternoSecundario"].Valor : false;
                usarPuntoAcceso = (bool)gc["UsarPuntoAcceso"].Valor;
                usarPuntoAccesoSecundario = (bool)gc["UsarPuntoAccesoSecundario"].Valor;

                //ACCESO SECUNDARIO
                if (usarReleInternoSecundario)
                {
                    gc["ActivarReleInternoSecundario"].Visible = true;
                    gc["NSerieModuloESSecundario"].Visible = false;
                    gc["SalidaModuloCASecundario"].Visible = false;
                    gc["UsarPuntoAccesoSecundario"].Visible = false;
                    gc["PuntoAccesoSecundario"].Visible = false;
                    gc["DuracionPulsoONSecundario"].Visible = true;
                    gc["DuracionPulsoOFFSecundario"].Visible = true;
                    gc["NumeroPulsosSecundario"].Visible = true;
                    gc["CalendarioAperturaSecundario"].Visible = true;
                    if (gc["InvertirPolaridadSalidaSecundario"] != null) gc["InvertirPolaridadSalidaSecundario"].Visible = true;
                }
                else if (usarPuntoAccesoSecundario)
                {
                    // Selected only when the secondary relay is off. It shows the access-point
                    // picker and hides the module, pulse and calendar fields. The relay takes
                    // precedence, so with both flags true the relay branch wins and the
                    // access-point option is hidden.
                    gc["NSerieModuloESSecundario"].Visible = false;
                    gc["SalidaModuloCASecundario"].Visible = false;
                    gc["UsarPuntoAccesoSecundario"].Visible = true;
                    gc["PuntoAccesoSecundario"].Visible = true;
                    gc["DuracionPulsoONSecundario"].Visible = false;
                    gc["DuracionPulsoOFFSecundario"].Visible = false;
                    gc["NumeroPulsosSecundario"].Visible = false;
                    gc["CalendarioAperturaSecundario"].Visible = false;
                    if (gc["ActivarReleInternoSecundario"] != null) gc["ActivarReleInternoSecundario"].Visible = false;
                    if (gc["InvertirPolaridadSalidaSecundario"] != null) gc["InvertirPolaridadSalidaSecundario"].Visible = false;
                }
                else
                {
                    // Neither flag is set, so the secondary output is driven through a module
                    // serial and output. The relay and access-point toggles stay visible so the
                    // user can switch modes.
                    if (gc["ActivarReleInternoSecundario"] != null) gc["ActivarReleInternoSecundario"].Visible = true;
                    gc["UsarPuntoAccesoSecundario"].Visible = true;
                    gc["PuntoAccesoSecundario"].Visible = false;
                    gc["NSerieModuloESSecundario"].Visible = true;
                    gc["SalidaModuloCASecundario"].Visible = true;
                    gc["DuracionPulsoONSecundario"].Visible = true;
                    gc["DuracionPulsoOFFSecundario"].Visible = true;
                    gc["NumeroPulsosSecundario"].Visible = true;
                    gc["CalendarioAperturaSecundario"].Visible = true;
                }

                // The primary group uses the same precedence as the secondary one: relay first,
                // then access point, then module output. The secondary block runs first, but the
                // two groups share no fields, so the order does not change the outcome.
                if (usarReleInterno)
                {
                    gc["ActivarReleInterno"].Visible = true;
                    gc["NSerieModuloES"].Visible = false;
                    gc["SalidaModuloCA"].Visible = false;
                    gc["UsarPuntoAcceso"].Visible = false;
                    gc["PuntoAcceso"].Visible = false;
                    gc["DuracionPulsoON"].Visible = true;
                    gc["DuracionPulsoOFF"].Visible = true;
                    gc["NumeroPulsos"].Visible = true;
                    gc["CalendarioApertura"].Visible = true;
                    if (gc["InvertirPolaridadSalida"] != null) gc["InvertirPolaridadSalida"].Visible = true;
                }
                else if (usarPuntoAcceso)
                {
                    // Choosing an access point also writes false into ActivarReleInterno, not only
                    // hiding it. This keeps the relay and the access point from both staying
                    // selected for the primary output.
                    if (gc["ActivarReleInterno"] != null)
                    {
                        gc["ActivarReleInterno"].Visible = false;
                        gc["ActivarReleInterno"].Valor = false;
                    }
                    
                    gc["NSerieModuloES"].Visible = false;
                    gc["SalidaModuloCA"].Visible = false;
                    if (gc["InvertirPolaridadSalida"] != null) gc["InvertirPolaridadSalida"].Visible = false;
                    gc["UsarPuntoAcceso"].Visible = true;
                    gc["PuntoAcceso"].Visible = true;
                    gc["DuracionPulsoON"].Visible = false;
                    gc["DuracionPulsoOFF"].Visible = false;
                    gc["NumeroPulsos"].Visible = false;
                    gc["CalendarioApertura"].Visible = false;
                }
                else
                {
                    if (gc["ActivarReleInterno"] != null) gc["ActivarReleInterno"].Visible = true;
                    gc["UsarPuntoAcceso"].Visible = true;
                    gc["PuntoAcceso"].Visible = false;
                    gc["NSerieModuloES"].Visible = true;
                    gc["SalidaModuloCA"].Visible = true;
                    // In module-output mode the polarity option stays hidden; it is shown only in
                    // the relay branch.
                    if (gc["InvertirPolaridadSalida"] != null) gc["InvertirPolaridadSalida"].Visible = false;
                    gc["DuracionPulsoON"].Visible = true;
                    gc["DuracionPulsoOFF"].Visible = true;
                    gc["NumeroPulsos"].Visible = true;
                    gc["CalendarioApertura"].Visible = true;
                }
            }
            else
            {
                // For PRESENCIA, both access groups are hidden, along with the optional relay and
                // polarity fields where present.
                gc["3ControlAccesos"].Visible = false;

                if (gc["ActivarReleInterno"] != null) gc["ActivarReleInterno"].Visible = false;
                gc["UsarPuntoAcceso"].Visible = false;
                gc["PuntoAcceso"].Visible = false;
                gc["NSerieModuloES"].Visible = false;
                gc["SalidaModuloCA"].Visible = false;
                if (gc["InvertirPolaridadSalida"] != null) gc["InvertirPolaridadSalida"].Visible = false;
                gc["DuracionPulsoON"].Visible = false;
                gc["DuracionPulsoOFF"].Visible = false;
                gc["NumeroPulsos"].Visible = false;
                gc["CalendarioApertura"].Visible = false;

                gc["5ControlAccesosSecundario"].Visible = false;
                gc["UsarPuntoAccesoSecundario"].Visible = false;
                gc["PuntoAccesoSecundario"].Visible = false;
                gc["NSerieModuloESSecundario"].Visible = false;
                gc["SalidaModuloCASecundario"].Visible = false;
                gc["DuracionPulsoONSecundario"].Visible = false;
                gc["DuracionPulsoOFFSecundario"].Visible = false;
                gc["NumeroPulsosSecundario"].Visible = false;
                gc["CalendarioAperturaSecundario"].Visible = false;
                if (gc["ActivarReleInternoSecundario"] != null) gc["ActivarReleInternoSecundario"].Visible = false;
                if (gc["InvertirPolaridadSalidaSecundario"] != null) gc["InvertirPolaridadSalidaSecundario"].Visible = false;
            }

            // The presence group is shown for PRESENCIA and ACCESOS_Y_PRESENCIA and hidden for
            // ACCESOS. This is decided separately from the access branches above.
            if ((gc["Accion"].Valor != null) && (((AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.PRESENCIA) || ((AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS_Y_PRESENCIA)))
            {
                gc["2AccionCP"].Visible = true;
                gc["AccionPresencia"].Visible = true;
            }
            else
            {
                gc["2AccionCP"].Visible = false;
                gc["AccionPresencia"].Visible = false;
            }

        }


        /// <summary>
        /// Shared by all five subscriptions. It filters by field name before recomputing, and
        /// passes the sender cast to GestorClase as the manager to update.
        /// </summary>
        void Lector_RFID_Fenbenia_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gc = sender as GestorClase;
            if (   campo.Nombre == "Accion" 
                || campo.Nombre == "ActivarReleInterno" 
                || campo.Nombre == "ActivarReleInternoSecundario"
                || campo.Nombre == "UsarPuntoAcceso"
                || campo.Nombre == "UsarPuntoAccesoSecundario")
                ActualizarEstadoCA(gc);
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            
        }

        public enum TEstadoEntrada { Normalmente_Abierta, Normalmente_Cerrada }

        /// <summary>
        /// The members have explicit values 2, 4 and 6, and the code compares them only by
        /// equality. ACCESOS_Y_PRESENCIA is a separate choice, not tested as a combination of bits.
        /// </summary>
        public enum AccionTarjeta { ACCESOS = 2, PRESENCIA = 4, ACCESOS_Y_PRESENCIA = 6 }
}
}
