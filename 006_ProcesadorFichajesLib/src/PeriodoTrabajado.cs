/*
 * Models a worked span between two processed punches, with an hour type, an integer state, a
 * description and a reference date. Its start and end times come from the punches' own dates, and
 * its colour and hour-type id come from TipoHora. FichajeInicial, FichajeFinal and TipoHora must
 * therefore be set before those properties are read.
 */
using System;

namespace ProcesadorFichajesLib
{
    public class PeriodoTrabajado : ObjetoProcesado
    {
        private FichajeProcesado _FichajeInicial = null;
        private FichajeProcesado _FichajeFinal = null;
        private TipoHora _TipoHora = null;
        /// <summary>
        /// Estado is a plain integer that starts at 0, and nothing in this class interprets its
        /// values.
        /// </summary>
        private Int32 _Estado = 0;
        private string _Descripcion = null;
        private DateTime _FechaReferencia = DateTime.MinValue;

        public FichajeProcesado FichajeInicial
        {
            get { return _FichajeInicial; }
            set { _FichajeInicial = value; }
        }

        public FichajeProcesado FichajeFinal
        {
            get { return _FichajeFinal; }
            set { _FichajeFinal = value; }
        }

        public TipoHora TipoHora
        {
            get { return _TipoHora; }
            set { _TipoHora = value; }
        }

        public int Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }

        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        public System.DateTime FechaReferencia
        {
            get { return _FechaReferencia; }
            set { _FechaReferencia = value; }
        }

        public PeriodoTrabajado()
        {
            _FichajeInicial = null;
            _FichajeFinal = null;
            _TipoHora = null;
            _Estado = 0;
        }

        /// <summary>
        /// The end punch decides the shade: when FichajeFinal is Pendiente the hour type's colour
        /// index 1 is used, and for any other state index 0, matching the choice FichajeProcesado
        /// makes.
        /// </summary>
        public System.Drawing.Color Color
        {
            get
            {
                FichajeProcesado.TipoEstado state = FichajeFinal.Estado;
                if (state == FichajeProcesado.TipoEstado.Pendiente)
                    return TipoHora.GetColor(1).Value;
                else
                    return TipoHora.GetColor(0).Value;
            }
        }

        public int IdTipoHora
        {
            get
            {
                return TipoHora.Identificador;
            }
        }        

        public DateTime Inicial
        {
            get
            {
                return FichajeInicial.Fecha;
            }
        }

        public DateTime Final
        {
            get
            {
                return FichajeFinal.Fecha;
            }
        }
        
    }
}
