/*
 * Reports occupancy for every service in PLA_ServicioPlazas, one Resultado each. For every service
 * it calls database functions for the number of periods in the window and the occupancy rows. It
 * then expresses the rows that have a client as a percentage of those periods.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Clases
{
    public class InformeDeServicioNotificacion_Plazas : InformeDeServicioNotificacion
    {
        public override string Titulo => Properties.Resources.ServicioNotificacionDeInformes_GestionDePlazas;

        public override List<Resultado> Generar(ParametrosInforme cfg)
        {
            using (BD.BDDataContext bd = new BD.BDDataContext())
            {
                List<Resultado> Res = new List<Resultado>();

                // Informe de ocupación de todos los servicios del sistema
                var Servicios = bd.PLA_ServicioPlazas;
                foreach (var Serv in Servicios)
                {
                    var Informe = new Resultado {
                        Titulo = Properties.Resources.ServicioNotificacionDeInformes_Servicio + ": " + Serv.Nombre + " - " + Properties.Resources.ServicioNotificacionDeInformes_Ocupacion,
                        Comentario = Properties.Resources.ServicioNotificacionDeInformes_PorcentajeDeOcupacionTotalDuranteElPeriodo
                    };
                    // The function result is cast to int before use.
                    int TotalPeriodos = (int)bd.PLA_TotalPeriodosServicio(Serv.ID, cfg.FechaInicio, cfg.FechaFin);
                    var ClientesAtendidos = bd.PLA_LeerOcupacionServicio(Serv.ID, cfg.FechaInicio, cfg.FechaFin);
                    // Occupancy rows with a null IDCliente are left out of the numerator.
                    int ClientesAtendidosCorrectamente = ClientesAtendidos.Where(o => o.IDCliente != null).Count();

                    // With no periods the value is the "not applicable" text instead of a division
                    // by zero.
                    if (TotalPeriodos == 0)
                    {
                        Informe.Valor = "(" + Properties.Resources.ServicioNotificacionDeInformes_NoAplica + ")";
                    }
                    else
                    {
                        // Float division, e.g. 45 rows with a client over 60 periods gives 75.00
                        // %.
                        Informe.Valor = (ClientesAtendidosCorrectamente / (float)TotalPeriodos).ToString("P2");
                    }
                    Res.Add(Informe);
                }
                
                return Res;
            }
        }
    }
}
