/*
 * Represents one punch after processing, pairing a scheduled punch (Teorico) with an actual one
 * (Real) and recording the resulting state, notification, optional manual relation and dates.
 * Derived properties read through to those two punches, preferring Teorico when both exist. They
 * tell whether the punch marks an entry or exit, which display colour applies, and whether it is
 * programmed, done, manual, disabled or visible. Each instance takes its Identificador from the
 * counter in the ObjetoProcesado base when it is constructed.
 */
using System;

namespace ProcesadorFichajesLib
{
    public class FichajeProcesado : ObjetoProcesado
    {
        private DateTime _Fecha = DateTime.MinValue;
        private TipoIncidencia _TipoIncidencia = null;
        private TipoHora _TipoHora = null;
        private TipoIncidencia.TipoAccion _TipoAccion;
        private FichajeTeorico _Teorico = null;
        private FichajeReal _Real = null;
        /// <summary>
        /// A new instance starts as NoRealizado with no notification, and the constructor sets the
        /// same starting values again.
        /// </summary>
        private TipoEstado _Estado = TipoEstado.NoRealizado;
        private TipoNotificacion _Notificacion = TipoNotificacion.Ninguna;
        private RelacionFichajes _RelacionManual = null;
        private DateTime _FechaReferencia = DateTime.MinValue;

        public enum TipoEstado
        {
            Correcto,
            NoRealizado,
            Pendiente,
            Incoherente,
            Deshabilitado,
            CumpleTeorico
        }

        public enum TipoNotificacion
        {
            Ninguna,
            FichajeRealizado,           //Obligatorios realizados.
            FichajeFueraPrograma,       //Se ha realizado un fichaje que no esta programado.
            FichajeNoRealizado,         //NO se ha realizado un fichaje obligatorio y ha pasado el margen de realizacion.
            FichajeIncoherente          //Se ha realizado un fichaje incoherente (entrada en vez de salida).
        }

        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        public TipoIncidencia TipoIncidencia
        {
            get { return _TipoIncidencia; }
            set {_TipoIncidencia = value; }
        }

        public TipoHora TipoHora
        {
            get { return _TipoHora; }
            set { _TipoHora = value; }
        }        

        public TipoIncidencia.TipoAccion TipoAccion
        {
            get { return _TipoAccion; }
            set { _TipoAccion = value; }
        }
        
        public FichajeTeorico Teorico
        {
            get { return _Teorico; }
            set { _Teorico = value; }
        }
        
        public FichajeReal Real
        {
            get { return _Real; }
            set { _Real = value; }
        }

        public TipoEstado Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        public TipoNotificacion Notificacion
        {
            get { return _Notificacion; }
            set {_Notificacion = value; }
        }

        public RelacionFichajes RelacionManual
        {
            get { return _RelacionManual; }
            set { _RelacionManual = value; }
        }

        /// <summary>
        /// True only when a real punch is attached and that punch is flagged as manual, so it is
        /// false when there is no real punch.
        /// </summary>
        public bool EsManual
        {
            get { return ((Real != null) && (Real.EsManual)); }
        }

        /// <summary>
        /// Returns 0 when there is no theoretical punch, otherwise the IdFichajesTeoricos value
        /// carried by the theoretical punch.
        /// </summary>
        public int IdFichajesTeoricos
        {
            get 
            {
                if (_Teorico == null)
                    return 0;
                else
                    return _Teorico.IdFichajesTeoricos;
            }
        }

        public FichajeProcesado()
        {
            _Teorico = null;
            _Real = null;
            _Estado = TipoEstado.NoRealizado;
            _Notificacion = TipoNotificacion.Ninguna;
            _RelacionManual = null;
        }

        /// <summary>
        /// Uses the theoretical punch when present and falls back to the real one, so at least one
        /// of them must be assigned. Entrada and InicioPeriodo both count as an entry.
        /// </summary>
        public bool MarcaEntrada
        {
            get
            {                
                if (Teorico != null)
                    return Teorico.MarcaEntrada();
                else
                    return Real.MarcaEntrada();
            }
        }

        /// <summary>
        /// Makes the same choice as MarcaEntrada: Salida and FinPeriodo count as an exit, read from
        /// the theoretical punch first and then from the real one.
        /// </summary>
        public bool MarcaSalida
        {
            get
            {
                if (Teorico != null)
                    return Teorico.MarcaSalida();
                else
                    return Real.MarcaSalida();
            }
        }

        public bool Realizado
        {
            get
            {
                return Real != null;
            }
        }

        /// <summary>
        /// A missing real punch is never reported as disabled; only the real punch's own flag can
        /// make this true.
        /// </summary>
        public bool Deshabilitado
        {
            get
            {
                if (Real == null)
                    return false;
                return Real.Deshabilitado;
            }
        }

        private static System.Drawing.Color _ColorError = System.Drawing.Color.Red;

        /// <summary>
        /// Correcto takes colour index 0 and Pendiente takes index 1, from the theoretical punch
        /// or, when there is none, from the real punch. Incoherente, NoRealizado and every other
        /// state, including Deshabilitado and CumpleTeorico, return the shared red error colour.
        /// </summary>
        public System.Drawing.Color Color
        {
            get 
            {
                switch (_Estado)
                {
                    case TipoEstado.Correcto: 
                        if (Teorico != null)
                            return Teorico.GetColor(0);
                        else
                            return Real.GetColor(0);

                    case TipoEstado.Incoherente:
                        return _ColorError;

                    case TipoEstado.NoRealizado:                        
                        return _ColorError;

                    case TipoEstado.Pendiente:
                        if (Teorico != null)
                            return Teorico.GetColor(1);
                        else
                            return Real.GetColor(1);

                    default:
                        return _ColorError;
                }
            }
        }

        /// <summary>
        /// Programado means a theoretical punch is attached, whether or not a real punch exists;
        /// Realizado is the counterpart that checks Real.
        /// </summary>
        public bool Programado
        {
            get { return _Teorico != null; }
        }

        public DateTime FechaReferencia
        {
            get { return _FechaReferencia; }
            set { _FechaReferencia = value; }
        }

        
        /// <summary>
        /// A punch with no theoretical side is always shown; a theoretical punch hides it only when
        /// that punch is marked Automatico.
        /// </summary>
        public bool Visible
        {
            get 
            {
                if (_Teorico == null)
                    return true;
                
                return (!_Teorico.Automatico);
            }
        }
    }
}
