using System;

namespace ProcesadorFichajesLib
{
    /// <summary>
    /// Scheduled punch. An actual punch is matched to it only within MinutosAsignacionIzda minutes
    /// before Fecha or MinutosAsignacionDcha minutes after it.
    /// </summary>
    public class FichajeTeorico : FichajeReal
    {
        private Int32 _MinutosAsignacionDcha = 0;
        private Int32 _MinutosAsignacionIzda = 0;
        private DateTime _FechaReferencia = DateTime.MinValue;
        private bool _Notificar = false;
        private TipoHora _TipoHora = null;
        private TipoHora _TipoHoraPreJornada = null;
        private TipoHora _TipoHoraPostJornada = null;
        private bool _Optativo = false;
        private bool _AplicarCalculoTeorico = true;
        private bool _Automatico = false;
        private int _IdFichajesTeoricos = 0;
        /// <summary>
        /// These defaults are copied when an instance is built, so changing them later affects only
        /// punches created afterwards.
        /// </summary>
        private static int _MinutosAsignacionDchaDefecto = 30;
        private static int _MinutosAsignacionIzdaDefecto = 30;

        public static TipoIncidencia TipoIncidenciaEntradaDef { get; set; }

        public static TipoIncidencia TipoIncidenciaSalidaDef { get; set; }

        public int MinutosAsignacionDcha
        {
            get { return _MinutosAsignacionDcha; }
            set { _MinutosAsignacionDcha = value; }
        }

        public int MinutosAsignacionIzda
        {
            get { return _MinutosAsignacionIzda; }
            set { _MinutosAsignacionIzda = value; }
        }

        public DateTime FechaReferencia
        {
            get { return _FechaReferencia; }
            set { _FechaReferencia = value; }
        }       

        /// <summary>
        /// Falls back to the incidence hour type. If neither is set and TipoIncidencia is null,
        /// this throws.
        /// </summary>
        public TipoHora TipoHora
        {
            get 
            {
                if (_TipoHora != null)
                    return _TipoHora;

                return TipoIncidencia.TipoHora; 
            }
            set { _TipoHora = value; }
        }

        public TipoHora TipoHoraPreJornada
        {
            get { return _TipoHoraPreJornada; }
            set { _TipoHoraPreJornada = value; }
        }

        public TipoHora TipoHoraPostJornada
        {
            get { return _TipoHoraPostJornada; }
            set { _TipoHoraPostJornada = value; }
        }

        public bool Notificar
        {
            get { return _Notificar; }
            set { _Notificar = value; }
        }  
  
        public bool Optativo
        {
            get { return _Optativo; }
            set { _Optativo = value; }
        }

        public bool AplicarCalculoTeorico
        {
            get { return _AplicarCalculoTeorico; }
            set { _AplicarCalculoTeorico = value; }
        }

        public bool Automatico
        {
            get { return _Automatico; }
            set { _Automatico = value; }
        }

        public int IdFichajesTeoricos
        {
            get { return _IdFichajesTeoricos; }
            set { _IdFichajesTeoricos = value; }
        }

        public static int MinutosAsignacionDchaDefecto
        {
            get { return _MinutosAsignacionDchaDefecto; }
            set { _MinutosAsignacionDchaDefecto = value; }
        }

        public static int MinutosAsignacionIzdaDefecto
        {
            get { return _MinutosAsignacionIzdaDefecto; }
            set { _MinutosAsignacionIzdaDefecto = value; }
        }

        public FichajeTeorico()
        {
            MinutosAsignacionDcha = MinutosAsignacionDchaDefecto;
            MinutosAsignacionIzda = MinutosAsignacionIzdaDefecto;
            Notificar = false;
            Optativo = false;
            Automatico = false;
        }

        /// <summary>
        /// Time-only check. It returns 1 when the actual punch is too early, 3 when it is too late
        /// and 2 when it is inside the window. For example, scheduled at 08:00 with 30/30 margins,
        /// 07:20 gives 1, 08:40 gives 3 and 08:30 gives 2, because a punch exactly on the margin is
        /// still inside.
        /// </summary>
        private int EsAsignable(DateTime fecha)
        {
            if (Fecha < fecha)
            {
                if ((fecha - Fecha).TotalMinutes > _MinutosAsignacionDcha)
                {
                    return 3;
                }
            }
            else
            {
                if ((Fecha - fecha).TotalMinutes > _MinutosAsignacionIzda)
                {
                    return 1;
                }
            }

            return 2;
        }

        /// <summary>
        /// The time window is checked first, returning 1 or 3 as in the time-only overload. Inside
        /// the window it returns 0 when the incidences are compatible and 2 when they differ.
        /// Hour-type change punches are judged on time only, so they never return 0.
        /// </summary>
        private int EsAsignable(DateTime fecha, TipoIncidencia tipoIncidencia)
        {
            
            //Los fichajes de cambio de tipo de hora no tienen en cuenta los campos Incidencia Teorica.
            if (TipoAccion == TipoIncidencia.TipoAccion.CambioTipoHora)
                return EsAsignable(fecha);


            if (Fecha < fecha)
            {
                if ((fecha - Fecha).TotalMinutes > _MinutosAsignacionDcha)
                {
                    return 3;
                }
            }
            else
            {
                if ((Fecha - fecha).TotalMinutes > _MinutosAsignacionIzda)
                {
                    return 1;
                }
            }            


            if (tipoIncidencia == null)
            {
                return 0;           //Las incidencias sin codigo son asignables.
            }

            // This reads this.TipoIncidencia.Identificador, so a scheduled punch without an
            // incidence throws here when the actual punch has one.
            if (tipoIncidencia.Identificador == this.TipoIncidencia.Identificador)
            {
                return 0;       //El fichaje real procesado es de la misma incidencia que el teorica.
            }

            //Comprobamos si el fichaje real procesado es entrada o inicio de periodo
            if (TipoIncidenciaEntradaDef != null && tipoIncidencia.Identificador == TipoIncidenciaEntradaDef.Identificador)
            {
                //Si la incidencia definida por defecto llega en un fichaje real 
                //como entrada o inicio de periodo se admite la
                //incidencia definida por defecto en los fichajes teoricos.
                if (TipoAccion == TipoIncidencia.TipoAccion.InicioPeriodo ||
                    TipoAccion == TipoIncidencia.TipoAccion.Entrada)
                {
                    return 0;                                
                }
            }

            //Comprobamos si el fichaje real procesado es salida o fin de periodo
            if (TipoIncidenciaSalidaDef != null && tipoIncidencia.Identificador == TipoIncidenciaSalidaDef.Identificador)
            {
                //Si la incidencia definida por defecto llega en un fichaje real 
                //como salida o fin de periodo se admite la
                //incidencia definida por defecto en los fichajes teoricos.
                if (TipoAccion == TipoIncidencia.TipoAccion.FinPeriodo ||
                    TipoAccion == TipoIncidencia.TipoAccion.Salida)
                {
                    return 0;
                }
            } 

            return 2;           //El fichaje real procesado tiene una incidencia diferente a la del teorica.
        }

        /// <summary>
        /// Result codes are 0 for assignable, 1 for too early, 2 for inside the window but not
        /// matching, 3 for too late and 4 for a disabled actual punch. Disabled is checked before
        /// anything else.
        /// </summary>
        public int EsAsignable(FichajeReal fichaje)
        {
            if (fichaje.Deshabilitado)
                return 4;

            if (fichaje.TipoIncidencia == null)
            {
                return EsAsignable(fichaje.Fecha, null);
            }
            else
            {
                return EsAsignable(fichaje.Fecha, fichaje.TipoIncidencia);
            }
        }

        private TipoIncidencia.TipoAccion Accion
        {
            get 
            {
                return TipoIncidencia.Accion;
            }
        }

    }
}
