/*
 * Describes a punch as it was actually recorded: its date, incidence type, an untyped parameter,
 * and disabled and manual flags. Its entry and exit tests, action, hour type and colour all come
 * from the incidence type, with fixed fallbacks when no incidence type is set. FichajeTeorico
 * derives from this class, so these helpers also serve scheduled punches.
 */
using System;

namespace ProcesadorFichajesLib
{
    public class FichajeReal
    {
        private int _Identificador = 0;
        private DateTime _Fecha = DateTime.MinValue;
        private TipoIncidencia _TipoIncidencia = null;
        private object _Parametro = null;
        private bool _Deshabilitado = false;
        private bool _EsManual = false;

        public int Identificador
        {
            get { return _Identificador; }
            set { _Identificador = value; }
        }  

        public virtual DateTime Fecha
        {
            get { return _Fecha; }
            set {_Fecha = value; }
        }

        public TipoIncidencia TipoIncidencia
        {
            get { return _TipoIncidencia; }
            set { _TipoIncidencia = value; }
        }

        public object Parametro
        {
            get { return _Parametro; }
            set { _Parametro = value; }
        }

        public bool Deshabilitado
        {
            get { return _Deshabilitado; }
            set { _Deshabilitado = value; }
        }

        public bool EsManual
        {
            get { return _EsManual; }
            set { _EsManual = value; }
        }

        public FichajeReal()
        {
            Identificador = 0;
        }

        /// <summary>
        /// A punch without an incidence type is never an entry; otherwise both Entrada and
        /// InicioPeriodo count as one.
        /// </summary>
        public bool MarcaEntrada()
        {
            if (_TipoIncidencia == null)
            {
                return false;
            }
            else
            {
                return (TipoIncidencia.TipoAccion.Entrada == _TipoIncidencia.Accion) ||
                        (_TipoIncidencia.Accion == TipoIncidencia.TipoAccion.InicioPeriodo);
            }            
        }

        /// <summary>
        /// Mirrors MarcaEntrada for Salida and FinPeriodo, returning false when there is no
        /// incidence type.
        /// </summary>
        public bool MarcaSalida()
        {
            if (_TipoIncidencia == null)
            {
                return false;
            }
            else
            {
                return (TipoIncidencia.TipoAccion.Salida == _TipoIncidencia.Accion) ||
                        (TipoIncidencia.TipoAccion.FinPeriodo == _TipoIncidencia.Accion);
            }
        }

        /// <summary>
        /// Without an incidence type the action falls back to AccionPorDefecto instead of failing.
        /// </summary>
        public TipoIncidencia.TipoAccion TipoAccion
        {
            get
            {
                if (_TipoIncidencia == null)
                    return TipoIncidencia.TipoAccion.AccionPorDefecto;
                return _TipoIncidencia.Accion;
            }
        }

        public TipoHora TipoHora
        {
            get 
            {
                if (_TipoIncidencia == null)
                    return null;
                return _TipoIncidencia.TipoHora;
            }
        }

        /// <summary>
        /// indice selects a colour from the incidence type, and FichajeProcesado passes 0 for
        /// correct punches and 1 for pending ones. Without an incidence type the result is pure red
        /// (255, 0, 0).
        /// </summary>
        public System.Drawing.Color GetColor(int indice)
        {
            if (TipoIncidencia == null)
                return System.Drawing.Color.FromArgb(255, 0, 0);

            return TipoIncidencia.GetColor(indice).Value;
        }
        
    }
}
