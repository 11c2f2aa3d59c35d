/*
 * Builds the task section of a notification report for the window from FechaInicio up to but not
 * including FechaFin. It returns two results: a summary of tasks created in the window, split into
 * finished, pending and late, and the mean seconds from a task trigger to its REALIZAR action. All
 * queries share one data context, disposed on return.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Clases
{
    public class InformeDeServicioNotificacion_Tareas : InformeDeServicioNotificacion
    {
        public override string Titulo => Properties.Resources.ServicioNotificacionDeInformes_GestionDeTareas;

        public override List<Resultado> Generar(ParametrosInforme cfg)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                List<Resultado> Res = new List<Resultado>();

                // Avisos
                var Avisos = from a in bd.SBA_Avisos
                              where a.IDTipoAviso == (int)BD.Enumerados.EnumTipoAviso.TAREA
                                    && a.FechaCreacion >= cfg.FechaInicio && a.FechaCreacion < cfg.FechaFin
                              select a;

                int TotalTareas = Avisos.Count();
                // Plain ToString here, so these counts have no thousands grouping.
                int TotalTareasFinalizadas = Avisos.Where(a => a.Vivo == false).Count();  // Tareas que ya están finalizadas
                int TotalTareasPendientesDeFinalizar = Avisos.Where(a => a.Vivo == true).Count(); // Tareas que todavía estan pendientes de ser finalizadas
                // This counts actions, not tasks: every action, across all triggers of the
                // window's tasks, whose expected end is at or before its own date. A task with two
                // such actions adds 2.
                int TotalTareasFinalizadasFueraDeHoraPrevista = (from a in Avisos
                                                                 from d in a.SBA_DisparoAvisos
                                                                 from t in d.SBA_AccionRealizadas
                                                                 where t.FechaFinEsperada != null && t.FechaFinEsperada <= t.Fecha
                                                                 select t).Count();

                // INFORME 1
                Resultado R = new Resultado {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_TareasGeneradas,
                    Valor = TotalTareas.ToString(),
                    Comentario = "- " + Properties.Resources.ServicioNotificacionDeInformes_TotalTareas + ": " + TotalTareas.ToString() +
                                 "<BR>- " + Properties.Resources.ServicioNotificacionDeInformes_TareasFinalizadas + ": " + TotalTareasFinalizadas.ToString() +
                                 "<BR>- " + Properties.Resources.ServicioNotificacionDeInformes_TareasSinFinalizar + ": " + TotalTareasPendientesDeFinalizar.ToString() +
                                 "<BR>- " + Properties.Resources.ServicioNotificacionDeInformes_TareasFinalizadasFueraDeSuHoraPrevista + ": " + TotalTareasFinalizadasFueraDeHoraPrevista.ToString()
                };
                Res.Add(R);

                // INFORME 2
                // Tiempo medio de realización de las tareas
                var AceptacionAlarmas = from ac in bd.SBA_AccionRealizadas
                                        where ac.SBA_DisparoAviso.SBA_Aviso.IDTipoAviso == (int)BD.Enumerados.EnumTipoAviso.TAREA
                                              && ac.SBA_DisparoAviso.Fecha >= cfg.FechaInicio && ac.SBA_DisparoAviso.Fecha < cfg.FechaFin
                                              && ac.IDTipoAccion == (int)BD.Enumerados.EnumTipoAccion.REALIZAR
                                        select (double?)(ac.Fecha - ac.SBA_DisparoAviso.Fecha).TotalSeconds;

                // Null when no REALIZAR action matches; fractional seconds are truncated by the
                // cast.
                int? TiempoAceptacionMedio = (int?)AceptacionAlarmas.Average();

                R = new Resultado {
                    Titulo = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDeRealizacionDeLasTareas,
                    Valor = CadenaTiempoSegundos(TiempoAceptacionMedio),
                    Comentario = Properties.Resources.ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeCreaUnaTareaHastaQueEstaE_Etc,
                };
                Res.Add(R);

                return Res;
            }
        }
    }
}
