using BD;
using Newtonsoft.Json;
using PelveBex;
using static PelveBex.GestorClase;
using System;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// NFC patrol tag identified only by CodigoNFC; Validar accepts any value.
    /// </summary>
    public class Etiqueta_ControlRondasNFC : ConfiguracionRecursoXML
    {
        #region Overrides

        internal override void Validar()
        {
        }
        /// <summary>
        /// Código único de la etiqueta (utilizado para identificarla)
        /// </summary>
        [Obligatorio(true)]
        public string CodigoNFC { get; set; }

        #endregion
        #region Overrides

        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            //Aqui hacemos todos los chequeos de compatibilidad con recursos que tengan el mismo código de etiqueta (hacer los que sean necesarios en función del dispositivo)

            if (recursoAValidar.IDTipoRecurso == Recurso.TipoRecurso.Etiquetas_ControlRondaNFC.ComoInt())
            {
                // Only other NFC patrol tags are compared; a repeated code rejects the record.
                if (((Etiqueta_ControlRondasNFC)configAValidar).CodigoNFC == CodigoNFC)
                    throw new Exception("Ya existe una etiqueta con este código");
            }
        }

        #endregion
    }
}
