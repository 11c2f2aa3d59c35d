/*
 * Builds the alarm section of a notification report from the database for the half-open window
 * from FechaInicio up to but not including FechaFin. It counts alarms created in the window. It
 * averages the seconds from each alarm trigger to its accept, attend and finish actions. It counts
 * finish and attend actions done by the system, and derives a per-client average and the mean time
 * between alarms. Each figure becomes a Resultado whose title and comment come from resources,
 * added in a fixed order. All queries share one data context, which is disposed when the method
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Clases
{
    public class InformeDeServicioNotificacion_Alarmas : InformeDeServicioNotificacion
    {
        public override string Titulo => Properties.Resources.ServicioNotificacionDeInformes_GestionDeAlarmas;

        public override List<Resultado> Generar(ParametrosInforme cfg)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                List<Resultado> Res = new List<Resultado>();

                // Truncated to whole seconds; a one-day window gives 86400.
                int SegundosPeriodo = (int)(cfg.FechaFin - cfg.FechaInicio).TotalSeconds;

                // Alarmas
                var Alarmas = from a in bd.SBA_Avisos
                              where a.IDTipoAviso == (int)BD.Enumerados.EnumTipoAviso.ALARMA
                                    && a.FechaCreacion >= cfg.FechaInicio && a.FechaCreacion < cfg.FechaFin
                              select a;

                // Alarmas is a deferred query, so this and the next two counts each run as
                // separate database queries over the same filter.
                int TotalAlarmas = Alarmas.Count();
                int TotalAlarmasFinalizadas = Alarmas.Where(a => a.Vivo == false).Count();  // Alarmas que ya están finalizadas
                int TotalAlarmasPendientesDeFinalizar = Alarmas.Where(a => a.Vivo == true).Count(); // Alarmas que todavía estan pendientes de ser finalizadas


                // INFORME 1
                Res.Add(new Resultado {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_AlarmasGeneradas,
                    Valor = TotalAlarmas.ToString(),
                    Comentario = "- " + Properties.Resources.ServicioNotificacionDeInformes_TotalAlarmas + ": " + TotalAlarmas.ToString() +
                                 "<BR>- " + Properties.Resources.ServicioNotificacionDeInformes_AlarmasFinalizadas + ": " + TotalAlarmasFinalizadas.ToString("#,0") +
                                 "<BR>- " + Properties.Resources.ServicioNotificacionDeInformes_AlarmasSinFinalizar + ": " + TotalAlarmasPendientesDeFinalizar.ToString("#,0")
                });

                // INFORME 2
                // Tiempo medio de aceptación de las alarmas
                var AceptacionAlarmas = from ac in bd.SBA_AccionRealizadas
                                    where ac.SBA_DisparoAviso.SBA_Aviso.IDTipoAviso == (int)BD.Enumerados.EnumTipoAviso.ALARMA
                                          && ac.SBA_DisparoAviso.Fecha >= cfg.FechaInicio && ac.SBA_DisparoAviso.Fecha < cfg.FechaFin
                                          && ac.IDTipoAccion == (int)BD.Enumerados.EnumTipoAccion.ACEPTAR
                                    select (double?)(ac.Fecha - ac.SBA_DisparoAviso.Fecha).TotalSeconds;

                // Average over double? yields null when no action matches, so the cast gives null
                // instead of throwing; fractional seconds are dropped, e.g. 90.8 becomes 90.
                int? TiempoAceptacionMedio = (int?)AceptacionAlarmas.Average();

                Res.Add(new Resultado {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDeAceptacionDeLasAlarmas,
                    Valor = CadenaTiempoSegundos(TiempoAceptacionMedio),
                    Comentario = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaQueEs_Etc,
                });

                // INFORME 3
                // Tiempo medio de atención de las alarmas
                var AtencionAlarmas = from ac in bd.SBA_AccionRealizadas
                                      where ac.SBA_DisparoAviso.SBA_Aviso.IDTipoAviso == (int)BD.Enumerados.EnumTipoAviso.ALARMA
                                            && ac.SBA_DisparoAviso.Fecha >= cfg.FechaInicio && ac.SBA_DisparoAviso.Fecha < cfg.FechaFin
                                            && ac.IDTipoAccion==(int)BD.Enumerados.EnumTipoAccion.ATENDER
                                      select (double?)(ac.Fecha - ac.SBA_DisparoAviso.Fecha).TotalSeconds;

                // Like the accept average, this filters on the trigger date, not the alarm
                // creation date. An alarm created before the window but triggered inside it is
                // counted here but not in TotalAlarmas.
                int? TiempoAtencionMedio = (int?)AtencionAlarmas.Average();

                Res.Add(new Resultado {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDeAtencionDeLasAlarmas,
                    Valor = CadenaTiempoSegundos(TiempoAtencionMedio),
                    Comentario = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaAtender_Etc,
                });

                // INFORME 4
                // Tiempo medio de finalización de las alarmas
                var FinalizacionAlarmas = from ac in bd.SBA_AccionRealizadas
                                          where ac.SBA_DisparoAviso.SBA_Aviso.IDTipoAviso == (int)BD.Enumerados.EnumTipoAviso.ALARMA
                                              && ac.SBA_DisparoAviso.Fecha >= cfg.FechaInicio && ac.SBA_DisparoAviso.Fecha < cfg.FechaFin
                                              && ac.IDTipoAccion == (int)BD.Enumerados.EnumTipoAccion.FINALIZAR
                                          select (double?)(ac.Fecha - ac.SBA_DisparoAviso.Fecha).TotalSeconds;

                // Same shape as the previous two averages, restricted to FINALIZAR actions.
                int? TiempoFinalizacionMedio = (int?)FinalizacionAlarmas.Average();

                Res.Add(new Resultado
                {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDeFinalizacionDeLasAlarmas,
                    Valor = CadenaTiempoSegundos(TiempoFinalizacionMedio),
                    Comentario = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaQueSe_Etc
                });

                // INFORME 5
                // Alarmas que se han finalizado de forma automática (el tipo de realizador es el sistema)
                int? AlarmasFinalizadasAutomaticamente = (from ac in bd.SBA_AccionRealizadas
                                                          where ac.SBA_DisparoAviso.SBA_Aviso.IDTipoAviso == (int)BD.Enumerados.EnumTipoAviso.ALARMA
                                                                && ac.SBA_DisparoAviso.Fecha >= cfg.FechaInicio && ac.SBA_DisparoAviso.Fecha < cfg.FechaFin
                                                                && ac.IDTipoAccion == (int)BD.Enumerados.EnumTipoAccion.FINALIZAR
                                                                && ac.IDTipoRealizador == (int)BD.Enumerados.EnumTipoRealizador.SISTEMA
                                                          select ac).Count();

                // Count never returns null, so only TotalAlarmas > 0 decides the branch; with no
                // alarms the value is "0". Example: 3 system finishes over 40 alarms gives
                // "3<BR>(7.50 %)" in the current culture's format. The "#,#" format prints nothing
                // for zero, so 0 finishes with alarms present shows only the bracketed 0.00 %.
                Res.Add(new Resultado {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_AlarmasCodificadasPorElSistema,
                    Valor = (AlarmasFinalizadasAutomaticamente.HasValue && TotalAlarmas > 0)
                            ? AlarmasFinalizadasAutomaticamente.Value.ToString("#,#") + "<BR>(" +
                              (AlarmasFinalizadasAutomaticamente.Value / (float)TotalAlarmas).ToString("P2") + ")"
                            : "0",
                    Comentario = Properties.Resources.ServicioNotificacionDeInformes_IndicaElNpmeroDeAlarmasQueHanSidoCodificadasPo_Etc
                });

                // INFORME 6
                // Alarmas que se han atendido de forma automática (el tipo de realizador es el sistema)
                int? AlarmasAceptadasAutomaticamente = (from ac in bd.SBA_AccionRealizadas
                                                        where ac.SBA_DisparoAviso.SBA_Aviso.IDTipoAviso == (int)BD.Enumerados.EnumTipoAviso.ALARMA
                                                              && ac.SBA_DisparoAviso.Fecha >= cfg.FechaInicio && ac.SBA_DisparoAviso.Fecha < cfg.FechaFin
                                                              && ac.IDTipoAccion == (int)BD.Enumerados.EnumTipoAccion.ATENDER
                                                              && ac.IDTipoRealizador == (int)BD.Enumerados.EnumTipoRealizador.SISTEMA
                                                        select ac).Count();
                // Same rule and formatting as the previous result, counting system ATENDER actions
                // instead of FINALIZAR ones.
                Res.Add(new Resultado {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_AlarmasAtendidasPorElSistema,
                    Valor = (AlarmasAceptadasAutomaticamente.HasValue && TotalAlarmas > 0)
                            ? AlarmasAceptadasAutomaticamente.Value.ToString("#,#") + "<BR>(" +
                              (AlarmasAceptadasAutomaticamente.Value / (float)TotalAlarmas).ToString("P2") + ")"
                            : "0",
                    Comentario = Properties.Resources.ServicioNotificacionDeInformes_IndicaElNpmeroDeAlarmasQueHanSidoAtendidasPorE_Etc
                });

                // INFORME 7
                int AlarmasPorCliente = 0;
                // Distinct client IDs among the window's alarms; being deferred, each Count()
                // below runs this query again.
                var IDClientes = (from a in Alarmas where a.IDTipoReferencia == (int)BD.Enumerados.EnumTipoReferencia.CLIENTE select a.IDReferencia).Distinct();
                if (IDClientes.Count() > 0)
                    AlarmasPorCliente = TotalAlarmas / IDClientes.Count();

                int TiempoProduccionDeAlarmas = 0;
                // The guard avoids dividing by zero; e.g. 86400 s over 40 alarms gives 2160 s, and
                // no alarms leaves 0.
                if (TotalAlarmas > 0)
                    TiempoProduccionDeAlarmas = SegundosPeriodo / TotalAlarmas;

                Res.Add(new Resultado {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_AlarmasPorCliente,
                    Valor = AlarmasPorCliente.ToString("#,0"),
                    Comentario = Properties.Resources.ServicioNotificacionDeInformes_MediaDeAlarmasPorClienteEnElPeriodo,
                });
                Res.Add(new Resultado {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_NDeClientesQueHanGeneradoAlarmas,
                    Valor = IDClientes.Count().ToString("#,0"),
                    Comentario = Properties.Resources.ServicioNotificacionDeInformes_NDeClientesQueHanGeneradoAlarmasDuranteElPerio_Etc
                });

                Res.Add(new Resultado {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioEntreAlarmas,
                    Valor = CadenaTiempoSegundos(TiempoProduccionDeAlarmas),
                    Comentario = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioEntreElQueOcurrenDosAlarmas
                });

                // Ten results are returned, in the order they were added.
                return Res;
            }
        }
    }
}
