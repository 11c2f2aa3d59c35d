using InterfazBD;
using PelveBex;
using System;
using System.Collections.Generic;

namespace BellaTix.ServicioNotificacionDeInformes
{
    /// <summary>
    /// Clase abstracta para definir un informe para el servicio de notificación de informes
    /// El informe basico se compone de uno o varios textos y un título
    /// </summary>
    public abstract class InformeDeServicioNotificacion : PGObjetoSerializableXML
    {
        /// <summary>
        /// Titulo del informe
        /// </summary>
        public abstract string Titulo { get; }

        /// <summary>
        /// Builds the rows of the report for the period given in cfg. Each row has a title, a value
        /// and a comment.
        /// </summary>
        public abstract List<Resultado> Generar(ParametrosInforme cfg);

        public class ParametrosInforme
        {
            public DateTime FechaInicio { get; set; }
            public DateTime FechaFin { get; set; }
        }
        public class Resultado
        {
            /// <summary>
            /// Titulo del resultado. Ej: accesos
            /// </summary>
            public string Titulo { get; set; }

            /// <summary>
            /// Valor del resultado. Ej: 1200 accesos
            /// </summary>
            public string Valor { get; set; }

            public string Comentario { get; set; }
        }

        #region Cadenas

        /// <summary>
        /// Formats a number of seconds, whatever it measures. For example, 3725 gives "1 h:2 m:5 s"
        /// and 45 gives "45 s". Null gives the "not applicable" text in brackets.
        /// </summary>
        public static string CadenaTiempoSegundos(int? tiempoMedioAceptacion)
        {
            string res = "";
            if (tiempoMedioAceptacion == null)
            {
                return "(" + Properties.Resources.ServicioNotificacionDeInformes_NoAplica + ")";
            }

            if (tiempoMedioAceptacion > 3600)
            {
                res += tiempoMedioAceptacion / 3600 + " h:";
                tiempoMedioAceptacion = tiempoMedioAceptacion - (tiempoMedioAceptacion / 3600 * 3600);
            }
            if (tiempoMedioAceptacion > 60)
            {
                res += tiempoMedioAceptacion / 60 + " m:";
                tiempoMedioAceptacion = tiempoMedioAceptacion - (tiempoMedioAceptacion / 60 * 60);
            }
            res += tiempoMedioAceptacion + " s";
            return res;
        }
        #endregion
    }
}
