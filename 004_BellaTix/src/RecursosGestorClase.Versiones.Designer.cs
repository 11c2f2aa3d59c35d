namespace BellaTix {
    public partial class RecursosGestorClase {
        
        /// <summary>
        ///   Searches for a localized string similar to Nº de Extensiones.
        /// </summary>
        public static string Versiones_Aastra_A5000_ExtensionesSiguientes {
            get {
                return ResourceManager.GetString("Versiones_Aastra_A5000_ExtensionesSiguientes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Extensión.
        /// </summary>
        public static string Versiones_Aastra_A5000_ExtensionV0 {
            get {
                return ResourceManager.GetString("Versiones_Aastra_A5000_ExtensionV0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Tipo.
        /// </summary>
        public static string Versiones_Aastra_A5000_ExtensionV1 {
            get {
                return ResourceManager.GetString("Versiones_Aastra_A5000_ExtensionV1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to P.Vaina.
        /// </summary>
        public static string Versiones_Aastra_A5000_ExtensionV2 {
            get {
                return ResourceManager.GetString("Versiones_Aastra_A5000_ExtensionV2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Placa.
        /// </summary>
        public static string Versiones_Aastra_A5000_ExtensionV3 {
            get {
                return ResourceManager.GetString("Versiones_Aastra_A5000_ExtensionV3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Pin.
        /// </summary>
        public static string Versiones_Aastra_A5000_ExtensionV4 {
            get {
                return ResourceManager.GetString("Versiones_Aastra_A5000_ExtensionV4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Searches for a localized string similar to Nº de Extensión.
        /// </summary>
        public static string Versiones_Aastra_A5000_TramaSimple {
            get {
                return ResourceManager.GetString("Versiones_Aastra_A5000_TramaSimple", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a 3180. 
        /// </summary>
        public static string VersionFW {
            get {
                return ResourceManager.GetString("VersionFW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Canal P&amp;C Activo.
        /// </summary>
        public static string VozActiva {
            get {
                return ResourceManager.GetString("VozActiva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a 1.
        /// </summary>
        public static string VozActiva_D {
            get {
                return ResourceManager.GetString("VozActiva_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Zona.
        /// </summary>
        public static string Zona0 {
            get {
                return ResourceManager.GetString("Zona0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Zona Instalación.
        /// </summary>
        public static string ZonaInstalacion {
            get {
                return ResourceManager.GetString("ZonaInstalacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Modo Triangulación.
        /// </summary>
        public static string Zonas_ModoTriangulacion {
            get {
                return ResourceManager.GetString("Zonas_ModoTriangulacion", resourceCulture);
            }
        }
    }
}
