/*
 * Matrix integration settings: five boolean switches, three with explicit backing fields and two
 * as auto-properties, all set to false by the constructor and never validated.
 */
using PelveBex;
namespace BellaTix.ServicioIntegracionMatrix
{
    public class CfgServicioIntegracionMatrix : PGConfiguracion
    {
        private bool _LocalizarAccesoTarjeta;
        private bool _LocalizarAccesoPIN;
        private bool _LocalizarAccesoTagLocalizacion;

        public bool LocalizarAccesoTarjeta
        {
            get
            {
                return _LocalizarAccesoTarjeta;
            }

            set
            {
                _LocalizarAccesoTarjeta = value;
            }
        }

        public bool LocalizarAccesoPIN
        {
            get
            {
                return _LocalizarAccesoPIN;
            }

            set
            {
                _LocalizarAccesoPIN = value;
            }
        }

        public bool LocalizarAccesoTagLocalizacion
        {
            get
            {
                return _LocalizarAccesoTagLocalizacion;
            }

            set
            {
                _LocalizarAccesoTagLocalizacion = value;
            }
        }

        public bool UsarPasosTarjetaControlPresencia { get; set; }

        public bool SoloIniciarSesion { get; set; }

        /// <summary>
        /// Assigns false to every switch even though that is already the bool default, so a new
        /// instance has all five off.
        /// </summary>
        public CfgServicioIntegracionMatrix()
        {
            _LocalizarAccesoPIN = false;
            _LocalizarAccesoTagLocalizacion = false;
            _LocalizarAccesoTarjeta = false;
            UsarPasosTarjetaControlPresencia = false;
            SoloIniciarSesion = false;
        }

        /// <summary>
        /// Accepts any combination of the five switches, including all on or all off.
        /// </summary>
        public override void Validar()
        {
        }
    }
}
