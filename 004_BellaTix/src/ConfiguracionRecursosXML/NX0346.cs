/*
 * Holds the XML-serialized configuration of a networked device whose outputs are opened by card,
 * by call and by two numeric codes, and drives how that configuration is edited and checked.
 * Properties are grouped by Category attributes for a GestorClase editor, while the Datasource_
 * properties fill its combos from the database and are kept out of the XML by XmlIgnore.
 * PostLayoutGestorClase hooks change events on a few fields, and ActualizarEstado then shows or
 * hides fields to match Accion and the relay switches. Validar runs the network, card and
 * call/code checks in that order and throws Excepcion_Propiedad naming the first property that
 * fails. The nested TipoAccion describes one scheduled action and reads its display text and input
 * list from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using BD;
using System.ComponentModel;
using BellaTix.ConfiguracionRecursosXML.TiposPropiedad;
using System.Xml.Serialization;
using BellaTix.Properties;
using System.Net;
using static BellaTix.ConfiguracionRecursosXML.Lector_RFID_NX0125;


namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0346 : ConfiguracionRecursoXML
    {
        #region Control

        /// <summary>
        /// These three flags are hidden from the editor but carry no XmlIgnore, unlike the
        /// Datasource_ properties, and OnPreGuardar resets all of them to false on every save.
        /// </summary>
        [Browsable(false)]
        public Boolean ConfiguradoCOM { get; set; }
        [Browsable(false)]
        public Boolean Configurado { get; set; }
        [Browsable(false)]
        public Boolean ModificadaConfiguracion { get; set; }

        #endregion Control
        #region Red
        /// <summary>
        /// The four network strings are kept as typed and are only checked in ValidarParametrosRed,
        /// which also rewrites DireccionMAC into its colon-separated form.
        /// </summary>
        [Category("01ParametrosDeRed")]
        public String DireccionMAC { get; set; }
        [Category("01ParametrosDeRed")]
        public String DireccionIP { get; set; }
        [Category("01ParametrosDeRed")]
        public String MascaraRed { get; set; }
        [Category("01ParametrosDeRed")]
        public String Gateway { get; set; }
        #endregion Red
        /// <summary>
        /// The values are 2, 4 and 6, and 6 is the sum of the other two; the visibility and
        /// validation code tests for 6 explicitly alongside ACCESOS or PRESENCIA rather than
        /// testing bits.
        /// </summary>
        public enum AccionTarjeta
        {
            ACCESOS = 2,
            PRESENCIA = 4,
            ACCESOS_Y_PRESENCIA = 6,
        }

        public enum TEstadoEntrada
        {
            Normalmente_Abierta,
            Normalmente_Cerrada            
        }
        #region Telefonos
        /// <summary>
        /// Teléfono donde avisar cuando es DIA
        /// </summary>
        [Category("021Telefonos")]
        public String TelefonoDia { get; set; }
        /// <summary>
        /// Teléfono donde avisar cuando es NOCHE
        /// </summary>
        [Category("021Telefonos")]
        public String TelefonoNoche { get; set; }

        /// <summary>
        /// Hour of the day, 21 by default; ValidarParametrosPortero accepts only 0 to 23.
        /// </summary>
        int _HoraInicioNoche = 21;
        [Category("021Telefonos")]
        public Int32 HoraInicioNoche
        {
            get { return _HoraInicioNoche; }
            set { _HoraInicioNoche = value; }
        }

        /// <summary>
        /// Hour of the day, 9 by default, with the same 0 to 23 rule as HoraInicioNoche.
        /// </summary>
        int _HoraInicioDia = 9;
        [Category("021Telefonos")]
        public Int32 HoraInicioDia
        {
            get { return _HoraInicioDia; }
            set { _HoraInicioDia = value; }
        }
        #endregion //Telefonos

        #region Configuracion
        /// <summary>
        /// Selects which editor groups ActualizarEstadoTarjetero shows and whether
        /// ValidarAccionesTarjetero checks the card output settings at all; the constructor sets
        /// PRESENCIA.
        /// </summary>
        [Category("02FuncionamientoLector")]
        public AccionTarjeta Accion { get; set; }

        /// <summary>
        /// A new BDDataContext is created and queried on every read. The result lists incidence
        /// types whose IDTipoAccion is not 3 as name/ID pairs, and the Combo attribute on
        /// AccionPresencia binds to it by this property name as a string.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_AccionesPresencia
        {
            get
            {
                BDDataContext bd = new BDDataContext();
                return bd.PREA_TipoIncidencias.Where(x=> x.IDTipoAccion != 3).Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }
        /// <summary>
        /// Stores the ID chosen from Datasource_AccionesPresencia; it is shown only for PRESENCIA
        /// and ACCESOS_Y_PRESENCIA and is never validated here.
        /// </summary>
        [GestorClase.Combo("Datasource_AccionesPresencia", "Texto", "Valor")]
        [Category("03AccionCP")]
        public Int32? AccionPresencia { get; set; }

        #region Tarjetero Puntos de Acceso
        /// <summary>
        /// Nullable, and ValidarAccionesTarjetero compares it with == false, so null takes the same
        /// branch as true and then requires PuntoAcceso.
        /// </summary>
        [Category("04ControlAccesos")]
        public Boolean? UsarPuntoAcceso { get; set; }

        /// <summary>
        /// When true, ValidarAccionesTarjetero skips the NSerieModuloES check and the editor hides
        /// that field.
        /// </summary>
        [Category("04ControlAccesos")]
        public Boolean ActivarReleInterno { get; set; }

        /// <summary>
        /// Must be exactly 10 characters when the card path uses neither an access point nor the
        /// internal relay.
        /// </summary>
        [Category("04ControlAccesos")]
        public String NSerieModuloES { get; set; }

        /// <summary>
        /// SalidaModulo comes from the static import of Lector_RFID_NX0125; it is required on the
        /// card path whenever no access point is used, even with the internal relay on.
        /// </summary>
        [Category("04ControlAccesos")]
        public SalidaModulo? SalidaModuloCA { get; set; }

        /// <summary>
        /// The three pulse values together are checked as a group, and the combination NumeroPulsos
        /// 0, DuracionPulsoON 1 and DuracionPulsoOFF 1 skips every pulse check.
        /// </summary>
        [Category("04ControlAccesos")]
        public Double? DuracionPulsoON { get; set; }

        [Category("04ControlAccesos")]
        public Double? DuracionPulsoOFF { get; set; }

        [Category("04ControlAccesos")]
        public Int32? NumeroPulsos { get; set; }

        /// <summary>
        /// Lists resources of type RES.ZonaAcceso with the serial number as display text and the
        /// resource ID as value, so PuntoAcceso and the other PuntoAcceso* properties bound to it
        /// store an ID.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_PuntoAcceso
        {
            get
            {
                BDDataContext bd = new BDDataContext();
                return bd.REC_Recursos.Where(x => x.IDTipoRecurso == RES.ZonaAcceso).Select(x => new ParCombo(x.NSerie, x.ID)).ToList();
            }
        }
        /// <summary>
        /// Required only when UsarPuntoAcceso is not false.
        /// </summary>
        [GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
        [Category("04ControlAccesos")]
        public Int32? PuntoAcceso { get; set; }
        #endregion Tarjetero Puntos de Acceso

        #region Portero

        #region Accesos por Llamada
        /// <summary>
        /// Lists every calendar as name/ID pairs through a fresh BDDataContext on each read; the
        /// Llamada, Principal and Secundario variants below run the same query.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_CalendarioApertura
        {
            get
            {
                BDDataContext bd = new BDDataContext();
                return bd.PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }
        /// <summary>
        /// Shares category 04ControlAccesos with the card fields and is shown only when the card
        /// access groups are, but no validation reads it.
        /// </summary>
        [GestorClase.Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        [Category("04ControlAccesos")]
        public Int32? CalendarioApertura { get; set; }

        /// <summary>
        /// Defaults to true in the constructor; while true, ValidarParametrosPortero checks the
        /// whole Llamada group, and while false it skips it.
        /// </summary>
        [Category("06ControlAccesosLlamada")]
        public Boolean AperturaPorLlamada { get; set; }

        /// <summary>
        /// Unlike UsarPuntoAcceso this is a plain Boolean, so only true selects the access-point
        /// branch in validation.
        /// </summary>
        [Category("06ControlAccesosLlamada")]
        public Boolean UsarPuntoAccesoLlamada { get; set; }
        [Category("06ControlAccesosLlamada")]
        public Boolean ActivarReleInternoLlamada { get; set; }

        [Category("06ControlAccesosLlamada")]
        public String NSerieModuloESLlamada { get; set; }

        [Category("06ControlAccesosLlamada")]
        public SalidaModulo? SalidaModuloCALlamada { get; set; }

        [Category("06ControlAccesosLlamada")]
        public Double? DuracionPulsoONLlamada { get; set; }

        [Category("06ControlAccesosLlamada")]
        public Double? DuracionPulsoOFFLlamada { get; set; }

        [Category("06ControlAccesosLlamada")]
        public Int32? NumeroPulsosLlamada { get; set; }
        /// <summary>
        /// Bound to the same Datasource_PuntoAcceso list as the card path.
        /// </summary>
        [GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
        [Category("06ControlAccesosLlamada")]
        public Int32? PuntoAccesoLlamada { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_CalendarioAperturaLlamada
        {
            get
            {
                BDDataContext bd = new BDDataContext();
                return bd.PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }
        [GestorClase.Combo("Datasource_CalendarioAperturaLlamada", "Texto", "Valor")]
        [Category("06ControlAccesosLlamada")]
        public Int32? CalendarioAperturaLlamada { get; set; }

        #endregion Accesos por Llamada

        #region Accesos por Codigo Principal
        /// <summary>
        /// The Principal and Secundario groups have no on/off switch, so ValidarParametrosPortero
        /// checks them on every Validar call; with constructor defaults they fail until a serial
        /// number or the relay, and an output, are set.
        /// </summary>
        [Category("07ControlAccesosPrincipal")]
        public Boolean UsarPuntoAccesoPrincipal { get; set; }
        [Category("07ControlAccesosPrincipal")]
        public Boolean ActivarReleInternoPrincipal { get; set; }

        [Category("07ControlAccesosPrincipal")]
        public String NSerieModuloESPrincipal { get; set; }

        [Category("07ControlAccesosPrincipal")]
        public SalidaModulo? SalidaModuloCAPrincipal { get; set; }

        /// <summary>
        /// Optional; when set, every character must be a digit 0 to 9. The validation puts no limit
        /// on its length, and the editor field gets Tamano 4 in PostLayoutGestorClase.
        /// </summary>
        [Category("07ControlAccesosPrincipal")]
        public String CodigoAperturaPrincipal { get; set; }

        [Category("07ControlAccesosPrincipal")]
        public Double? DuracionPulsoONPrincipal { get; set; }

        [Category("07ControlAccesosPrincipal")]
        public Double? DuracionPulsoOFFPrincipal { get; set; }

        [Category("07ControlAccesosPrincipal")]
        public Int32? NumeroPulsosPrincipal { get; set; }
        [GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
        [Category("07ControlAccesosPrincipal")]
        public Int32? PuntoAccesoPrincipal { get; set; }

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_CalendarioAperturaPrincipal
        {
            get
            {
                BDDataContext bd = new BDDataContext();
                return bd.PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }
        [GestorClase.Combo("Datasource_CalendarioAperturaPrincipal", "Texto", "Valor")]
        [Category("07ControlAccesosPrincipal")]
        public Int32? CalendarioAperturaPrincipal { get; set; }
        #endregion Accesos por Codigo Principal


        #region Accesos por Codigo Secundario
        /// <summary>
        /// Same rules as the Principal group, each property name carrying the Secundario suffix in
        /// its error.
        /// </summary>
        [Category("08ControlAccesosSecundario")]
        public Boolean UsarPuntoAccesoSecundario { get; set; }
        [Category("08ControlAccesosSecundario")]
        public Boolean ActivarReleInternoSecundario { get; set; }

        [Category("08ControlAccesosSecundario")]
        public String NSerieModuloESSecundario { get; set; }

        [Category("08ControlAccesosSecundario")]
        public SalidaModulo? SalidaModuloCASecundario { get; set; }

        /// <summary>
        /// Optional digits-only code, checked and sized in the editor exactly like
        /// CodigoAperturaPrincipal.
        /// </summary>
        [Category("08ControlAccesosSecundario")]
        public String CodigoAperturaSecundario { get; set; }

        [Category("08ControlAccesosSecundario")]
        public Double? DuracionPulsoONSecundario { get; set; }

        [Category("08ControlAccesosSecundario")]
        public Double? DuracionPulsoOFFSecundario { get; set; }

        [Category("08ControlAccesosSecundario")]
        public Int32? NumeroPulsosSecundario { get; set; }
        [GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
        [Category("08ControlAccesosSecundario")]
        public Int32? PuntoAccesoSecundario { get; set; }
        /// <summary>
        /// Same calendar query as the other calendar datasources, bound by name to
        /// CalendarioAperturaSecundario.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_CalendarioAperturaSecundario
        {
            get
            {
                BDDataContext bd = new BDDataContext();
                return bd.PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }
        [GestorClase.Combo("Datasource_CalendarioAperturaSecundario", "Texto", "Valor")]
        [Category("08ControlAccesosSecundario")]
        public Int32? CalendarioAperturaSecundario { get; set; }

        #endregion Accesos por Codigo Secundario
        #endregion Portero

        /// <summary>
        /// Exposes the backing list directly, so callers add and remove items in place; a setter
        /// may replace it, including with null.
        /// </summary>
        [Category("10AccionesProgramadas")]
        public List<TipoAccion> Acciones { get { return _Acciones; } set { _Acciones = value; } }
        /// <summary>
        /// Starts as an empty list so a new configuration has no scheduled actions rather than
        /// null.
        /// </summary>
        private List<TipoAccion> _Acciones = new List<TipoAccion>();

        /// <summary>
        /// Defaults give one pulse of 1 second on and 0 off, which passes the pulse checks, and
        /// leave every access-point switch off, so the module, serial and output checks apply to
        /// each enabled group.
        /// </summary>
        public NX0346()
        {
            Accion = AccionTarjeta.PRESENCIA;
            DuracionPulsoON = 1;
            DuracionPulsoOFF = 0;
            NumeroPulsos = 1;

            AccionPresencia= default(Int32?);
            AperturaPorLlamada = true;
            UsarPuntoAcceso = false;

            UsarPuntoAccesoLlamada = false;
            UsarPuntoAccesoPrincipal = false;
            UsarPuntoAccesoSecundario = false;
        }
        #endregion Configuracion

        #region Metodos
        #region Validar
        /// <summary>
        /// Checks network fields, then MAC, then both phone numbers, throwing on the first failure;
        /// on success it also normalizes DireccionMAC, so Validar changes the object.
        /// </summary>
        internal void ValidarParametrosRed()
        {
            // Reused as the out target of all three TryParse calls; only the boolean result is
            // used.
            IPAddress IP;
            // Any text IPAddress.TryParse accepts passes, including IPv6 forms, and the mask and
            // gateway get the same test.
            if(String.IsNullOrEmpty(DireccionIP) ||!IPAddress.TryParse(DireccionIP, out IP))
            {
                throw new Excepcion_Propiedad("DireccionIP", Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
            }
            if (String.IsNullOrEmpty(MascaraRed) || !IPAddress.TryParse(MascaraRed, out IP))
            {
                throw new Excepcion_Propiedad("MascaraRed", Resources.ConfiguracionRecursoXML_LaMascaraDeRedNoPuedeEstarVaciaONoTieneElForma_Etc);
            }
            if (String.IsNullOrEmpty(Gateway) || !IPAddress.TryParse(Gateway, out IP))
            {
                throw new Excepcion_Propiedad("Gateway", Resources.ConfiguracionRecursoXML_ElGatewayNoPuedeEstarVacioONoTieneElFormatoAde_Etc);
            }

            // 17 characters is six two-character hex pairs plus five separators, as in
            // 00:1A:2B:3C:4D:5E.
            if (String.IsNullOrEmpty(DireccionMAC) || DireccionMAC.Length != (17))
            {
                throw new Excepcion_Propiedad("DireccionMAC", Resources.ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc);
            }
            char[] aux = DireccionMAC.ToCharArray();
            // The length check above guarantees aux has exactly 17 entries, so indexing up to 16
            // is in range.
            for (Int32 i = 0; i < (17); i++)
            {
                // Positions 2, 5, 8, 11 and 14 are the separators and must each be '.' or ':';
                // separators may be mixed, as in 00.1A:2B.3C:4D.5E.
                if (i % 3 == 2)
                {
                    if (aux[i] != '.' && aux[i] != ':')
                    {
                        throw new Excepcion_Propiedad("DireccionMAC", Resources.ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc);
                    }
                }
                else if (aux[i] < '0' || aux[i] > '9')
                {
                    // Hex digits must be uppercase: 'a' to 'f' fall outside both ranges and are
                    // rejected.
                    if (aux[i] < 'A' || aux[i] > 'F')
                    {
                        throw new Excepcion_Propiedad("DireccionMAC", Resources.ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc);
                    }
                }
            }
            // Runs only after every check has passed; for example 00.1A.2B.3C.4D.5E is stored as
            // 00:1A:2B:3C:4D:5E, which is the form SetPadre later compares against.
            DireccionMAC = DireccionMAC.Replace('.', ':');
            
            // Both phone numbers are required, but their content is not checked.
            if (String.IsNullOrEmpty(TelefonoDia))
            {
                throw new Excepcion_Propiedad("TelefonoDia", RecursosGestorClase.NX0346_TelefonoDiaVacio);
            }
            if (String.IsNullOrEmpty(TelefonoNoche))
            {
                throw new Excepcion_Propiedad("TelefonoNoche", RecursosGestorClase.NX0346_TelefonoNocheVacio);
            }               
        }
        /// <summary>
        /// Within the card branch, a null or true UsarPuntoAcceso only requires PuntoAcceso;
        /// otherwise it requires the module serial (unless the internal relay is on), an output and
        /// valid pulse values.
        /// </summary>
        internal void ValidarAccionesTarjetero()
        {
            // Card checks apply to ACCESOS and ACCESOS_Y_PRESENCIA (6), the actions for which
            // ActualizarEstadoTarjetero shows the access fields.
            if (Accion == AccionTarjeta.ACCESOS || Accion == AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                if (UsarPuntoAcceso == false)
                {
                    // The internal relay removes only the serial-number requirement; the
                    // SalidaModuloCA check below still runs.
                    if (!this.ActivarReleInterno)
                    {
                        // The serial is checked for length only, not for its characters.
                        if (String.IsNullOrEmpty(NSerieModuloES) || NSerieModuloES.Length != 10)
                        {
                            throw new Excepcion_Propiedad("NSerieModuloES", RecursosGestorClase.NX0346_AccesosPorTarjetero + RecursosGestorClase.NX0346_FaltaNumeroSerieModuloSalida);
                        }
                    }
                    
                    if (SalidaModuloCA == null)
                    {
                        throw new Excepcion_Propiedad("SalidaModuloCA", RecursosGestorClase.NX0346_AccesosPorTarjetero + RecursosGestorClase.NX0346_FaltaSalidaActivar);
                    }                    


                    // Lifted comparisons make a null value unequal to 0 or 1, so any null field
                    // falls into the checks below, where its own null test reports it.
                    if( (NumeroPulsos == 0 && DuracionPulsoON == 1 && DuracionPulsoOFF == 1) == false)
                    {
                        if (NumeroPulsos == null)
                        {
                            throw new Excepcion_Propiedad("NumeroPulsos", RecursosGestorClase.NX0346_AccesosPorTarjetero + RecursosGestorClase.NX0346_NumeroCiclosVacio);
                        }
                        // Example: NumeroPulsos 0 with DuracionPulsoON 2 is not the exempt triple
                        // and fails here.
                        if (NumeroPulsos <= 0)
                        {
                            throw new Excepcion_Propiedad("NumeroPulsos", RecursosGestorClase.NX0346_AccesosPorTarjetero + RecursosGestorClase.NX0346_NumeroCicloMayorCero);
                        }
                        if (DuracionPulsoON == null)
                        {
                            throw new Excepcion_Propiedad("DuracionPulsoON", RecursosGestorClase.NX0346_AccesosPorTarjetero + RecursosGestorClase.NX0346_NumeroSegundosActivoCero);
                        }
                        // Only the upper limit of 25 is tested here; the constructor's
                        // DuracionPulsoOFF of 0 passes its matching check.
                        if (DuracionPulsoON > 25)
                        {
                            throw new Excepcion_Propiedad("DuracionPulsoON", RecursosGestorClase.NX0346_AccesosPorTarjetero + RecursosGestorClase.NX0346_NumeroSegundosActivoMaximo);
                        }
                        if (DuracionPulsoOFF == null)
                        {
                            throw new Excepcion_Propiedad("DuracionPulsoOFF", RecursosGestorClase.NX0346_AccesosPorTarjetero + RecursosGestorClase.NX0346_NumeroSegundosDesactivoCero);
                        }
                        if (DuracionPulsoOFF > 25)
                        {
                            throw new Excepcion_Propiedad("DuracionPulsoOFF", RecursosGestorClase.NX0346_AccesosPorTarjetero + RecursosGestorClase.NX0346_NumeroSegundosDesactivoMaximo);
                        }
                    }
                }
                else
                {                                        
                    // This branch also covers UsarPuntoAcceso being null.
                    if (PuntoAcceso == null)
                    {
                        throw new Excepcion_Propiedad("PuntoAcceso", RecursosGestorClase.NX0346_AccesosPorTarjetero + RecursosGestorClase.NX0346_FaltaPuntoAcceso);
                    }
                }                
            }
        }
        /// <summary>
        /// Checks the two hours, then the Llamada group if AperturaPorLlamada is true, then the
        /// Principal and Secundario groups unconditionally, each group following the same pattern
        /// as the card path.
        /// </summary>
        internal void ValidarParametrosPortero()
        {
            // HoraInicioDia and HoraInicioNoche are checked separately; nothing requires them to
            // differ or be ordered.
            if (HoraInicioDia >= 24 || HoraInicioDia < 0)
            {
                throw new Excepcion_Propiedad("HoraInicioDia", "Debe tomar un valor comprendido entre 0 y 23");
            }
            if (HoraInicioNoche >= 24 || HoraInicioNoche < 0)
            {
                throw new Excepcion_Propiedad("HoraInicioNoche", "Debe tomar un valor comprendido entre 0 y 23");
            }
            #region Validaciones de llamada al telefonillo
            if (AperturaPorLlamada == true)
            {                
                // Plain Boolean here, so false runs the module checks and true requires
                // PuntoAccesoLlamada.
                if (UsarPuntoAccesoLlamada == false)
                {                    
                    if (!this.ActivarReleInternoLlamada)
                    {
                        if (String.IsNullOrEmpty(NSerieModuloESLlamada) || NSerieModuloESLlamada.Length != 10)
                        {
                            throw new Excepcion_Propiedad("NSerieModuloESLlamada", RecursosGestorClase.NX0346_AccesoPorLlamadaPerdida + RecursosGestorClase.NX0346_FaltaNumeroSerieModuloSalida);
                        }
                    }
                    if (SalidaModuloCALlamada == null)
                    {
                        throw new Excepcion_Propiedad("SalidaModuloCALlamada", RecursosGestorClase.NX0346_AccesoPorLlamadaPerdida + RecursosGestorClase.NX0346_FaltaSalidaActivar);
                    }
                    // The same exempt triple as the card path, 0 pulses with 1 second on and off,
                    // skips the Llamada pulse checks.
                    if ((NumeroPulsosLlamada == 0 && DuracionPulsoONLlamada == 1 && DuracionPulsoOFFLlamada == 1) == false)
                    {
                        if (NumeroPulsosLlamada == null)
                        {
                            throw new Excepcion_Propiedad("NumeroPulsosLlamada", RecursosGestorClase.NX0346_AccesoPorLlamadaPerdida + RecursosGestorClase.NX0346_NumeroCiclosVacio);
                        }
                        if (NumeroPulsosLlamada <= 0)
                        {
                            throw new Excepcion_Propiedad("NumeroPulsosLlamada", RecursosGestorClase.NX0346_AccesoPorLlamadaPerdida + RecursosGestorClase.NX0346_NumeroCicloMayorCero);
                        }
                        if (DuracionPulsoONLlamada == null)
                        {
                            throw new Excepcion_Propiedad("DuracionPulsoONLlamada", RecursosGestorClase.NX0346_AccesoPorLlamadaPerdida + RecursosGestorClase.NX0346_NumeroSegundosActivoCero);
                        }
                        if (DuracionPulsoONLlamada > 25)
                        {
                            throw new Excepcion_Propiedad("DuracionPulsoONLlamada", RecursosGestorClase.NX0346_AccesoPorLlamadaPerdida + RecursosGestorClase.NX0346_NumeroSegundosActivoMaximo);
                        }
                        if (DuracionPulsoOFFLlamada == null)
                        {
                            throw new Excepcion_Propiedad("DuracionPulsoOFFLlamada", RecursosGestorClase.NX0346_AccesoPorLlamadaPerdida + RecursosGestorClase.NX0346_NumeroSegundosDesactivoCero);
                        }
                        if (DuracionPulsoOFFLlamada > 25)
                        {
                            throw new Excepcion_Propiedad("DuracionPulsoOFFLlamada", RecursosGestorClase.NX0346_AccesoPorLlamadaPerdida + RecursosGestorClase.NX0346_NumeroSegundosDesactivoMaximo);
                        }
                    }
                }
                else
                {
                    if (PuntoAccesoLlamada == null)
                    {
                        throw new Excepcion_Propiedad("PuntoAccesoLlamada", RecursosGestorClase.NX0346_AccesoPorLlamadaPerdida + RecursosGestorClase.NX0346_FaltaPuntoAcceso);
                    }
                }
            }
            #endregion

            #region Validar Acceso por Codigo Principal
            // Runs on every validation, regardless of AperturaPorLlamada or Accion.
            if (UsarPuntoAccesoPrincipal == false)
            {                
                if (!ActivarReleInternoPrincipal)
                {
                    if (String.IsNullOrEmpty(NSerieModuloESPrincipal) || NSerieModuloESPrincipal.Length != 10)
                    {
                        throw new Excepcion_Propiedad("NSerieModuloESPrincipal", RecursosGestorClase.NX0346_AccesoPorCodigoPrincipal + RecursosGestorClase.NX0346_FaltaNumeroSerieModuloSalida);
                    }
                }               
                // An empty code is accepted; a non-empty one fails on the first non-digit
                // character.
                if (String.IsNullOrEmpty(CodigoAperturaPrincipal) == false)
                {
                    foreach (char c in CodigoAperturaPrincipal)
                    {
                        if (c < '0' || c > '9')
                        {
                            throw new Excepcion_Propiedad("CodigoAperturaPrincipal", RecursosGestorClase.NX0346_AccesoPorCodigoPrincipal + RecursosGestorClase.NX0346_CodigoSoloPorDigitos);
                        }
                    }
                }
                
                // The output is required even when the internal relay is on.
                if (SalidaModuloCAPrincipal == null)
                {
                    throw new Excepcion_Propiedad("SalidaModuloCAPrincipal", RecursosGestorClase.NX0346_AccesoPorCodigoPrincipal + RecursosGestorClase.NX0346_FaltaSalidaActivar);
                }
               
                // Same exempt triple and the same null, greater-than-zero and 25-second checks as
                // the other groups.
                if ((NumeroPulsosPrincipal == 0 && DuracionPulsoONPrincipal == 1 && DuracionPulsoOFFPrincipal == 1) == false)
                {
                    if (NumeroPulsosPrincipal == null)
                    {
                        throw new Excepcion_Propiedad("NumeroPulsosPrincipal", RecursosGestorClase.NX0346_AccesoPorCodigoPrincipal + RecursosGestorClase.NX0346_NumeroCiclosVacio);
                    }
                    if (NumeroPulsosPrincipal <= 0)
                    {
                        throw new Excepcion_Propiedad("NumeroPulsosPrincipal", RecursosGestorClase.NX0346_AccesoPorCodigoPrincipal + RecursosGestorClase.NX0346_NumeroCicloMayorCero);
                    }
                    if (DuracionPulsoONPrincipal == null)
                    {
                        throw new Excepcion_Propiedad("DuracionPulsoONPrincipal", RecursosGestorClase.NX0346_AccesoPorCodigoPrincipal + RecursosGestorClase.NX0346_NumeroSegundosActivoCero);
                    }
                    if (DuracionPulsoONPrincipal > 25)
                    {
                        throw new Excepcion_Propiedad("DuracionPulsoONPrincipal", RecursosGestorClase.NX0346_AccesoPorCodigoPrincipal + RecursosGestorClase.NX0346_NumeroSegundosActivoMaximo);
                    }
                    if (DuracionPulsoOFFPrincipal == null)
                    {
                        throw new Excepcion_Propiedad("DuracionPulsoOFFPrincipal", RecursosGestorClase.NX0346_AccesoPorCodigoPrincipal + RecursosGestorClase.NX0346_NumeroSegundosDesactivoCero);
                    }
                    if (DuracionPulsoOFFPrincipal > 25)
                    {
                        throw new Excepcion_Propiedad("DuracionPulsoOFFPrincipal", RecursosGestorClase.NX0346_AccesoPorCodigoPrincipal + RecursosGestorClase.NX0346_NumeroSegundosDesactivoMaximo);
                    }
                }
            }
            else
            {
                if (PuntoAccesoPrincipal == null)
                {
                    throw new Excepcion_Propiedad("PuntoAccesoPrincipal", RecursosGestorClase.NX0346_AccesoPorCodigoPrincipal + RecursosGestorClase.NX0346_FaltaPuntoAcceso);
                }
            }           
            #endregion

            #region Validar Acceso por Codigo Secundario
            // Runs on every validation, mirroring the Principal block.
            if (UsarPuntoAccesoSecundario == false)
            {                
                if (!ActivarReleInternoSecundario)
                {
                    if (String.IsNullOrEmpty(NSerieModuloESSecundario) || NSerieModuloESSecundario.Length != 10)
                    {
                        throw new Excepcion_Propiedad("NSerieModuloESSecundario", RecursosGestorClase.NX0346_AccesoPorCodigoSecundario + RecursosGestorClase.NX0346_FaltaNumeroSerieModuloSalida);
                    }
                }               
                // Empty is allowed; otherwise digits 0 to 9 only.
                if (String.IsNullOrEmpty(CodigoAperturaSecundario) == false)
                {
                    foreach (char c in CodigoAperturaSecundario)
                    {
                        if (c < '0' || c > '9')
                        {
                            throw new Excepcion_Propiedad("CodigoAperturaSecundario", RecursosGestorClase.NX0346_AccesoPorCodigoSecundario + RecursosGestorClase.NX0346_CodigoSoloPorDigitos);
                        }
                    }
                }
                
                if (SalidaModuloCASecundario == null)
                {
                    throw new Excepcion_Propiedad("SalidaModuloCASecundario", RecursosGestorClase.NX0346_AccesoPorCodigoSecundario + RecursosGestorClase.NX0346_FaltaSalidaActivar);
                }                
                // Same exempt triple and limits as the other groups.
                if ((NumeroPulsosSecundario == 0 && DuracionPulsoONSecundario == 1 && DuracionPulsoOFFSecundario == 1) == false)
                {
                    if (NumeroPulsosSecundario == null)
                    {
                        throw new Excepcion_Propiedad("NumeroPulsosSecundario", RecursosGestorClase.NX0346_AccesoPorCodigoSecundario + RecursosGestorClase.NX0346_NumeroCiclosVacio);
                    }
                    if (NumeroPulsosSecundario <= 0)
                    {
                        throw new Excepcion_Propiedad("NumeroPulsosSecundario", RecursosGestorClase.NX0346_AccesoPorCodigoSecundario + RecursosGestorClase.NX0346_NumeroCicloMayorCero);
                    }
                    if (DuracionPulsoONSecundario == null)
                    {
                        throw new Excepcion_Propiedad("DuracionPulsoONSecundario", RecursosGestorClase.NX0346_AccesoPorCodigoSecundario + RecursosGestorClase.NX0346_NumeroSegundosActivoCero);
                    }
                    if (DuracionPulsoONSecundario > 25)
                    {
                        throw new Excepcion_Propiedad("DuracionPulsoONSecundario", RecursosGestorClase.NX0346_AccesoPorCodigoSecundario + RecursosGestorClase.NX0346_NumeroSegundosActivoMaximo);
                    }
                    if (DuracionPulsoOFFSecundario == null)
                    {
                        throw new Excepcion_Propiedad("DuracionPulsoOFFSecundario", RecursosGestorClase.NX0346_AccesoPorCodigoSecundario + RecursosGestorClase.NX0346_NumeroSegundosDesactivoCero);
                    }
                    if (DuracionPulsoOFFSecundario > 25)
                    {
                        throw new Excepcion_Propiedad("DuracionPulsoOFFSecundario", RecursosGestorClase.NX0346_AccesoPorCodigoSecundario + RecursosGestorClase.NX0346_NumeroSegundosDesactivoMaximo);
                    }
                }
            }
            else
            {
                if (PuntoAccesoSecundario == null)
                {
                    throw new Excepcion_Propiedad("PuntoAccesoSecundario", RecursosGestorClase.NX0346_AccesoPorCodigoSecundario + RecursosGestorClase.NX0346_FaltaPuntoAcceso);
                }
            }
            #endregion
        }

        /// <summary>
        /// Order matters only for which error surfaces first; the MAC normalization in
        /// ValidarParametrosRed happens only if the network checks pass.
        /// </summary>
        internal override void Validar()
        {
            ValidarParametrosRed();
            ValidarAccionesTarjetero();
            ValidarParametrosPortero();
        }
        #endregion Validar


        #region Post Layout
        /// <summary>
        /// Each field lookup is null-checked because the handler and size are applied only to
        /// fields the GestorClase actually has. ActualizarEstado runs at the end so the initial
        /// visibility matches the loaded values before any change event fires.
        /// </summary>
        public void PostLayoutGestorClase(GestorClase gc)
        {
            if (gc["Accion"] != null)
                gc["Accion"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnValorCambiado);

            if (gc["ActivarReleInterno"] != null)
                gc["ActivarReleInterno"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnValorCambiado);

            if (gc["ActivarReleInternoLlamada"] != null)
                gc["ActivarReleInternoLlamada"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnValorCambiado);

            if (gc["ActivarReleInternoPrincipal"] != null)
                gc["ActivarReleInternoPrincipal"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnValorCambiado);

            if (gc["ActivarReleInternoSecundario"] != null)
                gc["ActivarReleInternoSecundario"].ValorCambiado += new GestorClase.Delegate_ValorCambiado(OnValorCambiado);

            // The cast assumes the field is a GestorClase.CampoTexto and throws otherwise.
            if (gc["CodigoAperturaPrincipal"] != null)
            {
                ((GestorClase.CampoTexto)gc["CodigoAperturaPrincipal"]).Tamano = 4;
            }

            if (gc["CodigoAperturaSecundario"] != null)
            {
                ((GestorClase.CampoTexto)gc["CodigoAperturaSecundario"]).Tamano = 4;
            }
            ActualizarEstado(gc);
        }
        /// <summary>
        /// Both update passes run with SuspenderActualizaciones set to true, and it is set back to
        /// false afterwards.
        /// </summary>
        internal void ActualizarEstado(GestorClase gc)
        {
            gc.SuspenderActualizaciones = true;
            ActualizarEstadoPortero(gc);
            ActualizarEstadoTarjetero(gc);
            gc.SuspenderActualizaciones = false;
        }

        /// <summary>
        /// For each of the Llamada, Principal and Secundario groups, the serial field is hidden
        /// when its relay switch holds true and shown when the switch is false or missing. The
        /// serial fields themselves are assumed to exist, as they are indexed without a null check.
        /// </summary>
        internal void ActualizarEstadoPortero(GestorClase gc)
        {
            if (gc["ActivarReleInternoLlamada"] != null)
            {
                // The cast unboxes Valor and requires it to hold a Boolean; a null Valor throws.
                if (((Boolean)gc["ActivarReleInternoLlamada"].Valor) == true)
                {
                    gc["NSerieModuloESLlamada"].Visible = false;
                }
                else
                {
                    gc["NSerieModuloESLlamada"].Visible = true;
                }
            }
            else
            {
                gc["NSerieModuloESLlamada"].Visible = true;
            }

            if (gc["ActivarReleInternoPrincipal"] != null)
            {
                if (((Boolean)gc["ActivarReleInternoPrincipal"].Valor) == true)
                {
                    gc["NSerieModuloESPrincipal"].Visible = false;
                }
                else
                {
                    gc["NSerieModuloESPrincipal"].Visible = true;
                }
            }
            else
            {
                gc["NSerieModuloESPrincipal"].Visible = true;
            }

            if (gc["ActivarReleInternoSecundario"] != null)
            {
                if (((Boolean)gc["ActivarReleInternoSecundario"].Valor) == true)
                {
                    gc["NSerieModuloESSecundario"].Visible = false;
                }
                else
                {
                    gc["NSerieModuloESSecundario"].Visible = true;
                }
            }
            else
            {
                gc["NSerieModuloESSecundario"].Visible = true;
            }
        }
        /// <summary>
        /// Starts by hiding the card and access fields, then reveals them for ACCESOS and
        /// ACCESOS_Y_PRESENCIA, and separately shows the presence group for PRESENCIA and
        /// ACCESOS_Y_PRESENCIA. Virtual, so derived configurations can replace this layout.
        /// </summary>
        internal virtual void ActualizarEstadoTarjetero(GestorClase gc)
        {
            // With no Accion value the method returns before touching any field, leaving
            // visibility as it was.
            if (gc["Accion"].Valor == null)
            {
                return;
            }
            // Resetting everything first means the branches below only need to turn fields on, so
            // switching Accion from ACCESOS to PRESENCIA hides what the previous state showed.
            gc["NSerieModuloES"].Visible = false;

            gc["NumeroPulsos"].Visible = false;
            gc["DuracionPulsoON"].Visible = false;
            gc["DuracionPulsoOFF"].Visible = false;

            // Category names such as 04ControlAccesos and 03AccionCP are looked up through the
            // same indexer as fields, and these lookups assume they exist.
            gc["04ControlAccesos"].Visible = false;
            gc["UsarPuntoAcceso"].Visible = false;
            gc["PuntoAcceso"].Visible = false;

            if (gc["ActivarReleInterno"] != null)
            {
                gc["ActivarReleInterno"].Visible = false;
            }

            // InvertirPolaridadSalida and CalendarioApertura are null-checked and toggled only
            // when the GestorClase has them.
            if (gc["InvertirPolaridadSalida"] != null)
            {
                gc["InvertirPolaridadSalida"].Visible = false;
            }

            if (gc["CalendarioApertura"] != null)
            {
                gc["CalendarioApertura"].Visible = false;
            }

            // Example: Accion 6 (ACCESOS_Y_PRESENCIA) enters here and also passes the presence
            // test below, so both groups end up visible.
            if ((AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS || (AccionTarjeta)gc["Accion"].Valor == AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                if (gc["CalendarioApertura"] != null)
                {
                    gc["CalendarioApertura"].Visible = true;
                }

                gc["DuracionPulsoON"].Visible = true;
                gc["DuracionPulsoOFF"].Visible = true;

                if (gc["ActivarReleInterno"] != null)
                {
                    gc["ActivarReleInterno"].Visible = true;
                }

                if (gc["InvertirPolaridadSalida"] != null)
                {
                    gc["InvertirPolaridadSalida"].Visible = true;
                }

                // Mirrors the rule in ActualizarEstadoPortero: the serial field is shown unless
                // the internal relay switch exists and is true.
                if (gc["ActivarReleInterno"] != null)
                {
                    if (((Boolean)gc["ActivarReleInterno"].Valor) == true)
                    {
                        gc["NSerieModuloES"].Visible = false;
                    }
                    else
                    {
                        gc["NSerieModuloES"].Visible = true;
                    }
                }
                else
                {
                    gc["NSerieModuloES"].Visible = true;
                }

                // PuntoAcceso is shown together with UsarPuntoAcceso rather than only when that
                // switch is set.
                gc["NumeroPulsos"].Visible = true;
                gc["04ControlAccesos"].Visible = true;
                gc["SalidaModuloCA"].Visible = true;
                gc["UsarPuntoAcceso"].Visible = true;
                gc["PuntoAcceso"].Visible = true;
            }
            else
            {                
                // SalidaModuloCA is hidden only in this branch, since the reset above does not
                // touch it.
                gc["04ControlAccesos"].Visible = false;
                gc["SalidaModuloCA"].Visible = false;
            }
            
            // Unboxing to Int32 compares the numeric values 4 and 6.
            if ((Int32)gc["Accion"].Valor == (Int32)AccionTarjeta.PRESENCIA || (Int32)gc["Accion"].Valor == (Int32)AccionTarjeta.ACCESOS_Y_PRESENCIA)
            {
                gc["03AccionCP"].Visible = true;
                gc["AccionPresencia"].Visible = true;         
            }
            else
            {
                gc["03AccionCP"].Visible = false;
                gc["AccionPresencia"].Visible = false;                
            }
        }       
        #endregion Post Layout

        #region OnValorCambiado
        /// <summary>
        /// Only the five fields subscribed in PostLayoutGestorClase trigger a full
        /// ActualizarEstado; both branches do the same work.
        /// </summary>
        void OnValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            // The sender must be the GestorClase; any other sender leaves gc null and
            // ActualizarEstado would then fail on it.
            GestorClase gc = sender as GestorClase;
            if ((campo.Nombre == "Accion") || (campo.Nombre == "ActivarReleInterno"))
            {
                ActualizarEstado(gc);
            }
            else if (campo.Nombre == "ActivarReleInternoLlamada" || campo.Nombre == "ActivarReleInternoPrincipal" || campo.Nombre == "ActivarReleInternoSecundario")
            {
                ActualizarEstado(gc);
            }
        }
        #endregion OnValorCambiado

        #region OnPreGuardar
        /// <summary>
        /// Every save clears the three control flags, reports the configuration as modified and
        /// returns true with an empty message, whatever was edited.
        /// </summary>
        public override Boolean OnPreGuardar(out Boolean configModificada, out string mensajeError)
        {
            this.ConfiguradoCOM = false;
            this.Configurado = false;
            this.ModificadaConfiguracion = false;
            configModificada = true; 

            mensajeError = "";
            return true;
        }
        #endregion OnPreGuardar

        #region Es Compatible con Recurso
        /// <summary>
        /// Verifica que no hayan dos recursos de igual tipo que tengan la configuración con la misma dirección IP/MAC.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // Only this configuration's IP and MAC, the other configuration and the other
            // resource's name are passed on; the inherited ValidarIP and ValidarMAC do the
            // comparison.
            ValidarIP(this.DireccionIP, configAValidar, recursoAValidar.Nombre);
            ValidarMAC(this.DireccionMAC, configAValidar, recursoAValidar.Nombre);
        }
        #endregion Es Compatible con Recurso

        /// <summary>
        /// Copia la configuración eliminando en la copia los valores de la dirección ip y la dirección mac.
        /// </summary>
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            // The casts below assume Clone returns an object of this same type.
            ConfiguracionRecursoXML nuevaConfiguracion = (ConfiguracionRecursoXML)this.Clone();

            ((NX0346)nuevaConfiguracion).DireccionIP = "";
            ((NX0346)nuevaConfiguracion).DireccionMAC = "";

            return nuevaConfiguracion;
        }
        #endregion Metodos


        #region TipoAccion
        /// <summary>
        /// One scheduled action: an input (Origen, Entrada) triggers either an access point or an
        /// output (Destino, Salida) with on/off times and a repeat count. It is edited as an item
        /// of NX0346.Acciones.
        /// </summary>
        public class TipoAccion
        {
            public String Origen { get; set; }
            public Int32 Entrada { get; set; }
            public Boolean? UsarPuntoAcceso { get; set; }
            public String Destino { get; set; }
            public Int32 Salida { get; set; }
            public Int32 TiempoAbierto { get; set; }
            public Int32 TiempoCerrado { get; set; }
            public Int32 NumCiclos { get; set; }
            [XmlIgnore]
            [Browsable(false)]
            public List<ParCombo> Datasource_PuntoAcceso
            {
                get
                {
                    BDDataContext bd = new BDDataContext();
                    return bd.REC_Recursos.Where(x => x.IDTipoRecurso == RES.ZonaAcceso).Select(x => new ParCombo(x.NSerie, x.ID)).ToList();
                }
            }
            [GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
            public Int32? PuntoAcceso { get; set; }

            /// <summary>
            /// Builds the display text and opens a BDDataContext only when an access point is both
            /// enabled and chosen.
            /// </summary>
            public override String ToString()
            {
                String modoReturn;
                Boolean usarPuntoAcceso = false;

                // A null UsarPuntoAcceso counts as false.
                if(UsarPuntoAcceso != null)
                {
                    usarPuntoAcceso = UsarPuntoAcceso.Value;
                }

                // An enabled switch with no PuntoAcceso selected falls back to the output
                // description.
                if (usarPuntoAcceso == true)
                {
                    if (this.PuntoAcceso == null)
                    {
                        usarPuntoAcceso = false;
                    }
                }

                if (usarPuntoAcceso == true)
                {
                    using (BDDataContext bd = new BDDataContext())
                    {
                        // Looks up the stored ID; a resource deleted since then yields null and
                        // the message below.
                        REC_Recurso puntoAccesoSeleccionado = bd.REC_Recursos.FirstOrDefault(x => x.ID == PuntoAcceso.Value);
                        if (puntoAccesoSeleccionado != null)
                        {
                            modoReturn = String.Format("Origen: Modulo {0} entrada {1}. Acción: Habilitar {2}", Origen, Entrada, puntoAccesoSeleccionado.Nombre);
                        }
                        else
                        {
                            modoReturn = "Configurada una acción sobre un punto de acceso eliminado.";
                        }
                    }
                }
                else
                {
                    // Example: Origen "A", Entrada 1, Destino "B", Salida 3, TiempoAbierto 5,
                    // TiempoCerrado 2, NumCiclos 1 gives "Origen: Modulo A entrada 1. Acción:
                    // Módulo B Salida 3, Activada 5 segundos Desactivada 2 segundos. Repetir 1
                    // veces".
                    modoReturn = String.Format("Origen: Modulo {0} entrada {1}. Acción: Módulo {2} Salida {3}, Activada {4} segundos Desactivada {5} segundos. Repetir {6} veces",
                        Origen, Entrada, Destino, Salida, TiempoAbierto, TiempoCerrado, NumCiclos);
                }
                return modoReturn;
            }
            /// <summary>
            /// Read-only to callers; only SetPadre fills or clears it.
            /// </summary>
            private List<ParCombo> _ListaEntradas = new List<ParCombo>();
            [Browsable(false)]
            public List<ParCombo> ListaEntradas
            {
                get { return _ListaEntradas; }
            }
            /// <summary>
            /// Fills ListaEntradas with the serial numbers of the children, of resource type -24,
            /// of the stored resource whose configuration has the same MAC as the given parent. The
            /// objeto must be an NX0346, or the cast throws.
            /// </summary>
            public void SetPadre(Object objeto)
            {
                using (BDDataContext bd = new BDDataContext())
                {
                    NX0346 portero = (NX0346)objeto;
                    //Buscamos los presencia/accesos
                    List<REC_Recurso> listaRecursos = bd.REC_Recursos.Where(x => x.IDTipoRecurso == -21 && x.Configuracion != null).ToList();
                    // Every candidate configuration is read and cast to NX0346 in memory after
                    // ToList, so one of another type would throw here. The MAC match is exact
                    // string equality, which is why the colon normalization in
                    // ValidarParametrosRed matters.
                    REC_Recurso recurso=listaRecursos.FirstOrDefault(x => ((NX0346)x.LeerConfiguracion()).DireccionMAC == portero.DireccionMAC);
                    // With no matching resource the list is emptied.
                    if (recurso == null)
                        _ListaEntradas.Clear();
                    else
                    {
                        // Each entry uses the serial number as both display text and value.
                        foreach (var receptor in bd.REC_Recursos.Where(r => r.IDTipoRecurso == -24 && r.IDRecursoPadre==recurso.ID).ToList())
                        {
                            _ListaEntradas.Add(new ParCombo(receptor.NSerie, receptor.NSerie));
                        }
                    }
                }
            }
            
        }
        #endregion TipoAccion
    }
}
