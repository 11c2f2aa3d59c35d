/*
 * Configuration for a device reached by IP and MAC address, with an open time and login
 * credentials. Validar only requires DireccionIP to be non-blank. EsCompatibleConRecurso passes
 * DireccionIP, the candidate configuration and the candidate resource's name to ValidarIP,
 * imported statically from GestorClase.
 */
using System;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using BD;
using static PelveBex.GestorClase;
namespace BellaTix.ConfiguracionRecursosXML
{
    public class Portero2N : ConfiguracionRecursoXML
    {
        #region Propiedades
        [DireccionIP]
        [Obligatorio(true)]
        public String DireccionIP { get; set; }
        [DireccionMAC]
        [Obligatorio(true)]
        public String DireccionMAC { get; set; }
        public Int32 TiempoAbierto { get; set; }
        public String LoginUser { get; set; }
        public String LoginPassword { get; set; }
        #endregion

        #region Comprobaciones de recursos válidos como Configuración XML
        public override void EsCompatibleConRecurso(
            REC_Recurso recurso_actual, REC_Recurso recursoAValidar,
            ConfiguracionRecursoXML configAValidar,
            PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // The IP check is skipped unless both the current zone and the candidate resource's
            // zone are set. recursoAValidar itself must not be null, because its PLA_Zona is read.
            if (zona_actual != null && recursoAValidar.PLA_Zona != null)
            {
                ValidarIP(DireccionIP, configAValidar, recursoAValidar.Nombre);
            }
        }
        #endregion

        internal override void Validar()
        {
            // An empty or whitespace-only address fails, and the exception carries the property
            // name.
            if (string.IsNullOrWhiteSpace(DireccionIP))
            {
                throw new Excepcion_PropiedadVacia("DireccionIP");
            }
        }
    }
}
