using BD;
using PelveBex;
using BellaTix;
using BellaTix.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime;
using System.Xml.Serialization;
using static BellaTix.ConfiguracionRecursosXML.Lector_RFID_NX0125;
namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Auxiliar de configuracion control de accesos.
    /// </summary>
    public class NX0361 : ConfiguracionRecursoXML 
    {
        /// <summary>
        /// Enumeración que indica el modo de apertura.
        /// </summary>
        public enum ModoApertura
        {
            /// <summary>
            /// La apertura se realiza cuando se realiza la acción. (Salientes, manual, etc)
            /// </summary>
            Apertura_Inmediata = 0,
            /// <summary>
            /// La apertura se realiza de manera aleatoria.
            /// </summary>
            Apertura_Retardada = 1
        }

		/// <summary>
		/// Obtiene o establece el modo de apertura.
		/// </summary>
		[Category("1DatosBasicos")]
        public ModoApertura TipoApertura { get; set; }

        /// <summary>
        /// Obtiene o establece el tiempo entre dos aperturas
        /// </summary>
        [Category("1DatosBasicos")]
        public int SegundosEntreApertura { get; set; }

        /// <summary>
        /// Obtiene o establece el tiempo que esta en reposo despues de haber mirado si hay una peticion.
        /// </summary>
        [Category("1DatosBasicos")]
        public int SegundosComprobacion { get; set; }

        /// <summary>
        /// Obtiene o establece el tiempo de pulsacion.
        /// </summary>  
        [Category("1DatosBasicos")]
        public int SegundosPulsacion { get; set; }

        /// <summary>
        /// Obtiene o establece a falso o verdadero dependiendo de si se quiere usar el punto de acceso o no.
        /// </summary>
        [Category("1DatosBasicos")]
        public bool UsarPuntoAcceso { get; set; }

        /// <summary>
        /// Obtiene o establece el número de serie del módulo de salida para el codigo de apertura.
        /// </summary>
        [Category("1DatosBasicos")]
        public string NSerieModuloES { get; set; }

        /// <summary>
        /// Salida del módulo donde esta conectado el codigo de aperturas.
        /// </summary>
        [Category("1DatosBasicos")]
        public SalidaModulo? SalidaModuloCA { get; set; }

        [Category("1DatosBasicos")]
        public double? DuracionPulsoON { get; set; }
        [Category("1DatosBasicos")]

        public double? DuracionPulsoOFF { get; set; }
        [Category("1DatosBasicos")]

        public int? NumeroPulsos { get; set; }

        /// <summary>
        /// Obtiene o establece el punto de acceso que se controla en el control de accesos.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public List<ParCombo> Datasource_PuntoAcceso
        {
            get
            {
                using (BDDataContext bd = new BDDataContext())
                {
                    // A new data context is opened on every read, so each time the editor asks for
                    // the list it queries the database again; the serial number is shown and the
                    // resource ID is the stored value.
                    return bd.REC_Recursos
                        .Where(x => x.IDTipoRecurso == Recurso.TipoRecurso.PuntoAcceso.ComoInt())
                        .Select(x => new ParCombo(x.NSerie, x.ID))
                        .ToList();
                }
            }
        }

        /// <summary>
        /// Obtiene o establece el punto de acceso que se controla en el control de accesos.
        /// </summary>
        [Category("1DatosBasicos")]
        [GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
        public int? PuntoAcceso { get; set; }

        /// <summary>
        /// Se añade a la lista el calendario de aperturas.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        [Category("1DatosBasicos")]
        public List<ParCombo> Datasource_CalendarioApertura
        {
            get
            {
                using (BDDataContext bd = new BDDataContext())
                {
                    // Lists every calendar by name with its ID as the stored value, queried again
                    // on each read.
                    return (from x in bd.PAC_Calendarios
                            select new ParCombo(x.Nombre, x.ID)).ToList();
                }
            }
        }

        [Category("1DatosBasicos")]
        [GestorClase.Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        public Int32? CalendarioApertura { get; set; }

        [Category("9SalidaIncidencia")]
        public string NSerieModuloESIncidencia { get; set; }
        /// <summary>
        /// Salida del módulo donde esta conectado el codigo de aperturas.
        /// </summary>
        [Category("9SalidaIncidencia")]
        public SalidaModulo? SalidaIncidencia { get; set; }

        /// <summary>
        /// Obtiene o establece el tiempo de espera máximo para realizar la apertura.
        /// </summary>
        [Category("3AperturaRetardada")]
        public int SegundosMaximo { get; set; }

        /// <summary>
        /// Obtiene o establece el tiempo de espera mínimo para realizar la apertura.
        /// </summary>
        [Category("3AperturaRetardada")]
        public int SegundosMinimo { get; set; }


        /// <summary>
        /// Obtiene o establece a falso o verdadero dependiendo de si se quiere usar el punto de acceso o no.
        /// </summary>
        [Category("5ControlAccesosSecundario")]
        public Boolean? UsarPuntoAccesoSecundario { get; set; }

        /// <summary>
        /// Obtiene o establece el número de serie del módulo de salida para el codigo de apertura del punto secundario de acceso
        /// </summary>
        [Category("5ControlAccesosSecundario")]
        public string NSerieModuloESSecundario { get; set; }

        /// <summary>
        /// Salida del módulo de salida del codigo de apertura del punto secundario de acceso
        /// </summary>
        [Category("5ControlAccesosSecundario")]
        public SalidaModulo? SalidaModuloCASecundario { get; set; }
        [Category("5ControlAccesosSecundario")]
        public double? DuracionPulsoONSecundario { get; set; }
        [Category("5ControlAccesosSecundario")]
        public double? DuracionPulsoOFFSecundario { get; set; }
        /// <summary>
        /// cuenta el número de veces que hay que pulsar el punto secundario de acceso
        /// </summary>
        [Category("5ControlAccesosSecundario")]
        public int? NumeroPulsosSecundario { get; set; }



        /// <summary>
        /// Obtiene o establece el punto de acceso que se controla en el control de accesos.
        /// </summary>
        [Category("5ControlAccesosSecundario")]
        [GestorClase.Combo("Datasource_PuntoAcceso", "Texto", "Valor")]
        public int? PuntoAccesoSecundario { get; set; }

        [Category("5ControlAccesosSecundario")]
        [GestorClase.Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        public Int32? CalendarioAperturaSecundario { get; set; }

        /// <summary>
        /// Constructor de la clase NX0361
        /// </summary>
        public NX0361() : base()
        {
            // These defaults pass Validar's range checks: a maximum of 5 seconds with a minimum of
            // 2 keeps the 3 second gap, pulse time 4 is within 4 to 10, and 10 and 20 are within 3
            // to 60.
            TipoApertura = ModoApertura.Apertura_Inmediata;

            SegundosComprobacion = 20;
            SegundosEntreApertura = 10;
            SegundosPulsacion = 4;
            SegundosMinimo = 2;
            SegundosMaximo = 5;

            // The primary pulse fields start with values while the secondary ones start null, so
            // the secondary access block in Validar stays inactive until the user fills one of its
            // fields.
            DuracionPulsoON = 1;
            DuracionPulsoOFF = 0;
            NumeroPulsos = 1;


            UsarPuntoAcceso = false;
            UsarPuntoAccesoSecundario = false;

            DuracionPulsoONSecundario =null;
            DuracionPulsoOFFSecundario = null;
            NumeroPulsosSecundario = null;           



        }

        internal override void Validar()
        {
            if (SegundosMaximo > 5)
            {
                // Validar throws on the first rule that fails, so only one property is reported
                // per call and later rules are not checked until that one is corrected.
                throw new Excepcion_Propiedad("SegundosMaximo", Resources.ConfiguracionRecursoXML_ElTiempoDeEsperaMaximoDebeSerInferiorA5Segundo_Etc);
            }

            // With the maximum capped at 5 above, the minimum can be at most 2; for example a
            // maximum of 5 allows a minimum of 2, while a maximum of 4 forces the minimum down to
            // 1 or lower.
            if (SegundosMinimo > SegundosMaximo - 3)
            {
                throw new Excepcion_Propiedad("SegundosMinimo", Resources.ConfiguracionRecursoXML_TieneQueHaberComoMinimo3SegundosDeDiferenciaEn_Etc);
            }
            if (SegundosPulsacion < 4 || SegundosPulsacion > 10)
            {
                throw new Excepcion_Propiedad("SegundosPulsacion", Resources.ConfiguracionRecursoXML_ElTiempoDePulsacionDebeDeEstarComprendidoEntre_Etc);
            }
            if (SegundosEntreApertura < 3 || SegundosEntreApertura > 60)
            {
                throw new Excepcion_Propiedad("SegundosEntreApertura", Resources.ConfiguracionRecursoXML_ElTiempoEntreAperturasTieneQueEstarComprendido_Etc);
            }
            if (SegundosComprobacion < 3 || SegundosComprobacion > 60)
            {
                throw new Excepcion_Propiedad("SegundosComprobacion", Resources.ConfiguracionRecursoXML_ElTiempoEntreComprobacionesTieneQueEstarCompre_Etc);
            }
            if (UsarPuntoAcceso && PuntoAcceso.HasValue == false)
            {
                throw new Excepcion_Propiedad("PuntoAcceso", "Rellena el punto de acceso");
            }
            if (!UsarPuntoAcceso && string.IsNullOrEmpty(NSerieModuloES))
            {
                throw new Excepcion_Propiedad("NSerieModuloES", Resources.MensajeError_NSerieModuloESNX0361);
            }
            if (!UsarPuntoAcceso && SalidaModuloCA.HasValue == false )
            {
                throw new Excepcion_Propiedad("SalidaModuloCA", Resources.MensajeError_SalidaModuloCANX0361);
            }
            // The incident output must be either fully set or fully empty: a serial number with no
            // output, or an output with no serial number, is rejected. An empty but non-null
            // serial string counts as set here.
            if ((NSerieModuloESIncidencia != null && SalidaIncidencia.HasValue == false)||
                (NSerieModuloESIncidencia == null && SalidaIncidencia.HasValue == true))
            {
                // The error is reported against the DuracionPulsoON property name even though the
                // rule concerns the incident output fields.
                throw new Excepcion_Propiedad("DuracionPulsoON", Resources.ConfiguracionRecursoXML_RellenaTodaLaInformacionSobreLaSalidaRelaciona_Etc);

            }

            // Reading Value requires UsarPuntoAccesoSecundario to be non-null; the constructor
            // sets it to false so a freshly built instance passes this check.
            if (UsarPuntoAccesoSecundario.Value)
            {
                if (PuntoAccesoSecundario.HasValue == false)
                {
                    throw new Excepcion_Propiedad("PuntoAccesoSecundario ", "Rellena el punto de acceso secundario");
                }
            }

            // Setting any one secondary field makes all five of them required; the message in each
            // branch tells the user to either complete the secondary access or leave it all empty.
            if (String.IsNullOrEmpty(NSerieModuloESSecundario) == false || SalidaModuloCASecundario.HasValue == true ||
                                DuracionPulsoONSecundario.HasValue == true || DuracionPulsoOFFSecundario.HasValue == true ||
                                NumeroPulsosSecundario.HasValue == true)

            {
                // Null and empty serial numbers are both treated as missing here, unlike the
                // null-only test used for the incident output.
                if (String.IsNullOrEmpty(NSerieModuloESSecundario) == true)
                {
                    throw new Excepcion_Propiedad("PuntoAccesoSecundario ", "Si se va a usar el acceso secundario rellena el número de serie del dispositivo que controla el acceso. Si no, deja la configuración del acceso secundario vacía");
                }
                if (SalidaModuloCASecundario.HasValue == false)
                {
                    throw new Excepcion_Propiedad("SalidaModuloCASecundario", "Si se va a usar el acceso secundario rellena la salida del dispositivo que controla el acceso. Si no, deja la configuración del acceso secundario vacía");
                }
                if (DuracionPulsoONSecundario.HasValue == false)
                {
                    throw new Excepcion_Propiedad("PuntoAccesoSecundario ", "Si se va a usar el acceso secundario rellena la duracion en que el acceso permanece activo. Si no, deja la configuración del acceso secundario vacía");
                }
                if (DuracionPulsoOFFSecundario.HasValue == false)
                {
                    throw new Excepcion_Propiedad("PuntoAccesoSecundario ", "Si se va a usar el acceso secundario rellena la duracion en que el acceso permanece desactivado. Si no, deja la configuración del acceso secundario vacía");
                }
                if (NumeroPulsosSecundario.HasValue == false)
                {
                    throw new Excepcion_Propiedad("PuntoAccesoSecundario ", "Si se va a usar el acceso secundario rellena los ciclos de activacion/desactivación del acceso. Si no, deja la configuración del acceso secundario vacía");
                }



            }

        }

        /// <summary>
        /// Comprueba si la conexión entre los dos recursos es posible.
        /// </summary>
        /// <param name="recurso_actual">Recurso al que ira conectado.</param>
        /// <param name="recursoAValidar">Recurso a validar.</param>
        /// <param name="configAValidar">Configuracion del recurso.</param>
        /// <param name="zona_actual">Zona actual.</param>
        /// <param name="recursoPadre_Actual">Padre del recurso actual.</param>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {

        }

        /// <summary>
        /// Actualiza el layout del GestorDeclase a tu gusto
        /// </summary>
        /// <param name="gc">GestorClase que iras a actualizar, esta llamada automatica.</param>
        public void PostLayoutGestorClase(GestorClase gc)
        {
            // The handler is subscribed each time this method runs, so calling it more than once
            // on the same GestorClase attaches the handler repeatedly.
            if (gc["TipoApertura"] != null)
            {
                gc["TipoApertura"].ValorCambiado += this.OnCambiadoModoApertura;
            }

            // Unlike the check just above, this line reads the field without a null test and casts
            // its value directly, so the TipoApertura field must exist and hold a value.
            if ((ModoApertura)gc["TipoApertura"].Valor == ModoApertura.Apertura_Inmediata)
            {
                this.OnModoAperturaInmediata(gc);
            }
            else
            {
                this.OnModoAperturaRetardada(gc);
            }


            // ActivarReleInterno is only hooked when the editor has such a field;
            // OnModificadoValor ignores it, so it causes no layout change.
            if (gc["ActivarReleInterno"] != null)
            {
                gc["ActivarReleInterno"].ValorCambiado += OnModificadoValor;
            }

            if (gc["UsarPuntoAcceso"] != null)
            {
                gc["UsarPuntoAcceso"].ValorCambiado += OnModificadoValor;
            }

            if (gc["UsarPuntoAccesoSecundario"] != null)
            {
                gc["UsarPuntoAccesoSecundario"].ValorCambiado += OnModificadoValor;
            }

            if (gc["ActivarReleInternoSecundario"] != null)
            {
                gc["ActivarReleInternoSecundario"].ValorCambiado += OnModificadoValor;
            }
        }

        /// <summary>
        /// Ejecuta la acciones de la configuración a modo de apertura inmediata
        /// </summary>
        /// <param name="gc">Variable que contrendrá la información necesaria para modificar la configuración</param>
        private void OnModoAperturaInmediata(GestorClase gc)
        {
            // The delayed-opening category and its two timing fields are hidden together so the
            // user does not see limits that only apply to delayed opening.
            gc["3AperturaRetardada"].Visible = false;
            gc["SegundosMaximo"].Visible = false;
            gc["SegundosMinimo"].Visible = false;
        }

        /// <summary>
        /// Ejecuta la acciones de la configuración a modo de apertura retardada
        /// </summary>
        /// <param name="gc">Variable que contrendrá la información necesaria para modificar la configuración</param>
        private void OnModoAperturaRetardada(GestorClase gc)
        {
            gc["3AperturaRetardada"].Visible = true;
            gc["SegundosMaximo"].Visible = true;
            gc["SegundosMinimo"].Visible = true;
        }
        /// <summary>
        /// Acciones cuando se realiza el cambio del modo de apertura.
        /// </summary>
        /// <param name="sender">Control que ha llamado al evento</param>
        /// <param name="campo">Propiedad que se ha cambiado</param>
        /// <param name="e">Argumentos del evento</param>
        private void OnCambiadoModoApertura(object sender, GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gc = sender as GestorClase;

            // The value can be null while the field is being edited; the layout is left unchanged
            // until a mode is chosen.
            if (gc["TipoApertura"].Valor == null)
            {
                return;
            }

            if ((ModoApertura)gc["TipoApertura"].Valor == ModoApertura.Apertura_Inmediata)
            {
                this.OnModoAperturaInmediata(gc);
            }
            else
            {
                this.OnModoAperturaRetardada(gc);
            }
            
        }

        /// <summary>
        /// Se le llama cuando modificamos un valor que afecta a la interfaz.
        /// </summary>
        /// <param name="sender"> GesteorClase donde es el sender </param>
        /// <param name="campo"> El campo de la interfaz que lo ha llamado </param>
        /// <param name="e">Argumento del evento</param>
        private void OnModificadoValor(object sender, GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gestorClase = sender as GestorClase;
            // Only the two access-point toggles rebuild the layout; any other field routed to this
            // handler is ignored.
            if (campo.Nombre == "UsarPuntoAcceso" || campo.Nombre == "UsarPuntoAccesoSecundario" )
            {
                ActualizarInterfaz(gestorClase);
            }
           
        }

        /// <summary>
        /// Actualiza la interfaz de la zona
        /// </summary>
        /// <param name="gestorClase">La interfaz a actualizar</param>
        internal virtual void ActualizarInterfaz(GestorClase gestorClase)
        {
            // Both toggle fields are cast straight to bool, so they must be present in the editor
            // and hold a value.
            bool usarPuntoAcceso = (bool)gestorClase["UsarPuntoAcceso"].Valor; 
            // When an access point is used, its combo is shown and the fields for the output
            // module, pulses and calendar are hidden, since they are taken from the access point
            // instead.
            if ((bool)gestorClase["UsarPuntoAccesoSecundario"].Valor)
            {
                // secundario
                gestorClase["NSerieModuloESSecundario"].Visible = false;
                gestorClase["SalidaModuloCASecundario"].Visible = false;
                gestorClase["UsarPuntoAccesoSecundario"].Visible = true;
                gestorClase["PuntoAccesoSecundario"].Visible = true;
                gestorClase["DuracionPulsoONSecundario"].Visible = false;
                gestorClase["DuracionPulsoOFFSecundario"].Visible = false;
                gestorClase["NumeroPulsosSecundario"].Visible = false;
                gestorClase["CalendarioAperturaSecundario"].Visible = false;
            }

            else
            {
                // ActivarReleInternoSecundario is only made visible when that field exists; the
                // other branch leaves it unchanged.
                if(gestorClase["ActivarReleInternoSecundario"] != null)
                    gestorClase["ActivarReleInternoSecundario"].Visible = true;
                gestorClase["UsarPuntoAccesoSecundario"].Visible = true;
                gestorClase["PuntoAccesoSecundario"].Visible = false;
                gestorClase["NSerieModuloESSecundario"].Visible = true;
                gestorClase["SalidaModuloCASecundario"].Visible = true;
                gestorClase["DuracionPulsoONSecundario"].Visible = true;
                gestorClase["DuracionPulsoOFFSecundario"].Visible = true;
                gestorClase["NumeroPulsosSecundario"].Visible = true;
                gestorClase["CalendarioAperturaSecundario"].Visible = true;

            }

            // The primary block mirrors the secondary one: choosing an access point hides the
            // direct output module settings.
            if (usarPuntoAcceso)
            {
                // principal
                gestorClase["NSerieModuloES"].Visible = false;
                gestorClase["SalidaModuloCA"].Visible = false;
                gestorClase["UsarPuntoAcceso"].Visible = true;
                gestorClase["PuntoAcceso"].Visible = true;
                gestorClase["DuracionPulsoON"].Visible = false;
                gestorClase["DuracionPulsoOFF"].Visible = false;
                gestorClase["NumeroPulsos"].Visible = false;
                gestorClase["CalendarioApertura"].Visible = false;
            }
            else
            {
                gestorClase["UsarPuntoAcceso"].Visible = true;
                gestorClase["PuntoAcceso"].Visible = false;
                gestorClase["NSerieModuloES"].Visible = true;
                gestorClase["SalidaModuloCA"].Visible = true;
                gestorClase["DuracionPulsoON"].Visible = true;
                gestorClase["DuracionPulsoOFF"].Visible = true;
                gestorClase["NumeroPulsos"].Visible = true;
                gestorClase["CalendarioApertura"].Visible = true;
            }
        }
    }
}
