using BD;
using Newtonsoft.Json;
using PelveBex;
using static PelveBex.GestorClase;
using System;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Android phone record, identified by Identificador; Android_ID and Android_Token are hidden
    /// from the property grid.
    /// </summary>
    public class DispositivoAndroid : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Idetificador de dispositivo (por ejemplo: R886473 / Pentium Inside,..), o código de empleado si está en debug
        /// </summary>
        [System.ComponentModel.Category("Configuracion"), Obligatorio(true)]
        public string Identificador { get; set; }
        /// <summary>
        /// Identificador único de dispositivo (Obligatorio haberlo leido anteriormente con sofphone)
        /// </summary>
        [System.ComponentModel.Category("Configuracion"), System.ComponentModel.Browsable(false)]
        public string Android_ID { get; set; }
        /// <summary>
        /// Identificador único de dispositivo (Obligatorio haberlo leido anteriormente con sofphone)
        /// </summary>
        [System.ComponentModel.Category("Configuracion"), System.ComponentModel.Browsable(false)]
        public string Android_Token { get; set; }
        #region Overrides

        internal override void Validar()
        {

        }
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            if (recursoAValidar.IDTipoRecurso == Recurso.TipoRecurso.DispositivoAndroid.ComoInt())
            {
                // Only records of the same device type are compared; the cast relies on that type
                // check. Matching identifiers reject the new record, and two null identifiers also
                // count as equal.
                if (((DispositivoAndroid)configAValidar).Identificador == Identificador)
                    throw new Exception(Properties.Resources.DipositivoAndroid_ExisteID);
            }


        }
        /// <summary>
        /// The clone keeps the identifier, so the copy clashes with this record until it is
        /// changed.
        /// </summary>
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            return (ConfiguracionRecursoXML)this.Clone();
        }
        #endregion
    }

}
