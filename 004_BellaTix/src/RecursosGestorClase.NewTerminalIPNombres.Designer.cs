namespace BellaTix {
    public partial class RecursosGestorClase {

        public static string NewTerminalIP_MaxSegundosPresencia {
            get {
                return ResourceManager.GetString("NewTerminalIP_MaxSegundosPresencia", resourceCulture);
            }
        }

        public static string NewTerminalIP_MaxSegundosRespuestaServidor {
            get {
                return ResourceManager.GetString("NewTerminalIP_MaxSegundosRespuestaServidor", resourceCulture);
            }
        }

        public static string NewTerminalIP_MaxSegundosRespuestaServidor_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MaxSegundosRespuestaServidor_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutoFinNoche {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutoFinNoche", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutoFinNoche_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutoFinNoche_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutoFinPeriodo1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutoFinPeriodo1", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutoFinPeriodo2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutoFinPeriodo2", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutoInicioNoche {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutoInicioNoche", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutoInicioNoche_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutoInicioNoche_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutoInicioPeriodo1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutoInicioPeriodo1", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutoInicioPeriodo2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutoInicioPeriodo2", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutosMaxConversacion {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutosMaxConversacion", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutosMaxConversacion_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutosMaxConversacion_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutosRedisparosAlarma {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutosRedisparosAlarma", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutosRedisparosAlarma_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutosRedisparosAlarma_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutosRedisparosAlarmaAceptada {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutosRedisparosAlarmaAceptada", resourceCulture);
            }
        }

        public static string NewTerminalIP_MinutosRedisparosAlarmaAceptada_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MinutosRedisparosAlarmaAceptada_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ModoAutodescolgado {
            get {
                return ResourceManager.GetString("NewTerminalIP_ModoAutodescolgado", resourceCulture);
            }
        }

        public static string NewTerminalIP_ModoAutodescolgado_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ModoAutodescolgado_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ModoDireccionamiento {
            get {
                return ResourceManager.GetString("NewTerminalIP_ModoDireccionamiento", resourceCulture);
            }
        }

        public static string NewTerminalIP_ModoDireccionamiento_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ModoDireccionamiento_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ModoEnvioTextoTelefono {
            get {
                return ResourceManager.GetString("NewTerminalIP_ModoEnvioTextoTelefono", resourceCulture);
            }
        }

        public static string NewTerminalIP_ModoEnvioTextoTelefono_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ModoEnvioTextoTelefono_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ModoHospital {
            get {
                return ResourceManager.GetString("NewTerminalIP_ModoHospital", resourceCulture);
            }
        }

        public static string NewTerminalIP_ModoHospital_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ModoHospital_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ModoPuertoFXS {
            get {
                return ResourceManager.GetString("NewTerminalIP_ModoPuertoFXS", resourceCulture);
            }
        }

        public static string NewTerminalIP_ModoPuertoFXS_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ModoPuertoFXS_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_MostrarAlarmasPendientesCodificarLuzCuatricoloNewTerminalIP_MostrarAlarmasPendientesCodificarLuzCuatricoloNewTerminalIP_MostrarAlarmasPendientesCodificarLuzCuatricolor_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MostrarAlarmasPendientesCodificarLuzCuatricoloNewTerminalIP_MostrarAlarmasPendient" +
                        "esCodificarLuzCuatricoloNewTerminalIP_MostrarAlarmasPendientesCodificarLuzCuatri" +
                        "color_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_MostrarAlarmasPendientesCodificarLuzCuatricolor {
            get {
                return ResourceManager.GetString("NewTerminalIP_MostrarAlarmasPendientesCodificarLuzCuatricolor", resourceCulture);
            }
        }

        public static string NewTerminalIP_MostrarTareasPendientesCodificarLuzCuatricolor {
            get {
                return ResourceManager.GetString("NewTerminalIP_MostrarTareasPendientesCodificarLuzCuatricolor", resourceCulture);
            }
        }

        public static string NewTerminalIP_MostrarTareasPendientesCodificarLuzCuatricolor_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MostrarTareasPendientesCodificarLuzCuatricolor_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_Multicast {
            get {
                return ResourceManager.GetString("NewTerminalIP_Multicast", resourceCulture);
            }
        }

        public static string NewTerminalIP_Multicast_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_Multicast_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoDefecto {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoDefecto", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona1", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona10 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona10", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona11 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona11", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona12 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona12", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona13 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona13", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona14 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona14", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona15 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona15", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona16 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona16", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona2", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona3 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona3", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona4 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona4", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona5 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona5", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona6 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona6", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona7 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona7", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona8 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona8", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreCortoZona9 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreCortoZona9", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreDeTerminal {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreDeTerminal", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreDeTerminal_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreDeTerminal_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoDefecto {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoDefecto", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona1", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona10 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona10", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona11 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona11", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona12 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona12", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona13 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona13", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona14 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona14", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona15 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona15", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona16 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona16", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona2", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona3 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona3", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona4 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona4", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona5 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona5", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona6 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona6", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona7 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona7", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona8 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona8", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreLargoZona9 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreLargoZona9", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioDefecto {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioDefecto", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona1", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona10 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona10", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona11 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona11", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona12 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona12", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona13 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona13", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona14 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona14", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona15 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona15", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona16 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona16", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona2", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona3 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona3", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona4 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona4", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona5 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona5", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona6 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona6", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona7 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona7", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona8 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona8", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreMedioZona9 {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreMedioZona9", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombrePantalla {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombrePantalla", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombrePantalla_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombrePantalla_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreSIP {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreSIP", resourceCulture);
            }
        }

        public static string NewTerminalIP_NombreSIP_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_NombreSIP_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual1", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual1_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual1_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual15 {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual15", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual15_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual15_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual2", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual2_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual2_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual3 {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual3", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual3_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual3_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual4 {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual4", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual4_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual4_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual5 {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual5", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual5_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual5_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual6 {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual6", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual6_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual6_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual7 {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual7", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual7_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual7_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual8 {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual8", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual8_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual8_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual9 {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual9", resourceCulture);
            }
        }

        public static string NewTerminalIP_OrdenSelManual9_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OrdenSelManual9_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_OutBoundProxy {
            get {
                return ResourceManager.GetString("NewTerminalIP_OutBoundProxy", resourceCulture);
            }
        }

        public static string NewTerminalIP_OutBoundProxy_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_OutBoundProxy_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_PasswordAdministrador {
            get {
                return ResourceManager.GetString("NewTerminalIP_PasswordAdministrador", resourceCulture);
            }
        }

        public static string NewTerminalIP_PasswordAdministrador_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_PasswordAdministrador_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_PasswordRepetidoAdministrador {
            get {
                return ResourceManager.GetString("NewTerminalIP_PasswordRepetidoAdministrador", resourceCulture);
            }
        }

        public static string NewTerminalIP_PasswordRepetidoAdministrador_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_PasswordRepetidoAdministrador_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_PasswordSIP {
            get {
                return ResourceManager.GetString("NewTerminalIP_PasswordSIP", resourceCulture);
            }
        }

        public static string NewTerminalIP_PasswordSIP_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_PasswordSIP_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_PefijoFXS {
            get {
                return ResourceManager.GetString("NewTerminalIP_PefijoFXS", resourceCulture);
            }
        }

        public static string NewTerminalIP_PefijoFXS_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_PefijoFXS_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_PermitirLlamadasEntrantes {
            get {
                return ResourceManager.GetString("NewTerminalIP_PermitirLlamadasEntrantes", resourceCulture);
            }
        }

        public static string NewTerminalIP_PermitirLlamadasEntrantes_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_PermitirLlamadasEntrantes_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_PermitirLlamadasPaging {
            get {
                return ResourceManager.GetString("NewTerminalIP_PermitirLlamadasPaging", resourceCulture);
            }
        }

        public static string NewTerminalIP_PermitirLlamadasPaging_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_PermitirLlamadasPaging_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_PrefijoFXS {
            get {
                return ResourceManager.GetString("NewTerminalIP_PrefijoFXS", resourceCulture);
            }
        }

        public static string NewTerminalIP_PrefijoFXS_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_PrefijoFXS_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_PrioridadLlamadaSIP {
            get {
                return ResourceManager.GetString("NewTerminalIP_PrioridadLlamadaSIP", resourceCulture);
            }
        }

        public static string NewTerminalIP_PrioridadLlamadaSIP_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_PrioridadLlamadaSIP_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_RequerirAtencionFinAlarma {
            get {
                return ResourceManager.GetString("NewTerminalIP_RequerirAtencionFinAlarma", resourceCulture);
            }
        }

        public static string NewTerminalIP_RequerirAtencionFinAlarma_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_RequerirAtencionFinAlarma_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_RestoAlarmas {
            get {
                return ResourceManager.GetString("NewTerminalIP_RestoAlarmas", resourceCulture);
            }
        }

        public static string NewTerminalIP_RestoAlarmas_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_RestoAlarmas_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_RingEntranteSuenaAltavoz {
            get {
                return ResourceManager.GetString("NewTerminalIP_RingEntranteSuenaAltavoz", resourceCulture);
            }
        }

        public static string NewTerminalIP_RingEntranteSuenaAltavoz_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_RingEntranteSuenaAltavoz_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_SegundosMAXRespuestaInicioLlamadaSaliente {
            get {
                return ResourceManager.GetString("NewTerminalIP_SegundosMAXRespuestaInicioLlamadaSaliente", resourceCulture);
            }
        }

        public static string NewTerminalIP_SegundosMAXRespuestaInicioLlamadaSaliente_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_SegundosMAXRespuestaInicioLlamadaSaliente_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_SegundosRingOnLine {
            get {
                return ResourceManager.GetString("NewTerminalIP_SegundosRingOnLine", resourceCulture);
            }
        }

        public static string NewTerminalIP_SegundosRingOnLine_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_SegundosRingOnLine_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorDNSPrimario {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorDNSPrimario", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorDNSPrimario_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorDNSPrimario_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorDNSSecundario {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorDNSSecundario", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorDNSSecundario_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorDNSSecundario_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorNTP {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorNTP", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorNTP_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorNTP_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorRegistroEventos {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorRegistroEventos", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorRegistroEventos_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorRegistroEventos_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorSIP {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorSIP", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorSIP_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorSIP_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorSIPLlamadaTelefono {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorSIPLlamadaTelefono", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorSIPLlamadaTelefono_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorSIPLlamadaTelefono_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorSTUN {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorSTUN", resourceCulture);
            }
        }

        public static string NewTerminalIP_ServidorSTUN_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ServidorSTUN_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_SiempreLlamadasOffLine {
            get {
                return ResourceManager.GetString("NewTerminalIP_SiempreLlamadasOffLine", resourceCulture);
            }
        }

        public static string NewTerminalIP_SiempreLlamadasOffLine_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_SiempreLlamadasOffLine_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_SufijoFXS {
            get {
                return ResourceManager.GetString("NewTerminalIP_SufijoFXS", resourceCulture);
            }
        }

        public static string NewTerminalIP_SufijoFXS_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_SufijoFXS_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_TelefonoSIPDia1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPDia1", resourceCulture);
            }
        }

        public static string NewTerminalIP_TelefonoSIPDia1_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPDia1_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_TelefonoSIPDia2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPDia2", resourceCulture);
            }
        }

        public static string NewTerminalIP_TelefonoSIPDia2_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPDia2_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_TelefonoSIPDia3 {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPDia3", resourceCulture);
            }
        }

        public static string NewTerminalIP_TelefonoSIPDia3_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPDia3_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_TelefonoSIPDia4 {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPDia4", resourceCulture);
            }
        }

        public static string NewTerminalIP_TelefonoSIPDia4_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPDia4_D", resourceCulture);
            }
        }

        public static string NewTerminalIP_TelefonoSIPNoche1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_TelefonoSIPNoche1", resourceCulture);
            }
        }
    }
}
