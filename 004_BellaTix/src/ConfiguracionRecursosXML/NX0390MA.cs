/*
 * Configuration for an IP device with alarm and presence options. Validar checks IP, mask and
 * gateway the same way as the base class, then tests the MAC against a regular expression and
 * rewrites '.' as ':'. EsCompatibleConRecurso compares IP and MAC against the configuration it
 * reads for the other resource.
 */
using BellaTix.Properties;
using System;
using System.ComponentModel;
using System.Net;
using System.Text.RegularExpressions;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0390MA : Dispositivo_IP
    {
        private bool _botonAlarma;
        private bool _audioAlarma;
        private bool _presenciaTarjeta;
        private bool _presenciaVerde;
        
        [Category("Alarmas")]
        public bool PermitirAlarmas { get { return _botonAlarma; } set { _botonAlarma = value; } }

        [Category("Alarmas")]
        public bool AlarmasConAudio { get { return _audioAlarma; } set { _audioAlarma = value; } }

        [Category("Opciones")]
        public bool PresenciaConBotonVerde { get { return _presenciaVerde; } set { _presenciaVerde = value; if (value == true) _presenciaTarjeta = true; } }

        [Category("Opciones")]
        public bool PresenciaConTarjeta { get { return _presenciaTarjeta; } set { _presenciaTarjeta = value; } }
        
        internal override void Validar()
        {
            // Comprobar configuración
            // Los datos de red tienen que tener formato correcto
            IPAddress ip;
            if (string.IsNullOrEmpty(IP) || !IPAddress.TryParse(IP, out ip))
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
            if (string.IsNullOrEmpty(Mascara) || !IPAddress.TryParse(Mascara, out ip))
                throw new Exception(Resources.ConfiguracionRecursoXML_LaMascaraDeRedNoPuedeEstarVaciaONoTieneElForma_Etc);
            if (string.IsNullOrEmpty(Gateway) || !IPAddress.TryParse(Gateway, out ip))
                throw new Exception(Resources.ConfiguracionRecursoXML_ElGatewayNoPuedeEstarVacioONoTieneElFormatoAde_Etc);

            // The anchored pattern needs five groups of two hex digits, each followed by ':' or
            // '.', then a final pair, e.g. "00:1A:2B:3C:4D:5E". Letters must be upper-case A to F,
            // because the pattern has no ignore-case option.
            string patron = @"^([0-9A-F]{2}[:.]){5}([0-9A-F]{2})$";
            if (!Regex.IsMatch(Mac, patron))
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc);

            // Reemplazar puntos por dos puntos
            Mac = Mac.Replace('.', ':');
        }

        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            // No se puede repetir la direccion IP ni la MAC en ninguna otra configuración
            ConfiguracionRecursoXML configuracionNueva = ExtensionBD.LeerConfiguracion(recursoAValidar);
            // configAValidar is not used here; the configuration passed to ValidarIP and
            // ValidarMAC comes from ExtensionBD.LeerConfiguracion.
            ValidarIP(IP, configuracionNueva, recursoAValidar.Nombre);
            ValidarMAC(Mac, configuracionNueva, recursoAValidar.Nombre);
        }
    }
}
