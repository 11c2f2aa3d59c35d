/*
 * Resource configuration for an RFID device. It stores a code and a device kind, and rejects a
 * code that is empty or not exactly 10 characters long. It flags any other RFID configuration with
 * the same code as incompatible. Copies come back with the code blanked, so a duplicated resource
 * does not clash with the one it came from.
 */
using BellaTix.Properties;
using System;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración de recurso XML de un dispositivo RFID (tarjeta, tag, adhesivo...).
    /// </summary>
    public class Dispositivo_RFID : ConfiguracionRecursoXML
    {
        public enum TipoDispositivoRFID
        {
            Tarjeta = 0,
            Tag = 1,
            Adhesivo = 2
        }

        private string _CodigoRFID = "";

        [Category("1DatosBasicos")]
        public string CodigoRFID
        {
            get { return _CodigoRFID; }
            set { _CodigoRFID = value; }
        }

        [Category("1DatosBasicos")]
        public TipoDispositivoRFID TipoDispositivo { get; set; }

        internal override void Validar()
        {
            // An empty or null code gets its own message. A code of 9 or 11 characters passes this
            // check and fails the length check below.
            if (string.IsNullOrEmpty(_CodigoRFID))
                throw new Excepcion_Propiedad("CodigoRFID", RecursosGestorClase.Error_CodigoRFIDVacio);
            if (_CodigoRFID.Length != 10)
                throw new Excepcion_Propiedad("CodigoRFID", Resources.ConfiguracionRecursoXML_LaLongitudDelCodigoRFIDDebeSerDe10);
        }

        /// <summary>
        /// No puede haber dos recursos RFID con el mismo código.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            // A configuration with no code yet conflicts with nothing, so a blank code never
            // raises the duplicate error.
            if (string.IsNullOrEmpty(_CodigoRFID))
                return;
            // Only another Dispositivo_RFID is compared. The comparison is exact string equality,
            // so case differences count as different codes.
            if (configAValidar is Dispositivo_RFID && _CodigoRFID == ((Dispositivo_RFID)configAValidar).CodigoRFID)
                EnviarExcepcionErrorValidacionRecurso(Resources.ConfiguracionRecursoXML_YaExisteUnRecursoConElMismoCodigoRFID, recursoAValidar.Nombre);
        }

        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            // The copy's code is cleared because, left as it is, it would equal the source's code
            // and fail the duplicate check in EsCompatibleConRecurso.
            var copia = (Dispositivo_RFID)this.Clone();
            copia.CodigoRFID = "";
            return copia;
        }
    }
}
