using System.Collections.Generic;
using PelveBex;

namespace BellaTix.SistemaAvisos
{
    /// <summary>
    /// Clase serializable XML para guardar la configuración de los tipos de acción.
    /// </summary>
    public class SAConfiguracionTipoAccion : PGObjetoSerializableXML
    {
        /// <summary>
        /// Si el tipo de acción necesita editar las observaciones o no. En algunos si que se necesita y en otros no
        /// </summary>
        TipoRequerimiento _EdicionObservaciones;
        /// <summary>
        /// Si el tipo de acción necesita editar la refeerencia o no. En algunos si que se necesita y en otros no
        /// </summary>
        TipoRequerimiento _EdicionReferencia;
        /// <summary>
        /// Si el tipo de acción necesita editar el motivo o no. En algunos si que se necesita y en otros no
        /// </summary>
        TipoRequerimiento _EdicionMotivo;
        /// <summary>
        /// Si no es nulo, se refiere al tiempo en minutos que a lo mejor se tarda en completar la tarea de limpieza
        /// </summary>
        int? _TCaducidadMinutos;

        /// <summary>
        /// Si no es nulo, se refiere al tiempo en minutos que a lo mejor se tarda en completar la tarea de limpieza.
        /// </summary>
        public int? TCaducidadMinutos
        {
            get
            {
                return _TCaducidadMinutos;
            }
            set
            {
                _TCaducidadMinutos = value;
            }
        }

        public TipoRequerimiento EdicionObservaciones
        {
            get
            {
                return _EdicionObservaciones;
            }
            set
            {
                _EdicionObservaciones = value;
            }
        }

        public TipoRequerimiento EdicionReferencia
        {
            get
            {
                return _EdicionReferencia;
            }
            set
            {
                _EdicionReferencia = value;
            }
        }

        /// <summary>
        /// Actor types that may be chosen as the reference for this action. The backing list starts
        /// empty rather than null, so callers can enumerate it directly.
        /// </summary>
        public List<SATipoActor> TiposActorReferenciaPermitidos
        {
            get
            {
                return _TiposActorReferenciaPermitidos;
            }
            set
            {
                _TiposActorReferenciaPermitidos = value;
            }
        }

        public TipoRequerimiento EdicionMotivo
        {
            get
            {
                return _EdicionMotivo;
            }
            set
            {
                _EdicionMotivo = value;
            }
        }

        /// <summary>
        /// Action types are active unless the configuration explicitly stores false.
        /// </summary>
        bool _Activa = true;
        public bool Activa
        {
            get
            {
                return _Activa;
            }
            set
            {
                _Activa = value;
            }
        }
        List<SATipoActor> _TiposActorReferenciaPermitidos = new List<SATipoActor>();
        /// <summary>
        /// The numeric values are what gets serialized, so existing stored configurations depend on
        /// them staying unchanged.
        /// </summary>
        public enum TipoRequerimiento
        {
            NoDisponible = 0,
            Permitido = 1,
            Requerido = 2,
        }
        
    }
}
