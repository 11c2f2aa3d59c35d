using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using PelveBex;

namespace BellaTix.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SAProgramacionAviso_FechasEspecificas : SAProgramacionAviso
    {
        private List<DateTime> _FechasEspecificas = new List<DateTime>();

        public List<DateTime> FechasEspecificas
        {
            get
            {
                return _FechasEspecificas;
            }
            set
            {
                _FechasEspecificas = value;
            }
        }

        /// <summary>
        /// Dates are sorted on every call, so the stored list may be in any order. Only dates
        /// strictly after the last firing count, so duplicates fire once. Example: dates 5, 1, 3
        /// with last firing 3 gives 5.
        /// </summary>
        public override DateTime? SiguienteFechaDisparo()
        {
            // Si no hay elementos, convencionalmente no hay siguiente fecha de disparo
            if (_FechasEspecificas.Count == 0)
                return null;

            // Ordenamos las fechas de menor a mayor
            var fechas = _FechasEspecificas.OrderBy(f => f).ToList();

            // Si no se ha disparado nunca, se devuelve la primera
            if (UltimaFechaDisparo == null)
            {
                return fechas[0];
            }

            // Si no, se devuelve la siguiente una a una
            for (int i = 0; i < fechas.Count(); i++)
            {
                if (UltimaFechaDisparo < fechas[i])
                {
                    return fechas[i];
                }
            }

            // Todos los disparos han sido lanzados
            return null;
        }

        /// <summary>
        /// Removes every date up to now. Later dates stay and can still fire.
        /// </summary>
        public override void Finalizar()
        {
            _FechasEspecificas.RemoveAll(f => { return (f <= DateTime.Now); });
        }
    }
}
