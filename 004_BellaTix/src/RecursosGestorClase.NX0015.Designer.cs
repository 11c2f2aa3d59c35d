namespace BellaTix {
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar cadenas traducidas, etc.
    /// </summary>
    // Esta clase ha sido generada automáticamente por la clase StronglyTypedResourceBuilder
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile su proyecto de VS.
    public partial class RecursosGestorClase {
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Teléfono 1 noche D/R:&apos;.
        /// </summary>
        public static string NewTerminalIP_TelefonoSIPNoche1_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPNoche1_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Teléfono 2 noche D/RE (HP501):&apos;.
        /// </summary>
        public static string NewTerminalIP_TelefonoSIPNoche2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPNoche2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Teléfono 2 noche D/RE:&apos;.
        /// </summary>
        public static string NewTerminalIP_TelefonoSIPNoche2_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPNoche2_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Teléfono 3 noche D/RI (HP501):&apos;.
        /// </summary>
        public static string NewTerminalIP_TelefonoSIPNoche3 {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPNoche3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Teléfono 3 noche D/RI:&apos;.
        /// </summary>
        public static string NewTerminalIP_TelefonoSIPNoche3_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPNoche3_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Teléfono 4 noche D/L (HP501):&apos;.
        /// </summary>
        public static string NewTerminalIP_TelefonoSIPNoche4 {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPNoche4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Teléfono 4 noche D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_TelefonoSIPNoche4_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPNoche4_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Tiempo autodescolgado entrantes (14):&apos;.
        /// </summary>
        public static string NewTerminalIP_TiempoAutoDescolgadoEntrantes {
            get {
                return ResourceManager.GetString("NewTerminalIP_TiempoAutoDescolgadoEntrantes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Tiempo autodescolgado entrantes D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_TiempoAutoDescolgadoEntrantes_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TiempoAutoDescolgadoEntrantes_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Tiempo registro (10):&apos;.
        /// </summary>
        public static string NewTerminalIP_TiempoRegistro {
            get {
                return ResourceManager.GetString("NewTerminalIP_TiempoRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Tiempo registro D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_TiempoRegistro_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TiempoRegistro_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Timepo silencio llamada (30):&apos;.
        /// </summary>
        public static string NewTerminalIP_TimepoSilencioLlamada {
            get {
                return ResourceManager.GetString("NewTerminalIP_TimepoSilencioLlamada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Timepo silencio llamada D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_TimepoSilencioLlamada_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TimepoSilencioLlamada_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Tipo firewall (23):&apos;.
        /// </summary>
        public static string NewTerminalIP_TipoFirewall {
            get {
                return ResourceManager.GetString("NewTerminalIP_TipoFirewall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Tipo firewall D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_TipoFirewall_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TipoFirewall_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen altavoz día (2):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenAltavozDia {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenAltavozDia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen altavoz día D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenAltavozDia_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenAltavozDia_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen altavoz noche (6):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenAltavozNoche {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenAltavozNoche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen altavoz noche D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenAltavozNoche_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenAltavozNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen altavoz teléfono (12):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenAltavozTelefono {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenAltavozTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen altavoz teléfono D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenAltavozTelefono_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenAltavozTelefono_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen megafonia día (25):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenMegafoniaDia {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenMegafoniaDia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen megafonia día D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenMegafoniaDia_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenMegafoniaDia_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen megafonia noche (24):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenMegafoniaNoche {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenMegafoniaNoche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen megafonia noche D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenMegafoniaNoche_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenMegafoniaNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen micrófono día (1):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenMicrofonoDia {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenMicrofonoDia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen micrófono día D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenMicrofonoDia_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenMicrofonoDia_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen micrófono noche (5):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenMicrofonoNoche {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenMicrofonoNoche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen micrófono noche D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenMicrofonoNoche_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenMicrofonoNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen micrófono teléfono (11):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenMicrofonoTelefono {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenMicrofonoTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen micrófono teléfono D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenMicrofonoTelefono_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenMicrofonoTelefono_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen sonidos día D/L (3):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenSonidosDia {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenSonidosDia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen sonidos día D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenSonidosDia_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenSonidosDia_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen sonidos noche (7):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenSonidosNoche {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenSonidosNoche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen sonidos noche D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenSonidosNoche_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenSonidosNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen sonidos teléfono (13):&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenSonidosTelefono {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenSonidosTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Volumen sonidos teléfono D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_VolumenSonidosTelefono_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_VolumenSonidosTelefono_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Zona horaria (11):&apos;.
        /// </summary>
        public static string NewTerminalIP_ZonaHoraria {
            get {
                return ResourceManager.GetString("NewTerminalIP_ZonaHoraria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Zona horaria D/L:&apos;.
        /// </summary>
        public static string NewTerminalIP_ZonaHoraria_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ZonaHoraria_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Ninguna&apos;.
        /// </summary>
        public static string Ninguna {
            get {
                return ResourceManager.GetString("Ninguna", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Ninguno&apos;.
        /// </summary>
        public static string Ninguno {
            get {
                return ResourceManager.GetString("Ninguno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número máximo de acciones alarma (eventos):&apos;.
        /// </summary>
        public static string NMaxAccionesAlarma {
            get {
                return ResourceManager.GetString("NMaxAccionesAlarma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número máximo de acciones de la alarma D/L:&apos;.
        /// </summary>
        public static string NMaxAccionesAlarma_D {
            get {
                return ResourceManager.GetString("NMaxAccionesAlarma_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;No descolgado inmediato&apos;.
        /// </summary>
        public static string NoDescolgadoInmediato {
            get {
                return ResourceManager.GetString("NoDescolgadoInmediato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Nombre a mostrar:&apos;.
        /// </summary>
        public static string NombreAMostrar {
            get {
                return ResourceManager.GetString("NombreAMostrar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Nombre a mostrar:&apos;.
        /// </summary>
        public static string NombreAMostrar_D {
            get {
                return ResourceManager.GetString("NombreAMostrar_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Nombre&apos;.
        /// </summary>
        public static string NombreIncidencia {
            get {
                return ResourceManager.GetString("NombreIncidencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;N/A&apos;.
        /// </summary>
        public static string NormalNA {
            get {
                return ResourceManager.GetString("NormalNA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Notificar (NX0085):&apos;.
        /// </summary>
        public static string Notificar {
            get {
                return ResourceManager.GetString("Notificar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de registros eliminados:&apos;.
        /// </summary>
        public static string NRegistrosEliminados {
            get {
                return ResourceManager.GetString("NRegistrosEliminados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de registros eliminados:&apos;.
        /// </summary>
        public static string NRegistrosEliminados_D {
            get {
                return ResourceManager.GetString("NRegistrosEliminados_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de serie de módulo E/S : {0}&apos;.
        /// </summary>
        public static string NSerieModuloES {
            get {
                return ResourceManager.GetString("NSerieModuloES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de serie del módulo de entrada y salida D/L:&apos;.
        /// </summary>
        public static string NSerieModuloES_D {
            get {
                return ResourceManager.GetString("NSerieModuloES_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Alarma N&apos;.
        /// </summary>
        public static string NSerieModuloESAlarma {
            get {
                return ResourceManager.GetString("NSerieModuloESAlarma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de serie módulo de entradas y salidas alarmas:&apos;.
        /// </summary>
        public static string NSerieModuloESAlarma_D {
            get {
                return ResourceManager.GetString("NSerieModuloESAlarma_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;E/S incidencia {0}&apos;.
        /// </summary>
        public static string NSerieModuloESIncidencia {
            get {
                return ResourceManager.GetString("NSerieModuloESIncidencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;N serie E/S llamada {0}&apos;.
        /// </summary>
        public static string NSerieModuloESLlamada {
            get {
                return ResourceManager.GetString("NSerieModuloESLlamada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de serie módulo E/S llamada D/L:&apos;.
        /// </summary>
        public static string NSerieModuloESLlamada_D {
            get {
                return ResourceManager.GetString("NSerieModuloESLlamada_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;N serie principal E/S&apos;.
        /// </summary>
        public static string NSerieModuloESPrincipal {
            get {
                return ResourceManager.GetString("NSerieModuloESPrincipal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de serie del módulo de entradas y salidas principal D/L:&apos;.
        /// </summary>
        public static string NSerieModuloESPrincipal_D {
            get {
                return ResourceManager.GetString("NSerieModuloESPrincipal_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de serie del módulo de entradas y salidas secundario D/L:&apos;.
        /// </summary>
        public static string NSerieModuloESSecundariol_D {
            get {
                return ResourceManager.GetString("NSerieModuloESSecundariol_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de serie E/S UCR&apos;.
        /// </summary>
        public static string NSerieModuloESUCR {
            get {
                return ResourceManager.GetString("NSerieModuloESUCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de serie módulo E/S UCR D/L:&apos;.
        /// </summary>
        public static string NSerieModuloESUCR_D {
            get {
                return ResourceManager.GetString("NSerieModuloESUCR_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;{0}: Nueva alarma&apos;.
        /// </summary>
        public static string NuevaAlarma {
            get {
                return ResourceManager.GetString("NuevaAlarma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de pulsos (2):&apos;.
        /// </summary>
        public static string NumeroPulsos {
            get {
                return ResourceManager.GetString("NumeroPulsos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de pulsos D/L:&apos;.
        /// </summary>
        public static string NumeroPulsos_D {
            get {
                return ResourceManager.GetString("NumeroPulsos_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de pulsos (10):&apos;.
        /// </summary>
        public static string NumeroPulsosLlamada {
            get {
                return ResourceManager.GetString("NumeroPulsosLlamada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de pulsos (0):&apos;.
        /// </summary>
        public static string NumeroPulsosPrincipal {
            get {
                return ResourceManager.GetString("NumeroPulsosPrincipal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de pulsos nx0410 principal D/L:&apos;.
        /// </summary>
        public static string NumeroPulsosPrincipal_D {
            get {
                return ResourceManager.GetString("NumeroPulsosPrincipal_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de pulsos nx0410 secundario D/L:&apos;.
        /// </summary>
        public static string NumeroPulsosSecundario_D {
            get {
                return ResourceManager.GetString("NumeroPulsosSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de pulsos (9):&apos;.
        /// </summary>
        public static string NumeroPulsosUCR {
            get {
                return ResourceManager.GetString("NumeroPulsosUCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de pulsos UCR D/L:&apos;.
        /// </summary>
        public static string NumeroPulsosUCR_D {
            get {
                return ResourceManager.GetString("NumeroPulsosUCR_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de reintentos:&apos;.
        /// </summary>
        public static string NumeroReintentos {
            get {
                return ResourceManager.GetString("NumeroReintentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de horas sin puesta a hora:&apos;.
        /// </summary>
        public static string NumHorasSinPuestaHora {
            get {
                return ResourceManager.GetString("NumHorasSinPuestaHora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de horas sin puesta a hora (12):&apos;.
        /// </summary>
        public static string NumHorasSinPuestaHora_D {
            get {
                return ResourceManager.GetString("NumHorasSinPuestaHora_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de mensajes en caché (17):&apos;.
        /// </summary>
        public static string NumMensajesEnCache {
            get {
                return ResourceManager.GetString("NumMensajesEnCache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de mensajes en caché D/L:&apos;.
        /// </summary>
        public static string NumMensajesEnCache_D {
            get {
                return ResourceManager.GetString("NumMensajesEnCache_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de puntos para filtrar relés:&apos;.
        /// </summary>
        public static string NumPuntosFiltro {
            get {
                return ResourceManager.GetString("NumPuntosFiltro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de puntos para filtrar relés D/L:&apos;.
        /// </summary>
        public static string NumPuntosFiltro_D {
            get {
                return ResourceManager.GetString("NumPuntosFiltro_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de segundos apertura relé:&apos;.
        /// </summary>
        public static string NumSegundosAperturaRele {
            get {
                return ResourceManager.GetString("NumSegundosAperturaRele", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de segundos apertura relé D/L:&apos;.
        /// </summary>
        public static string NumSegundosAperturaRele_D {
            get {
                return ResourceManager.GetString("NumSegundosAperturaRele_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de segundos comprobar dispositivos:&apos;.
        /// </summary>
        public static string NumSegundosComprobarDispositivos {
            get {
                return ResourceManager.GetString("NumSegundosComprobarDispositivos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de segundos comprobar dispositivos D/L:&apos;.
        /// </summary>
        public static string NumSegundosComprobarDispositivos_D {
            get {
                return ResourceManager.GetString("NumSegundosComprobarDispositivos_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Segundos sin actualizar estado E/S:&apos;.
        /// </summary>
        public static string NumSegundosSinActualizar {
            get {
                return ResourceManager.GetString("NumSegundosSinActualizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de segundos sin actualizar estado D/L:&apos;.
        /// </summary>
        public static string NumSegundosSinActualizar_D {
            get {
                return ResourceManager.GetString("NumSegundosSinActualizar_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de segundos sin descargar configuración:&apos;.
        /// </summary>
        public static string NumSegundosSinDescargar {
            get {
                return ResourceManager.GetString("NumSegundosSinDescargar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Número de segundos sin descargar configuración D/L:&apos;.
        /// </summary>
        public static string NumSegundosSinDescargar_D {
            get {
                return ResourceManager.GetString("NumSegundosSinDescargar_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;En NX0010 o NX0410, tiempo en segundos libre entre dos lecturas válidas:&apos;.
        /// </summary>
        public static string NX0010_En_NX0410_MinTiempoEntreLecturas {
            get {
                return ResourceManager.GetString("NX0010_En_NX0410_MinTiempoEntreLecturas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;En NX0010 o NX0410, tiempo en segundos libre entre dos lecturas válidas D/R:&apos;.
        /// </summary>
        public static string NX0010_En_NX0410_MinTiempoEntreLecturas_D {
            get {
                return ResourceManager.GetString("NX0010_En_NX0410_MinTiempoEntreLecturas_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;En NX0010 o NX0410, punto de acceso de la UCR (0..7), 65 para no marcar:&apos;.
        /// </summary>
        public static string NX0010_En_NX0410_PuntoAccesoUCR {
            get {
                return ResourceManager.GetString("NX0010_En_NX0410_PuntoAccesoUCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;En NX0010 o NX0410, punto de acceso de la UCR (0..7), 65 para no marcar D/R:&apos;.
        /// </summary>
        public static string NX0010_En_NX0410_PuntoAccesoUCR_D {
            get {
                return ResourceManager.GetString("NX0010_En_NX0410_PuntoAccesoUCR_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;En NX0010 o NX0410, 1 para activar la UCR por esta entrada:&apos;.
        /// </summary>
        public static string NX0010_En_NX0410_UsarPuntoAccesoUCR {
            get {
                return ResourceManager.GetString("NX0010_En_NX0410_UsarPuntoAccesoUCR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;1 para activar la UCR por esta entrada D/R:&apos;.
        /// </summary>
        public static string NX0010_En_NX0410_UsarPuntoAccesoUCR_D {
            get {
                return ResourceManager.GetString("NX0010_En_NX0410_UsarPuntoAccesoUCR_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Acción alarma durante una conversación:&apos;.
        /// </summary>
        public static string NX0015_AccionAlarmaConversacion {
            get {
                return ResourceManager.GetString("NX0015_AccionAlarmaConversacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Acción cuando se produce un evento de alarma durante una conversación D/L:&apos;.
        /// </summary>
        public static string NX0015_AccionAlarmaConversacion_D {
            get {
                return ResourceManager.GetString("NX0015_AccionAlarmaConversacion_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Acción alarma con el teléfono colgado:&apos;.
        /// </summary>
        public static string NX0015_AccionAlarmaRing {
            get {
                return ResourceManager.GetString("NX0015_AccionAlarmaRing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Acción cuando se produce un evento estando con el teléfono colgado (sin conversación) D/L:&apos;.
        /// </summary>
        public static string NX0015_AccionAlarmaRing_D {
            get {
                return ResourceManager.GetString("NX0015_AccionAlarmaRing_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Controla el número máximo de alarmas generadas durante 15 minutos:&apos;.
        /// </summary>
        public static string NX0015_AlarmasGeneradasNX0085 {
            get {
                return ResourceManager.GetString("NX0015_AlarmasGeneradasNX0085", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Controla el número máximo de alarmas generadas durante 15 minutos D/L:&apos;.
        /// </summary>
        public static string NX0015_AlarmasGeneradasNX0085_D {
            get {
                return ResourceManager.GetString("NX0015_AlarmasGeneradasNX0085_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Atender aunque no haya tarjetas programadas:&apos;.
        /// </summary>
        public static string NX0015_AtenderSiNoHayTarjetasProgramadas {
            get {
                return ResourceManager.GetString("NX0015_AtenderSiNoHayTarjetasProgramadas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Atender aunque no haya tarjetas programadas, las llamadas no se generarán desde tarjeteros programados con &apos;Solo si coincide clave&apos; D/L:&apos;.
        /// </summary>
        public static string NX0015_AtenderSiNoHayTarjetasProgramadas_D {
            get {
                return ResourceManager.GetString("NX0015_AtenderSiNoHayTarjetasProgramadas_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Bip llamadas paging:&apos;.
        /// </summary>
        public static string NX0015_BipLlamadasPaging {
            get {
                return ResourceManager.GetString("NX0015_BipLlamadasPaging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Bip durante llamadas paging D/L:&apos;.
        /// </summary>
        public static string NX0015_BipLlamadasPaging_D {
            get {
                return ResourceManager.GetString("NX0015_BipLlamadasPaging_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Canal multicast 1:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast1 {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Canal multicast 1 D/L:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast1_D {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast1_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Canal multicast 10:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast10 {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Canal multicast 10 D/L:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast10_D {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast10_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Canal multicast 2:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast2 {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Canal multicast 2 D/L:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast2_D {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast2_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Canal multicast 3:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast3 {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Canal multicast 3 D/L:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast3_D {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast3_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Canal multicast 4:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast4 {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Canal multicast 4 D/L:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast4_D {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast4_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Canal multicast 5:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast5 {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Canal multicast 5 D/L:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast5_D {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast5_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Canal multicast 6:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast6 {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Canal multicast 6 D/L:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast6_D {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast6_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Canal multicast 7:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast7 {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Canal multicast 7 D/L:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast7_D {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast7_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Canal multicast 8:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast8 {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Canal multicast 8 D/L:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast8_D {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast8_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Canal multicast 9:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast9 {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Canal multicast 9 D/L:&apos;.
        /// </summary>
        public static string NX0015_CanalMulticast9_D {
            get {
                return ResourceManager.GetString("NX0015_CanalMulticast9_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Cancelador de eco:&apos;.
        /// </summary>
        public static string NX0015_CanceladorEco {
            get {
                return ResourceManager.GetString("NX0015_CanceladorEco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Activar o desactivar el cancelador de eco D/L:&apos;.
        /// </summary>
        public static string NX0015_CanceladorEco_D {
            get {
                return ResourceManager.GetString("NX0015_CanceladorEco_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Control automático de la ganancia:&apos;.
        /// </summary>
        public static string NX0015_ControlAutomaticoGanancia {
            get {
                return ResourceManager.GetString("NX0015_ControlAutomaticoGanancia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Habilitar control automático de ganancia D/L:&apos;.
        /// </summary>
        public static string NX0015_ControlAutomaticoGanancia_D {
            get {
                return ResourceManager.GetString("NX0015_ControlAutomaticoGanancia_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Desactivar botón verde:&apos;.
        /// </summary>
        public static string NX0015_DesactivarBotonVerde {
            get {
                return ResourceManager.GetString("NX0015_DesactivarBotonVerde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Establece si el descuelgue de llamadas entrantes se realiza utilizando tanto el botón verde como la palanca del teléfono, o sólo la palanca D/L:&apos;.
        /// </summary>
        public static string NX0015_DesactivarBotonVerde_D {
            get {
                return ResourceManager.GetString("NX0015_DesactivarBotonVerde_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Desactivar tarjetero interno:&apos;.
        /// </summary>
        public static string NX0015_DesactivarTarjeteroInterno {
            get {
                return ResourceManager.GetString("NX0015_DesactivarTarjeteroInterno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Desactivar el tarjetero interno en NX0015 utilizado para identificar llamadas entrantes D/L:&apos;.
        /// </summary>
        public static string NX0015_DesactivarTarjeteroInterno_D {
            get {
                return ResourceManager.GetString("NX0015_DesactivarTarjeteroInterno_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Desactivar puerto ETH2:&apos;.
        /// </summary>
        public static string NX0015_DeshabilitarPuertoETH2 {
            get {
                return ResourceManager.GetString("NX0015_DeshabilitarPuertoETH2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Desactivar el puerto ETH2 de NX0015 D/L:&apos;.
        /// </summary>
        public static string NX0015_DeshabilitarPuertoETH2_D {
            get {
                return ResourceManager.GetString("NX0015_DeshabilitarPuertoETH2_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Desactivar limitador de eco FXS:&apos;.
        /// </summary>
        public static string NX0015_DeshabitarLimitadorEcoFXS {
            get {
                return ResourceManager.GetString("NX0015_DeshabitarLimitadorEcoFXS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Habilitar o desactivar el limitador de eco FXS D/L:&apos;.
        /// </summary>
        public static string NX0015_DeshabitarLimitadorEcoFXS_D {
            get {
                return ResourceManager.GetString("NX0015_DeshabitarLimitadorEcoFXS_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - IP propia o router NAT:&apos;.
        /// </summary>
        public static string NX0015_DireccionIP {
            get {
                return ResourceManager.GetString("NX0015_DireccionIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;IP propia o IP del router NAT D/L:&apos;.
        /// </summary>
        public static string NX0015_DireccionIP_D {
            get {
                return ResourceManager.GetString("NX0015_DireccionIP_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - IP destino del evento de alarma:&apos;.
        /// </summary>
        public static string NX0015_DireccionIPTerminalNotificar {
            get {
                return ResourceManager.GetString("NX0015_DireccionIPTerminalNotificar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;IP del terminal al que enviar el evento de aviso o alarma D/L:&apos;.
        /// </summary>
        public static string NX0015_DireccionIPTerminalNotificar_D {
            get {
                return ResourceManager.GetString("NX0015_DireccionIPTerminalNotificar_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - IP externa del router NAT:&apos;.
        /// </summary>
        public static string NX0015_DireccionNAT {
            get {
                return ResourceManager.GetString("NX0015_DireccionNAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;IP exterior del router NAT D/L:&apos;.
        /// </summary>
        public static string NX0015_DireccionNAT_D {
            get {
                return ResourceManager.GetString("NX0015_DireccionNAT_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Gateway o router ADSL:&apos;.
        /// </summary>
        public static string NX0015_Gateway {
            get {
                return ResourceManager.GetString("NX0015_Gateway", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Gateway o ruyter ADSL de la red D/L:&apos;.
        /// </summary>
        public static string NX0015_Gateway_D {
            get {
                return ResourceManager.GetString("NX0015_Gateway_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Habilitar presencia de médico en tarjetero:&apos;.
        /// </summary>
        public static string NX0015_HabilitarPresenciaMedico {
            get {
                return ResourceManager.GetString("NX0015_HabilitarPresenciaMedico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Habilitar presencia de médico en tarjeteros D/L:&apos;.
        /// </summary>
        public static string NX0015_HabilitarPresenciaMedico_D {
            get {
                return ResourceManager.GetString("NX0015_HabilitarPresenciaMedico_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Hora fin noche:&apos;.
        /// </summary>
        public static string NX0015_HoraFinNoche {
            get {
                return ResourceManager.GetString("NX0015_HoraFinNoche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Hora fin noche D/L:&apos;.
        /// </summary>
        public static string NX0015_HoraFinNoche_D {
            get {
                return ResourceManager.GetString("NX0015_HoraFinNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Hora inicio noche:&apos;.
        /// </summary>
        public static string NX0015_HoraInicioNoche {
            get {
                return ResourceManager.GetString("NX0015_HoraInicioNoche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Hora de inicio noche D/L:&apos;.
        /// </summary>
        public static string NX0015_HoraInicioNoche_D {
            get {
                return ResourceManager.GetString("NX0015_HoraInicioNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Idioma interfaz-web:&apos;.
        /// </summary>
        public static string NX0015_IdiomaInterfazWeb {
            get {
                return ResourceManager.GetString("NX0015_IdiomaInterfazWeb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Idioma de la interfaz Web (0=castellano, 1=catalán, 2=inglés) D/L:&apos;.
        /// </summary>
        public static string NX0015_IdiomaInterfazWeb_D {
            get {
                return ResourceManager.GetString("NX0015_IdiomaInterfazWeb_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Idioma mensajes de audio:&apos;.
        /// </summary>
        public static string NX0015_IdiomaMensajesAudio {
            get {
                return ResourceManager.GetString("NX0015_IdiomaMensajesAudio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Idioma de los mensajes de audio D/L:&apos;.
        /// </summary>
        public static string NX0015_IdiomaMensajesAudio_D {
            get {
                return ResourceManager.GetString("NX0015_IdiomaMensajesAudio_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Inicio dígitos marcación directa&apos;.
        /// </summary>
        public static string NX0015_InicioMarcacionDirecta {
            get {
                return ResourceManager.GetString("NX0015_InicioMarcacionDirecta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Secuencia numérica que identifica el inicio de la marcación directa, debe estar relleno de 0 por la izquierda y no puede empezar por 99 D/L&apos;.
        /// </summary>
        public static string NX0015_InicioMarcacionDirecta_D {
            get {
                return ResourceManager.GetString("NX0015_InicioMarcacionDirecta_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Leer configuración de NX0015:&apos;.
        /// </summary>
        public static string NX0015_LeerConfiguracionDeTerminal {
            get {
                return ResourceManager.GetString("NX0015_LeerConfiguracionDeTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Leer la configuración de NX0015 D/L:&apos;.
        /// </summary>
        public static string NX0015_LeerConfiguracionDeTerminal_D {
            get {
                return ResourceManager.GetString("NX0015_LeerConfiguracionDeTerminal_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Limitador de eco:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEco {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Activar o desactivar limitador de eco en NX0015 D/L:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEco_D {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEco_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Limitador de eco, fuerza (0..100):&apos;.
        /// </summary>
        public static string NX0015_LimitadorEcoFuerza {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEcoFuerza", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Fuerza de la señal sustitutoria del eco en NX0015 (0..100) D/L:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEcoFuerza_D {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEcoFuerza_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Limitador de eco, invertido:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEcoInvertido {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEcoInvertido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Limitador de eco invertido en NX0015 D/L:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEcoInvertido_D {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEcoInvertido_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Limitador de eco, tiempo mínimo emitiendo sonido sustitutorio:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEcoSostenido {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEcoSostenido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Tiempo (en unidades de 20ms) mínimo que emitirá un sonido sustitutorio después de ser activado D/L:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEcoSostenido_D {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEcoSostenido_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Limitador de eco, umbral:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEcoUmbral {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEcoUmbral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Calibración del nivel de la señal de entrada que activa o desactiva el limitador de eco D/L:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEcoUmbral_D {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEcoUmbral_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Limitador de eco, velocidad:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEcoVelocidad {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEcoVelocidad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Velocidad de respuesta cuando el canal de voz pasa a modo receptor D/L:&apos;.
        /// </summary>
        public static string NX0015_LimitadorEcoVelocidad_D {
            get {
                return ResourceManager.GetString("NX0015_LimitadorEcoVelocidad_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Llamadas entrantes-descolgadas NX0885:&apos;.
        /// </summary>
        public static string NX0015_LlamadasEntrantesDescolgadasNX0885 {
            get {
                return ResourceManager.GetString("NX0015_LlamadasEntrantesDescolgadasNX0885", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0885 - Llamadas entrantes con la opción &apos;Se realizan descolgando el teléfono&apos; D/L:&apos;.
        /// </summary>
        public static string NX0015_LlamadasEntrantesDescolgadasNX0885_D {
            get {
                return ResourceManager.GetString("NX0015_LlamadasEntrantesDescolgadasNX0885_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Llamadas entrantes-descolgadas otros botones:&apos;.
        /// </summary>
        public static string NX0015_LlamadasEntrantesDescolgadasOtrosBotones {
            get {
                return ResourceManager.GetString("NX0015_LlamadasEntrantesDescolgadasOtrosBotones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Llamadas entrantes con la opción &apos;Se realizan descolgando el teléfono&apos; D/L:&apos;.
        /// </summary>
        public static string NX0015_LlamadasEntrantesDescolgadasOtrosBotones_D {
            get {
                return ResourceManager.GetString("NX0015_LlamadasEntrantesDescolgadasOtrosBotones_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Llamadas entrantes paging:&apos;.
        /// </summary>
        public static string NX0015_LlamadasEntrantesRing {
            get {
                return ResourceManager.GetString("NX0015_LlamadasEntrantesRing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Llamadas entrantes con la opción &apos;Se realizan con el sonido de ring&apos; D/L:&apos;.
        /// </summary>
        public static string NX0015_LlamadasEntrantesRing_D {
            get {
                return ResourceManager.GetString("NX0015_LlamadasEntrantesRing_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Llamadas salientes:&apos;.
        /// </summary>
        public static string NX0015_LlamadasSalientes {
            get {
                return ResourceManager.GetString("NX0015_LlamadasSalientes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Llamadas salientes de NX0015, marcación directa D/L:&apos;.
        /// </summary>
        public static string NX0015_LlamadasSalientes_D {
            get {
                return ResourceManager.GetString("NX0015_LlamadasSalientes_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Marcación abreviada0:&apos;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada0 {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Marcación abreviada 0 de NX0015 D/L:&apos;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada0_D {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada0_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Marcación abreviada1:&apos;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada1 {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Marcación abreviada 1 de NX0015 D/L:&apos;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada1_D {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada1_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;NX0015 - Marcación abreviada2:&apos;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada2 {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a &apos;Marcación abreviada 2 de NX0015 D/L:&apos;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada2_D {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada2_D", resourceCulture);
            }
        }
    }
}
