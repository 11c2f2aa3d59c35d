using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using System.Xml.Serialization;
using System.ComponentModel;
using static PelveBex.GestorClase;

namespace BellaTix.SistemaAvisos
{
    /// <summary>
    /// XmlSerializer can only write and read, through a base-class reference, the subclasses listed
    /// here. A new schedule type must be added to this list or serializing it fails.
    /// </summary>
    [XmlInclude(typeof(SAProgramacionAviso_Inmediato))]
    [XmlInclude(typeof(SAProgramacionAviso_FechasEspecificas))]
    [XmlInclude(typeof(SAProgramacionAviso_Periodico))]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public abstract class SAProgramacionAviso : PGObjetoSerializableXML
    {
        private DateTime? _UltimaFechaDisparo;

        /// <summary>
        /// Indica cuál es la siguiente fecha de disparo programada. Esta función no
        /// produce efectos colaterales en la programación.
        /// </summary>
        /// <returns></returns>
        public abstract DateTime? SiguienteFechaDisparo();

        /// <summary>
        /// Finaliza la programación.
        /// </summary>
        public abstract void Finalizar();

        /// <summary>
        /// Fecha en la que se ha producido el último disparo.
        /// </summary>
        public DateTime? UltimaFechaDisparo
        {
            get { return _UltimaFechaDisparo; }
            set { _UltimaFechaDisparo = value; }
        }
        
        /// <summary>
        /// Indica si la programación sigue viva o no.
        /// </summary>
        public bool Vivo
        {
            // Alive means a next date exists, not that the date has arrived. An immediate schedule
            // is therefore alive until its first firing.
            get { return SiguienteFechaDisparo() != null; }
        }

        /// <summary>
        /// Determina si la programación debe dispararse en estos momentos.
        /// </summary>
        /// <returns></returns>
        public bool DebeDisapararse()
        {
            // DateTime comparison ignores DateTime.Kind, so stored dates are compared with the
            // local clock as plain values.
            var fechaDisparo = SiguienteFechaDisparo();

            if (fechaDisparo == null) return false;

            return (DateTime.Now >= fechaDisparo.Value);
        }

        /// <summary>
        /// Dispara el mensaje de la programación. Es decir: le establece como
        /// fecha de último disparo la que le toque según su propia programación.
        /// </summary>
        public void Disparar()
        {
            // This stores the scheduled date, not the current time, so the next period counts from
            // the schedule. A daily 08:00 notice fired at 08:03 stores 08:00 and fires next at
            // 08:00 the following day. For the immediate type the scheduled date is the current
            // time.
            if (!Vivo) return;
            _UltimaFechaDisparo = SiguienteFechaDisparo();
        }        
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SAProgramacionAviso_Inmediato : SAProgramacionAviso
    {
        public override DateTime? SiguienteFechaDisparo()
        {
            // Fires exactly once. Returning DateTime.Now makes DebeDisapararse true at once. After
            // Disparar sets UltimaFechaDisparo this returns null, and the schedule is no longer
            // alive.
            if (UltimaFechaDisparo == null) return DateTime.Now;
            else return null;
        }
        
        /// <summary>
        /// There is nothing to cut short, so an immediate notice that has not fired yet stays
        /// alive.
        /// </summary>
        public override void Finalizar()
        { }
    }

    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SAProgramacionAviso_FechasEspecificas : SAProgramacionAviso
    {
        private List<DateTime> _FechasEspecificas = new List<DateTime>();

        public List<DateTime> FechasEspecificas
        {
            get { return _FechasEspecificas; }
            set { _FechasEspecificas = value; }
        }

        public override DateTime? SiguienteFechaDisparo()
        {
            if (_FechasEspecificas.Count == 0) return null;

            // A sorted copy is made on every call, so the stored list may be in any order and is
            // left unchanged.
            var fechasOrdenadas = (from f in _FechasEspecificas orderby f select f).ToList();

            if (UltimaFechaDisparo == null)
                return fechasOrdenadas[0];

            for (int i = 0; i < fechasOrdenadas.Count(); i++)
            {
                // The strict comparison skips dates equal to the last firing, so duplicate dates
                // fire only once. Null is returned once every date is at or before the last
                // firing.
                if (UltimaFechaDisparo < fechasOrdenadas[i])
                    return fechasOrdenadas[i];
            }

            return null;
        }

        /// <summary>
        /// Esta función elimina todas las fechas anteriores que quedan por dispararse de la programación.
        /// </summary>
        public override void Finalizar()
        {
            // This also drops a date equal to now. When nothing later remains, the list is empty
            // and the schedule is no longer alive.
            _FechasEspecificas.RemoveAll(f => f <= DateTime.Now);
        }
    }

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
            Años,
        }

        /// <summary>
        /// The range starts at construction time with no end. A new periodic schedule therefore
        /// first fires at once and never stops on its own.
        /// </summary>
        private PGRangoFecha _RangoFechas = new PGRangoFecha(DateTime.Now, null);        
        private int _Periodicidad = 1;
        private SATipoPeriodicidad _TipoPeriodicidad = SATipoPeriodicidad.Dias;
        private List<DayOfWeek> _DiasSemana = new List<DayOfWeek>();

        [FormatoFecha(PGFormatoFecha.Todo)]
        public PGRangoFecha RangoFechas
        {
            get { return _RangoFechas; }
            set { _RangoFechas = value; }
        }
        
        public int Periodicidad
        {
            get { return _Periodicidad; }
            set
            {
                if (value < 1) throw new ArgumentOutOfRangeException("La periodicidad no puede ser menor que uno.");
                _Periodicidad = value;
            }
        }

        public SATipoPeriodicidad TipoPeriodicidad
        {
            get { return _TipoPeriodicidad; }
            set { _TipoPeriodicidad = value; }
        }

        public List<DayOfWeek> DiasSemana
        {
            get { return _DiasSemana; }
            set { _DiasSemana = value; }
        }
        
        /// <summary>
        /// Until the first firing, the next date is Desde whatever the period type. Hasta is
        /// inclusive: a computed date equal to Hasta still fires. A null UltimaFechaDisparo makes
        /// the lifted comparison with Hasta false.
        /// </summary>
        public override DateTime? SiguienteFechaDisparo()
        {
            // Miramos si estamos fuera de rango
            if ((_RangoFechas.Hasta != null) && (UltimaFechaDisparo > _RangoFechas.Hasta.Value)) return null;
            if (_Periodicidad < 1) return null;
            if (_RangoFechas.EsNulo) return null;

            // el valor inicial es "Desde"
            DateTime? fechaSiguiente = _RangoFechas.Desde.Value;

            // Si no hay un antiguo valor, devolvemos "Desde". En caso contrario calculamos el siguiente valor
            if (UltimaFechaDisparo == null) return ((_RangoFechas.Hasta != null) && (_RangoFechas.Hasta.Value < fechaSiguiente)) ? null : fechaSiguiente;

            // Later dates step from the last firing, not from Desde. Desde 1 Jan 09:00 with Dias
            // and a period of 2 gives 1 Jan, 3 Jan, 5 Jan, all at 09:00.
            fechaSiguiente = UltimaFechaDisparo.Value;

            // calculamos la próxima fecha de disparo.

            switch (_TipoPeriodicidad)
            {
                case SATipoPeriodicidad.Segundos: fechaSiguiente = fechaSiguiente.Value.AddSeconds(_Periodicidad); break;
                case SATipoPeriodicidad.Minutos: fechaSiguiente = fechaSiguiente.Value.AddMinutes(_Periodicidad); break;
                case SATipoPeriodicidad.Horas: fechaSiguiente = fechaSiguiente.Value.AddHours(_Periodicidad); break;
                case SATipoPeriodicidad.Dias: fechaSiguiente = fechaSiguiente.Value.AddDays(_Periodicidad); break;
                case SATipoPeriodicidad.Semanas: fechaSiguiente = fechaSiguiente.Value.AddDays(_Periodicidad * 7); break;
                // AddMonths clamps to the last day of the month, and the next step starts from
                // there. A monthly schedule from 31 Jan gives 28 Feb (29 in a leap year), then 28
                // Mar.
                case SATipoPeriodicidad.Meses: fechaSiguiente = fechaSiguiente.Value.AddMonths(_Periodicidad); break;
                case SATipoPeriodicidad.Años: fechaSiguiente = fechaSiguiente.Value.AddYears(_Periodicidad); break;
                // Periodicidad is ignored here. The date advances one day at a time, keeping its
                // time of day, until its weekday is listed. The empty-list check prevents an
                // endless loop; with a valid listed weekday the loop ends within seven steps.
                case SATipoPeriodicidad.DiasSemana:
                    if (_DiasSemana.Count == 0) return null;
                    do
                    {
                        fechaSiguiente = fechaSiguiente.Value.AddDays(1);
                        // Hasta is checked inside the loop because this case returns before the
                        // range check at the end.
                        if (_RangoFechas.Hasta != null && fechaSiguiente > _RangoFechas.Hasta.Value) return null;
                    } while (!_DiasSemana.Contains(fechaSiguiente.Value.DayOfWeek));
                    return fechaSiguiente.Value;
            }

            // si la última fecha es mayor que el rango, no hay más fechas de disparo. 
            if ((_RangoFechas.Hasta != null) && (_RangoFechas.Hasta.Value < fechaSiguiente)) return null;

            // Si no, devolvemos la fecha programada
            return fechaSiguiente;
        }

        public override void Finalizar()
        {
            // This caps the range at the current moment. A next date computed from an earlier
            // firing that falls after now is then rejected by the Hasta checks.
            _RangoFechas.Hasta = DateTime.Now;
        }
    }
}
