using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;
using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SAProgramacionAviso_Periodico : SAProgramacionAviso
    {
        public enum SATipoPeriodicidad
        {
            Segundos,
            Minutos,
            Horas,
            Dias,
            DiasSemana,
            Semanas,
            Meses,
            Años
        }

        /// <summary>
        /// By default the range starts when the object is built and has no end.
        /// </summary>
        private PGRangoFecha _RangoFechas = new PGRangoFecha(DateTime.Now, null);

        private int _Periodicidad = 1;
        private SATipoPeriodicidad _TipoPeriodicidad = SATipoPeriodicidad.Dias;
        private List<DayOfWeek> _DiasSemana = new List<DayOfWeek>();

        [FormatoFecha(PGFormatoFecha.FormatoPersonalizadoDestino)]
        public PGRangoFecha RangoFechas
        {
            get
            {
                return _RangoFechas;
            }
            set
            {
                _RangoFechas = value;
            }
        }

        public int Periodicidad
        {
            get
            {
                return _Periodicidad;
            }
            set
            {
                if (value < 1) throw new ArgumentOutOfRangeException("La periodicidad no puede ser menor que uno.");
                _Periodicidad = value;
            }
        }
        public SATipoPeriodicidad TipoPeriodicidad
        {
            get
            {
                return _TipoPeriodicidad;
            }
            set
            {
                _TipoPeriodicidad = value;
            }
        }
        public List<DayOfWeek> DiasSemana
        {
            get
            {
                return _DiasSemana;
            }
            set
            {
                _DiasSemana = value;
            }
        }

        // Atributos para gestionar lo del día de semana para el que se dispara
        private int numSemanaDia;
        private bool cogerSoloElXDiaDeLaSemana;

        public bool CogerSoloElXDiaDeLaSemana
        {
            get
            {
                return cogerSoloElXDiaDeLaSemana;
            }
            set
            {
                cogerSoloElXDiaDeLaSemana = value;
                // Records which occurrence of its weekday the range start is, e.g. 2 for the
                // second Tuesday. It is computed only here, so RangoFechas.Desde must be set and
                // non-null first. Changing Desde afterwards does not refresh it.
                numSemanaDia = GetWeekdayNumber(RangoFechas.Desde.Value);
            }
        }

        /// <summary>
        /// The first firing is the range start. Each later firing is derived from the previous one,
        /// and null means the schedule is exhausted or out of range.
        /// </summary>
        public override DateTime? SiguienteFechaDisparo()
        {
            // Si la fecha actúal del disparo es vencida, no se dispara
            if (_RangoFechas.Hasta != null && UltimaFechaDisparo != null)
                if (UltimaFechaDisparo > _RangoFechas.Hasta)
                    return null;

            // Solo si rango válido y periodicidad válida
            if (_Periodicidad < 1) return null;
            if (_RangoFechas.EsNulo) return null;
            if (_RangoFechas.Hasta < _RangoFechas.Desde) return null;

            // Para disparar el inicio del rango
            DateTime dt = _RangoFechas.Desde.Value;
            if (UltimaFechaDisparo == null)
            {
                return dt;
            }

            // Aplicación de la periodicidad
            dt = UltimaFechaDisparo.Value; // Fecha del último disparo

            // Calcula la fecha del próximo disparo basado en el último disparo
            if (_TipoPeriodicidad == SATipoPeriodicidad.Segundos)
                dt = dt.AddSeconds(_Periodicidad);
            else if (_TipoPeriodicidad == SATipoPeriodicidad.Minutos)
                dt = dt.AddMinutes(_Periodicidad);
            else if (_TipoPeriodicidad == SATipoPeriodicidad.Horas)
                dt = dt.AddHours(_Periodicidad);
            else if (_TipoPeriodicidad == SATipoPeriodicidad.Dias)
                dt = dt.AddDays(_Periodicidad);
            else if (_TipoPeriodicidad == SATipoPeriodicidad.Semanas)
                dt = dt.AddDays(_Periodicidad * 7);
            else if (_TipoPeriodicidad == SATipoPeriodicidad.Meses && !CogerSoloElXDiaDeLaSemana)
                dt = dt.AddMonths(_Periodicidad);
            // Gestión de que nos llegue el día
            else if (_TipoPeriodicidad == SATipoPeriodicidad.Meses && CogerSoloElXDiaDeLaSemana)
            {
                // Months to jump. If the last firing fell on a different occurrence number (the
                // fallback below), one month fewer is added, because that fallback already moved
                // into the next month.
                int aumento = _Periodicidad;
                // Si el UltimoDisparo no está en la misma semana del mes... presto en el día en que se planifica inicialmente...
                if (GetWeekdayNumber(dt) != numSemanaDia)
                {
                    aumento--;
                }

                DateTime? nuevaFecha = GetNthWeekdayOfMonth(dt.AddMonths(aumento), numSemanaDia, dt.DayOfWeek);

                if (nuevaFecha == null)
                {
                    // Si ese mes no tiene ese día de la semana en esa posición, se toma el primero del mes siguiente.
                    nuevaFecha = GetNthWeekdayOfMonth(dt.AddMonths(aumento + 1), 1, dt.DayOfWeek);
                }

                dt = nuevaFecha.Value + dt.TimeOfDay;
            }
            else if (_TipoPeriodicidad == SATipoPeriodicidad.Años)
                dt = dt.AddYears(_Periodicidad);
            else if (_TipoPeriodicidad == SATipoPeriodicidad.DiasSemana)
            {
                // With no weekdays selected, this kind never fires again.
                if (_DiasSemana.Count == 0) return null;

                // Se avanza en fecha hasta topar con un día seleccionado en una de las banderas
                do
                {
                    // Steps at least one day, so the same day never fires twice. The time of day
                    // of the last firing is kept.
                    dt = dt.AddDays(1);
                    if (_RangoFechas.Hasta != null && dt > _RangoFechas.Hasta.Value) return null;
                }
                while (!_DiasSemana.Contains(dt.DayOfWeek));
                // Returns early because the loop has already applied the Hasta limit.
                return dt;
            }

            // Comprobaciones de disparo válido
            if (_RangoFechas.Hasta != null && _RangoFechas.Hasta.Value < dt) return null;

            return dt;
        }

        public override void Finalizar()
        {
            // Se cierra el rango en la fecha actual
            _RangoFechas.Hasta = DateTime.Now;
        }

        /// <summary>
        /// Returns the n-th (1-based) day of dt's month that falls on weekday, at midnight, or null
        /// if the month has fewer. Example: asking for the fifth Monday in a month with four
        /// Mondays gives null.
        /// </summary>
        private DateTime? GetNthWeekdayOfMonth(DateTime dt, int n, DayOfWeek weekday)
        {
            var days = Enumerable.Range(1, DateTime.DaysInMonth(dt.Year, dt.Month))
                             .Select(day => new DateTime(dt.Year, dt.Month, day))
                             .Where(day => day.DayOfWeek == weekday)
                             .OrderBy(day => day.Day);

            int index = n - 1;
            if (index >= 0 && index < days.Count())
            {
                return days.ElementAt(index);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 1-based occurrence of dt's weekday within its month. Example: if days 1, 8 and 15 share
        /// a weekday, the 15th gives 3.
        /// </summary>
        private int GetWeekdayNumber(DateTime dt)
        {
            return Enumerable.Range(1, DateTime.DaysInMonth(dt.Year, dt.Month))
                             .Select(day => new DateTime(dt.Year, dt.Month, day))
                             .Where(day => day.DayOfWeek == dt.DayOfWeek)
                             .Select(day => day.Day)
                             .OrderBy(day => day)
                             .ToList()
                             .IndexOf(dt.Day) + 1;
        }
    }
}
