/*
 * Configuration for a terminal identified by an identifier and a SIP extension. Validar only
 * requires both values to be non-empty. EsCompatibleConRecurso rejects another TerminalMEDIP
 * configuration that shares either value. CopiarConfiguracion clears both on the clone, so the
 * copy fails Validar until new values are given.
 */
using BellaTix.Properties;
using System;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class TerminalMEDIP : ConfiguracionRecursoXML
    {
        public string Identificador { get; set; }

        public string ExtensionSIP { get; set; }

        internal override void Validar()
        {
            // The extension is checked first, so when both values are empty the extension message
            // is the one thrown.
            if (string.IsNullOrEmpty(ExtensionSIP))
                throw new Exception(Resources.ConfiguracionRecursoXML_NoPuedeDejarLaExtensionVacia);
            if (string.IsNullOrEmpty(Identificador))
                throw new Exception(Resources.ConfiguracionRecursoXML_NoPuedeDejarElIdentificadorVacio);        
        }

        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            // A resource with no configuration has nothing to compare against, so it passes.
            if (configAValidar == null)
                return;

            // el número identificador no puede existir en ningún otro recurso 
            if (configAValidar is TerminalMEDIP || configAValidar.GetType().IsSubclassOf(typeof(TerminalMEDIP)))
            {
                // String equality is ordinal and case-sensitive, so "A1" and "a1" count as
                // different identifiers.
                if (Identificador == (configAValidar as TerminalMEDIP).Identificador)
                    EnviarExcepcionErrorValidacionRecurso(Resources.ConfiguracionRecursoXML_YaExisteUnTerminalMEDIPConEseIdentificador + ": " + Identificador, recursoAValidar.Nombre);
                if (ExtensionSIP == (configAValidar as TerminalMEDIP).ExtensionSIP)
                    EnviarExcepcionErrorValidacionRecurso(Resources.ConfiguracionRecursoXML_YaExisteUnTerminalMEDIPConEsaExtensionSIP + ": " + ExtensionSIP, recursoAValidar.Nombre);
            }
        }


        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            ConfiguracionRecursoXML copia = this.Clone() as ConfiguracionRecursoXML;
            // borramos datos puesto que no pueden aparecer repetidos
            (copia as TerminalMEDIP).Identificador = "";
            (copia as TerminalMEDIP).ExtensionSIP = "";
            return copia;
        }
    }
}
