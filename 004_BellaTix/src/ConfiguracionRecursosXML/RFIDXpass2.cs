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
    /// Settings for an XPass2 card reader. The device mode picks either attendance settings or
    /// relay pulse settings. Every save marks the reader as pending configuration.
    /// </summary>
    public class RFIDXpass2 : ConfiguracionRecursoXML
    {

        [Category("1ConfiguracionXPass2")]
        public int Identificador
        {
            get; set;
        }

        [Category("1ConfiguracionXPass2")]
        public string DireccionIP
        {
            get; set;
        }

        [Category("1ConfiguracionXPass2")]
        public string MascaraRed
        {
            get; set;
        }

        [Category("1ConfiguracionXPass2")]
        public string Gateway
        {
            get; set;
        }

        [Category("1ConfiguracionXPass2")]
        public int Puerto { get; set; } = 51211;


        /// <summary>
        /// Hidden from the editor but still saved in the XML, so the position survives between
        /// runs.
        /// </summary>
        [Browsable(false)]
        public int NextEventoDescargar
        {
            get; set;
        }

        private int? _IdTipoIncidenciaPresencia;

        /// <summary>
        /// Incident types for attendance, leaving out those whose action type is PresenciaAccesos.
        /// The list is rebuilt from the database on each read.
        /// </summary>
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
        /// Subscribes to mode changes, then applies the current mode once so the first layout is
        /// right.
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

        void ValorDispositivoEsNull(GestorClase gestorClase)
        {
            gestorClase["2AccionCP"].Visible = false;
            gestorClase["IdTipoIncidenciaPresencia"].Visible = false;
            gestorClase["3ControlAccesos"].Visible = true;
            gestorClase["DuracionPulsoON"].Visible = true;
            gestorClase["DuracionPulsoOFF"].Visible = true;
            gestorClase["NumeroPulsos"].Visible = true;
        }


        void ValorDispositivoEsPresencia(GestorClase gestorClase)
        {
            gestorClase["3ControlAccesos"].Visible = false;
            gestorClase["DuracionPulsoON"].Visible = false;
            gestorClase["DuracionPulsoOFF"].Visible = false;
            gestorClase["NumeroPulsos"].Visible = false;
            gestorClase["2AccionCP"].Visible = true;
            gestorClase["IdTipoIncidenciaPresencia"].Visible = true;
        }


        void ValorDispositivoEsAcceso(GestorClase gestorClase)
        {
            gestorClase["2AccionCP"].Visible = false;
            gestorClase["IdTipoIncidenciaPresencia"].Visible = false;
            gestorClase["3ControlAccesos"].Visible = true;
            gestorClase["DuracionPulsoON"].Visible = true;
            gestorClase["DuracionPulsoOFF"].Visible = true;
            gestorClase["NumeroPulsos"].Visible = true;
        }


        /// <summary>
        /// Returns early if the form has no TipoDispositivo field. A null value is treated like
        /// Accesos and shows the relay pulse fields.
        /// </summary>
        internal void ActualizarEstadoCA(GestorClase gestorClase)
        {
            if (gestorClase["TipoDispositivo"] == null)
                return;

            if (gestorClase["TipoDispositivo"].Valor == null)
            {
                ValorDispositivoEsNull(gestorClase);
                return;
            }

            if ((TipoTarjeteroXPass)gestorClase["TipoDispositivo"].Valor == TipoTarjeteroXPass.Presencia)
            {
                ValorDispositivoEsPresencia(gestorClase);
            }
            else
            {
                ValorDispositivoEsAcceso(gestorClase);
            }
        }

        /// <summary>
        /// Returns null when the text is empty or does not parse, so callers can test for null
        /// only.
        /// </summary>
        IPAddress IsNetworkAddessValid(string networkAddress)
        {
            IPAddress ip = null;
            if (string.IsNullOrEmpty(networkAddress) || !IPAddress.TryParse(networkAddress, out ip))
            {
                return null;
            }

            return ip;
        }

        /// <summary>
        /// All three relay values are required in Accesos mode. The pulse count is checked first,
        /// then OFF, then ON.
        /// </summary>
        private void ValidarConfiguracionAccesos()
        {
            if (!NumeroPulsos.HasValue)
                throw new Exception(Resources.ConfiguracionRecursoXML_FaltaIntroducirElNpmeroDeCiclosDeRele);

            if (!DuracionPulsoOFF.HasValue)
                throw new Exception(Resources.ConfiguracionRecursoXML_FaltaIntroducirElTiempoOFFDelRele);

            if (!DuracionPulsoON.HasValue)
                throw new Exception(Resources.ConfiguracionRecursoXML_FaltaIntroducirElTiempoONDelRele);
        }

        /// <summary>
        /// The IP address and network mask are required. The gateway is optional, but if given it
        /// must parse. Pulse settings are checked only for Accesos.
        /// </summary>
        internal override void Validar()
        {
            IPAddress ipDireccion = IsNetworkAddessValid(this.DireccionIP);

            IPAddress ipGateway = IsNetworkAddessValid(this.Gateway);

            IPAddress ipMascaraRed = IsNetworkAddessValid(this.MascaraRed);
            if (ipDireccion == null)
            {
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
            }
            if (!string.IsNullOrEmpty(this.Gateway) && ipGateway == null)
            {
                throw new Exception(Resources.ConfiguracionRecursoXML_ElGatewayOEstaaVacioONoTieneElFormatoAdecuado);
            }
            if (ipMascaraRed == null)
            {
                throw new Exception(Resources.ConfiguracionRecursoXML_LaMascaraDeRedOEstaVaciaONoTieneElFormatoAdecu_Etc);
            }

            if (this.TipoDispositivo == TipoTarjeteroXPass.Accesos)
            {
                ValidarConfiguracionAccesos();
            }
        }

        /// <summary>
        /// Marks the reader as pending configuration on every save and always reports the
        /// configuration as changed.
        /// </summary>
        public override bool OnPreGuardar(out bool configModificada, out string mensajeError)
        {
            this.PendienteConfigurar = true;
            configModificada = true;
            mensajeError = null;

            return true;
        }

        /// <summary>
        /// Duplicates are checked only against resources of types -97 and -96. For those, the cast
        /// to RFIDXpass2 assumes they store this configuration type. A matching Identificador or an
        /// identical IP string is rejected.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            if (recursoAValidar.IDTipoRecurso == -97 || recursoAValidar.IDTipoRecurso == -96)
            {
                if (((RFIDXpass2)configAValidar).Identificador == Identificador)
                {
                    throw new Exception(Resources.ConfiguracionRecursoXML_YaExisteUnTarjeteroConEseIdentificador);
                }

                // Plain string equality, so the same address written another way is not caught.
                if (((RFIDXpass2)configAValidar).DireccionIP == DireccionIP)
                {
                    throw new Exception(Resources.ConfiguracionRecursoXML_YaExisteUnTarjeteroConEsaDireccionIP);
                }
            }
        }
    }
}
