/*
 * Holds the network settings shared by IP-connected device configurations and checks them. Validar
 * parses IP, mask and gateway with IPAddress.TryParse, checks the MAC character by character, then
 * rewrites it with colons. EsCompatibleConRecurso passes IP and MAC, with the other resource's
 * configuration, to ValidarIP and ValidarMAC. The XmlInclude attributes let XmlSerializer handle
 * the four derived types through this base type.
 */
using BellaTix.Properties;
using System;
using System.ComponentModel;
using System.Net;
using System.Xml.Serialization;


namespace BellaTix.ConfiguracionRecursosXML
{
    // Dispositivos que usan la conexión IP
    [XmlInclude(typeof(NX0370)), XmlInclude(typeof(NX0390)), XmlInclude(typeof(NX0390MA)), XmlInclude(typeof(NX0015))]
    public class Dispositivo_IP : ConfiguracionRecursoXML
    {
        [Category("01ParametrosDeRed")]
        public string IP { get; set; }

        [Category("01ParametrosDeRed")]
        public string Mascara { get; set; }

        [Category("01ParametrosDeRed")]
        public string Gateway { get; set; }

        [Category("01ParametrosDeRed")]
        public string Mac { get; set; }

        /// <summary>
        /// Mask and gateway start with values that Validar accepts, but IP and Mac start null, so
        /// Validar fails until both are set.
        /// </summary>
        public Dispositivo_IP()
        {
            Mascara = "255.255.255.0";
            Gateway = "0.0.0.0";
        }

        internal override void Validar()
        {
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
            // Any bad character throws before the rewrite after the loop, so Mac is only
            // normalized once it is valid, e.g. "00.1A.2B.3C.4D.5E" becomes "00:1A:2B:3C:4D:5E".
            for (int i = 0; i < 17; i++)
            {
                // Positions 2, 5, 8, 11 and 14 are separators and may be ':' or '.'. Each one is
                // checked on its own, so mixed separators pass. Every other position must be a hex
                // digit in either case.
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
            ValidarIP(IP, configAValidar, recursoAValidar.Nombre);
            ValidarMAC(Mac, configAValidar, recursoAValidar.Nombre);
        }


        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            // The clone keeps mask and gateway, but IP and Mac are set to "". Validar rejects
            // those, so the copy needs new addresses before it passes.
            ConfiguracionRecursoXML copia = this.Clone() as ConfiguracionRecursoXML;
            // borramos datos puesto que no pueden aparecer repetidos
            (copia as Dispositivo_IP).IP = "";
            (copia as Dispositivo_IP).Mac = "";
            return copia;
        }
    }
 }
