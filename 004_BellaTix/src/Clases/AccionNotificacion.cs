/*
 * Models the alarm notification actions that send SMS messages or e-mails, each holding a list of
 * target phone numbers or addresses. Both concrete classes inherit from one abstract base whose
 * only contract is Validar. Validar signals invalid data by throwing an Exception carrying a
 * user-facing message, and never returns a status. ToString builds a one-line summary of the
 * action for display, in the form "label (item1, item2)", or the label plus a "none configured"
 * message when the list is empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using BellaTix.Properties;
using PelveBex;

namespace BellaTix.Clases
{
    /// <summary>
    /// The XmlInclude attributes let XmlSerializer write and read both derived classes wherever a
    /// property is typed as the abstract base, as in a list of actions.
    /// </summary>
    [GestorClase.InsertarHijasEnListas]
    [System.Xml.Serialization.XmlInclude(typeof(AccionNotificacion_EnviarSMS))]
    [System.Xml.Serialization.XmlInclude(typeof(AccionNotificacion_EnviarEmail))]
    public abstract class AccionNotificacion
    {
        public abstract void Validar();
    }

    public class AccionNotificacion_EnviarSMS : AccionNotificacion
    {
        #region Atributos
        private List<string> _Telefonos = new List<string>();
        public List<string> Telefonos { get { return _Telefonos; } set { _Telefonos = value; } }
        #endregion

        #region Métodos sobreescritos
        /// <summary>
        /// The primero flag puts a comma before every number except the first, so two numbers give
        /// "label (a, b)" with no trailing separator.
        /// </summary>
        public override string ToString()
        {
            bool primero = true;
            StringBuilder sb = new StringBuilder();

            sb.Append(Resources.ServicioAlarmas_EnviarMensajesSMS + " (");
            if (_Telefonos.Count == 0)
            {
                sb.Append(Resources.ServicioAlarmas_NoHayTelefonosConfigurados);
            }
            else
            {
                foreach (string s in _Telefonos)
                {
                    if (!primero) sb.Append(", ");
                    sb.Append(s);
                    primero = false;
                }
            }
            sb.Append(")");

            return sb.ToString();
        }

        /// <summary>
        /// Valida la información de la acción de la configuración.
        /// En caso de que la configuración o el sistema no se encuentre correctamente debe lanzar una excepción
        /// con un mensaje explicativo que se mostrará al usuario.
        /// </summary>
        public override void Validar()
        {
            // The checks run in order from coarse to fine, and the first failure throws, so an
            // empty list reports the missing-phone message rather than a format error.
            if (this.Telefonos.Count == 0)
            {
                throw new Exception(Resources.ServicioAlarmas_DebeExistirAlMenosUnTelefonoConfigurado);
            }

            // Null or empty entries are rejected here, before the regex loop, because
            // Regex.IsMatch throws ArgumentNullException on a null input instead of returning
            // false.
            if (this.Telefonos.Exists(delegate(string t) { return t == null || t == ""; }))
            {
                throw new Exception(Resources.ServicioAlarmas_NoPuedeDejarElTelefonoVacio);
            }

            // Only ASCII digits are accepted, with at least one required. "600123" passes, while
            // "600 123" or "+34600" throw the invalid-number message because of the space or the
            // plus sign.
            string regexTelefono = @"^[0-9]+$";
            foreach (string t in this.Telefonos)
            {
                if (!Regex.IsMatch(t, regexTelefono)) throw new Exception(String.Format("El número de teléfono '{0}' no es válido", t));
            }
        }
        #endregion
    }

    public class AccionNotificacion_EnviarEmail : AccionNotificacion
    {
        #region Atributos
        private List<string> _EMails = new List<string>();
        public List<string> EMails { get { return _EMails; } set { _EMails = value; } }
        #endregion 

        #region Métodos sobreescritos
        public override string ToString()
        {
            bool primero = true;
            StringBuilder sb = new StringBuilder();

            sb.Append(Resources.ServicioAlarmas_EnviarEMails + " (");
            if (_EMails.Count == 0)
            {
                sb.Append(Resources.ServicioAlarmas_NoSeHanSeleccionadoEmails);
            }
            else
            {
                foreach (string s in _EMails)
                {
                    if (!primero) sb.Append(", ");
                    sb.Append(s);
                    primero = false;
                }
            }
            sb.Append(")");

            return sb.ToString();
        }

        /// <summary>
        /// Valida la información de la acción de la configuración.
        /// En caso de que la configuración o el sistema no se encuentre correctamente debe lanzar una excepción
        /// con un mensaje explicativo que se mostrará al usuario.
        /// </summary>
        public override void Validar()
        {
            if (this.EMails.Count == 0)
            {
                throw new Exception(Resources.ServicioAlarmas_DebeConfigurarAlMenosUnaDireccionDeEmailValida);
            }

            if (this.EMails.Exists(delegate(string t) { return t == null || t == ""; }))
            {
                throw new Exception(Resources.ServicioAlarmas_NoPuedeDejarElCampoEmailVacio);
            }

            string regexEMail = @"^[a-zA-Z0-9_.+-]+@[a-zA-Z0-9-]+\.[a-zA-Z0-9-.]+$";
            foreach (string e in this.EMails)
            {
                if (!Regex.IsMatch(e, regexEMail)) throw new Exception(String.Format("La dirección de correo '{0}' no es válida", e));
            }
        }
        #endregion
    }
}
