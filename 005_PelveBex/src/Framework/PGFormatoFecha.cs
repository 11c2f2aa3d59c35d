using System;

namespace PelveBex
{
    /// <summary>How a date is shown; PGUtilidades.FormatoDePGFormatoFecha gives its format string.</summary>
    public enum PGFormatoFecha
    {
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
        Mes_A,
        Dia_Mes,
        DiaSemana,
        NombreDiaSemanaDdMm,
        FechaHoraMinuto,
        FechaHTML,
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
    public class PGRangoFecha
    {
        public PGRangoFecha() { }

        public PGRangoFecha(DateTime? fechaInicio, DateTime? fechaFin)
        {
            FechaInicio = fechaInicio;
            FechaFin = fechaFin;
        }

        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
    }
}
