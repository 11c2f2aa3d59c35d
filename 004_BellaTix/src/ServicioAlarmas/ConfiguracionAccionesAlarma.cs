/*
 * Holds the list of actions to run for an alarm and checks it before use.
 * ConfiguracionAccionesAlarma owns a list of AccionAlarma objects. Each concrete subclass checks
 * its own settings in Validar and describes itself in ToString, adding any delay through the
 * shared IndicarRetraso. The XmlInclude attributes let the list be written to and read from XML
 * with each element keeping its concrete type. The PC client and display actions read REC_Recursos
 * when needed to turn stored resource ids into readable names.
 */
using BellaTix.Properties;
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using BD;
using BellaTix.Clases.Areas.Servicios;
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Clases;
using System.Linq;
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.ConfiguracionServicio;
using System.ComponentModel;
using static PelveBex.TA;

namespace BellaTix.ServicioAlarmas
{
    public class ConfiguracionAccionesAlarma : PGObjetoSerializableXML
    {
        /// <summary>
        /// Starts as an empty list, so a new configuration with zero actions passes Validar; the
        /// setter replaces the whole list.
        /// </summary>
        private List<AccionAlarma> _AccionesAlarma = new List<AccionAlarma>();
        public List<AccionAlarma> AccionesAlarma
        {
            get { return _AccionesAlarma; }
            set { _AccionesAlarma = value; }
        }

        /// <summary>
        /// Runs each action's Validar in list order and stops at the first one that throws. It
        /// rethrows a new Exception whose message is the resource prefix, the action's ToString
        /// text, then the inner message in quotes. Only the message text is kept, not the original
        /// exception. An empty list passes.
        /// </summary>
        public void Validar()
        {
            using (BDDataContext bd = new BDDataContext())
            {
                try
                {
                    var conf = ((ConfiguracionServicioAlarmasResidenciales)(bd.PGT_Servicios.FirstOrDefault(o => o.ID == 5).LeerConfiguracion()));
                }
                catch (Exception )
                {
                }
                foreach (var accionAlarma in AccionesAlarma)
                {
                    try
                    {
                        accionAlarma.Validar();
                    }
                    catch (Exception e)
                    {
                        throw new Exception(Resources.ServicioAlarmas_ErrorEnLaConfiguracionDeLaAccion + accionAlarma.ToString() + "':\n\"" + e.Message + "\"");
                    }
                }
            }
        }
    }


    /// <summary>
    /// Every concrete subclass stored through the abstract AccionAlarma type must be named in an
    /// XmlInclude, or XmlSerializer cannot write or read it. A new action type needs its own entry
    /// here.
    /// </summary>
    [XmlInclude(typeof(AccionAlarma_LlamarTelefonos))]
    [XmlInclude(typeof(AccionAlarma_LlamarATodosLosTelefonos))]
    [XmlInclude(typeof(AccionAlarma_EnviarEmail))]
    [XmlInclude(typeof(AccionAlarma_EnviarSMS))]
    [XmlInclude(typeof(AccionAlarma_EnviarAPCCliente))]
    [XmlInclude(typeof(AccionAlarma_EnviarConsolaEnfermera))]
    [XmlInclude(typeof(AccionAlarma_EnviarBusca))]
    [XmlInclude(typeof(AccionAlarma_EnviarADisplay))]
    [XmlInclude(typeof(AccionAlarma_EnviarConsolaEnfermeraNX0418))]
    [XmlInclude(typeof(AccionAlarma_EnviarDispositivoAndroid))]
    [XmlInclude(typeof(AccionAlarma_EnviarDispositivoMovil))]
    [InsertarHijasEnListas]
    public abstract class AccionAlarma
    {
        private int _Retraso;

        public abstract void Validar();

        /// <summary>
        /// Indica si la accion se debe ejecutar solo cuando hay una alarma confirmada
        /// </summary>
        public abstract bool EjecutarSoloSiDisparada();
        /// <summary>
        /// Only values above zero are reported by IndicarRetraso, so zero and negative delays add
        /// no text.
        /// </summary>
        public int Retraso
        {
            get { return _Retraso; }
            set { _Retraso = value; }
        }

        //Devuelve la propia cadena, pero añadiendo información sobre el retraso, si es que hay que especificar alguno
        public StringBuilder IndicarRetraso(StringBuilder cad)
        {
            if (Retraso > 0)
                return cad.Append(". " + Resources.ServicioAlarmas_RetrasoAcciones + ": " + Retraso.ToString() + " " + Resources.ServicioAlarmas_RetrasoAccionesSegundos);
            return cad;
        }
    }

    public class AccionAlarma_LlamarTelefonos : AccionAlarma
    {
        private List<String> _Telefonos = new List<string>();
        public List<string> Telefonos
        {
            get { return _Telefonos; }
            set { _Telefonos = value; }
        }

        public override bool EjecutarSoloSiDisparada() { return true; }

        /// <summary>
        /// Builds text such as '&lt;label&gt; (600111222, 600333444)' followed by any delay. The
        /// flag p is true only before the first number, so commas go between entries. An empty list
        /// shows the 'none configured' text instead.
        /// </summary>
        public override string ToString()
        {
            bool p = true;
            StringBuilder cad = new StringBuilder();
            cad.Append(RecursosGestorClase.AccionAlarma_LlamarTelefonos + " (");
            if (_Telefonos.Count == 0)
                cad.Append(Resources.ServicioAlarmas_NoHayTelefonosConfigurados);
            else
                foreach (var t in _Telefonos)
                {
                    if (!p)
                        cad.Append(", ");
                    cad.Append(t);
                    p = false;
                }
            cad.Append(")");
            cad = IndicarRetraso(cad);
            return cad.ToString();
        }

        /// <summary>
        /// The checks run in a fixed order: the list is not empty, no entry is null or empty, then
        /// each entry's format. The first failure throws, and format errors include the offending
        /// entry.
        /// </summary>
        public override void Validar()
        {
            if (Telefonos.Count == 0)
                throw new Exception(Resources.ServicioAlarmas_DebeExistirAlMenosUnTelefonoConfigurado);
            if (Telefonos.Exists(t => string.IsNullOrEmpty(t)))
                throw new Exception(Resources.ServicioAlarmas_NoPuedeDejarElTelefonoVacio);
            //en el protocolo de Dinstar, permite poner que el recurso GSM al que se le ordena la llamada sea uno específico
            //En este caso, en la cadena aparecerá un '@' seguida de la ip del recurso GSM, o del terminal GSM.
            //En ese caso, tenemos que hacer comprobaciones también de que la cadena tenga el formato IP
            //Recupero el prefijo si lo hay
            foreach (var cadTelefono in Telefonos)
            {
                // Without '@', the whole entry must parse as a long: '600123456' passes, while
                // '600-123' and '600 123 456' fail.
                var cads = cadTelefono.Split('@');
                if (cads.Length == 1)
                {
                    long num;
                    if (!long.TryParse(cadTelefono, out num))
                        throw new Exception(Resources.ServicioAlarmas_TelefonoIncorrecto + ": " + cadTelefono);
                }
                else
                {
                    if (cads.Length > 2)
                        throw new Exception(Resources.ServicioAlarmas_TelefonoIncorrecto + ": " + cadTelefono);
                    //Validamos el prefijo
                    if (!EsNumerico(cads[0]))
                        throw new Exception(Resources.ServicioAlarmas_TelefonoIncorrecto + ": " + cadTelefono);
                    //Validamos la ip del servidor GSM
                    var ipEInterno = cads[1].Split(':');
                    if (ipEInterno.Length > 2)
                        throw new Exception(Resources.ServicioAlarmas_TelefonoIncorrecto + ": " + cadTelefono);
                    if (ipEInterno.Length == 2)
                        if (!EsNumerico(ipEInterno[1]))
                            throw new Exception(Resources.ServicioAlarmas_TelefonoIncorrecto + ": " + cadTelefono);
                    var octetos = ipEInterno[0].Split('.');
                    if (octetos.Length != 4)
                        throw new Exception(Resources.ServicioAlarmas_TelefonoIncorrecto + ": " + cadTelefono);
                    foreach (var oct in octetos)
                    {
                        if (!EsNumerico(oct))
                            throw new Exception(Resources.ServicioAlarmas_TelefonoIncorrecto + ": " + cadTelefono);
                        // Parse cannot throw here because EsNumerico has just accepted the same
                        // text. The range test still matters because long parsing accepts a
                        // leading minus, as in '-1'.
                        long num = long.Parse(oct);
                        //los octetos de una IP están comprendidos entre 0 y 255
                        if (num < 0 || num > 255)
                            throw new Exception(Resources.ServicioAlarmas_TelefonoIncorrecto + ": " + cadTelefono);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the text parses as a long. An empty string fails, so an empty number,
        /// port or octet is rejected.
        /// </summary>
        private bool EsNumerico(string cad)
        {
            long num;
            return long.TryParse(cad, out num);
        }
    }

    /// <summary>
    /// Has no settings, so Validar accepts it as is. Its text is the label plus any delay.
    /// </summary>
    public class AccionAlarma_LlamarATodosLosTelefonos : AccionAlarma
    {
        public override bool EjecutarSoloSiDisparada() { return true; }

        public override string ToString()
        {
            StringBuilder cad = new StringBuilder();
            cad.Append(RecursosGestorClase.AccionAlarma_LlamarATodosLosTelefonos);
            cad = IndicarRetraso(cad);
            return cad.ToString();
        }

        public override void Validar()
        {

        }
    }

    /// <summary>
    /// Unlike the call action, numbers here are only checked for presence: any non-empty text
    /// passes. EjecutarSoloSiDisparada returns false for this action.
    /// </summary>
    public class AccionAlarma_EnviarSMS : AccionAlarma
    {
        private List<String> _Telefonos = new List<string>();
        public List<string> Telefonos
        {
            get { return _Telefonos; }
            set { _Telefonos = value; }
        }

        public override bool EjecutarSoloSiDisparada() { return false; }

        public override string ToString()
        {
            bool p = true;
            StringBuilder cad = new StringBuilder();
            cad.Append(Resources.ServicioAlarmas_EnviarMensajesSMS + " (");
            if (_Telefonos.Count == 0)
                cad.Append(Resources.ServicioAlarmas_NoHayTelefonosConfigurados);
            else
                foreach (var t in _Telefonos)
                {
                    if (!p)
                        cad.Append(", ");
                    cad.Append(t);
                    p = false;
                }
            cad.Append(")");
            cad = IndicarRetraso(cad);
            return cad.ToString();
        }

        public override void Validar()
        {
            if (Telefonos.Count == 0)
                throw new Exception(Resources.ServicioAlarmas_DebeExistirAlMenosUnTelefonoConfigurado);
            if (Telefonos.Exists(t => (t == null || t == "")))
                throw new Exception(Resources.ServicioAlarmas_NoPuedeDejarElTelefonoVacio);
        }
    }

    /// <summary>
    /// Applies the same rules as the SMS action to addresses: at least one entry, none null or
    /// empty, and no format check.
    /// </summary>
    public class AccionAlarma_EnviarEmail : AccionAlarma
    {
        private List<string> _EMails = new List<string>();
        public List<string> EMails
        {
            get { return _EMails; }
            set { _EMails = value; }
        }

        public override bool EjecutarSoloSiDisparada() { return false; }

        public override string ToString()
        {
            bool p = true;
            StringBuilder cad = new StringBuilder();
            cad.Append(Resources.ServicioAlarmas_EnviarEMails + " (");
            if (_EMails.Count == 0)
                cad.Append(Resources.ServicioAlarmas_NoSeHanSeleccionadoEmails);
            else
                foreach (var e in _EMails)
                {
                    if (!p)
                        cad.Append(", ");
                    cad.Append(e);
                    p = false;
                }
            cad.Append(")");
            cad = IndicarRetraso(cad);
            return cad.ToString();
        }

        public override void Validar()
        {
            if (EMails.Count == 0)
                throw new Exception(Resources.ServicioAlarmas_DebeConfigurarAlMenosUnaDireccionDeEmailValida);
            if (EMails.Exists(t => (t == null || t == "")))
                throw new Exception(Resources.ServicioAlarmas_NoPuedeDejarElCampoEmailVacio);
        }
    }

    public class AccionAlarma_EnviarAPCCliente : AccionAlarma
    {
        /// <summary>
        /// Queries REC_Recursos on every read and returns one pair per PCCliente resource, built
        /// from its NSerie and ID. XmlIgnore keeps it out of the saved XML, and the ComboCheck
        /// attribute on Puestos names it as its source.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Puestos
        {
            get
            {
                using (BDDataContext bd = new BDDataContext())
                {
                    var rp = from r in bd.REC_Recursos
                             where r.IDTipoRecurso == (int)TipoRecurso.PCCliente
                             select new ParCombo(r.NSerie, r.ID);
                    return rp.ToList();
                }
            }
        }

        /// <summary>
        /// Holds resource ids, not names. Names are looked up only when ToString builds its text.
        /// </summary>
        private List<int> _Puestos = new List<int>();

        [Category("Configuracion")]
        [GestorClase.ComboCheck("Datasource_Puestos", "Texto", "Valor")]
        public List<int> Puestos
        {
            get { return _Puestos; }
            set { _Puestos = value; }
        }

        public override bool EjecutarSoloSiDisparada() { return false; }

        public override string ToString()
        {
            bool p = true;
            StringBuilder cad = new StringBuilder();
            cad.Append(Resources.ServicioAlarmas_EnviarALosMonitoresDeAlarmas + " (");
            if (_Puestos.Count == 0)
                cad.Append(Resources.ServicioAlarmas_NoSeHaSeleccionadoNingpnPcCliente);
            else
            {
                // The list is read once here, so the query runs once per ToString call rather than
                // once per id.
                var rp = Datasource_Puestos;
                foreach (var r in _Puestos)
                    try
                    {
                        if (!p)
                            cad.Append(", ");
                        // An id with no matching resource makes FirstOrDefault return null, so
                        // .Texto throws and the empty catch moves on to the next id.
                        cad.Append(rp.FirstOrDefault(pa => (int)pa.Valor == r).Texto);
                        p = false;
                    }
                    catch
                    {
                    }
            }
            cad.Append(")");
            cad = IndicarRetraso(cad);
            return cad.ToString();
        }

        public override void Validar()
        {

        }
    }

    /// <summary>
    /// Follows the same pattern as the PC client action, but for Display resources stored in
    /// Displays. Validar accepts an empty selection.
    /// </summary>
    public class AccionAlarma_EnviarADisplay : AccionAlarma
    {
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Displays
        {
            get
            {
                using (BDDataContext bd = new BDDataContext())
                {
                    var rp = from r in bd.REC_Recursos
                             where r.IDTipoRecurso == (int)TipoRecurso.Display
                             select new ParCombo(r.NSerie, r.ID);
                    return rp.ToList();
                }
            }
        }

        private List<int> _Displays = new List<int>();

        [Category("Configuracion")]
        [GestorClase.ComboCheck("Datasource_Displays", "Texto", "Valor")]
        public List<int> Displays
        {
            get { return _Displays; }
            set { _Displays = value; }
        }

        public override bool EjecutarSoloSiDisparada() { return false; }

        public override string ToString()
        {
            bool p = true;
            StringBuilder cad = new StringBuilder();
            cad.Append(Resources.ServicioAlarmas_EnviarARotulos + " (");
            if (_Displays.Count == 0)
                cad.Append(Resources.ServicioAlarmas_NoSeHaSeleccionadoNingpnRotulo);
            else
            {
                var rp = Datasource_Displays;
                foreach (var r in _Displays)
                    try
                    {
                        if (!p)
                            cad.Append(", ");
                        cad.Append(rp.FirstOrDefault(pa => (int)pa.Valor == r).Texto);
                        p = false;
                    }
                    catch
                    {
                    }
            }
            cad.Append(")");
            cad = IndicarRetraso(cad);
            return cad.ToString();
        }

        public override void Validar()
        {

        }
    }
}
