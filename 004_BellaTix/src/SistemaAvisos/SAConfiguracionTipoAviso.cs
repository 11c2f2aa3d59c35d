using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.SistemaAvisos
{
    /// <summary>
    /// Clase serializable por XML donde guardamos parámetros relacionados con opciones de los tipos de aviso.
    /// </summary>
    public class SAConfiguracionTipoAviso : PGObjetoSerializableXML
    {
        /// <summary>
        /// Null means the notice type has no supervisor group configured.
        /// </summary>
        public int? IDGrupoSupervisor { get; set; }

        int _TiempoRecordatorioAvisosPendientes = 60;
        /// <summary>
        /// Reminder interval for pending notices, 60 by default. The Min attribute declares a lower
        /// bound of 3, so any value below that should be rejected by whatever honours the
        /// attribute.
        /// </summary>
        [Min(3)]
        public int TiempoRecordatorioAvisosPendientes
        {
            get
            {
                return _TiempoRecordatorioAvisosPendientes;
            }
            set
            {
                _TiempoRecordatorioAvisosPendientes = value;
            }
        }
        public SAConfiguracionTipoAviso()
        {

        }
    }
}
