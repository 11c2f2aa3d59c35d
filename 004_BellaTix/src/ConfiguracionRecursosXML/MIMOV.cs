/*
 * Holds a single IMEI string, with no validation and no compatibility check against other
 * resources.
 */
using BD;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class MIMOV : ConfiguracionRecursoXML
    {
        public string IMEI
        {
            get;
            set;
        }

        internal override void Validar()
        {
        }

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
        }
    }
}
