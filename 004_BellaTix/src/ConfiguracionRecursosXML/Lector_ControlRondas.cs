/*
 * Round-control reader configuration with no properties. Both overrides are empty, so it always
 * passes validation and never conflicts with another resource.
 */
using BD;
using Newtonsoft.Json;
using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class Lector_ControlRondas : ConfiguracionRecursoXML
    {
        #region Overrides
        internal override void Validar()
        {
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
        }
        #endregion
    }
}
