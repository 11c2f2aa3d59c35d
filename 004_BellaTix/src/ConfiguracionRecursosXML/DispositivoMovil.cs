/*
 * Describes a mobile device resource identified by a required Identificador, with an optional
 * phone number and a flag for peer-to-peer calls. Its compatibility check rejects another
 * mobile-device resource with the same identifier. Copying returns a clone of the configuration.
 */
using BD;
using Newtonsoft.Json;
using static PelveBex.GestorClase;
using System;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class DispositivoMovil : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Idetificador único de dispositivo (por ejemplo: 12-34-56-78-90, R886473 / Pentium Inside,..), código de empleado si está en debug.
        /// </summary>
        [System.ComponentModel.Category("Configuracion"), Obligatorio(true)]
        public string Identificador { get; set; }
        public string Telefono { get; set; }
        public bool RealizarLlamadaP2P { get; set; } = false;


        #region Overrides
        internal override void Validar()
        {

        }
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // The cast below is reached only after this type check, so configAValidar is expected
            // to be a DispositivoMovil. Identifiers must match exactly with case-sensitive string
            // equality, and two null identifiers also count as a match.
            if (recursoAValidar.IDTipoRecurso == Recurso.TipoRecurso.DispositivoMovil.ComoInt())
            {
                if (((DispositivoMovil)configAValidar).Identificador == Identificador)
                    throw new Exception(Properties.Resources.YaExisteUnDispositivoMóvilConEseIdentificador);
            }
        }
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            return (ConfiguracionRecursoXML)this.Clone();
        }
        #endregion
    }
}
