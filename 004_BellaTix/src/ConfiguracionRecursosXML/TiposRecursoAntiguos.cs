namespace BellaTix.ConfiguracionRecursosXML
{
    // Nombres de tipo de recurso (ID de REC_TipoRecurso.EnumTipoSistema) con los que algunas
    // configuraciones buscan otros recursos: los puntos de acceso (-53) y los lectores de huella
    // Virdi (-36).

    public enum TiposRecurso
    {
        Puntoacceso = (int)BD.REC_TipoRecurso.EnumTipoSistema.Punto_Acceso,
        Huella = (int)BD.REC_TipoRecurso.EnumTipoSistema.Lector_Virdi
    }

    public enum TipoRecurso
    {
        TR_PUNTO_DE_APERTURA_UCR = (int)BD.REC_TipoRecurso.EnumTipoSistema.Punto_Acceso
    }

    public enum NX0100_ID_Recursos
    {
        tPuntoAccesoSinRele = (int)BD.REC_TipoRecurso.EnumTipoSistema.Punto_Acceso
    }
}

namespace BellaTix.DatosReferencia.BD_Auxiliar
{
    /// <summary>
    /// Datos de referencia de PREA_TipoIncidencia.
    /// </summary>
    public static class PREA_TipoIncidencia
    {
        /// <summary>
        /// Valores de PREA_TipoIncidencia.IDTipoAccion (3: presencia de accesos, la que los lectores de presencia dejan fuera).
        /// </summary>
        public enum TipoAccion
        {
            PresenciaAccesos = 3
        }
    }
}
