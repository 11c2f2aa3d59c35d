using System;
using BD;
using PelveBex;
using System.ComponentModel;
using PelveBex.Editores;
using System.Xml.Serialization;
using System.Drawing.Design;
namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Help-desk extension with no validation: any string, including null or empty, is accepted.
    /// </summary>
    public class TelefonoAtencion : ConfiguracionRecursoXML
    {
        [System.ComponentModel.Category("01TelefonoAtención")]
        public String Extension { get; set; }

        public TelefonoAtencion()
            : base()
        {
        }

        internal override void Validar()
        {

        }
        #region Funcionalidad extra


        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            return;
        }
        #endregion
    }
}
