/*
 * Holds timing and file-suffix settings for the KIMALDI integration service, each public property
 * backed by a private field that carries its default. Validar throws an exception carrying a
 * resource message for the first setting that is out of range.
 */
using System;
using PelveBex;
using static PelveBex.GestorClase;
using BellaTix.Properties;

namespace BellaTix
{
    public class Configuracion_Servicio_Integracion_KIMALDI : PGConfiguracion
    {
        /// <summary>
        /// Defaults to 600 seconds, and Validar requires at least 300.
        /// </summary>
        private int _NumSegundosComprobarDispositivos = 600;
        public int NumSegundosComprobarDispositivos
        {
            get { return _NumSegundosComprobarDispositivos; }
            set { _NumSegundosComprobarDispositivos = value; }
        }
        /// <summary>
        /// Backs NumSegundosSinDescargar even though the names differ, and must be at least 10.
        /// </summary>
        private int _NumSegundosDescargar = 10;
        public int NumSegundosSinDescargar
        {
            get { return _NumSegundosDescargar; }
            set { _NumSegundosDescargar = value; }
        }
        /// <summary>
        /// Backs NumSegundosSinActualizar and must be at least 5.
        /// </summary>
        private int _NumSegundosActualizar = 10;
        public int NumSegundosSinActualizar
        {
            get { return _NumSegundosActualizar; }
            set { _NumSegundosActualizar = value; }
        }
        /// <summary>
        /// Backs NumHorasSinPuestaHora and must be at least 24, so the default is already the
        /// minimum allowed.
        /// </summary>
        private int _NumHorasPonerHora = 24;
        public int NumHorasSinPuestaHora
        {
            get { return _NumHorasPonerHora; }
            set { _NumHorasPonerHora = value; }
        }
        /// <summary>
        /// Validar accepts the empty default; any other value may be at most three characters long.
        /// </summary>
        private string _SufijoFicheroDescarga = "";
        public string SufijoFicheroDescarga
        {
            get { return _SufijoFicheroDescarga; }
            set { _SufijoFicheroDescarga = value; }
        }

        public override void Validar()
        {
            // The checks run in this order and stop at the first failure, so each call reports one
            // message. For example, 3 update seconds together with 5 download seconds reports only
            // the update message.
            if (_NumSegundosActualizar < 5)
            {
                throw new Exception(Resources.ServicioIntegracionKimaldi_ElTiempoDeActualizacionNoPuedeSerInferiorA60Se_Etc);
            }
            if (_NumSegundosDescargar < 10)
            {
                throw new Exception(Resources.ServicioIntegracionKimaldi_ElTiempoDeDescargaNoPuedeSerInferiorA10Segundo_Etc);
            }
            if (_NumHorasPonerHora < 24)
            {
                throw new Exception(Resources.ServicioIntegracionKimaldi_ElTiempoMinimoDePuestaEnHoraSon24Horas);
            }
            if (_NumSegundosComprobarDispositivos < 300)
            {
                throw new Exception(Resources.ServicioIntegracionKimaldi_ElTiempoDeDeDeteccionDeNuevosDispositiosNoPued_Etc);
            }
            if (!string.IsNullOrEmpty(_SufijoFicheroDescarga) && _SufijoFicheroDescarga.Length > 3)
            {
                throw new Exception(Resources.ServicioIntegracionKimaldi_LongitudSufijo);
            }
        }
    }
}
