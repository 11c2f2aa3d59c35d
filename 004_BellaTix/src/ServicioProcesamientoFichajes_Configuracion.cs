/*
 * Settings for the ServicioProcesamientoFichajes service: notification and processing intervals in
 * minutes. Validar is empty, so any value is accepted, including zero or negatives.
 */
using PelveBex;
using static PelveBex.GestorClase;
using System.Windows.Forms;
using System.Xml.Serialization;
using BellaTix.Properties;

namespace BellaTix
{
    public class ServicioProcesamientoFichajes_Configuracion : PGConfiguracion
    {
        private int _NumMinutosNotificacion;
        private int _NumMinutosProcesamiento;

        #region Propiedades

        public int NumMinutosNotificacion { get => _NumMinutosNotificacion; set => _NumMinutosNotificacion = value; }
        public int NumMinutosProcesamiento { get => _NumMinutosProcesamiento; set => _NumMinutosProcesamiento = value; }

        #endregion

        /// <summary>
        /// These defaults apply to every new instance before any property is assigned: 30 for
        /// notification and 10 for processing.
        /// </summary>
        public ServicioProcesamientoFichajes_Configuracion()
        {
            _NumMinutosNotificacion = 30;
            _NumMinutosProcesamiento = 10;
        }

        public override void Validar()
        {
        }

    }
}
