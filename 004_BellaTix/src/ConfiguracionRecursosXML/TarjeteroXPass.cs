using BellaTix.ConfiguracionRecursosXML;
using BD;
using static PelveBex.GestorClase;
using System;
using System.Net;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using BellaTix.Properties;
using PelveBex;
using PelveBex.DLL;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Settings for an XPass card reader, shared with RFIDXpass2. Validation reads the backing
    /// fields directly.
    /// </summary>
    public class TarjeteroXPass : ConfiguracionRecursoXML
    {
        int _Identificador;
        [Category("1ConfiguracionTarjeteroXPass")]
        public int Identificador
        {
            get
            {
                return _Identificador;
            }
            set
            {
                _Identificador = value;
            }
        }
        string _DireccionIP;
        [Category("1ConfiguracionTarjeteroXPass")]
        public string DireccionIP
        {
            get
            {
                return _DireccionIP;
            }
            set
            {
                _DireccionIP = value;
            }
        }
        string _MascaraRed;
        [Category("1ConfiguracionTarjeteroXPass")]
        public string MascaraRed
        {
            get
            {
                return _MascaraRed;
            }
            set
            {
                _MascaraRed = value;
            }
        }
        string _Gateway;
        [Category("1ConfiguracionTarjeteroXPass")]
        public string Gateway
        {
            get
            {
                return _Gateway;
            }
            set
            {
                _Gateway = value;
            }
        }
        /// <summary>
        /// Default TCP port 1471.
        /// </summary>
        private int _PuertoTCP = 1471;
        [Category("1ConfiguracionTarjeteroXPass")]
        public int PuertoTCP
        {
            get
            {
                return _PuertoTCP;
            }
            set
            {
                _PuertoTCP = value;
            }
        }
        /// <summary>
        /// Position of the next event to download. It is hidden from the editor and kept in the
        /// saved XML.
        /// </summary>
        int _NextEventoDescargar = 0;
        [Browsable(false)]
        public int NextEventoDescargar
        {
            get
            {
                return _NextEventoDescargar;
            }
            set
            {
                _NextEventoDescargar = value;
            }
        }
        /// <summary>
        /// Incident types for attendance, excluding action type PresenciaAccesos.
        /// </summary>
        private int? _IdTipoIncidenciaPresencia;

        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_IdTipoIncidenciaPresencia
        {
            get
            {

                BDDataContext bd = new BDDataContext();

                var res = bd.PREA_TipoIncidencias.Where(x => x.IDTipoAccion != (int)BellaTix.DatosReferencia.BD_Auxiliar.PREA_TipoIncidencia.TipoAccion.PresenciaAccesos).Select(x => new ParCombo(x.Nombre, x.ID)).ToList();

                return res;
            }
        }
        [Combo("Datasource_IdTipoIncidenciaPresencia", "Texto", "Valor")]
        [Category("2AccionCP")]
        public int? IdTipoIncidenciaPresencia
        {
            get
            {
                return _IdTipoIncidenciaPresencia;
            }
            set
            {
                _IdTipoIncidenciaPresencia = value;
            }
        }
        [Category("1ConfiguracionTarjeteroXPass")]
        public TipoTarjeteroXPass TipoDispositivo
        {
            get
            {
                return _TipoDispositivo;
            }
            set
            {
                _TipoDispositivo = value;
            }
        }
        /// <summary>
        /// With no value set, the field defaults to Accesos (0).
        /// </summary>
        TipoTarjeteroXPass _TipoDispositivo;
        public enum TipoTarjeteroXPass
        {
            Accesos = 0,
            Presencia = 1,
        }
        [Category("3ControlAccesos")]
        public int? DuracionPulsoON
        {
            get; set;
        }
        [Category("3ControlAccesos")]
        public int? DuracionPulsoOFF
        {
            get; set;
        }
        [Category("3ControlAccesos")]

        public int? NumeroPulsos
        {
            get; set;
        }
        [Browsable(false)]
        public bool PendienteConfigurar
        {
            get; set;
        }

        /// <summary>
        /// Subscribes to mode changes, then refreshes once so the first layout is right.
        /// </summary>
        public void PostLayoutGestorClase(GestorClase gestorClase)
        {
            if (gestorClase["TipoDispositivo"] != null)
                gestorClase["TipoDispositivo"].ValorCambiado += OnCambiarTipoDispositivo;

            ActualizarEstadoCA(gestorClase);
        }

        private void OnCambiarTipoDispositivo(object sender, GestorClase.Campo campo, EventArgs e)
        {
            GestorClase gestorClase = sender as GestorClase;
            ActualizarEstadoCA(gestorClase);
        }
        /// <summary>
        /// A null mode, like Accesos, shows the relay pulse fields and hides the attendance ones.
        /// Presencia does the opposite.
        /// </summary>
        internal void ActualizarEstadoCA(GestorClase gestorClase)
        {
            if (gestorClase["TipoDispositivo"] == null)
                return;
            if (gestorClase["TipoDispositivo"].Valor == null)
            {
                gestorClase["2AccionCP"].Visible = false;
                gestorClase["IdTipoIncidenciaPresencia"].Visible = false;

                gestorClase["3ControlAccesos"].Visible = true;
                gestorClase["DuracionPulsoON"].Visible = true;
                gestorClase["DuracionPulsoOFF"].Visible = true;
                gestorClase["NumeroPulsos"].Visible = true;
            }
            else
            {
                if ((TipoTarjeteroXPass)gestorClase["TipoDispositivo"].Valor == TipoTarjeteroXPass.Presencia)
                {
                    gestorClase["3ControlAccesos"].Visible = false;
                    gestorClase["DuracionPulsoON"].Visible = false;
                    gestorClase["DuracionPulsoOFF"].Visible = false;
                    gestorClase["NumeroPulsos"].Visible = false;

                    gestorClase["2AccionCP"].Visible = true;
                    gestorClase["IdTipoIncidenciaPresencia"].Visible = true;
                }
                else
                {
                    gestorClase["2AccionCP"].Visible = false;
                    gestorClase["IdTipoIncidenciaPresencia"].Visible = false;

                    gestorClase["3ControlAccesos"].Visible = true;
                    gestorClase["DuracionPulsoON"].Visible = true;
                    gestorClase["DuracionPulsoOFF"].Visible = true;
                    gestorClase["NumeroPulsos"].Visible = true;
                }
            }


        }

        /// <summary>
        /// The IP address and mask are required and must parse. An empty gateway is accepted. Relay
        /// pulse values are required only in Accesos mode.
        /// </summary>
        internal override void Validar()
        {
            IPAddress ipDireccion = null;
            if (string.IsNullOrEmpty(_DireccionIP) || !IPAddress.TryParse(_DireccionIP, out ipDireccion))
            {
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
            }
            IPAddress ipGateway = null;
            if (!string.IsNullOrEmpty(_Gateway) && !IPAddress.TryParse(_Gateway, out ipGateway))
            {
                throw new Exception(Resources.ConfiguracionRecursoXML_ElGatewayOEstaaVacioONoTieneElFormatoAdecuado);
            }
            IPAddress ipMascaraRed = null;
            if (string.IsNullOrEmpty(_MascaraRed) || !IPAddress.TryParse(_MascaraRed, out ipMascaraRed))
            {
                throw new Exception(Resources.ConfiguracionRecursoXML_LaMascaraDeRedOEstaVaciaONoTieneElFormatoAdecu_Etc);
            }

            if (this.TipoDispositivo == TipoTarjeteroXPass.Accesos)
            {
                if (!NumeroPulsos.HasValue)
                    throw new Exception(Resources.ConfiguracionRecursoXML_FaltaIntroducirElNpmeroDeCiclosDeRele);

                if (!DuracionPulsoOFF.HasValue)
                    throw new Exception(Resources.ConfiguracionRecursoXML_FaltaIntroducirElTiempoOFFDelRele);

                if (!DuracionPulsoON.HasValue)
                    throw new Exception(Resources.ConfiguracionRecursoXML_FaltaIntroducirElTiempoONDelRele);
            }
        }

        /// <summary>
        /// Every save flags the reader for reconfiguration and reports the configuration as
        /// changed.
        /// </summary>
        public override bool OnPreGuardar(out bool configModificada, out string mensajeError)
        {
            this.PendienteConfigurar = true;
            configModificada = true;
            mensajeError = null;

            return true;
        }

        /// <summary>
        /// Only resources of type -45 are compared, and their configuration is cast to
        /// TarjeteroXPass. The same Identificador or the same exact IP string is rejected.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            if (recursoAValidar.IDTipoRecurso == -45)
            {
                if (((TarjeteroXPass)configAValidar).Identificador == Identificador)
                {
                    throw new Exception(Resources.ConfiguracionRecursoXML_YaExisteUnTarjeteroConEseIdentificador);
                }

                if (((TarjeteroXPass)configAValidar).DireccionIP == DireccionIP)
                {
                    throw new Exception(Resources.ConfiguracionRecursoXML_YaExisteUnTarjeteroConEsaDireccionIP);
                }
            }
        }
    }
}
