using BellaTix.Properties;
using System;

namespace BellaTix.ConfiguracionRecursosXML
{
    // Clase que recoge la configuración de un recurso de tipo PCCliente
    // para añadir propiedades específicas de la clase y la validación correspondiente
    // También hay que comprobar si un recurso es compatible con otro o no (overriding de método EsCompatibleConRecurso)
    public class PCCliente : ConfiguracionRecursoXML
    {
        public string IP { get; set; }
        
        /// <summary>
        /// Only emptiness is checked here, so any non-empty text passes as an IP; the format check
        /// is left to the duplicate test in ValidarIP.
        /// </summary>
        internal override void Validar()
        {
            if (string.IsNullOrEmpty(IP))
                throw new Exception(Resources.ConfiguracionRecursoXML_NoPuedeDejarLaDireccionIPVacia);

        }

        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            ValidarIP(IP, configAValidar, recursoAValidar.Nombre);
        }

        /// <summary>
        /// The copy keeps every setting except the IP, which is cleared so the new resource cannot
        /// clash with the original.
        /// </summary>
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            ConfiguracionRecursoXML copia = this.Clone() as ConfiguracionRecursoXML;
            // borramos la ip puesto que no puede aparecer repetida
            (copia as PCCliente).IP = "";
            return copia;
        }
    }
}
