/*
 * Builds the alarm section of the notification report for the half-open range from FechaInicio to
 * FechaFin. Alarm notices are taken from SBA_Avisos by creation date, and the actions taken on
 * them from SBA_AccionRealizadas by the date their trigger fired. The result is a list of titled
 * rows: how many alarms were generated and finished, the mean times to accept, attend and finish,
 * how many were finalized or attended by the system, alarms per client, client count and mean time
 * between alarms. Values and comments are plain strings with <BR> line breaks, and durations go
 * through CadenaTiempoSegundos.
 */
using InterfazBD;
using PelveBex;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.ServicioNotificacionDeInformes
{
    /// <summary>
    /// Info sobre las Alarmas
    /// </summary>
    public class InformeDeServicioNotificacion_Alarmas : InformeDeServicioNotificacion
    {
        public override string Titulo
        {
            get
            {
                return Properties.Resources.ServicioNotificacionDeInformes_GestionDeAlarmas;
            }
        }

        #region Métodos

        public override List<Resultado> Generar(ParametrosInforme cfg)
        {
            // One context serves every query of the call and is disposed when the method returns;
            // the queries run only when Count or Average is called.
            using (BDDataContext bd = new BDDataContext())
            {
                List<Resultado> res = new List<Resultado>();
                TimeSpan ts = cfg.FechaFin - cfg.FechaInicio;
                // Length of the period in whole seconds, for example 86400 for one day. It is used
                // later for the mean time between alarms.
                int totalSegundos = (int)ts.TotalSeconds;
                // Includes FechaInicio and excludes FechaFin, so back-to-back periods do not count
                // the same alarm twice.
                var AvisosAlarmasGeneradas = bd.SBA_Avisos.Where(a => a.IDTipoAviso == (int)SBA_TIpoAviso.Alarma && a.FechaCreacion >= cfg.FechaInicio && a.FechaCreacion < cfg.FechaFin);
                int TotalAlarmas = AvisosAlarmasGeneradas.Count();
                // Alarms with Vivo false are counted as finished, and those with Vivo true as
                // still open.
                int TotalAlarmasFinalizadas = AvisosAlarmasGeneradas.Where(a => a.Vivo == false).Count();
                int TotalAlarmasSinFinalizar = AvisosAlarmasGeneradas.Where(a => a.Vivo == true).Count();
                Resultado dato = new Resultado();
                /** Alarmas generadas **/
                dato.Titulo = Properties.Resources.ServicioNotificacionDeInformes_AlarmasGeneradas;
                dato.Valor = TotalAlarmas.ToString();
                dato.Comentario = "- " + Properties.Resources.ServicioNotificacionDeInformes_TotalAlarmas + ": " + TotalAlarmas.ToString();
                dato.Comentario += "<BR>- " + Properties.Resources.ServicioNotificacionDeInformes_AlarmasFinalizadas + ": " + TotalAlarmasFinalizadas.ToString("#,0");
                dato.Comentario += "<BR>- " + Properties.Resources.ServicioNotificacionDeInformes_AlarmasSinFinalizar + ": " + TotalAlarmasSinFinalizar.ToString("#,0");
                res.Add(dato);

                /** Datos de tiempo promedio en segundos **/

                var datos = bd.SBA_AccionRealizadas.Where(ac => ac.SBA_DisparoAviso.SBA_Aviso.IDTipoAviso == (int)SBA_TIpoAviso.Alarma && ac.SBA_DisparoAviso.Fecha >= cfg.FechaInicio && ac.SBA_DisparoAviso.Fecha < cfg.FechaFin);

                // Casting to double? makes Average return null instead of throwing when there are
                // no acceptance actions. Each sample is the number of seconds from the trigger to
                // the action.
                var dt = datos.Where(ac => ac.IDTipoAccion == (int)SBA_TipoAccion.Aceptacion).Average(ac => (double?)(ac.Fecha - ac.SBA_DisparoAviso.Fecha).TotalSeconds);
                // The cast to int cuts off the fraction, so 90.7 becomes 90. A null average
                // becomes the "no aplica" text in CadenaTiempoSegundos.
                int? tiempoMedioAceptacion = dt != null ? (int?)dt : null;


                dato = new Resultado();
                dato.Titulo = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDeAceptacionDeLasAlarmas;
                dato.Valor = CadenaTiempoSegundos(tiempoMedioAceptacion);
                dato.Comentario = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaQueEs_Etc;
                res.Add(dato);

                // Same calculation as the acceptance time, restricted to attention actions.
                dt = datos.Where(ac => ac.IDTipoAccion == (int)SBA_TipoAccion.Atencion).Average(ac => (double?)(ac.Fecha - ac.SBA_DisparoAviso.Fecha).TotalSeconds);
                int? tiempoMedioAtencion = dt != null ? (int?)dt : null;

                dato = new Resultado();
                dato.Titulo = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDeAtencionDeLasAlarmas;
                dato.Valor = CadenaTiempoSegundos(tiempoMedioAtencion);
                dato.Comentario = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaAtender_Etc;
                res.Add(dato);

                // Same calculation again, restricted to finalization actions.
                dt = datos.Where(ac => ac.IDTipoAccion == (int)SBA_TipoAccion.Finalizacion).Average(ac => (double?)(ac.Fecha - ac.SBA_DisparoAviso.Fecha).TotalSeconds);
                int? tiempoMedioFinalizacion = dt != null ? (int?)dt : null;

                dato = new Resultado();
                dato.Titulo = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDeFinalizacionDeLasAlarmas;
                dato.Valor = CadenaTiempoSegundos(tiempoMedioFinalizacion);
                dato.Comentario = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaQueSe_Etc;
                res.Add(dato);
                /** Alarmas automáticas ó codificadas **/

                int? alarmasCodificadas = datos.Where(ac => ac.IDTipoAccion == (int)SBA_TipoAccion.Finalizacion && ac.IDTipoRealizador == (int)SBA_TipoRealizador.Sistema).Count();

                // Counts finalization actions performed by SBA_TipoRealizador.Sistema. The
                // percentage divides by TotalAlarmas as a float, so 3 out of 12 shows as 25.00%,
                // using the current culture's P2 format.
                dato = new Resultado();
                dato.Titulo = Properties.Resources.ServicioNotificacionDeInformes_AlarmasCodificadasPorElSistema;
                if (alarmasCodificadas.HasValue && TotalAlarmas > 0)
                {
                    dato.Valor = alarmasCodificadas.Value.ToString("#,#") + "<BR>(" + (alarmasCodificadas.Value / (float)TotalAlarmas).ToString("P2") + ")";
                }
                else
                {
                    dato.Valor = "0";
                }
                dato.Comentario = Properties.Resources.ServicioNotificacionDeInformes_IndicaElNpmeroDeAlarmasQueHanSidoCodificadasPo_Etc;
                res.Add(dato);

                // Counts attention actions performed by the system, and shows them with the same
                // percentage format as the row above.
                var alarmasPorElSistema = datos.Where(ac => ac.IDTipoAccion == (int)SBA_TipoAccion.Atencion && ac.IDTipoRealizador == (int)SBA_TipoRealizador.Sistema).Count();
                int? alarmasAtendidasPorElSistema = alarmasPorElSistema;


                dato = new Resultado();
                dato.Titulo = Properties.Resources.ServicioNotificacionDeInformes_AlarmasAtendidasPorElSistema;
                if (alarmasCodificadas.HasValue && TotalAlarmas > 0)
                {
                    dato.Valor = alarmasAtendidasPorElSistema.Value.ToString("#,#") + "<BR>(" + (alarmasAtendidasPorElSistema.Value / (float)TotalAlarmas).ToString("P2") + ")";
                }
                else
                {
                    dato.Valor = "0";
                }
                dato.Comentario = Properties.Resources.ServicioNotificacionDeInformes_IndicaElNpmeroDeAlarmasQueHanSidoAtendidasPorE_Etc;
                res.Add(dato);

                /** Alarmas por cliente **/
                int TotalClientesConAlarmas = AvisosAlarmasGeneradas.Where(a => a.IDTipoReferencia == (int)SBA_TIpoReferencia.Cliente).Select(a => a.IDReferencia).Distinct().Count();
                // Integer division, so 10 alarms spread over 3 distinct clients gives 3. With no
                // client-referenced alarms the value stays 0.
                int MediaAlarmasPorCliente = 0;
                if (TotalClientesConAlarmas > 0)
                {
                    MediaAlarmasPorCliente = TotalAlarmas / TotalClientesConAlarmas;
                }
                int MediaPeriodoAlarmas = 0;
                // Average seconds between alarms. For example, 86400 s with 12 alarms gives 7200,
                // which CadenaTiempoSegundos shows as "2 h:0 s". With no alarms the value stays 0
                // and shows as "0 s", not "no aplica".
                if (TotalAlarmas > 0) { MediaPeriodoAlarmas = totalSegundos / TotalAlarmas; }

                dato = new Resultado();
                dato.Titulo = Properties.Resources.ServicioNotificacionDeInformes_AlarmasPorCliente;
                dato.Valor = MediaAlarmasPorCliente.ToString("#,0");
                dato.Comentario = Properties.Resources.ServicioNotificacionDeInformes_MediaDeAlarmasPorClienteEnElPeriodo;
                res.Add(dato);

                dato = new Resultado();
                dato.Titulo = Properties.Resources.ServicioNotificacionDeInformes_NDeClientesQueHanGeneradoAlarmas;
                dato.Valor = TotalClientesConAlarmas.ToString("#,0");
                dato.Comentario = Properties.Resources.ServicioNotificacionDeInformes_NDeClientesQueHanGeneradoAlarmasDuranteElPerio_Etc;
                res.Add(dato);

                dato = new Resultado();
                dato.Titulo = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioEntreAlarmas;
                dato.Valor = CadenaTiempoSegundos(MediaPeriodoAlarmas);
                dato.Comentario = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioEntreElQueOcurrenDosAlarmas;
                res.Add(dato);



                // Rows are returned in the order they were added above.
                return res;
            }
        }

        #endregion
    }
}
