/*
 * Groups three sub-configurations, GeneradorAlarma, ControlLEDAlarma and EjecutarAccion, into one
 * resource XML configuration that an editor or serializer reaches through the three properties.
 * The constructor creates all three, so a new instance has no null part. Validar and
 * EsCompatibleConRecurso check nothing, so the nested objects are not validated from here.
 */
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using BD;
namespace BellaTix.ConfiguracionRecursosXML
{
    public class PulsadorAlarmaConLED : ConfiguracionRecursoXML
    {
        #region Atributos

        private GeneradorAlarma _GeneradorAlarma;
        private ControlLEDAlarma _ControlLEDAlarma;
        private EjecutarAccion _EjecutarAccion;
        #endregion
        #region Propiedades

        public GeneradorAlarma GeneradorAlarma
        {
            get { return _GeneradorAlarma; }
            set { _GeneradorAlarma = value; }
        }
        public ControlLEDAlarma ControlLEDAlarma
        {
            get { return _ControlLEDAlarma; }
            set { _ControlLEDAlarma = value; }
        }
        public EjecutarAccion EjecutarAccion
        {
            get { return _EjecutarAccion; }
            set { _EjecutarAccion = value; }
        }
        #endregion

        /// <summary>
        /// Builds each part up front, so code that reads these properties on a fresh instance gets
        /// objects rather than null.
        /// </summary>
        public PulsadorAlarmaConLED()
        {
            _GeneradorAlarma = new GeneradorAlarma();
            _ControlLEDAlarma = new ControlLEDAlarma();
            _EjecutarAccion = new EjecutarAccion();
        }

        internal override void Validar()
        {
            //No tiene validación de configuración XML
        }

        #region Comprobaciones de recursos válidos como Configuración XML
        public override void EsCompatibleConRecurso(
            REC_Recurso recurso_actual, REC_Recurso recursoAValidar, 
            ConfiguracionRecursoXML configAValidar, 
            PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            //Pulsador no tiene validaciones que hacer
        }
        #endregion
    }
}
