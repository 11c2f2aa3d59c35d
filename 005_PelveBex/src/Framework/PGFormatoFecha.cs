/*
 * Lists the ways a date can be formatted and defines a nullable date range with a check for having
 * no bounds at all.
 */
using System;

namespace PelveBex
{
    /// <summary>How a date is shown; PGUtilidades.FormatoDePGFormatoFecha gives its format string.</summary>
    public enum PGFormatoFecha
    {
        /// <summary>
        /// Members take implicit values from 0 in declaration order, so inserting or reordering one
        /// changes the number of every member after it.
        /// </summary>
        Fecha,
        Hora,
        FechaHoraCompleta,
        Fecha_Hora,
        Fecha_Hora_Segundo,
        Fecha_Hora_Segundo_Milisegundo,
        Hora_Minuto,
        Hora_Segundo,
        Hora_Segundo_Milisegundo,
        Hora_Minutos_Segundos,
        hh_mm,
        HorasYminutos,
        Horas,
        Mes,
        Mes_Año,
        Año,
        Dia_Mes,
        DiaSemana,
        NombreDiaSemanaDdMm,
        FechaHoraMinuto,
        FechaHTML,
        FechaHTML5,
        FechaConFormato,
        fechaConMinutosYSegundos,
        FechaHoraCompleto,
        DiaPlanta,
        FormatoPersonalizadoDestino,
        FormatoPersonalizadoOrigenPresentacion,
        dd_MM_yyyy,
        ddMMyyyy,
        ddMMyyHm,
        DD_MM_YYYY,
        AAAAMMDD,
        FechaHoraDdMmYyyy_hhmmss,
        SoloFecha,
        Todo,
    }

    /// <summary>A period between two dates, both included.</summary>
    [Serializable]
    public struct PGRangoFecha
    {
        public PGRangoFecha() { }

        public PGRangoFecha(DateTime? desde, DateTime? hasta)
        {
            Desde = desde;
            Hasta = hasta;
        }

        public DateTime? Desde { get; set; }
        public DateTime? Hasta { get; set; }
        /// <summary>
        /// True only when both ends are null, so a range with just one end set is not null; the
        /// parameterless constructor and the default value both give true.
        /// </summary>
        public bool EsNulo { get { return Desde == null && Hasta == null; } }
    }
}
