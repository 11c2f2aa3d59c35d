using static PelveBex.GestorClase;
using PelveBex.Programacion;
using Protocolo.Configuracion;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// This class has no checks of its own: both validation methods are empty, so any configuration
    /// is accepted.
    /// </summary>
    public class NewTiradorAseo : ConfiguracionRecursoXML
    {
        #region VARIABLES DE EDICION

        private NewGeneradorAlarma _GeneradorAlarma;
        #endregion

        public NewGeneradorAlarma GeneradorAlarma { get => _GeneradorAlarma; set => _GeneradorAlarma = value; }

        public NewTiradorAseo()
        {
            // The alarm generator starts with the bathroom alarm type.
            _GeneradorAlarma = new NewGeneradorAlarma();
            _GeneradorAlarma.Alarma = NewGeneradorAlarma.TipoAlarma.BANO;
        }

        internal override void Validar()
        {
        }

        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
        }
    }

    /// <summary>
    /// Same as NewTiradorAseo, but it also carries an LED control object, created with its
    /// defaults.
    /// </summary>
    public class NewTiradorAseoConLED : ConfiguracionRecursoXML
    {
        #region VARIABLES DE EDICION

        private NewGeneradorAlarma _GeneradorAlarma;
        private NewControlLEDAlarma _ControlLEDAlarma;
        #endregion

        public NewGeneradorAlarma GeneradorAlarma { get => _GeneradorAlarma; set => _GeneradorAlarma = value; }
        public NewControlLEDAlarma ControlLEDAlarma { get => _ControlLEDAlarma; set => _ControlLEDAlarma = value; }

        public NewTiradorAseoConLED()
        {
            _GeneradorAlarma = new NewGeneradorAlarma();
            _GeneradorAlarma.Alarma = NewGeneradorAlarma.TipoAlarma.BANO;
            _ControlLEDAlarma = new NewControlLEDAlarma();
        }

        internal override void Validar()
        {
        }

        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
        }
    }

    /// <summary>
    /// Holds only an output control driven by an input, and like the pull cords it performs no
    /// validation.
    /// </summary>
    public class NewDebugPulsadorPrueba : ConfiguracionRecursoXML
    {
        #region VARIABLES DE EDICION

        private NewControlSalidaConEntrada _ControlSalida;
        #endregion

        public NewControlSalidaConEntrada ControlSalida { get => _ControlSalida; set => _ControlSalida = value; }

        public NewDebugPulsadorPrueba()
        {
            _ControlSalida = new NewControlSalidaConEntrada();
        }

        internal override void Validar()
        {
        }

        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
        }
    }
}
