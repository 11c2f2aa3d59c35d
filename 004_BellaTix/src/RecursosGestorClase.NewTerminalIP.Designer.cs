namespace BellaTix
{
    public partial class RecursosGestorClase {
        
        public static string NewTerminalIntercall_TextoAlarmaAseoLargo_D {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaAseoLargo_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaAseoMedio {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaAseoMedio", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaAseoMedio_D {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaAseoMedio_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaCorto {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaCorto", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaCorto_D {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaCorto_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaLargo {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaLargo", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaLargo_D {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaLargo_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaMedio {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaMedio", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaMedio_D {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaMedio_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AccionAlarmaConversacion {
            get {
                return ResourceManager.GetString("NewTerminalIP_AccionAlarmaConversacion", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AccionAlarmaConversacion_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_AccionAlarmaConversacion_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AccionAlarmaRing {
            get {
                return ResourceManager.GetString("NewTerminalIP_AccionAlarmaRing", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AccionAlarmaRing_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_AccionAlarmaRing_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AlarmaBotonRojoTextoCorto {
            get {
                return ResourceManager.GetString("NewTerminalIP_AlarmaBotonRojoTextoCorto", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AlarmaBotonRojoTextoCorto_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_AlarmaBotonRojoTextoCorto_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AlarmaBotonRojoTextoLargo {
            get {
                return ResourceManager.GetString("NewTerminalIP_AlarmaBotonRojoTextoLargo", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AlarmaBotonRojoTextoLargo_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_AlarmaBotonRojoTextoLargo_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AlarmaBotonRojoTextoMedio {
            get {
                return ResourceManager.GetString("NewTerminalIP_AlarmaBotonRojoTextoMedio", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AlarmaBotonRojoTextomedio_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_AlarmaBotonRojoTextomedio_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AlarmasGeneradasNX0085 {
            get {
                return ResourceManager.GetString("NewTerminalIP_AlarmasGeneradasNX0085", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AlarmasGeneradasNX0085_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_AlarmasGeneradasNX0085_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AtenderDesconodaSiHayTarjetasProgramadas {
            get {
                return ResourceManager.GetString("NewTerminalIP_AtenderDesconodaSiHayTarjetasProgramadas", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AtenderDesconodaSiHayTarjetasProgramadas_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_AtenderDesconodaSiHayTarjetasProgramadas_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AtenderSiNoHayTarjetasProgramadas {
            get {
                return ResourceManager.GetString("NewTerminalIP_AtenderSiNoHayTarjetasProgramadas", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_AtenderSiNoHayTarjetasProgramadas_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_AtenderSiNoHayTarjetasProgramadas_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_BipLlamadasPaging {
            get {
                return ResourceManager.GetString("NewTerminalIP_BipLlamadasPaging", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_BipLlamadasPaging_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_BipLlamadasPaging_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_BotonVerdeAtiendeTodasZonas {
            get {
                return ResourceManager.GetString("NewTerminalIP_BotonVerdeAtiendeTodasZonas", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_BotonVerdeAtiendeTodasZonas_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_BotonVerdeAtiendeTodasZonas_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast1", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast1_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast1_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast10 {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast10", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast10_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast10_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast2", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast2_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast2_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast3 {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast3", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast3_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast3_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast4 {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast4", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast4_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast4_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast5 {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast5", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast5_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast5_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast6 {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast6", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast6_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast6_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast7 {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast7", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast7_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast7_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast8 {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast8", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast8_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast8_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast9 {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast9", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanalMulticast9_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanalMulticast9_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanceladorEco {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanceladorEco", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_CanceladorEco_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_CanceladorEco_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_ColgarLlamadaAtendeAlarma {
            get {
                return ResourceManager.GetString("NewTerminalIP_ColgarLlamadaAtendeAlarma", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_ColgarLlamadaAtendeAlarma_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ColgarLlamadaAtendeAlarma_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_ColorLuzCuatricolorCodificacionesPendientes {
            get {
                return ResourceManager.GetString("NewTerminalIP_ColorLuzCuatricolorCodificacionesPendientes", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_ColorLuzCuatricolorCodificacionesPendientes_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ColorLuzCuatricolorCodificacionesPendientes_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_ControlAutomaticoGanancia {
            get {
                return ResourceManager.GetString("NewTerminalIP_ControlAutomaticoGanancia", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_ControlAutomaticoGanancia_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_ControlAutomaticoGanancia_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DesactivarBotonVerde {
            get {
                return ResourceManager.GetString("NewTerminalIP_DesactivarBotonVerde", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DesactivarBotonVerde_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_DesactivarBotonVerde_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DesactivarTarjeteroInterno {
            get {
                return ResourceManager.GetString("NewTerminalIP_DesactivarTarjeteroInterno", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DesactivarTarjeteroInterno_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_DesactivarTarjeteroInterno_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DescripcionMotivoPrincipalCodificacion {
            get {
                return ResourceManager.GetString("NewTerminalIP_DescripcionMotivoPrincipalCodificacion", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DescripcionMotivoPrincipalCodificacion_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_DescripcionMotivoPrincipalCodificacion_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DescripcionMotivoSecundarioCodificacion {
            get {
                return ResourceManager.GetString("NewTerminalIP_DescripcionMotivoSecundarioCodificacion", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DescripcionMotivoSecundarioCodificacion_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_DescripcionMotivoSecundarioCodificacion_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DeshabilitarPuertoETH2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_DeshabilitarPuertoETH2", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DeshabilitarPuertoETH2_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_DeshabilitarPuertoETH2_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DeshabitarLimitadorEcoFXS {
            get {
                return ResourceManager.GetString("NewTerminalIP_DeshabitarLimitadorEcoFXS", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DeshabitarLimitadorEcoFXS_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_DeshabitarLimitadorEcoFXS_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DireccionIP {
            get {
                return ResourceManager.GetString("NewTerminalIP_DireccionIP", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DireccionIP_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_DireccionIP_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DireccionIPTerminalNotificar {
            get {
                return ResourceManager.GetString("NewTerminalIP_DireccionIPTerminalNotificar", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DireccionIPTerminalNotificar_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_DireccionIPTerminalNotificar_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DireccionMAC {
            get {
                return ResourceManager.GetString("NewTerminalIP_DireccionMAC", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DireccionMAC_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_DireccionMAC_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DireccionNAT {
            get {
                return ResourceManager.GetString("NewTerminalIP_DireccionNAT", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_DireccionNAT_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_DireccionNAT_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada1", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada10 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada10", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada11 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada11", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada12 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada12", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada2", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada3 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada3", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada4 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada4", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada5 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada5", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada6 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada6", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada7 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada7", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada8 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada8", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Entrada9 {
            get {
                return ResourceManager.GetString("NewTerminalIP_Entrada9", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_FormatoFecha {
            get {
                return ResourceManager.GetString("NewTerminalIP_FormatoFecha", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_FormatoFecha_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_FormatoFecha_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Gateway {
            get {
                return ResourceManager.GetString("NewTerminalIP_Gateway", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Gateway_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_Gateway_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_HabilitarPresenciaMedico {
            get {
                return ResourceManager.GetString("NewTerminalIP_HabilitarPresenciaMedico", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_HabilitarPresenciaMedico_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_HabilitarPresenciaMedico_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_HoraFinNoche {
            get {
                return ResourceManager.GetString("NewTerminalIP_HoraFinNoche", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_HoraFinNoche_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_HoraFinNoche_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_HoraFinPeriodo1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_HoraFinPeriodo1", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_HoraFinPeriodo2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_HoraFinPeriodo2", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_HoraInicioNoche {
            get {
                return ResourceManager.GetString("NewTerminalIP_HoraInicioNoche", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_HoraInicioNoche_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_HoraInicioNoche_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_HoraInicioPeriodo1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_HoraInicioPeriodo1", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_HoraInicioPeriodo2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_HoraInicioPeriodo2", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_IdiomaInterfazWeb {
            get {
                return ResourceManager.GetString("NewTerminalIP_IdiomaInterfazWeb", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_IdiomaInterfazWeb_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_IdiomaInterfazWeb_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_IdiomaMensajesAudio {
            get {
                return ResourceManager.GetString("NewTerminalIP_IdiomaMensajesAudio", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_IdiomaMensajesAudio_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_IdiomaMensajesAudio_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_IluminacionBotonRojoDia {
            get {
                return ResourceManager.GetString("NewTerminalIP_IluminacionBotonRojoDia", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_IluminacionBotonRojoDia_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_IluminacionBotonRojoDia_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_IluminacionBotonRojoNoche {
            get {
                return ResourceManager.GetString("NewTerminalIP_IluminacionBotonRojoNoche", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_IluminacionBotonRojoNoche_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_IluminacionBotonRojoNoche_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_Imagen_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_Imagen_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_InhibirSensorCamaPresencia {
            get {
                return ResourceManager.GetString("NewTerminalIP_InhibirSensorCamaPresencia", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_IniciarPresenciaConTarjetaPIN {
            get {
                return ResourceManager.GetString("NewTerminalIP_IniciarPresenciaConTarjetaPIN", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_InicioMarcacionDirecta {
            get {
                return ResourceManager.GetString("NewTerminalIP_InicioMarcacionDirecta", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_InicioMarcacionDirecta_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_InicioMarcacionDirecta_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LEDVerdeSoloPresencia {
            get {
                return ResourceManager.GetString("NewTerminalIP_LEDVerdeSoloPresencia", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LEDVerdeSoloPresencia_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LEDVerdeSoloPresencia_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEco {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEco", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEco_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEco_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEcoFuerza {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEcoFuerza", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEcoFuerza_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEcoFuerza_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEcoInvertido {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEcoInvertido", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEcoInvertido_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEcoInvertido_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEcoSostenido {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEcoSostenido", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEcoSostenido_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEcoSostenido_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEcoUmbral {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEcoUmbral", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEcoUmbral_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEcoUmbral_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEcoVelocidad {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEcoVelocidad", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LimitadorEcoVelocidad_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LimitadorEcoVelocidad_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LlamadasEntrantesDescolgadasNX0885 {
            get {
                return ResourceManager.GetString("NewTerminalIP_LlamadasEntrantesDescolgadasNX0885", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LlamadasEntrantesDescolgadasNX0885_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LlamadasEntrantesDescolgadasNX0885_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LlamadasEntrantesDescolgadasOtrosBotones {
            get {
                return ResourceManager.GetString("NewTerminalIP_LlamadasEntrantesDescolgadasOtrosBotones", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LlamadasEntrantesDescolgadasOtrosBotones_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LlamadasEntrantesDescolgadasOtrosBotones_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LlamadasEntrantesRing {
            get {
                return ResourceManager.GetString("NewTerminalIP_LlamadasEntrantesRing", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LlamadasEntrantesRing_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LlamadasEntrantesRing_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LlamadasSalientes {
            get {
                return ResourceManager.GetString("NewTerminalIP_LlamadasSalientes", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_LlamadasSalientes_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_LlamadasSalientes_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada0 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada0", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada0_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada0_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada1 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada1", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada1_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada1_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada2 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada2", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada2_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada2_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada3 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada3", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada3_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada3_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada4 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada4", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada4_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada4_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada5 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada5", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada5_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada5_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada6 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada6", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada6_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada6_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada7 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada7", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada7_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada7_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada8 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada8", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada8_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada8_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada9 {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada9", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MarcacionAbreviada9_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MarcacionAbreviada9_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MascaraIP {
            get {
                return ResourceManager.GetString("NewTerminalIP_MascaraIP", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MascaraIP_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MascaraIP_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MaxRedisparosAlarma {
            get {
                return ResourceManager.GetString("NewTerminalIP_MaxRedisparosAlarma", resourceCulture);
            }
        }
        
        public static string NewTerminalIP_MaxRedisparosAlarma_D {
            get {
                return ResourceManager.GetString("NewTerminalIP_MaxRedisparosAlarma_D", resourceCulture);
            }
        }
    }
}
