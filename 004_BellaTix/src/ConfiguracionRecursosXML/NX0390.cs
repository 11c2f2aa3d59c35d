/*
 * Configuration for an IP device that is also tied to a bus module and has three general on/off
 * options. UsarConexionIP is true by default and gates both Validar and EsCompatibleConRecurso;
 * when it is false, neither checks the network fields. Validar repeats the base rules in its own
 * body instead of calling base.Validar, so later changes to the base rules do not reach this type.
 */
using BellaTix.Properties;
using System;
using System.ComponentModel;
using System.Net;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0390 : Dispositivo_IP
    {
        /// <summary>
        /// Values run from 1 to 31, and no member has the value 0. The backing field starts at
        /// MODULO_8, so a new instance always holds a named module.
        /// </summary>
        public enum ModuloCableadoBus { MODULO_1 = 1, MODULO_2, MODULO_3, MODULO_4,MODULO_5,MODULO_6,MODULO_7,MODULO_8,
            MODULO_9 , MODULO_10, MODULO_11, MODULO_12,MODULO_13,MODULO_14,MODULO_15,MODULO_16,
            MODULO_17 , MODULO_18, MODULO_19, MODULO_20,MODULO_21,MODULO_22,MODULO_23,MODULO_24,
            MODULO_25 , MODULO_26, MODULO_27, MODULO_28,MODULO_29,MODULO_30,MODULO_31}

        /// <summary>
        /// These backing fields default to false, so all three options start off.
        /// </summary>
        private bool _SoloInicioTarjeta;
        private bool _HabilitarMenuMegafonia;
        private bool _HabilitarMarcacionTelefonia;

        [Category("1Bus")]
        public ModuloCableadoBus ModuloBus { get { return _Modulo; } set { _Modulo = value; } }

        [Category("0008Generales")]
        public bool SoloInicioTarjeta { get { return _SoloInicioTarjeta; } set { _SoloInicioTarjeta = value; } }

        [Category("0008Generales")]
        public bool HabilitarMenuMegafonia { get { return _HabilitarMenuMegafonia; } set { _HabilitarMenuMegafonia = value; } }

        [Category("0008Generales")]
        public bool HabilitarMarcacionTelefonia { get { return _HabilitarMarcacionTelefonia; } set { _HabilitarMarcacionTelefonia = value; } }

        [Category("01ParametrosDeRed")]
        public bool UsarConexionIP { get { return _UsarConexionIP; } set { _UsarConexionIP = value; } }
        /// <summary>
        /// Starts true, so the network checks apply unless the connection is switched off.
        /// </summary>
        private bool _UsarConexionIP = true;
        private ModuloCableadoBus _Modulo =  ModuloCableadoBus.MODULO_8;

        internal override void Validar()
        {
            // Returning here skips every check and the MAC rewrite, so IP, mask, gateway and Mac
            // may stay empty or in any form while the connection is off.
            if (!UsarConexionIP)
                return;
            // Comprobar configuración
            // Los datos de red tienen que tener formato correcto
            IPAddress ip;
            if (string.IsNullOrEmpty(IP) || !IPAddress.TryParse(IP, out ip))
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
            if (string.IsNullOrEmpty(Mascara) || !IPAddress.TryParse(Mascara, out ip))
                throw new Exception(Resources.ConfiguracionRecursoXML_LaMascaraDeRedNoPuedeEstarVaciaONoTieneElForma_Etc);
            if (string.IsNullOrEmpty(Gateway) || !IPAddress.TryParse(Gateway, out ip))
                throw new Exception(Resources.ConfiguracionRecursoXML_ElGatewayNoPuedeEstarVacioONoTieneElFormatoAde_Etc);
            if (string.IsNullOrEmpty(Mac) || Mac.Length != 17)
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc);
            // comprobar el formato correcto en la MAC
            char[] chars = Mac.ToCharArray();
            // Same rule as the base class: 17 characters, with ':' or '.' at positions 2, 5, 8, 11
            // and 14 and hex digits elsewhere. Any '.' is later replaced by ':'.
            for (int i = 0; i < 17; i++)
            {
                if (2 == i % 3)
                {
                    // XX : XX : XX : XX : XX : XX
                    if (chars[i] != ':' && chars[i] != '.')
                        throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc );
                }
                else if (chars[i] < '0' || chars[i] > '9')
                    if (chars[i]<'A' || chars[i]>'F')
                        if (chars[i]<'a' || chars[i]>'f')
                            throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc);
            }
            // Reemplazar puntos por dos puntos
            Mac = Mac.Replace('.', ':');
        }

        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            // With the IP connection off, no IP or MAC comparison is made against the other
            // resource.
            if (UsarConexionIP)
            {
                // The configuration compared here is read from recursoAValidar through
                // ExtensionBD.LeerConfiguracion, and the configAValidar argument is not used.
                ConfiguracionRecursoXML c = ExtensionBD.LeerConfiguracion(recursoAValidar);
                ValidarIP(IP, c, recursoAValidar.Nombre);
                ValidarMAC(Mac, c, recursoAValidar.Nombre);
            }
        }
    }
}
