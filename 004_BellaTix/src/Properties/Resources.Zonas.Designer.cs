namespace BellaTix.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha intentado crear un objeto plano a partir de una zona, pero el tipo de la zona no es compatible..
        /// </summary>
        public static string Zonas_SeHaIntentadoCrearUnObjetoPlanoAPartirDeUnaZon_Etc {
            get {
                return ResourceManager.GetString("Zonas_SeHaIntentadoCrearUnObjetoPlanoAPartirDeUnaZon_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha intentado usar el visor de planos sin haber sido inicializado al comenzar el programa..
        /// </summary>
        public static string Zonas_SeHaIntentadoUsarElVisorDePlanosSinHaberSidoIn_Etc {
            get {
                return ResourceManager.GetString("Zonas_SeHaIntentadoUsarElVisorDePlanosSinHaberSidoIn_Etc", resourceCulture);
            }
        }
    }
}
