using System.Collections.Generic;

namespace BellaTix
{
    /// <summary>
    /// Valores globales de la aplicación.
    /// </summary>
    public static class PAGlobal
    {
        /// <summary>
        /// Identificadores de PGT_Servicio (como ExtensionBD.TIdentificadorServicio: 3 = telefonía).
        /// </summary>
        public enum TiposServicios
        {
            Telefonia = 3
        }
    }

    /// <summary>
    /// Diccionario (clave, valor) de la aplicación.
    /// </summary>
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
    }
}
