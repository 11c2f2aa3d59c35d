/*
 * Describes one email to be sent: its subject, body, To, CC and BCC address lists, attachments as
 * Adjunto items, and the IncluirPieEstandar flag.
 */
using System.Collections.Generic;
using Eventos;
using PelveBex;
using BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Clases;

namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Eventos
{
    public class Evento_EnviarEmail : PGEvento
    {
        public string Asunto { get; set; }
        public string Cuerpo { get; set; }
        public List<string> Destinos { get; set; }
        public List<string> DestinosCC { get; set; }
        public List<string> DestinosBCC { get; set; }
        public bool IncluirPieEstandar { get; set; }
        public List<Adjunto> Adjuntos { get; set; }

        #region CONSTRUCTORES

        /// <summary>
        /// Starts every list empty rather than null, so handlers can add to or enumerate them
        /// directly, and turns IncluirPieEstandar on by default.
        /// </summary>
        public Evento_EnviarEmail()
        {
            Adjuntos = new List<Adjunto>();
            IncluirPieEstandar = true;
            Destinos = new List<string>();
            DestinosBCC = new List<string>();
            DestinosCC = new List<string>();
        }

        #endregion
    }
}
