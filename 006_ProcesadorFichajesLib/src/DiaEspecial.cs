/*
 * Holds, for one date, minute counters (theoretical and real, each with a companion factor value),
 * a flag for whether the real hours are valid, an hour type and a public Flexible flag. It has no
 * logic, so every value is whatever the caller last assigned.
 */
using System;

namespace ProcesadorFichajesLib
{
    public class DiaEspecial
    {
        private DateTime _Fecha;
        /// <summary>
        /// All minute counters start at 0, the validity flag and Flexible start at false, and the
        /// hour type starts as null until a caller sets them.
        /// </summary>
        private Int32 _MinutosTeoricos = 0;
        private Int32 _MinutosTeoricosFactor = 0;
        private Int32 _MinutosReales = 0;
        private Int32 _MinutosRealesFactor = 0;
        private bool _HoraRealesValidas = false;
        private TipoHora _TipoHora = null;
        public bool Flexible = false;

        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        public Int32 MinutosTeoricos
        {
            get { return _MinutosTeoricos; }
            set { _MinutosTeoricos = value; }
        }

        public Int32 MinutosTeoricosFactor
        {
            get { return _MinutosTeoricosFactor; }
            set { _MinutosTeoricosFactor = value; }
        }

        public Int32 MinutosReales
        {
            get { return _MinutosReales; }
            set { _MinutosReales = value; }
        }

        public Int32 MinutosRealesFactor
        {
            get { return _MinutosRealesFactor; }
            set { _MinutosRealesFactor = value; }
        }

        public bool HoraRealesValidas
        {
            get { return _HoraRealesValidas; }
            set { _HoraRealesValidas = value; }
        }

        public TipoHora TipoHora
        {
            get { return _TipoHora; }
            set { _TipoHora = value; }
        }

    }
}
