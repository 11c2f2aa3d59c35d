/*
 * Describes a card reader configured by IP address and port. Its compatibility check passes the IP
 * to ValidarIP to reject another resource with the same address. Copying keeps the port but blanks
 * the IP.
 */
using BD;
using Newtonsoft.Json;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class ConfiguracionLectorTarjetasDallavel : ConfiguracionRecursoXML
    {

        [DireccionIP(), Obligatorio(true)]
        public string DireccionIP { get; set; }

        [Obligatorio(true)]
        public int Puerto { get; set; }


        #region Overrides

        /// <summary>
        /// Empty, so validation adds nothing for this type.
        /// </summary>
        internal override void Validar()
        {

        }
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            //Comprobacion de que no exista otro recurso con la misma ip
            ValidarIP(DireccionIP, configAValidar, recursoAValidar.Nombre);
        }

        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            // Clearing DireccionIP means the copy must be given its own address; the port is
            // carried over unchanged.
            ConfiguracionRecursoXML config = (ConfiguracionRecursoXML)this.Clone();
            //Borramos la referencia a la ip
            ((ConfiguracionLectorTarjetasDallavel)config).DireccionIP = "";
            ((ConfiguracionLectorTarjetasDallavel)config).Puerto = Puerto;
            return config;
        }
        #endregion
    }
}
