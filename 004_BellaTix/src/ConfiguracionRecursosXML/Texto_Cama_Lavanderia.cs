/*
 * Holds the required text of a laundry bed-text resource. Validation rejects null or empty text.
 * The compatibility check throws when another resource of the same type sits in the same zone, and
 * it is skipped if either zone is null.
 */
using BD;
using Newtonsoft.Json;
using static PelveBex.GestorClase;
using System;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class Texto_Cama_Lavanderia : ConfiguracionRecursoXML
    {
        [Obligatorio(true)]
        public string Texto { get; set; }

        #region Overrides

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            if (zona_actual == null) return;
            if (recursoAValidar.PLA_Zona == null) return;

            // The error message is formatted with the current zone's name.
            if (recursoAValidar.IDTipoRecurso == recurso_actual.IDTipoRecurso && zona_actual == recursoAValidar.PLA_Zona)
                throw new Exception(string.Format(Properties.Resources.YaExisteUnRecursoDeCódigoDeTextoParaLavanderíasEnLaMismaZona0, zona_actual.Nombre));
        }

        internal override void Validar()
        {
            // Whitespace-only text still passes this check.
            if (string.IsNullOrEmpty(Texto))
                throw new Excepcion_PropiedadVacia("Texto");
        }
        #endregion
    }
}
