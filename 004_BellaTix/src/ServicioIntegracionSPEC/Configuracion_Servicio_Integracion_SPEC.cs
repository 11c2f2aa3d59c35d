/*
 * Settings for synchronising with a SPEC server: the server URL, login credentials, a normal and a
 * maximum interval in seconds between calls, and how many future days of access records are
 * covered; only the normal interval is validated.
 */
using System;
using PelveBex;

namespace BellaTix.ServicioIntegracionSPEC
{
    public class Configuracion_Servicio_Integracion_SPEC : PGConfiguracion
    {
        private int _IntervaloSincronizacion = 10;//Tiempo en segundos entre llamadas (IMPORTANTE: Siempre debe ser mayor de 10)
        /// <summary>
        /// The field's note says this is the interval used after consecutive failures; nothing here
        /// checks it against IntervaloSincronizacion.
        /// </summary>
        private int _IntervaloSincronizacionMax = 600;//Tiempo en segundos entre llamadas si se producen fallos seguidos
        private int _MaxDiasFuturosAccesos = 5;
        private string _URLServidorSPEC;
        private string _Usuario = "admin";
        private string _Contraseña = "spec";

        public int IntervaloSincronizacion
        {
            get { return _IntervaloSincronizacion; }
            set { _IntervaloSincronizacion = value; }
        }
        public string URLServidorSPEC
        {
            get { return _URLServidorSPEC; }
            set { _URLServidorSPEC = value; }
        }

        public string Usuario
        {
            get { return _Usuario; }
            set { _Usuario = value; }
        }
        public string Contraseña
        {
            get { return _Contraseña; }
            set { _Contraseña = value; }
        }

        public int IntervaloSincronizacionMax
        {
            get { return _IntervaloSincronizacionMax; }
            set { _IntervaloSincronizacionMax = value; }
        }
        public int MaxDiasFuturosAccesos
        {
            get { return _MaxDiasFuturosAccesos; }
            set { _MaxDiasFuturosAccesos = value; }
        }

        public override void Validar()
        {
            // Values of 10 or more pass, so exactly 10 is accepted; IntervaloSincronizacionMax and
            // MaxDiasFuturosAccesos are never checked.
            if (IntervaloSincronizacion < 10)
                throw new Exception(BellaTix.Properties.Resources.ServicioIntegracionSPEC_ElIntervaloDeSincronizacionDebeSerMayorQue10Se_Etc);
        }

    }
}
