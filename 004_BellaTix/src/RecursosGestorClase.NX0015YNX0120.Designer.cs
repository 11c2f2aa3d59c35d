namespace BellaTix {
    public partial class RecursosGestorClase {
        
        /// <summary>
        /// Busca una cadena traducida similar a Off;Vigilancia;Control Acceso;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada3 {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Marcaci&#195;&#179;n abreviada tecla 3.
        /// </summary>
        public static string NX0015_MarcacionAbreviada3_D {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada3_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Of;Asistencia;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada4 {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Marcaci&#195;&#179;n abreviada tecla 4.
        /// </summary>
        public static string NX0015_MarcacionAbreviada4_D {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada4_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off;Ayuda;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada5 {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Marcaci&#195;&#179;n abreviada tecla 5.
        /// </summary>
        public static string NX0015_MarcacionAbreviada5_D {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada5_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off;;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada6 {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Marcaci&#195;&#179;n abreviada tecla 6.
        /// </summary>
        public static string NX0015_MarcacionAbreviada6_D {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada6_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off;;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada7 {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Marcaci&#195;&#179;n abreviada tecla 7.
        /// </summary>
        public static string NX0015_MarcacionAbreviada7_D {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada7_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off;;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada8 {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Marcaci&#195;&#179;n abreviada tecla 8.
        /// </summary>
        public static string NX0015_MarcacionAbreviada8_D {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada8_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off;;.
        /// </summary>
        public static string NX0015_MarcacionAbreviada9 {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Marcaci&#195;&#179;n abreviada tecla 9.
        /// </summary>
        public static string NX0015_MarcacionAbreviada9_D {
            get {
                return ResourceManager.GetString("NX0015_MarcacionAbreviada9_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 172.31.103.1.
        /// </summary>
        public static string NX0015_MascaraIP {
            get {
                return ResourceManager.GetString("NX0015_MascaraIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a M&#195;&#161;scara de subred asignada al terminal.
        /// </summary>
        public static string NX0015_MascaraIP_D {
            get {
                return ResourceManager.GetString("NX0015_MascaraIP_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 20.
        /// </summary>
        public static string NX0015_MaxRedisparosAlarma {
            get {
                return ResourceManager.GetString("NX0015_MaxRedisparosAlarma", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a N&#195;&#186;mero m&#195;&#161;ximo de redisparos de alarma.
        /// </summary>
        public static string NX0015_MaxRedisparosAlarma_D {
            get {
                return ResourceManager.GetString("NX0015_MaxRedisparosAlarma_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 00.
        /// </summary>
        public static string NX0015_MinutoFinNoche {
            get {
                return ResourceManager.GetString("NX0015_MinutoFinNoche", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Minuto de final del modo noche.
        /// </summary>
        public static string NX0015_MinutoFinNoche_D {
            get {
                return ResourceManager.GetString("NX0015_MinutoFinNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 00.
        /// </summary>
        public static string NX0015_MinutoInicioNoche {
            get {
                return ResourceManager.GetString("NX0015_MinutoInicioNoche", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Minuto de inicio del modo noche.
        /// </summary>
        public static string NX0015_MinutoInicioNoche_D {
            get {
                return ResourceManager.GetString("NX0015_MinutoInicioNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 20.
        /// </summary>
        public static string NX0015_MinutosMaxConversacion {
            get {
                return ResourceManager.GetString("NX0015_MinutosMaxConversacion", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Duraci&#195;&#179;n m&#195;&#161;xima de una conversaci&#195;&#179;n en minutos.
        /// </summary>
        public static string NX0015_MinutosMaxConversacion_D {
            get {
                return ResourceManager.GetString("NX0015_MinutosMaxConversacion_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 20.
        /// </summary>
        public static string NX0015_MinutosRedisparosAlarma {
            get {
                return ResourceManager.GetString("NX0015_MinutosRedisparosAlarma", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Minutos redisparo al recibirse una nueva activaci&#195;&#179;n de alarma.
        /// </summary>
        public static string NX0015_MinutosRedisparosAlarma_D {
            get {
                return ResourceManager.GetString("NX0015_MinutosRedisparosAlarma_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 00.
        /// </summary>
        public static string NX0015_MinutosRedisparosAlarmaAceptada {
            get {
                return ResourceManager.GetString("NX0015_MinutosRedisparosAlarmaAceptada", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Minutos redisparo tras la aceptaci&#195;&#179;n de alarma.
        /// </summary>
        public static string NX0015_MinutosRedisparosAlarmaAceptada_D {
            get {
                return ResourceManager.GetString("NX0015_MinutosRedisparosAlarmaAceptada_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off.
        /// </summary>
        public static string NX0015_ModoAutodescolgado {
            get {
                return ResourceManager.GetString("NX0015_ModoAutodescolgado", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Modo de funcionamiento autodescolgado.
        /// </summary>
        public static string NX0015_ModoAutodescolgado_D {
            get {
                return ResourceManager.GetString("NX0015_ModoAutodescolgado_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Autom&#195;&#161;tico.
        /// </summary>
        public static string NX0015_ModoDireccionamiento {
            get {
                return ResourceManager.GetString("NX0015_ModoDireccionamiento", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Modo direccionamiento.
        /// </summary>
        public static string NX0015_ModoDireccionamiento_D {
            get {
                return ResourceManager.GetString("NX0015_ModoDireccionamiento_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off.
        /// </summary>
        public static string NX0015_ModoHospital {
            get {
                return ResourceManager.GetString("NX0015_ModoHospital", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Indicaci&#195;&#179;n de modo hospitalario.
        /// </summary>
        public static string NX0015_ModoHospital_D {
            get {
                return ResourceManager.GetString("NX0015_ModoHospital_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Telef&#195;&#179;nico.
        /// </summary>
        public static string NX0015_ModoPuertoFXS {
            get {
                return ResourceManager.GetString("NX0015_ModoPuertoFXS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Modo de funcionamiento del puerto accesorio.
        /// </summary>
        public static string NX0015_ModoPuertoFXS_D {
            get {
                return ResourceManager.GetString("NX0015_ModoPuertoFXS_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a On.
        /// </summary>
        public static string NX0015_Multicast {
            get {
                return ResourceManager.GetString("NX0015_Multicast", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Activar multicast.
        /// </summary>
        public static string NX0015_Multicast_D {
            get {
                return ResourceManager.GetString("NX0015_Multicast_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Terminal 172.31.103.11.
        /// </summary>
        public static string NX0015_NombreDeTerminal {
            get {
                return ResourceManager.GetString("NX0015_NombreDeTerminal", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Nombre de terminal.
        /// </summary>
        public static string NX0015_NombreDeTerminal_D {
            get {
                return ResourceManager.GetString("NX0015_NombreDeTerminal_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Nombre del usuario.
        /// </summary>
        public static string NX0015_NombrePantalla {
            get {
                return ResourceManager.GetString("NX0015_NombrePantalla", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Nombre que aparece en el Display.
        /// </summary>
        public static string NX0015_NombrePantalla_D {
            get {
                return ResourceManager.GetString("NX0015_NombrePantalla_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Terminal 172.31.103.11.
        /// </summary>
        public static string NX0015_NombreSIP {
            get {
                return ResourceManager.GetString("NX0015_NombreSIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Nombre del terminal que se identificar&#195;&#161; en SIP.
        /// </summary>
        public static string NX0015_NombreSIP_D {
            get {
                return ResourceManager.GetString("NX0015_NombreSIP_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a PAGING.
        /// </summary>
        public static string NX0015_OrdenSelManual1 {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Orden selecci&#195;&#179;n manual tecla 1.
        /// </summary>
        public static string NX0015_OrdenSelManual1_D {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual1_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a INTERNO2.
        /// </summary>
        public static string NX0015_OrdenSelManual15 {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual15", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Orden selecci&#195;&#179;n manual tecla 15.
        /// </summary>
        public static string NX0015_OrdenSelManual15_D {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual15_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a INTERNO.
        /// </summary>
        public static string NX0015_OrdenSelManual2 {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Orden selecci&#195;&#179;n manual tecla 2.
        /// </summary>
        public static string NX0015_OrdenSelManual2_D {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual2_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a CONSERJERIA2.
        /// </summary>
        public static string NX0015_OrdenSelManual3 {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Orden selecci&#195;&#179;n manual tecla 3.
        /// </summary>
        public static string NX0015_OrdenSelManual3_D {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual3_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a CONSERJERIA.
        /// </summary>
        public static string NX0015_OrdenSelManual4 {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Orden selecci&#195;&#179;n manual tecla 4.
        /// </summary>
        public static string NX0015_OrdenSelManual4_D {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual4_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a ALARMA.
        /// </summary>
        public static string NX0015_OrdenSelManual5 {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual5", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Orden selecci&#195;&#179;n manual tecla 5.
        /// </summary>
        public static string NX0015_OrdenSelManual5_D {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual5_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a MAGAFONIA SIP.
        /// </summary>
        public static string NX0015_OrdenSelManual6 {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual6", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Orden selecci&#195;&#179;n manual tecla 6.
        /// </summary>
        public static string NX0015_OrdenSelManual6_D {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual6_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a SONIDOS.
        /// </summary>
        public static string NX0015_OrdenSelManual7 {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual7", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Orden selecci&#195;&#179;n manual tecla 7.
        /// </summary>
        public static string NX0015_OrdenSelManual7_D {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual7_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a CAMARAS.
        /// </summary>
        public static string NX0015_OrdenSelManual8 {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual8", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Orden selecci&#195;&#179;n manual tecla 8.
        /// </summary>
        public static string NX0015_OrdenSelManual8_D {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual8_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a (VACIO).
        /// </summary>
        public static string NX0015_OrdenSelManual9 {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual9", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Orden selecci&#195;&#179;n manual tecla 9.
        /// </summary>
        public static string NX0015_OrdenSelManual9_D {
            get {
                return ResourceManager.GetString("NX0015_OrdenSelManual9_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 192.168.103.40.
        /// </summary>
        public static string NX0015_OutBoundProxy {
            get {
                return ResourceManager.GetString("NX0015_OutBoundProxy", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a IP del servidor proxy de salida.
        /// </summary>
        public static string NX0015_OutBoundProxy_D {
            get {
                return ResourceManager.GetString("NX0015_OutBoundProxy_D", resourceCulture);
            }
        }
        
        public static string NX0015_PasswordAdministrador {
            get {
                return ResourceManager.GetString("NX0015_PasswordAdministrador", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Password del terminal.
        /// </summary>
        public static string NX0015_PasswordAdministrador_D {
            get {
                return ResourceManager.GetString("NX0015_PasswordAdministrador_D", resourceCulture);
            }
        }
        
        public static string NX0015_PasswordRepetidoAdministrador {
            get {
                return ResourceManager.GetString("NX0015_PasswordRepetidoAdministrador", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Repetir nuevo password.
        /// </summary>
        public static string NX0015_PasswordRepetidoAdministrador_D {
            get {
                return ResourceManager.GetString("NX0015_PasswordRepetidoAdministrador_D", resourceCulture);
            }
        }
        
        public static string NX0015_PasswordSIP {
            get {
                return ResourceManager.GetString("NX0015_PasswordSIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Password de autentificaci&#195;&#179;n SIP.
        /// </summary>
        public static string NX0015_PasswordSIP_D {
            get {
                return ResourceManager.GetString("NX0015_PasswordSIP_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off.
        /// </summary>
        public static string NX0015_PermitirLlamadasEntrantes {
            get {
                return ResourceManager.GetString("NX0015_PermitirLlamadasEntrantes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Permitir llamadas entrantes.
        /// </summary>
        public static string NX0015_PermitirLlamadasEntrantes_D {
            get {
                return ResourceManager.GetString("NX0015_PermitirLlamadasEntrantes_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a On.
        /// </summary>
        public static string NX0015_PermitirLlamadasPaging {
            get {
                return ResourceManager.GetString("NX0015_PermitirLlamadasPaging", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Permitir llamadas de tipo paging.
        /// </summary>
        public static string NX0015_PermitirLlamadasPaging_D {
            get {
                return ResourceManager.GetString("NX0015_PermitirLlamadasPaging_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Espec&#195;&#173;fico.
        /// </summary>
        public static string NX0015_PrefijoFXS {
            get {
                return ResourceManager.GetString("NX0015_PrefijoFXS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Tipo de prefijo de marcaci&#195;&#179;n del puerto accesorio.
        /// </summary>
        public static string NX0015_PrefijoFXS_D {
            get {
                return ResourceManager.GetString("NX0015_PrefijoFXS_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 3.
        /// </summary>
        public static string NX0015_PrioridadLlamadaSIP {
            get {
                return ResourceManager.GetString("NX0015_PrioridadLlamadaSIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Prioridad de llamada SIP.
        /// </summary>
        public static string NX0015_PrioridadLlamadaSIP_D {
            get {
                return ResourceManager.GetString("NX0015_PrioridadLlamadaSIP_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a On.
        /// </summary>
        public static string NX0015_RequerirAtencionFinAlarma {
            get {
                return ResourceManager.GetString("NX0015_RequerirAtencionFinAlarma", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Requerir atenci&#195;&#179;n tras el fin de una alarma.
        /// </summary>
        public static string NX0015_RequerirAtencionFinAlarma_D {
            get {
                return ResourceManager.GetString("NX0015_RequerirAtencionFinAlarma_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off.
        /// </summary>
        public static string NX0015_RestoAlarmas {
            get {
                return ResourceManager.GetString("NX0015_RestoAlarmas", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Resto de alarmas.
        /// </summary>
        public static string NX0015_RestoAlarmas_D {
            get {
                return ResourceManager.GetString("NX0015_RestoAlarmas_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 15.
        /// </summary>
        public static string NX0015_SegundosRingOnLine {
            get {
                return ResourceManager.GetString("NX0015_SegundosRingOnLine", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Segundos para que sonido de alarma pase a msg.
        /// </summary>
        public static string NX0015_SegundosRingOnLine_D {
            get {
                return ResourceManager.GetString("NX0015_SegundosRingOnLine_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 192.168.103.37.
        /// </summary>
        public static string NX0015_ServidorDNSPrimario {
            get {
                return ResourceManager.GetString("NX0015_ServidorDNSPrimario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Servidor DNS prioritario.
        /// </summary>
        public static string NX0015_ServidorDNSPrimario_D {
            get {
                return ResourceManager.GetString("NX0015_ServidorDNSPrimario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 192.168.103.37.
        /// </summary>
        public static string NX0015_ServidorDNSSecundario {
            get {
                return ResourceManager.GetString("NX0015_ServidorDNSSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Servidor DNS secundario.
        /// </summary>
        public static string NX0015_ServidorDNSSecundario_D {
            get {
                return ResourceManager.GetString("NX0015_ServidorDNSSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 192.168.103.40.
        /// </summary>
        public static string NX0015_ServidorNTP {
            get {
                return ResourceManager.GetString("NX0015_ServidorNTP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a IP del servidor NTP.
        /// </summary>
        public static string NX0015_ServidorNTP_D {
            get {
                return ResourceManager.GetString("NX0015_ServidorNTP_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 10.27.100.21.
        /// </summary>
        public static string NX0015_ServidorRegistroEventos {
            get {
                return ResourceManager.GetString("NX0015_ServidorRegistroEventos", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Direcci&#195;&#179;n IP del servidor al cual ser&#195;&#161;n mandado todos los logs.
        /// </summary>
        public static string NX0015_ServidorRegistroEventos_D {
            get {
                return ResourceManager.GetString("NX0015_ServidorRegistroEventos_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 192.168.103.40.
        /// </summary>
        public static string NX0015_ServidorSIP {
            get {
                return ResourceManager.GetString("NX0015_ServidorSIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a IP del servidor SIP.
        /// </summary>
        public static string NX0015_ServidorSIP_D {
            get {
                return ResourceManager.GetString("NX0015_ServidorSIP_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 58710.
        /// </summary>
        public static string NX0015_ServidorSIPLlamadaTelefono {
            get {
                return ResourceManager.GetString("NX0015_ServidorSIPLlamadaTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a IP del servidor SIP que usar&#195;&#161; para llamada de tel&#195;&#169;fono.
        /// </summary>
        public static string NX0015_ServidorSIPLlamadaTelefono_D {
            get {
                return ResourceManager.GetString("NX0015_ServidorSIPLlamadaTelefono_D", resourceCulture);
            }
        }
        
        public static string NX0015_ServidorSTUN {
            get {
                return ResourceManager.GetString("NX0015_ServidorSTUN", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a IP del servidor STUN.
        /// </summary>
        public static string NX0015_ServidorSTUN_D {
            get {
                return ResourceManager.GetString("NX0015_ServidorSTUN_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off.
        /// </summary>
        public static string NX0015_SiempreLlamadasOffLine {
            get {
                return ResourceManager.GetString("NX0015_SiempreLlamadasOffLine", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Conectar llamadas fuera de tiempo y no oficial.
        /// </summary>
        public static string NX0015_SiempreLlamadasOffLine_D {
            get {
                return ResourceManager.GetString("NX0015_SiempreLlamadasOffLine_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Off.
        /// </summary>
        public static string NX0015_SufijoFXS {
            get {
                return ResourceManager.GetString("NX0015_SufijoFXS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Sufijo de marcación del puerto accesorio.
        /// </summary>
        public static string NX0015_SufijoFXS_D {
            get {
                return ResourceManager.GetString("NX0015_SufijoFXS_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a interno2.
        /// </summary>
        public static string NX0015_TelefonoSIPDia1 {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPDia1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Telefono program&#195;&#161;ble en modo d&#195;&#173;a del puerto RJ11.
        /// </summary>
        public static string NX0015_TelefonoSIPDia1_D {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPDia1_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a interno.
        /// </summary>
        public static string NX0015_TelefonoSIPDia2 {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPDia2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Telefono program&#195;&#161;ble en modo d&#195;&#173;a del puerto Booster.
        /// </summary>
        public static string NX0015_TelefonoSIPDia2_D {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPDia2_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 56780.
        /// </summary>
        public static string NX0015_TelefonoSIPDia3 {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPDia3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Telefono programable en modo día del puerto FXS.
        /// </summary>
        public static string NX0015_TelefonoSIPDia3_D {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPDia3_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 78960.
        /// </summary>
        public static string NX0015_TelefonoSIPDia4 {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPDia4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Telefono program&#195;&#161;ble en modo d&#195;&#173;a del puerto USB-C.
        /// </summary>
        public static string NX0015_TelefonoSIPDia4_D {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPDia4_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a interno2.
        /// </summary>
        public static string NX0015_TelefonoSIPNoche1 {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPNoche1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Telefono program&#195;&#161;ble en modo noche del puerto RJ11.
        /// </summary>
        public static string NX0015_TelefonoSIPNoche1_D {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPNoche1_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a interno.
        /// </summary>
        public static string NX0015_TelefonoSIPNoche2 {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPNoche2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Telefono program&#195;&#161;ble en modo noche del puerto Booster.
        /// </summary>
        public static string NX0015_TelefonoSIPNoche2_D {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPNoche2_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 56780.
        /// </summary>
        public static string NX0015_TelefonoSIPNoche3 {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPNoche3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Telefono programable en modo noche del puerto FXS.
        /// </summary>
        public static string NX0015_TelefonoSIPNoche3_D {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPNoche3_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 78960.
        /// </summary>
        public static string NX0015_TelefonoSIPNoche4 {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPNoche4", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Telefono program&#195;&#161;ble en modo noche del puerto USB-C.
        /// </summary>
        public static string NX0015_TelefonoSIPNoche4_D {
            get {
                return ResourceManager.GetString("NX0015_TelefonoSIPNoche4_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a On.
        /// </summary>
        public static string NX0015_TiempoAutoDescolgadoEntrantes {
            get {
                return ResourceManager.GetString("NX0015_TiempoAutoDescolgadoEntrantes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Tiempo de entrada en modo autodescolgado de llamadas entrantes (segundos).
        /// </summary>
        public static string NX0015_TiempoAutoDescolgadoEntrantes_D {
            get {
                return ResourceManager.GetString("NX0015_TiempoAutoDescolgadoEntrantes_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 1.
        /// </summary>
        public static string NX0015_TiempoRegistro {
            get {
                return ResourceManager.GetString("NX0015_TiempoRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Tiempo de registro del UA en el servidor SIP (1 a 360 minutos).
        /// </summary>
        public static string NX0015_TiempoRegistro_D {
            get {
                return ResourceManager.GetString("NX0015_TiempoRegistro_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 20.
        /// </summary>
        public static string NX0015_TimepoSilencioLlamada {
            get {
                return ResourceManager.GetString("NX0015_TimepoSilencioLlamada", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Tiempo de silencio en la llamada (segundos).
        /// </summary>
        public static string NX0015_TimepoSilencioLlamada_D {
            get {
                return ResourceManager.GetString("NX0015_TimepoSilencioLlamada_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Ninguno.
        /// </summary>
        public static string NX0015_TipoFirewall {
            get {
                return ResourceManager.GetString("NX0015_TipoFirewall", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Tipo de firewall.
        /// </summary>
        public static string NX0015_TipoFirewall_D {
            get {
                return ResourceManager.GetString("NX0015_TipoFirewall_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 5|7.
        /// </summary>
        public static string NX0015_VolumenAltavozDia {
            get {
                return ResourceManager.GetString("NX0015_VolumenAltavozDia", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen del altavoz durante el día.
        /// </summary>
        public static string NX0015_VolumenAltavozDia_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenAltavozDia_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 7.
        /// </summary>
        public static string NX0015_VolumenAltavozNoche {
            get {
                return ResourceManager.GetString("NX0015_VolumenAltavozNoche", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen del altavoz durante la noche.
        /// </summary>
        public static string NX0015_VolumenAltavozNoche_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenAltavozNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 7.
        /// </summary>
        public static string NX0015_VolumenAltavozTelefono {
            get {
                return ResourceManager.GetString("NX0015_VolumenAltavozTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen del altavoz para modo teléfono. No requiere reinicio.
        /// </summary>
        public static string NX0015_VolumenAltavozTelefono_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenAltavozTelefono_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 5.
        /// </summary>
        public static string NX0015_VolumenMegafoniaDia {
            get {
                return ResourceManager.GetString("NX0015_VolumenMegafoniaDia", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen de la megafonía durante el día.
        /// </summary>
        public static string NX0015_VolumenMegafoniaDia_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenMegafoniaDia_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 7.
        /// </summary>
        public static string NX0015_VolumenMegafoniaNoche {
            get {
                return ResourceManager.GetString("NX0015_VolumenMegafoniaNoche", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen de la megafonía durante la noche.
        /// </summary>
        public static string NX0015_VolumenMegafoniaNoche_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenMegafoniaNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 5|7.
        /// </summary>
        public static string NX0015_VolumenMicrofonoDia {
            get {
                return ResourceManager.GetString("NX0015_VolumenMicrofonoDia", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen del micrófono durante el día.
        /// </summary>
        public static string NX0015_VolumenMicrofonoDia_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenMicrofonoDia_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 7.
        /// </summary>
        public static string NX0015_VolumenMicrofonoNoche {
            get {
                return ResourceManager.GetString("NX0015_VolumenMicrofonoNoche", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen del micrófono durante la noche.
        /// </summary>
        public static string NX0015_VolumenMicrofonoNoche_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenMicrofonoNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 7.
        /// </summary>
        public static string NX0015_VolumenMicrofonoTelefono {
            get {
                return ResourceManager.GetString("NX0015_VolumenMicrofonoTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen del micrófono para modo teléfono. No requiere reinicio.
        /// </summary>
        public static string NX0015_VolumenMicrofonoTelefono_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenMicrofonoTelefono_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 6.
        /// </summary>
        public static string NX0015_VolumenSonidosDia {
            get {
                return ResourceManager.GetString("NX0015_VolumenSonidosDia", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen de sonidos pregrabados en día.
        /// </summary>
        public static string NX0015_VolumenSonidosDia_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenSonidosDia_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 6.
        /// </summary>
        public static string NX0015_VolumenSonidosNoche {
            get {
                return ResourceManager.GetString("NX0015_VolumenSonidosNoche", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen de sonidos pregrabados en noche.
        /// </summary>
        public static string NX0015_VolumenSonidosNoche_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenSonidosNoche_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a 6.
        /// </summary>
        public static string NX0015_VolumenSonidosTelefono {
            get {
                return ResourceManager.GetString("NX0015_VolumenSonidosTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Volumen de sonidos pregrabados para modo teléfono. No requiere reinicio.
        /// </summary>
        public static string NX0015_VolumenSonidosTelefono_D {
            get {
                return ResourceManager.GetString("NX0015_VolumenSonidosTelefono_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Europe/Madrid.
        /// </summary>
        public static string NX0015_ZonaHoraria {
            get {
                return ResourceManager.GetString("NX0015_ZonaHoraria", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Zona horaria.
        /// </summary>
        public static string NX0015_ZonaHoraria_D {
            get {
                return ResourceManager.GetString("NX0015_ZonaHoraria_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Generar alarma manipulación.
        /// </summary>
        public static string NX0120_En_NX0410_Accion {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_Accion", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Acción entrada manipulación.
        /// </summary>
        public static string NX0120_En_NX0410_Accion_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_Accion_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Cerrar al Final de Presencia Segura.
        /// </summary>
        public static string NX0120_En_NX0410_AccionPresencia {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_AccionPresencia", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Acción en fin de control de presencia segura.
        /// </summary>
        public static string NX0120_En_NX0410_AccionPresencia_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_AccionPresencia_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Calendario de apertura secundario.
        /// </summary>
        public static string NX0120_En_NX0410_CalendarioAperturaSecundario {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_CalendarioAperturaSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Calendario de apertura del relé del mciroswitch del módulo de expansión secundario.
        /// </summary>
        public static string NX0120_En_NX0410_CalendarioAperturaSecundario_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_CalendarioAperturaSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Duración del pulso a OFF secundario.
        /// </summary>
        public static string NX0120_En_NX0410_DuracionPulsoOFFSecundario {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_DuracionPulsoOFFSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Es la duración del tiempo de OFF de los pulsos. Sólo se aplica así mismo a las salidas secundarias del módulo de expansión.
        /// </summary>
        public static string NX0120_En_NX0410_DuracionPulsoOFFSecundario_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_DuracionPulsoOFFSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Duración del pulso a ON secundario.
        /// </summary>
        public static string NX0120_En_NX0410_DuracionPulsoONSecundario {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_DuracionPulsoONSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Es la duración del tiempo de ON de los pulsos. Sólo se aplica así mismo a las salidas secundarias del módulo de expansión.
        /// </summary>
        public static string NX0120_En_NX0410_DuracionPulsoONSecundario_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_DuracionPulsoONSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Es lector especial.
        /// </summary>
        public static string NX0120_En_NX0410_EsLectorEspecial {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_EsLectorEspecial", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Indica que el lector tiene características especiales que no pertenecen al estándar wiegand.
        /// </summary>
        public static string NX0120_En_NX0410_EsLectorEspecial_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_EsLectorEspecial_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a N serie.
        /// </summary>
        public static string NX0120_En_NX0410_NSerieModuloES {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_NSerieModuloES", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Número de serie del módulo de expansión principal de E/S.
        /// </summary>
        public static string NX0120_En_NX0410_NSerieModuloES_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_NSerieModuloES_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Incidencia.
        /// </summary>
        public static string NX0120_En_NX0410_NSerieModuloESIncidencia {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_NSerieModuloESIncidencia", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Número de serie del módulo de expansión de E/S que gestiona el canal 3 (Incidencia).
        /// </summary>
        public static string NX0120_En_NX0410_NSerieModuloESIncidencia_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_NSerieModuloESIncidencia_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a N serie del módulo secundario.
        /// </summary>
        public static string NX0120_En_NX0410_NSerieModuloESSecundario {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_NSerieModuloESSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Número de serie del módulo de expansión secundario de E/S.
        /// </summary>
        public static string NX0120_En_NX0410_NSerieModuloESSecundario_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_NSerieModuloESSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Nº pulsos para salir.
        /// </summary>
        public static string NX0120_En_NX0410_NumeroPulsos {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_NumeroPulsos", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Número de pulsos que activa la salida (0 si no requiere).
        /// </summary>
        public static string NX0120_En_NX0410_NumeroPulsos_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_NumeroPulsos_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Tiempo secundario pulsos salida.
        /// </summary>
        public static string NX0120_En_NX0410_NumeroPulsosSecundario {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_NumeroPulsosSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Es el tiempo secundario en el que se produce la salida del impulso. Segundos. Sólo se aplica así mismo a las salidas secundarias del módulo de expansión.
        /// </summary>
        public static string NX0120_En_NX0410_NumeroPulsosSecundario_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_NumeroPulsosSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Néfer / Cóndor.
        /// </summary>
        public static string NX0120_En_NX0410_PuntoAcceso {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_PuntoAcceso", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Tipo de control de acceso.
        /// </summary>
        public static string NX0120_En_NX0410_PuntoAcceso_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_PuntoAcceso_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Tipo de control de acceso.
        /// </summary>
        public static string NX0120_En_NX0410_PuntoAccesoSecundario {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_PuntoAccesoSecundario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Indica el tipo de control de acceso del primer módulo de E/S secundario.
        /// </summary>
        public static string NX0120_En_NX0410_PuntoAccesoSecundario_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_PuntoAccesoSecundario_D", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Relé 3 cóndor.
        /// </summary>
        public static string NX0120_En_NX0410_SalidaIncidencia {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_SalidaIncidencia", resourceCulture);
            }
        }
        
        /// <summary>
        /// Busca una cadena traducida similar a Define la salida asociada con los eventos de incidencia (relé 3 Cóndor | Inc. En módulo de E/S en neféshs facilidad ).
        /// </summary>
        public static string NX0120_En_NX0410_SalidaIncidencia_D {
            get {
                return ResourceManager.GetString("NX0120_En_NX0410_SalidaIncidencia_D", resourceCulture);
            }
        }
    }
}
