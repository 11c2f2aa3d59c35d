/*
 * Base for notification reports: a subclass supplies a title and, given a start and end date in
 * ParametrosInforme, returns rows of Resultado, each with a title, value and comment. The class
 * derives from PGObjetoSerializableXML. CadenaTiempoSegundos is a shared helper that turns a
 * second count into readable text for such values.
 */
using PelveBex;
using System;
using System.Collections.Generic;

namespace BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDeInformes.Clases
{
    public abstract class InformeDeServicioNotificacion : PGObjetoSerializableXML
    {
        public abstract string Titulo { get; }
        public class Resultado
        {
            public string Titulo { get; set; }
            public string Valor { get; set; }
            public string Comentario { get; set; }
        }
        public class ParametrosInforme
        {
            public DateTime FechaInicio { get; set; }
            public DateTime FechaFin { get; set; }
        }

        public abstract List<Resultado> Generar(ParametrosInforme cfg);

        /// <summary>
        /// Peels off whole hours, then whole minutes, keeping the remainder each time. For example,
        /// 3725 gives "1 h:", leaves 125, then "2 m:" leaves 5, giving "1 h:2 m:5 s". The
        /// comparisons are strict, so 60 yields "60 s". Null yields the not-applicable resource
        /// text in parentheses.
        /// </summary>
        public static string CadenaTiempoSegundos(int? tiempoMedioAceptacion)
        {
            string tiempo = "";
            if (tiempoMedioAceptacion == null) return "("+BellaTix.Properties.Resources.ServicioNotificacionDeInformes_NoAplica+")";

            if (tiempoMedioAceptacion > 3600)
            {
                tiempo += (tiempoMedioAceptacion / 3600).ToString() + " h:";
                tiempoMedioAceptacion = tiempoMedioAceptacion - (tiempoMedioAceptacion / 3600 * 3600);
            }

            if (tiempoMedioAceptacion > 60)
            {
                tiempo += (tiempoMedioAceptacion / 60).ToString() + " m:";
                tiempoMedioAceptacion = tiempoMedioAceptacion - (tiempoMedioAceptacion / 60 * 60);
            }

            tiempo += tiempoMedioAceptacion.ToString() + " s";
            
            return tiempo;
        }
    }
}
