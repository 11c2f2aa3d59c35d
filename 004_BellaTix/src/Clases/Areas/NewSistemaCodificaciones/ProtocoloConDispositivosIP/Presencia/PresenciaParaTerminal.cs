using BellaTix.Clases.NewSistemaCodificaciones.Presencia;
using BellaTix.SistemaAvisos;
using BellaTix.ServicioAlarmas;
using PelveBex.Extensiones.String;

using PelveBex.PGExcepciones;
using PelveBex.Extensiones.Date;
using PelveBex;
using System;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.GestionAvisos;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.CodificacionActividad;
using System.Linq;


namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.Presencia
{
    /// <summary>
    /// Presence data sent to a terminal. Times are Unix timestamps, and the alarm mask is set only
    /// when an alarm notice is linked to the presence.
    /// </summary>
    public class PresenciaParaTerminal
    {
        /// <summary>
        /// Notice type ID used to pick out the linked alarm notice.
        /// </summary>
        private const int ID_TIPOAVISO_ALARMA = 3;

        public Int32? IDEmpleado
        {
            get; set;
        }

        public string IPTerminal
        {
            get; set;
        }

        public string UUIDPresencia
        {
            get; set;
        }

        public string TextoZona
        {
            get; set;
        }

        public  double TimeInicio
        {
            get; set;
        }

        public double TimeFinal
        {
            get; set;
        }

        public uint? MascaraTipoAlarma
        {
            get;set;
        }

        public uint? IDMotivo
        {
            get; set;
        }

       

        public void SetPresencia(SAPresencia presencia,string zona, string ipTerminal)
        {
       
            IDEmpleado = presencia.IdTrabajador;
            IPTerminal = ipTerminal;
            UUIDPresencia = presencia.UUIDInternoPresencia.ToString();
            TextoZona = zona;
            TimeInicio = PGUtilidades.ConvertToUnixTimestamp(presencia.FechaInicio);
            // FechaFin.Value throws for a presence that has not ended, and this happens before the
            // try block.
            TimeFinal = PGUtilidades.ConvertToUnixTimestamp(presencia.FechaFin.Value);

            // Any failure while looking up the linked alarm is swallowed, so MascaraTipoAlarma
            // stays as it was and the presence is still sent.
            try
            {
                // Only the first alarm type notice is used; any further ones are ignored.
                var avisoAlarma = SAActividad.AvisosAsociadosAPresencia(presencia.ID).FirstOrDefault(x => x.IDTipoAviso == ID_TIPOAVISO_ALARMA);
                if (avisoAlarma != null)
                {
                   
                    MascaraTipoAlarma = AlarmaParaTerminal.GetMascaraTipoAlarma(avisoAlarma.Prioridad);
                }
            }
            catch(Exception)
            {
            }
        }        
    }
}
