using BD;
using static BellaTix.ConfiguracionRecursosXML.Lector_RFID_NX0125;
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.Collections.Generic;
using System.Linq;
using BellaTix.Properties;
using System.Windows.Forms;
using BellaTix;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class Terminal_Connectia : Dispositivo_Telefonico
    {
        /// <summary>
        /// IP del terminal.
        /// </summary>
        public string IP { get; set; }
    }

    public class PuntoAcceso : ConfiguracionRecursoXML
    {
        #region Configuración.
        /// <summary>
        /// Número de serie del NX0125 responsable de activar la salida de la esclusa.
        /// </summary>
        [System.ComponentModel.Category("1DatosBasicos")]
        public string NSerieModuloES { get; set; }

        /// <summary>
        /// Salida a la que le corresponde la esclusa.
        /// </summary>
        [System.ComponentModel.Category("1DatosBasicos")]
        public Lector_RFID_NX0125.SalidaModulo? SalidaModuloES { get; set; }


        /// <summary>
        /// Tiempo de Duración del pulso a nivel ALTO en la salida del módulo
        /// </summary>
        [System.ComponentModel.Category("1DatosBasicos")]
        public Double? DuracionPulsoON { get; set; }

        /// <summary>
        /// Tiempo de Duración del pulso a nivel BAJO en la salida del módulo
        /// </summary>
        [System.ComponentModel.Category("1DatosBasicos")]
        public Double? DuracionPulsoOFF { get; set; }

        
        /// <summary>
        /// El número de impulsos que va a emitir la salida del módulo.
        /// </summary>
        [System.ComponentModel.Category("1DatosBasicos")]
        public int? NumeroCiclos { get; set; }

        [System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
        public List<ParCombo> Datasource_CalendarioApertura { get { return new BDDataContext().PAC_Calendarios.Select(x => new ParCombo(x.Nombre, x.ID)).ToList(); } }
        /// <summary>
        /// El calendario que define los horarios en que se puede hacer uso de la esclusa.
        /// </summary>
        [System.ComponentModel.Category("1DatosBasicos")]
        [PelveBex.GestorClase.Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        public int? CalendarioApertura { get; set; }

        /// <summary>
        /// Indica si se va a generar una alarma en caso de que la puerta permanezca abierta.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public bool? GenerarAlarmaPuertaAbierta { get; set; }

        /// <summary>
        /// Indica si se va a generar una alarma en caso de que se abra el punto de acceso sin seguir el procedimiento normal.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public bool? GenerarAlarmaAperturaForzada { get; set; }

        /// <summary>
        /// Indica si se va a generar una llamada telefónica en caso de que la puerta permanezca abierta.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public bool? GenerarLlamadaPuertaAbierta { get; set; }

        /// <summary>
        /// Indica si se va a generar una llamada telefónica en caso de que se abra el punto de acceso sin seguir el procedimiento normal.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public bool? GenerarLlamadaAperturaForzada { get; set; }

        /// <summary>
        /// Mensaje a enviar en la llamada telefónica que notifica que la puerta está abierta.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public TMensajePuertaAbierta? MensajePuertaAbierta { get; set; }

        /// <summary>
        /// Mensaje a enviar en la llamada telefónica que notifica una apertura forzada.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public TMensajeAperturaForzada? MensajeAperturaForzada { get; set; }

        /// <summary>
        /// Módulo donde está conectado el sensor que detecta las condiciones de puerta abierta/cerrada.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public string NSerieSensor { get; set; }

        /// <summary>
        /// Entrada del módulo en que está conectado el sensor.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public EntradaModulo? EntradaSensor { get; set; }

        /// <summary>
        /// La enumeración que indica si el sensor envía una detección de contacto o una detección de no contacto.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public TEstadoEntrada EstadoReposoSensor { get; set; }

        /// <summary>
        /// Define el número de segundos que la puerta puede estar abierta antes de generar alarma.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public int? NumeroSegundosPuertaAbierta { get; set; }
        /// <summary>
        /// Define el número de segundos que el sensor detecta que la puerta está abierta antes de detectar que se ha abierto forzada.
        /// </summary>
        [System.ComponentModel.Category("2Alarmas")]
        public int? NumeroSegundosAperturaForzada { get; set; }
        #endregion

        internal override void Validar()
        {
            //Validaciones.
            if (string.IsNullOrEmpty(NSerieModuloES) || NSerieModuloES.Length != 10)
                throw new Excepcion_Propiedad("NSerieModuloES", Resources.ConfiguracionRecursoXML_DebeEspecificarUnNDeSerieCorrectoParaElModuloE_Etc);
            if (!SalidaModuloES.HasValue)
                throw new Excepcion_Propiedad("SalidaModuloES", Resources.ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc);
            // NumeroCiclos 0 with both pulse durations at exactly 1 skips every pulse check below;
            // any other combination, including all three null, must pass the full checks.
            if (NumeroCiclos == 0 && DuracionPulsoOFF == 1 && DuracionPulsoON == 1) { /*No hay comprobaciones.*/ }
            else
            {
                // In the checked branch a null or non-positive cycle count is rejected, so at
                // least one pulse must be emitted.
                if (!NumeroCiclos.HasValue || NumeroCiclos <= 0) throw new Excepcion_Propiedad("NumeroCiclos", Resources.ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0);
                // Only null and values above 25 are rejected for the ON time; zero or negative
                // durations pass these checks despite the message text.
                if (!DuracionPulsoON.HasValue) throw new Excepcion_Propiedad("DuracionPulsoON", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                // The upper bound is inclusive: 25 is accepted, 25.5 is rejected.
                if (DuracionPulsoON > 25) throw new Excepcion_Propiedad("DuracionPulsoON", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
                if (!DuracionPulsoOFF.HasValue) throw new Excepcion_Propiedad("DuracionPulsoOFF", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0);
                if (DuracionPulsoOFF > 25) throw new Excepcion_Propiedad("DuracionPulsoOFF", Resources.ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc);
            }
            // conAlarma tracks the forced-open case and conAlarmaLlamada the door-left-open case;
            // conLlamada and conLlamadaAlarma track whether each case also places a phone call.
            bool conAlarma = false;
            bool conAlarmaLlamada = false;
            bool conLlamada = false;
            bool conLlamadaAlarma = false;

            //Validaciones de alarma por puerta abierta y mensajes en mensajería cuando esté abierta la puerta.
            if (GenerarAlarmaAperturaForzada == true)
                conAlarma = true;
            // A forced-open call implies the forced-open alarm, so the sensor and its timeout are
            // required even when GenerarAlarmaAperturaForzada is false or null.
            if (GenerarLlamadaAperturaForzada == true)
            {
                conAlarma = true;
                conLlamada = true;
            }
            if (GenerarAlarmaPuertaAbierta == true)
                conAlarmaLlamada = true;
            // A door-left-open call likewise implies the door-left-open alarm and its own timeout.
            if (GenerarLlamadaPuertaAbierta == true)
            {
                conAlarmaLlamada = true;
                conLlamadaAlarma = true;
            }
            if(conLlamada)
            {
                if (!MensajeAperturaForzada.HasValue)
                    throw new Excepcion_Propiedad("MensajeAperturaForzada", "Falta seleccionar el mensaja en la llamada telefónica que notifica apertura forzada");
            }
            if(conLlamadaAlarma)
            {
                if (!MensajePuertaAbierta.HasValue)
                    throw new Excepcion_Propiedad("MensajePuertaAbierta", "Falta seleccionar el mensaja en la llamada telefónica que notifica puerta abierta");
            }
            // Either alarm needs the door sensor, so the sensor serial must be a non-empty string
            // of exactly 10 characters, the same length rule as NSerieModuloES, and its input must
            // be chosen.
            if(conAlarmaLlamada || conAlarma)
            {
                if (string.IsNullOrEmpty(this.NSerieSensor) || this.NSerieSensor.Length != 10)
                    throw new Excepcion_Propiedad("NSerieSensor", "Falta rellenar el número de serie del módulo donde va conectado el sensor");
                if (!this.EntradaSensor.HasValue)
                    throw new Excepcion_Propiedad("EntradaSensor", "Falta rellenar la entrada donde va conectado el sensor");
            }
            // The timeouts are only checked for presence; zero or negative seconds are not
            // rejected here.
            if(conAlarma)
            {
                if (!this.NumeroSegundosAperturaForzada.HasValue)
                    throw new Excepcion_Propiedad("NumeroSegundosAperturaForzada", "Falta rellenar el tiempo en que se uede abrir la puerta sin generar alarma por apertura forzada");
            }
            if(conAlarmaLlamada)
            {
                if (!this.NumeroSegundosPuertaAbierta.HasValue)
                    throw new Excepcion_Propiedad("NumeroSegundosPuertaAbierta", "Falta rellenar el tiempo en que puede estar la puerta abierta antes de generar alarma");
            }
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // An access point never rejects another resource, so it cannot raise any clash with
            // other devices.
            return;
        }

        #region Enum's

        /// <summary>
        /// These enums carry the Flags attribute, but their members are sequential values starting
        /// at 0 rather than bit values, so combining them with bitwise OR does not give distinct
        /// results.
        /// </summary>
        [Flags()]
        public enum TEstadoEntrada : int
        {
            Normalmente_Abierta,
            Normalmente_Cerrada
        }
        [Flags()]
        public enum TMensajeAperturaForzada : int
        {
            Mensaje1,
            Mensaje2,
            Mensaje3,
            Mensaje4,
            Mensaje5,
            Mensaje6,
            Mensaje7,
            Mensaje8,
            /// <summary>
            /// Mensaje9 is explicitly 8, following Mensaje8; Mensaje10 = 9 makes
            /// Mensaje11 10 and Mensaje12 11.
            /// </summary>
            Mensaje9 = 8,
            Mensaje10 = 9,
            Mensaje11,
            Mensaje12
        }
        [Flags()]
        public enum TMensajePuertaAbierta : int
        {
            Mensaje1,
            Mensaje2,
            Mensaje3,
            Mensaje4,
            Mensaje5,
            Mensaje6,
            Mensaje7,
            Mensaje8,
            /// <summary>
            /// Same numbering as TMensajeAperturaForzada: Mensaje9 is 8, and
            /// Mensaje10 to Mensaje12 take 9 to 11.
            /// </summary>
            Mensaje9 = 8,
            Mensaje10 = 9,
            Mensaje11,
            Mensaje12
        }
        [Flags()]
        public enum EntradaModulo : int
        {
            ENTRADA1,
            ENTRADA2,
            ENTRADA3,
            ENTRADA4,
            ENTRADA5,
            ENTRADA6,
            ENTRADA7,
            ENTRADA8,
            ENTRADA9,
            ENTRADA10,
            ENTRADA11,
            ENTRADA12
        }
        #endregion
    }
    public class CfgConsolaEnfermera : ConfiguracionRecursoXML
    {
        private string _DireccionIP;
        public string DireccionIP { get { return _DireccionIP; } set { _DireccionIP = value; } }
        /// <summary>
        /// Identificador de la consola para diferenciar esta de otras enfermeras en el caso de que haya varias en la instalación.
        /// </summary>
        private int _Identificador;
        public int Identificador { get { return _Identificador; } set { _Identificador = value; } }
        internal override void Validar()
        {
            // The address must parse as IPv4 or IPv6 text; an empty or null string is rejected
            // before parsing.
            if (string.IsNullOrEmpty(this.DireccionIP) || !System.Net.IPAddress.TryParse(this.DireccionIP, out _))
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
            try
            {
                // The identifier must be 1 or greater; uniqueness among consoles is enforced in
                // EsCompatibleConRecurso, not here.
                if (this.Identificador <= 0)
                    throw new Exception("El valor del identificador tiene que ser un entero único mayor que 0");
            }catch
            {
                // Any exception from the check above, including its own throw, is replaced by one
                // carrying the same message.
                throw new Exception("El valor del identificador tiene que ser un entero único mayor que 0");
            }
        }
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // The IP clash check runs against every resource being validated, whatever its type,
            // before the identifier comparison.
            this.ValidarIP(this.DireccionIP, configAValidar, recursoAValidar.Nombre);
            // Only another nurse console with the same identifier is a clash; other configuration
            // types may reuse the number.
            if(configAValidar is CfgConsolaEnfermera && ((CfgConsolaEnfermera)configAValidar).Identificador == this.Identificador)
            {
                throw new Exception("El identificador de la consola está siendo utilizado por otra consola: " + recursoAValidar.Nombre);
            }
        }
    }
    public class CfgBusca : ConfiguracionRecursoXML
    {
        private string _Codigo;
        public string Codigo { get { return _Codigo; } set { _Codigo = value; } }
        /// <summary>
        /// A pager accepts any code, including empty or null, and never clashes with other
        /// resources.
        /// </summary>
        internal override void Validar()
        {
        }
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
        }
    }

    public class NX0419 : ConfiguracionRecursoXML
    {
        #region Propiedades.
        /// <summary>
        /// Identificador para clasificar al MEDIP como un tipo de terminal MEDIP específico que puede ser un pupitre de un agente con un cierto rol, un lector de códigos de barras, 
        /// un NX0419 sin integración con ningún otro sistema, un NN10 o cualquier otro con funcionalidades con las que se quieran separar los vástagos que administran cada tipo de terminal MEDIP.
        /// </summary>
        public string Identificador { get; set; }
        #endregion

        #region Métodos.
        internal override void Validar()
        {
            if(string.IsNullOrEmpty(this.Identificador))
            {
                throw new System.Exception(Resources.ConfiguracionRecursoXML_NoPuedeDejarElIdentificadorVacio);
            }
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // A resource without configuration cannot clash, so it is skipped.
            if (configAValidar == null)
                return;
            // Derived terminal types share the identifier space with NX0419, so a subclass using
            // the same identifier is also reported.
            if (configAValidar is NX0419 || configAValidar.GetType().IsSubclassOf(typeof(NX0419)))
            {
                // The comparison is ordinal and case-sensitive, so "Caja" and "caja" do not clash.
                if (this.Identificador == ((NX0419)configAValidar).Identificador)
                {
                    EnviarExcepcionErrorValidacionRecurso(Resources.ConfiguracionRecursoXML_YaExisteUnTerminalMEDIPConEseIdentificador + ": " + this.Identificador, recursoAValidar.Nombre);
                }
            }
        }

        /// <summary>
        /// The copy has its identifier cleared, so a duplicated terminal fails Validar until a new
        /// identifier is entered and cannot silently collide with the source terminal.
        /// </summary>
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            ConfiguracionRecursoXML configuracionRecursoXML = (ConfiguracionRecursoXML)base.Clone();
            ((NX0419)configuracionRecursoXML).Identificador = "";
            return configuracionRecursoXML;
        }
        #endregion
    }
}
