/*
 * Holds the network address and TCP port of a concentrator resource. Attributes on each property
 * give its category, required flag and, for the port, the range 1 to 65535. The constructor sets
 * 4001 as the default port. The compatibility check hands this IP, the other resource's
 * configuration and that resource's name to ValidarIP. Validar performs no checks.
 */
using BD;
using static PelveBex.GestorClase;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class ConcentradorElectroNeX : ConfiguracionRecursoXML
    {
        #region DireccionIP
        [Category("0001Red")]
        [DireccionIP(true, false)]
        [Obligatorio(true)]
        public string DireccionIP { get; set; }
        #endregion
        #region PuertoTCP
        [Category("0001Red")]
        [Min(1)]
        [Max(65535)]
        [Obligatorio(true)]
        public int PuertoTCP
        {
            get { return this._PuertoTCP; }
            set { this._PuertoTCP = value; }
        }
        private int _PuertoTCP; 
        #endregion

        public ConcentradorElectroNeX()
        {
            this._PuertoTCP = 4001;
        }
        public override void EsCompatibleConRecurso(REC_Recurso NX8740, REC_Recurso otroRecurso, ConfiguracionRecursoXML configOtroRecurso, PLA_Zona zonaNX8740, REC_Recurso padreNX8740)
        {
            ValidarIP(this.DireccionIP, configOtroRecurso, otroRecurso.Nombre);

        }

        internal override void Validar()
        {
        }
    }
}
