using BD;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Tipos de recurso por los que las configuraciones buscan otros recursos (ID de REC_TipoRecurso).
    /// </summary>
    public static class Recurso
    {
        public enum TipoRecurso
        {
            DispositivoControlAccesos = (int)REC_TipoRecurso.EnumTipoSistema.Controlador_NX0410,
            PuntoAcceso = (int)REC_TipoRecurso.EnumTipoSistema.Punto_Acceso,
            DispositivoAndroid = (int)REC_TipoRecurso.EnumTipoSistema.DispositivoAndroid,
            DispositivoMovil = (int)REC_TipoRecurso.EnumTipoSistema.DispositivoMovil,
            Etiquetas_ControlRondaNFC = (int)REC_TipoRecurso.EnumTipoSistema.Etiqueta_ControlRondasNFC,
            /// <summary>
            /// Entrada de un dispositivo de control de accesos: ningún REC_TipoRecurso de esta
            /// versión lo es, así que ningún recurso tiene este tipo.
            /// </summary>
            EntradaDispControlDeAcceso = 0
        }

        /// <summary>
        /// Devuelve el ID del tipo de recurso.
        /// </summary>
        public static int ComoInt(this TipoRecurso tipo)
        {
            return (int)tipo;
        }
    }
}
