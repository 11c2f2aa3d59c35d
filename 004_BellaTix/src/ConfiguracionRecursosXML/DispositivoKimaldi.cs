/*
 * Holds the network, relay and site settings of one access/presence reader and checks that they
 * are well formed. Validar requires an IP address and mask that IPAddress can parse, an optional
 * gateway, a 17-character MAC and a relay time of 1 to 5 seconds. OnPreGuardar turns '.'
 * separators in the MAC into ':' and clears both configured flags, so every save marks the device
 * as unconfigured. EsCompatibleConRecurso passes the IP and MAC to the shared ValidarIP and
 * ValidarMAC checks. CopiarConfiguracion returns a clone with both addresses cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using static PelveBex.GestorClase;
using System.Net;
using PelveBex;
using BD;
using System.Data.Linq;
using System.Linq.Expressions;
using BellaTix.Properties;
namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración del dispositivo Kimaldi K-TD311-WGH - V2.2
    /// </summary>
    public class DispositivoKimaldi : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Opciones que se pueden configurar
        /// </summary>
        public enum TipoDispositivoKimaldi
        {
            /// <summary>
            /// Accesos
            /// </summary>
            Accesos,
            /// <summary>
            /// Presencia
            /// </summary>
            Presencia,
            /// <summary>
            /// Accesos y Presencia
            /// </summary>
            Accesos_Y_Presencia,
            /// <summary>
            /// Accesos o Presencia (PERSONAL EXTERNO VISITA)
            /// </summary>
            Accesos_O_Presencia
        }

        string _DireccionMAC;
        /// <summary>
        /// Dirección MAC del dispositivo
        /// </summary>
        public string DireccionMAC
        {
            get { return _DireccionMAC; }
            set { _DireccionMAC = value; }
        }
        string _DireccionIP;
        /// <summary>
        /// Dirección IP del dispositivo
        /// </summary>
        public string DireccionIP
        {
            get { return _DireccionIP; }
            set { _DireccionIP = value; }
        }
        string _MascaraRed;
        /// <summary>
        /// Mascara de red
        /// </summary>
        public string MascaraRed
        {
            get { return _MascaraRed; }
            set { _MascaraRed = value; }
        }
        string _Gateway;
        /// <summary>
        /// Dirección del gateway
        /// </summary>
        public string Gateway
        {
            get { return _Gateway; }
            set { _Gateway = value; }
        }
        int _PuertoTCP;
        /// <summary>
        /// Puerto TCP
        /// </summary>
        [Browsable(false)]
        public int PuertoTCP
        {
            get { return _PuertoTCP; }
            set { _PuertoTCP = value; }
        }
      
        bool _ConfiguradoCOM;
        /// <summary>
        /// Indica si el dispositivo ha sido previamente configurado
        /// </summary>
        [Browsable(false)]
        public bool ConfiguradoCOM
        {
            get { return _ConfiguradoCOM; }
            set { _ConfiguradoCOM = value; }
        }

      

        bool _Configurado;
        /// <summary>
        /// Indica si el dispositivo ha sido previamente configurado
        /// </summary>
        [Browsable(false)]
        public bool Configurado
        {
            get { return _Configurado; }
            set { _Configurado = value; }
        }
        /// <summary>
        /// Defaults to 2 seconds, and Validar rejects any value outside 1 to 5.
        /// </summary>
        int _NumSegundosAperturaRele = 2;
        /// <summary>
        /// Tiempo que estará abierto el comunicador
        /// </summary>
        public int NumSegundosAperturaRele
        {
            get { return _NumSegundosAperturaRele; }
            set { _NumSegundosAperturaRele = value; }
        }

        /// <summary>
        /// Starts as Accesos, the first enum value, so EsLectorHuellaPresencia stays false until
        /// another type is chosen.
        /// </summary>
        TipoDispositivoKimaldi tipoDispositivo;
        /// <summary>
        /// Gets or sets the tipo de dispositivo, indica si es solo de accesos o también de presencia.
        /// </summary>
        /// <value>The tipo dispositivo.</value>
        public TipoDispositivoKimaldi TipoDispositivo
        {
            get { return tipoDispositivo; }
            set { tipoDispositivo = value; }
        }

        /// <summary>
        /// Builds a new data context and queries PREA_Sedes on every read, pairing each Nombre with
        /// its ID. XmlIgnore keeps the list out of the saved XML, and the Combo attribute on Sede
        /// names this property as its option source.
        /// </summary>
        [XmlIgnore()]
        [Browsable(false)]
        public List<ParCombo> Datasource_Sedes
        {
            get
            {
                BDDataContext bd = new BDDataContext();
                return (from x in bd.PREA_Sedes select new ParCombo(x.Nombre, x.ID)).ToList();
            }
        }
        /// <summary>
        /// Nullable, so a device can be saved with no site chosen. Validar does not check it.
        /// </summary>
        int? _Sede;
        /// <summary>
        /// Gets or sets the sede
        /// </summary>
        [Combo("Datasource_Sedes", "Texto", "Valor")]
        public int? Sede
        {
            get { return _Sede; }
            set { _Sede = value; }
        }

        internal override void Validar()
        {

            IPAddress ipAd;

            // The IP is required. Any text that IPAddress.TryParse accepts passes, IPv6 included.
            if (string.IsNullOrEmpty(_DireccionIP) || !IPAddress.TryParse(_DireccionIP, out ipAd))
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
            
            // An empty gateway is allowed, but a non-empty one must parse as an address.
            if (!string.IsNullOrEmpty(_Gateway) && !IPAddress.TryParse(_Gateway, out ipAd))
                throw new Exception(Resources.ConfiguracionRecursoXML_ElGatewayOEstaaVacioONoTieneElFormatoAdecuado);
           
            // The mask is required and only has to parse as an address. Its bit pattern is not
            // checked.
            if (string.IsNullOrEmpty(_MascaraRed) || !IPAddress.TryParse(_MascaraRed, out ipAd))
                throw new Exception(Resources.ConfiguracionRecursoXML_LaMascaraDeRedOEstaVaciaONoTieneElFormatoAdecu_Etc);
            
            // The length is checked before the character loop so that indexes 0 to 16 are always
            // in range.
            if (string.IsNullOrEmpty(_DireccionMAC) || _DireccionMAC.Length != 17)
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionMACIntroducidaEstaVaciaONoTieneForm_Etc);

            if (_NumSegundosAperturaRele < 1 || _NumSegundosAperturaRele > 5)
                throw new Exception(Resources.ConfiguracionRecursoXML_ElTiempoDeAperturaDeReleDebeEstarComprendidoEn_Etc);
          
            var lista = this._DireccionMAC.ToCharArray();

            // Indexes 2, 5, 8, 11 and 14 (i % 3 == 2) must be '.' or ':', and every other index
            // must be a hex digit. For example, "00:1A:2B:3C:4D:5E" passes, and so does
            // "00.1A:2B.3C:4D.5E" with mixed separators.
            for (int i = 0; i < 17; i++)
            {
                if ((i % 3) == 2)
                {
                    if ((lista[i] != '.') && (lista[i] != ':'))
                    {
                        
                        throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionMACIntroducidaEstaVaciaONoTieneForm_Etc);
                    }
                }
                else if ((lista[i] < '0') || (lista[i] > '9'))
                {
                    if ((lista[i] < 'A') || (lista[i] > 'F'))
                    {
                        
                        throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionMACIntroducidaEstaVaciaONoTieneForm_Etc);
                    }
                }
            }            
        }

        public override bool OnPreGuardar(out bool configModificada, out string mensajeError)
        {
            // Stores the MAC in its ':' form whichever separator was typed, for example
            // "00.1A.2B.3C.4D.5E" becomes "00:1A:2B:3C:4D:5E".
            this._DireccionMAC = this._DireccionMAC.Replace('.', ':');
            this._ConfiguradoCOM = false;
            this._Configurado = false;

            // Always reports the configuration as changed and the save as allowed, with no error
            // message.
            configModificada = true;
            mensajeError = null;
            return true;
        }

        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, BellaTix.ConfiguracionRecursosXML.ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            
            // Only the IP and MAC take part in the compatibility check. The type, site and relay
            // time do not.
            ValidarIP(_DireccionIP, configAValidar, recursoAValidar.Nombre);
            ValidarMAC(DireccionMAC, configAValidar, recursoAValidar.Nombre);

        }

        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            // The clone is cast back to DispositivoKimaldi to reach its private fields. IP and MAC
            // are cleared so the copy carries no device address, while mask, gateway, relay time,
            // type and site are kept.
            var baseRetorno = (ConfiguracionRecursoXML)this.Clone();
            //borrar campos de las lectoras
            ((DispositivoKimaldi)baseRetorno)._DireccionIP = null;
            ((DispositivoKimaldi)baseRetorno)._DireccionMAC = null;
            
            return baseRetorno;
        }
        /// <summary>
        /// Propiedad interna que indica si se debe ejecutar el protocolo de huella de presencia en los dispositivos
        /// </summary>
        [Browsable(false)]
        public override bool EsLectorHuellaPresencia
        {
            // True for Presencia, Accesos_Y_Presencia and Accesos_O_Presencia, and false only for
            // Accesos.
            get { return tipoDispositivo != TipoDispositivoKimaldi.Accesos; }
        }
    }
}
