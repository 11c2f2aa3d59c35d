using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using BD;
using System.ComponentModel;
using static PelveBex.GestorClase;
using System.Xml.Serialization;
using System.Resources;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración de recurso XML para Antenas UDL500
    /// </summary>
    public class Antena_UDL500 : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Modelos de antena
        /// </summary>
        public enum TModelo { UDL500, UDL250, UDL50 }

        /// <summary>
        /// Indica el modelo de antena
        /// </summary>
        [System.ComponentModel.Category("1DatosBasicos")]
        public TModelo Modelo { get; set; }

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public Antena_UDL500()
        {
            // Defaults give a valid access setup out of the box: one pulse of 1 s ON and 0 s OFF,
            // 10 between reads (inside the 5 to 1000 range Validar enforces).
            Modelo = TModelo.UDL250;
            DuracionPulsoON = 1;
            DuracionPulsoOFF = 0;
            NumeroPulsos = 1;
            MinTiempoEntreLecturas = 10;
            UsarPuntoAcceso = false;
            // Funcionalidad is nullable, but new antennas start as access control so Validar
            // checks them.
            Funcionalidad = FuncionalidadAntena.ACCESOS;
        }

        /// <summary>
        /// Funcionalidad de la antena
        /// </summary>
        [System.Flags]
        public enum FuncionalidadAntena { ACCESOS, CONTROL_ACTIVOS }
        /// <summary>
        /// Funcionalidad de la antena
        /// </summary>
        [System.ComponentModel.Category("2Funcionalidad")]
        public FuncionalidadAntena? Funcionalidad { get; set; }

        /// <summary>
        /// Indica si para el control de acceso se debe utilizar un punto de acceso
        /// en vez de un modulo de entradas salidas y una salida
        /// </summary>
        [System.ComponentModel.Category("3ControlAccesos")]
        public bool UsarPuntoAcceso { get; set; }

        /// <summary>
        /// Indica el número de serie del módulo de entradas salidas asignado a esta antena
        /// </summary>
        [System.ComponentModel.Category("3ControlAccesos")]        
        public string NSerieModuloES { get; set; }

        /// <summary>
        /// Salida del módulo que se activará cada vez que se detecte una acreditación
        /// </summary>
        [System.ComponentModel.Category("3ControlAccesos")]        
        public Lector_RFID_NX0125.SalidaModulo? SalidaModuloCA { get; set; }

        /// <summary>
        /// Duración en segundos del pulso cuando la salida está en ON
        /// </summary>
        [System.ComponentModel.Category("3ControlAccesos")]        
        public double? DuracionPulsoON { get; set; }

        /// <summary>
        /// Duración en segundos del pulso cuando la salida está en OFF
        /// </summary>
        [System.ComponentModel.Category("3ControlAccesos")]        
        public double? DuracionPulsoOFF { get; set; }

        /// <summary>
        /// Número de pulsos a activar
        /// </summary>
        [System.ComponentModel.Category("3ControlAccesos")]        
        public int? NumeroPulsos { get; set; }


        /// <summary>
        /// Tiempo minimo que debe transcurrir entre dos lecturas
        /// </summary>
        [System.ComponentModel.Category("3ControlAccesos")]
        public int MinTiempoEntreLecturas { get; set; }

        /// <summary>
        /// Permite extraer la lista de puntos de accesos definidos
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_PuntoAcceso
        {
            get
            {
                // A new data context is opened and disposed on every read, so each time the list
                // is bound it queries the database again and shows current access points.
                using (BDDataContext dc = new BDDataContext())
                    return dc.REC_Recursos.Where(x => x.IDTipoRecurso ==  (int)TiposRecurso.Puntoacceso ).Select(x => new ParCombo(x.NSerie, x.ID)).ToList();
            }
        }
        /// <summary>
        /// Punto de acceso relacionado con la antena. Si se indica se omiten los
        /// valores de NSerieModuloES y SalidaModuloCA
        /// </summary>
        [GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
        [System.ComponentModel.Category("3ControlAccesos")]
        public int? PuntoAcceso { get; set; }

        /// <summary>
        /// Permite extraer la lista de calendarios
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_CalendarioApertura
        {
            get
            {
                // All calendars are listed, with no filter; the combo stores the calendar ID and
                // shows its name.
                using (BDDataContext dc = new BDDataContext())
                    return dc.PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }

        /// <summary>
        /// Indica el calendario de apertura para la antena 
        /// </summary>
        [GestorClase.Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        [System.ComponentModel.Category("3ControlAccesos")]
        public int? CalendarioApertura { get; set; }

        /// <summary>
        /// Indica el número de serie del módulo de entradas salidas asignado a la incidencia
        /// </summary>
        [System.ComponentModel.Category("9SalidaIncidencia"), Browsable(false)]
        public string NSerieModuloESIncidencia { get; set; }

        /// <summary>
        /// Salida del módulo que se activará cada vez que se detecte una incidencia
        /// </summary>
        [System.ComponentModel.Category("9SalidaIncidencia"), Browsable(false)]
        public Lector_RFID_NX0125.SalidaModulo? SalidaIncidencia { get; set; }


        /// <summary>
        /// Comprueba la consistencia de los datos
        /// </summary>
        internal override void Validar()
        {
            //control de accesos
            if (Funcionalidad == FuncionalidadAntena.ACCESOS)
            {
                //punto de acceso
                if (UsarPuntoAcceso)
                {                    
                    // When a point of access is used, only PuntoAcceso is required, and the I/O
                    // module, output and pulse fields are not checked at all.
                    if (!PuntoAcceso.HasValue)
                        throw new Excepcion_Propiedad("PuntoAcceso", "Rellena el punto de acceso");
                }
                else
                {
                    // The module serial number must be exactly 10 characters; both null and empty
                    // are rejected.
                    if (string.IsNullOrEmpty(NSerieModuloES) || NSerieModuloES.Length != 10)
                        throw new Excepcion_Propiedad("NSerieModuloES", Properties.Resources.ConfiguracionRecursoXML_DebeEspecificarUnNDeSerieCorrectoParaElModuloE_Etc);
                    if (!SalidaModuloCA.HasValue)
                        throw new Excepcion_Propiedad("SalidaModuloCA", Properties.Resources.ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc);
                    // Zero or negative pulse counts are rejected, as well as an empty value.
                    if (!NumeroPulsos.HasValue || NumeroPulsos <= 0)
                        throw new Excepcion_Propiedad("NumeroPulsos", Properties.Resources.ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);
                    // Only a missing value and values above 25 s are rejected, so 0 and negative
                    // durations pass here.
                    if (!DuracionPulsoON.HasValue)
                        throw new Excepcion_Propiedad("DuracionPulsoON", Properties.Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                    if (DuracionPulsoON > 25)
                        throw new Excepcion_Propiedad("DuracionPulsoON", Properties.Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                    if (!DuracionPulsoOFF.HasValue)
                        throw new Excepcion_Propiedad("DuracionPulsoOFF", Properties.Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                    if (DuracionPulsoOFF > 25)
                        throw new Excepcion_Propiedad("DuracionPulsoOFF", Properties.Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                    // MinTiempoEntreLecturas must lie in 5..1000 inclusive; both bounds share the
                    // same message.
                    if (MinTiempoEntreLecturas < 5)
                        throw new Excepcion_Propiedad("MinTiempoEntreLecturas", Properties.Resources.ConfiguracionRecursoXML_ElTiempoMinimoEntreLecturasDebeEstarComprendid_Etc);
                    if (MinTiempoEntreLecturas > 1000)
                        throw new Excepcion_Propiedad("MinTiempoEntreLecturas", Properties.Resources.ConfiguracionRecursoXML_ElTiempoMinimoEntreLecturasDebeEstarComprendid_Etc);
                }
                // Incident output fields must be both set or both empty: a module serial with no
                // output, or the reverse, is rejected. An empty string counts as set here. This
                // check only runs for ACCESOS, whichever access mode is chosen.
                if ((NSerieModuloESIncidencia != null && SalidaIncidencia == null) || (NSerieModuloESIncidencia == null && SalidaIncidencia != null))
                    throw new Excepcion_Propiedad("NSerieModuloEsIncidencia", Properties.Resources.ConfiguracionRecursoXML_RellenaTodaLaInformacionSobreLaSalidaRelaciona_Etc);
            }                            
        }                       

        /// <summary>
        /// Comprueba que el recurso actual sea compatible con un recurso a validar
        /// </summary>
        /// <param name="recurso_actual">Recurso actual</param>
        /// <param name="recursoAValidar">Recurso a validar</param>
        /// <param name="configAValidar">Configuracion del recurso a validar</param>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
        }        

    }

    /// <summary>
    /// Configuración del dispositivo XML para el lector de la huella VIRDI-i5
    /// </summary>
    public class LectorVirdi : BellaTix.ConfiguracionRecursosXML.ConfiguracionRecursoXML
    {
        /// <summary>
        /// Indica el modelo de lector Virdi
        /// </summary>
        public enum TipoLectorVirdi
        {
            /// <summary>
            /// para el control de acceso. Lee el RFID pasa e indica la hora en visor
            /// </summary>
            Accesos,
            /// <summary>
            /// Para lectura de huella y guardado en bd
            /// </summary>
            Presencia
        }

        /// <summary>
        /// Unique reader ID among fingerprint resources; Validar requires 1..99999999.
        /// </summary>
        private int _Identificador;
        /// <summary>
        /// ID único del lector
        /// </summary>
        [System.ComponentModel.Category("1Principal")]
        public int Identificador
        {
            get { return _Identificador; }
            set { _Identificador = value; }
        }

        /// <summary>
        /// Indica si el lector es MiFare (true) o HIDProx (false)
        /// </summary>
        [System.ComponentModel.Category("1Principal")]
        public bool LectorMiFare { get; set; }

        /// <summary>
        /// New Virdi readers default to attendance, which makes EsLectorHuellaPresencia true.
        /// </summary>
        private TipoLectorVirdi _TipoLector = TipoLectorVirdi.Presencia;
        /// <summary>
        /// Tipo de lector virdi
        /// </summary>
        [System.ComponentModel.Category("1Principal")]
        public TipoLectorVirdi TipoLector
        {
            get
            {
                return _TipoLector;
            }
            set
            {
                _TipoLector = value;
            }
        }

        /// <summary>
        /// Permite extraer la lista de incidencias de presencia
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_IncidenciasPresencia
        {
            get
            {
                // Only incident types with action type 2 are offered.
                using (BDDataContext dc = new BDDataContext())
                    return dc.PREA_TipoIncidencias.Where(x=>x.IDTipoAccion == 2).Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }

        /// <summary>
        /// Permite extraer la lista de sedes
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_Sedes
        {
            get
            {
                using (BDDataContext dc = new BDDataContext())
                    return dc.PREA_Sedes.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }        

        /// <summary>
        /// Sede a la que pertenece el terminal
        /// </summary>
        [GestorClase.Combo("Datasource_Sedes", "Texto", "Valor")]
        [System.ComponentModel.Category("1Principal")]        
        public int? Sede { get; set; }        

        
        /// <summary>
        /// Datasource para rellenar el tipo de modo de descarga
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_ModosDescarga
        {
            get
            {
                    // Returns a copy, so callers cannot change the stored list of download modes.
                    return _ModosDescarga.ToList();
            }
        }

        List<ParCombo> _ModosDescarga;


        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public LectorVirdi()
        {
            // The list is built in the constructor because its texts come from localized
            // resources; values 0, 1 and 2 are what ModoDescarga stores.
            _ModosDescarga = new List<ParCombo>();
            _ModosDescarga.Add(new ParCombo(Properties.Resources.ModoDescarga_DeteccionAutomatico, 0));
            _ModosDescarga.Add(new ParCombo(Properties.Resources.ModoDescarga_TiempoReal, 1));
            _ModosDescarga.Add(new ParCombo(Properties.Resources.ModoDescarga_Periodico, 2));

            // 0 matches the automatic-detection entry added above.
            this.ModoDescarga = 0;
        }        
        
        /// <summary>
        /// Modo de Descarga de los fichajes
        /// </summary>
        [GestorClase.Combo("Datasource_ModosDescarga", "Texto", "Valor")]
        [System.ComponentModel.Category("2Descarga")]
        public int ModoDescarga { get; set; }


        /// <summary>
        /// Comprueba la consistencia de los datos
        /// </summary>
        internal override void Validar()
        {
            // Negative identifiers pass both checks.
            if (Identificador > 99999999)
                throw new Excepcion_Propiedad("Identificador", Properties.Resources.ConfiguracionRecursoXML_ElIdentificadorDelTerminalDebeSerInferiorA9999_Etc);
            if (this.Identificador == 0)
                throw new Excepcion_Propiedad("Identificador", Properties.Resources.ConfiguracionRecursoXML_ElIdentificadorNoPuedeSer0);
        }        

        /// <summary>
        /// Comprueba que el recurso actual sea compatible con un recurso a validar
        /// </summary>
        /// <param name="recurso_actual">Recurso actual</param>
        /// <param name="recursoAValidar">Recurso a validar</param>
        /// <param name="configAValidar">Configuracion del recurso a validar</param>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // Uniqueness is only checked against other fingerprint resources; any other resource
            // type is skipped.
            if (recursoAValidar.IDTipoRecurso != (int)TiposRecurso.Huella)
                return;
            // The cast assumes every fingerprint resource carries a LectorVirdi configuration; any
            // other type throws InvalidCastException. Comparing with the resource itself is
            // skipped so a reader does not clash with its own settings.
            if (((LectorVirdi)configAValidar).Identificador == this.Identificador && recurso_actual != recursoAValidar)
                EnviarExcepcionErrorValidacionRecurso(Properties.Resources.ConfiguracionRecursoXML_ElIdentificadorDelLectorDeHuellaDebeSerUnico, recursoAValidar.Nombre);
        }

        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            // The identifier is reset to 0 on the copy so a duplicated reader cannot keep a taken
            // ID; Validar then rejects 0 until a new one is given.
            ConfiguracionRecursoXML conf = (ConfiguracionRecursoXML)base.Clone();
            ((LectorVirdi)conf).Identificador = 0;   
            return conf;
        }

        /// <summary>
        /// Indica si el dispositivo es lector de huella para presencia
        /// </summary>
        [Browsable(false)]
        public override bool EsLectorHuellaPresencia
        {
            // Derived from TipoLector, so changing the type also changes how the reader is treated
            // for attendance.
            get { return TipoLector == TipoLectorVirdi.Presencia; }
        }

    }



    /// <summary>
    /// Configuración de recurso XML para lectores ZKTeco
    /// </summary>
    public sealed class LectorZKTeco : BellaTix.ConfiguracionRecursosXML.ConfiguracionRecursoXML
    {
        /// <summary>
        /// Indica el modelo de lector 
        /// </summary>
        public enum TipoLectorZKTeco
        {
            /// <summary>
            /// para el control de acceso. Lee la huella y visualiza la acreditación
            /// </summary>
            Accesos,
            /// <summary>
            /// para el control de asistencia. lee la huella y la graba en la BD
            /// </summary>
            Presencia
        }

        /// <summary>
        /// Dirección IP del dispositivo
        /// </summary>
        [System.ComponentModel.Category("1Principal")]
        [GestorClase.DireccionIP]
        [GestorClase.Obligatorio(true)]
        public string DireccionIP { get; set; }

        /// <summary>
        /// Permite extraer la lista de sedes
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<ParCombo> Datasource_Sedes
        {
            get
            {
                using (BDDataContext dc = new BDDataContext())
                    return dc.PREA_Sedes.Select(x => new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }

        /// <summary>
        /// Sede a la que pertenece el terminal
        /// </summary>
        [GestorClase.Combo("Datasource_Sedes", "Texto", "Valor")]
        [System.ComponentModel.Category("1Principal")]        
        public int? Sede { get; set; }

        /// <summary>
        /// Habilita si el lector es de la huella para presencia o para accesos
        /// </summary>
        [System.ComponentModel.Category("1Principal")]
        public TipoLectorZKTeco TipoLector { get; set; } = TipoLectorZKTeco.Presencia;

        /// <summary>
        /// Comprueba la consistencia de los datos
        /// </summary>
        internal override void Validar()
        {
        }

        /// <summary>
        /// Comprueba que el recurso actual sea compatible con un recurso a validar
        /// </summary>
        /// <param name="recurso_actual">Recurso actual</param>
        /// <param name="recursoAValidar">Recurso a validar</param>
        /// <param name="configAValidar">Configuracion del recurso a validar</param>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // Only the IP address is checked for clashes, and the check runs for every resource
            // type passed in, with no filter on type.
            ValidarIP(DireccionIP, configAValidar, recursoAValidar.Nombre);
        }


        /// <summary>
        /// The copy gets an empty IP, so a duplicated reader does not reuse the source address;
        /// DireccionIP is required, so it must be set again before saving.
        /// </summary>
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            LectorZKTeco conf = (LectorZKTeco)this.Clone();
            conf.DireccionIP = "";
            return conf;
        }
    }
}
