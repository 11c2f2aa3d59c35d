using BD;

namespace BellaTix.ConfiguracionRecursosXML.TiposPropiedad
{
    /// <summary>
    /// Tipos de recurso (ID de REC_TipoRecurso) que las propiedades de configuración listan.
    /// </summary>
    public static class RES
    {
        /// <summary>
        /// Zona de acceso: los puntos de acceso.
        /// </summary>
        public const int ZonaAcceso = (int)REC_TipoRecurso.EnumTipoSistema.Punto_Acceso;
    }
}
