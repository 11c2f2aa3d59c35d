using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using BD;
using BellaTix.Properties;
using PelveBex;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Base de las configuraciones de recurso. Se guarda serializada en XML en REC_Recurso.Configuracion
    /// (ExtensionBD.LeerConfiguracion / EscribirConfiguracion) y la valida Recursos.ValidacionRecurso.
    /// </summary>
    public class ConfiguracionRecursoXML : PGObjetoSerializableXML
    {
        #region Propiedades
        /// <summary>
        /// Identificador del recurso al que pertenece la configuración (no se guarda en el XML).
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public virtual int IdRecurso { get; set; }

        /// <summary>
        /// Indica si la configuración se valida contra el resto de recursos aunque el recurso no esté instalado.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public virtual bool ValidarSiNoInstalado
        {
            get { return true; }
        }

        /// <summary>
        /// Indica si el dispositivo es lector de huella para presencia.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public virtual bool EsLectorHuellaPresencia
        {
            get { return false; }
        }
        #endregion

        #region Métodos a implementar por cada configuración
        /// <summary>
        /// Método para inicializar la clase.
        /// </summary>
        public virtual void Inicializar()
        {
        }

        /// <summary>
        /// Valida la configuración; lanza una excepción si no es correcta.
        /// </summary>
        internal virtual void Validar()
        {
        }

        /// <summary>
        /// Comprueba que la configuración es compatible con la de otro recurso; lanza una excepción si no lo es.
        /// </summary>
        public virtual void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
        }

        /// <summary>
        /// Devuelve una copia de la configuración para un recurso nuevo.
        /// </summary>
        public virtual ConfiguracionRecursoXML CopiarConfiguracion()
        {
            return (ConfiguracionRecursoXML)this.Clone();
        }

        /// <summary>
        /// Se ejecuta antes de guardar la configuración. Devuelve false (con el mensaje) si no se puede guardar.
        /// </summary>
        public virtual bool OnPreGuardar(out bool configModificada, out string mensajeError)
        {
            configModificada = false;
            mensajeError = null;
            return true;
        }

        /// <summary>
        /// Genera la programación del dispositivo.
        /// </summary>
        public virtual void GenerarProgramacion(REC_Recurso terminal, REC_Recurso periferico)
        {
        }

        /// <summary>
        /// Se ejecuta tras copiar recursos (recurso origen / recurso copiado).
        /// </summary>
        public virtual void PostProcesarRecursosCopiados(Dictionary<REC_Recurso, REC_Recurso> informacionCopiada)
        {
        }
        #endregion

        /// <summary>
        /// Valida la configuración del recurso.
        /// </summary>
        public void ValidarConfiguracion()
        {
            Validar();
        }

        #region Utilidades de validación
        protected static void EnviarExcepcionErrorValidacionRecurso(string mensaje, string recursoAValidar)
        {
            ExtensionBD.EnviarExcepcionErrorValidacionRecurso(mensaje, recursoAValidar);
        }

        /// <summary>
        /// Devuelve la zona y todas las zonas que cuelgan de ella.
        /// </summary>
        protected List<PLA_Zona> DaListaZonasHijas(PLA_Zona zona)
        {
            List<PLA_Zona> lista = new List<PLA_Zona>();
            if (zona == null)
                return lista;
            lista.Add(zona);
            for (int i = 0; i < lista.Count; i++)
                lista.AddRange(lista[i].PLA_Zona_PLA_Zonas.Where(x => !lista.Contains(x)));
            return lista;
        }

        /// <summary>
        /// Lanza una excepción si la otra configuración tiene la misma dirección IP.
        /// </summary>
        protected void ValidarIP(string ip, ConfiguracionRecursoXML configAValidar, string nombreRecurso)
        {
            if (string.IsNullOrEmpty(ip) || configAValidar == null)
                return;
            string otraIP = LeerPropiedadTexto(configAValidar, "IP", "DireccionIP");
            if (ip.Trim() == otraIP?.Trim())
                EnviarExcepcionErrorValidacionRecurso(Resources.ConfiguracionRecursoXML_YaExisteUnDispositivoConLaMismaDireccionIP, nombreRecurso);
        }

        /// <summary>
        /// Lanza una excepción si la otra configuración tiene la misma dirección MAC.
        /// </summary>
        protected void ValidarMAC(string mac, ConfiguracionRecursoXML configAValidar, string nombreRecurso)
        {
            if (string.IsNullOrEmpty(mac) || configAValidar == null)
                return;
            string otraMAC = LeerPropiedadTexto(configAValidar, "Mac", "MAC", "DireccionMAC");
            if (string.Equals(mac.Replace('.', ':'), otraMAC?.Replace('.', ':'), StringComparison.OrdinalIgnoreCase))
                EnviarExcepcionErrorValidacionRecurso(Resources.ConfiguracionRecursoXML_YaExisteUnDispositivoConLaMismaDireccionMAC, nombreRecurso);
        }

        /// <summary>
        /// Lanza una excepción si el otro recurso está conectado al bus en el mismo módulo.
        /// </summary>
        protected void ValidarPosiciónBus(int modulo, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            if (configAValidar == null)
                return;
            var propiedad = configAValidar.GetType().GetProperty("ModuloBus");
            if (propiedad == null)
                return;
            object otroModulo = propiedad.GetValue(configAValidar, null);
            if (otroModulo != null && Convert.ToInt32(otroModulo) == modulo)
                EnviarExcepcionErrorValidacionRecurso(Resources.ConfiguracionRecursoXML_YaExisteUnRecursoBusConLaMismaConfiguracion, recursoAValidar.Nombre);
        }

        /// <summary>
        /// Lanza una excepción si el otro recurso ocupa la misma entrada cableada (módulo y posición).
        /// </summary>
        protected void ValidarPosicionCableada(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual, int? posicion, int modulo)
        {
            if (posicion == null || configAValidar == null)
                return;
            var ocupadas = new List<KeyValuePair<int, int?>>();
            if (configAValidar is Dispositivo_Cableado cableado)
            {
                ocupadas.Add(new KeyValuePair<int, int?>((int)cableado.Modulo, cableado.Posicion));
                if (configAValidar is Tirador_NX0062 tirador)
                    ocupadas.Add(new KeyValuePair<int, int?>((int)tirador.ModuloLuz, tirador.PosicionLuz));
            }
            else if (configAValidar is Pulsador_Multifuncion pulsador)
            {
                foreach (var entrada in new[] { pulsador.ConfigE1, pulsador.ConfigE2, pulsador.ConfigE3 })
                    if (entrada != null)
                        ocupadas.Add(new KeyValuePair<int, int?>((int)pulsador.ModuloOrigen, entrada.Posicion));
            }
            if (ocupadas.Any(x => x.Key == modulo && x.Value == posicion))
                EnviarExcepcionErrorValidacionRecurso(Resources.ConfiguracionRecursoXML_YaExisteUnRecursoCableadoConLaMismaConfiguracion, recursoAValidar.Nombre);
        }

        /// <summary>
        /// Indica si la cadena sólo contiene dígitos hexadecimales.
        /// </summary>
        protected static bool CadenaHexValida(string cadena)
        {
            return !string.IsNullOrEmpty(cadena) && cadena.All(c => Uri.IsHexDigit(c));
        }

        private static string LeerPropiedadTexto(object objeto, params string[] nombres)
        {
            foreach (string nombre in nombres)
            {
                var propiedad = objeto.GetType().GetProperty(nombre);
                if (propiedad != null && propiedad.PropertyType == typeof(string))
                    return (string)propiedad.GetValue(objeto, null);
            }
            return null;
        }
        #endregion
    }
}
