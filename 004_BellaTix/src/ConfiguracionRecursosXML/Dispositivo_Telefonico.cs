/*
 * Resource configuration for a device reached by a phone number. The number may stay empty. If it
 * is set, it may hold only digits, '*' and '#', and it must differ from the number of any other
 * configuration of this kind. Copies come back with the number blanked.
 */
using BellaTix.Properties;
using System.ComponentModel;
using System.Linq;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración de recurso XML de un dispositivo con número de teléfono (DECT, terminales).
    /// </summary>
    public class Dispositivo_Telefonico : ConfiguracionRecursoXML
    {
        internal string _Telefono;

        [Category("001DatosBasicos")]
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }

        internal override void Validar()
        {
            // An empty or null number passes. "*21#" passes, while "600 123" fails on the space.
            if (!string.IsNullOrEmpty(_Telefono) && !_Telefono.All(c => char.IsDigit(c) || c == '*' || c == '#'))
                throw new Excepcion_Propiedad("Telefono", Resources.ConfiguracionRecursoXML_ElNpmeroDeTelefonoSoloPuedeContenerLosCaracter_Etc);
        }

        /// <summary>
        /// No puede haber dos recursos con el mismo teléfono.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            // A device without a number conflicts with nothing, so several empty numbers can
            // coexist.
            if (string.IsNullOrEmpty(_Telefono))
                return;
            // The comparison is on the raw strings, so "0600123" and "600123" are treated as
            // different numbers.
            if (configAValidar is Dispositivo_Telefonico && _Telefono == ((Dispositivo_Telefonico)configAValidar).Telefono)
                EnviarExcepcionErrorValidacionRecurso(Resources.ConfiguracionRecursoXML_YaExisteUnRecursoConElMismoTelefono, recursoAValidar.Nombre);
        }

        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            var copia = (Dispositivo_Telefonico)this.Clone();
            // The number is cleared so the copy does not match its source in
            // EsCompatibleConRecurso.
            copia.Telefono = "";
            return copia;
        }
    }
}
