namespace BellaTix
{
    public partial class RecursosGestorClase {

        public static string NX0418_CancelarAlarmaMedico_D {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaMedico_D", resourceCulture);
            }
        }

        public static string NX0418_CancelarAlarmaMedicoAlColgar {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaMedicoAlColgar", resourceCulture);
            }
        }

        public static string NX0418_CancelarAlarmaMedicoAlColgar_D {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaMedicoAlColgar_D", resourceCulture);
            }
        }

        public static string NX0418_CancelarAlarmaNormal {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaNormal", resourceCulture);
            }
        }

        public static string NX0418_CancelarAlarmaNormal_D {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaNormal_D", resourceCulture);
            }
        }

        public static string NX0418_CancelarAlarmaNormalAlColgar {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaNormalAlColgar", resourceCulture);
            }
        }

        public static string NX0418_CancelarAlarmaNormalAlColgar_D {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmaNormalAlColgar_D", resourceCulture);
            }
        }

        public static string NX0418_CancelarAlarmasSiDeshabilitada {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmasSiDeshabilitada", resourceCulture);
            }
        }

        public static string NX0418_CancelarAlarmasSiDeshabilitada_D {
            get {
                return ResourceManager.GetString("NX0418_CancelarAlarmasSiDeshabilitada_D", resourceCulture);
            }
        }

        public static string NX0418_CapturarConsola {
            get {
                return ResourceManager.GetString("NX0418_CapturarConsola", resourceCulture);
            }
        }

        public static string NX0418_CapturarConsola_D {
            get {
                return ResourceManager.GetString("NX0418_CapturarConsola_D", resourceCulture);
            }
        }

        public static string NX0418_CapturarConsolaComoRespaldo {
            get {
                return ResourceManager.GetString("NX0418_CapturarConsolaComoRespaldo", resourceCulture);
            }
        }

        public static string NX0418_CapturarConsolaComoRespaldo_D {
            get {
                return ResourceManager.GetString("NX0418_CapturarConsolaComoRespaldo_D", resourceCulture);
            }
        }

        public static string NX0418_ColgarLlamadaAtenderAlarma {
            get {
                return ResourceManager.GetString("NX0418_ColgarLlamadaAtenderAlarma", resourceCulture);
            }
        }

        public static string NX0418_ColgarLlamadaAtenderAlarma_D {
            get {
                return ResourceManager.GetString("NX0418_ColgarLlamadaAtenderAlarma_D", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarCancelAlarmaDesdePantalla {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarCancelAlarmaDesdePantalla", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarCancelAlarmaDesdePantalla_D {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarCancelAlarmaDesdePantalla_D", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarCancelAlarmaTeclaC {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarCancelAlarmaTeclaC", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarCancelAlarmaTeclaC_D {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarCancelAlarmaTeclaC_D", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarCodificacion {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarCodificacion", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarCodificacion_D {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarCodificacion_D", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarFinLlamadaPantalla {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarFinLlamadaPantalla", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarFinLlamadaPantalla_D {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarFinLlamadaPantalla_D", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarInicioLlamadaPantalla {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarInicioLlamadaPantalla", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarInicioLlamadaPantalla_D {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarInicioLlamadaPantalla_D", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarSalidaMenuCodificacion {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarSalidaMenuCodificacion", resourceCulture);
            }
        }

        public static string NX0418_ConfirmarSalidaMenuCodificacion_D {
            get {
                return ResourceManager.GetString("NX0418_ConfirmarSalidaMenuCodificacion_D", resourceCulture);
            }
        }

        public static string NX0418_ContrasenaSIP {
            get {
                return ResourceManager.GetString("NX0418_ContrasenaSIP", resourceCulture);
            }
        }

        public static string NX0418_ContrasenaSIP_D {
            get {
                return ResourceManager.GetString("NX0418_ContrasenaSIP_D", resourceCulture);
            }
        }

        public static string NX0418_ControlAutomaticoGanacia {
            get {
                return ResourceManager.GetString("NX0418_ControlAutomaticoGanacia", resourceCulture);
            }
        }

        public static string NX0418_ControlAutomaticoGanacia_D {
            get {
                return ResourceManager.GetString("NX0418_ControlAutomaticoGanacia_D", resourceCulture);
            }
        }

        public static string NX0418_DesactivarTarjeteroInterno {
            get {
                return ResourceManager.GetString("NX0418_DesactivarTarjeteroInterno", resourceCulture);
            }
        }

        public static string NX0418_DesactivarTarjeteroInterno_D {
            get {
                return ResourceManager.GetString("NX0418_DesactivarTarjeteroInterno_D", resourceCulture);
            }
        }

        public static string NX0418_DeshabilitarConsola {
            get {
                return ResourceManager.GetString("NX0418_DeshabilitarConsola", resourceCulture);
            }
        }

        public static string NX0418_DeshabilitarConsola_D {
            get {
                return ResourceManager.GetString("NX0418_DeshabilitarConsola_D", resourceCulture);
            }
        }

        public static string NX0418_DeshabilitarEHT2 {
            get {
                return ResourceManager.GetString("NX0418_DeshabilitarEHT2", resourceCulture);
            }
        }

        public static string NX0418_DeshabilitarEHT2_D {
            get {
                return ResourceManager.GetString("NX0418_DeshabilitarEHT2_D", resourceCulture);
            }
        }

        public static string NX0418_DeshabilitarLimitadorEcoFXS {
            get {
                return ResourceManager.GetString("NX0418_DeshabilitarLimitadorEcoFXS", resourceCulture);
            }
        }

        public static string NX0418_DeshabilitarLimitadorEcoFXS_D {
            get {
                return ResourceManager.GetString("NX0418_DeshabilitarLimitadorEcoFXS_D", resourceCulture);
            }
        }

        public static string NX0418_DeshabilitarLlamadasAudio {
            get {
                return ResourceManager.GetString("NX0418_DeshabilitarLlamadasAudio", resourceCulture);
            }
        }

        public static string NX0418_DeshabilitarLlamadasAudio_D {
            get {
                return ResourceManager.GetString("NX0418_DeshabilitarLlamadasAudio_D", resourceCulture);
            }
        }

        public static string NX0418_DigitoInicialMarcacionDirecta {
            get {
                return ResourceManager.GetString("NX0418_DigitoInicialMarcacionDirecta", resourceCulture);
            }
        }

        public static string NX0418_DigitoInicialMarcacionDirecta_D {
            get {
                return ResourceManager.GetString("NX0418_DigitoInicialMarcacionDirecta_D", resourceCulture);
            }
        }

        public static string NX0418_DireccionNAT {
            get {
                return ResourceManager.GetString("NX0418_DireccionNAT", resourceCulture);
            }
        }

        public static string NX0418_DireccionNAT_D {
            get {
                return ResourceManager.GetString("NX0418_DireccionNAT_D", resourceCulture);
            }
        }

        public static string NX0418_DNSPrimario {
            get {
                return ResourceManager.GetString("NX0418_DNSPrimario", resourceCulture);
            }
        }

        public static string NX0418_DNSPrimario_D {
            get {
                return ResourceManager.GetString("NX0418_DNSPrimario_D", resourceCulture);
            }
        }

        public static string NX0418_DNSSecundario {
            get {
                return ResourceManager.GetString("NX0418_DNSSecundario", resourceCulture);
            }
        }

        public static string NX0418_DNSSecundario_D {
            get {
                return ResourceManager.GetString("NX0418_DNSSecundario_D", resourceCulture);
            }
        }

        public static string NX0418_FuerzaLimitadorEco {
            get {
                return ResourceManager.GetString("NX0418_FuerzaLimitadorEco", resourceCulture);
            }
        }

        public static string NX0418_FuerzaLimitadorEco_D {
            get {
                return ResourceManager.GetString("NX0418_FuerzaLimitadorEco_D", resourceCulture);
            }
        }

        public static string NX0418_Gateway {
            get {
                return ResourceManager.GetString("NX0418_Gateway", resourceCulture);
            }
        }

        public static string NX0418_Gateway_D {
            get {
                return ResourceManager.GetString("NX0418_Gateway_D", resourceCulture);
            }
        }

        public static string NX0418_HabilitarConsola {
            get {
                return ResourceManager.GetString("NX0418_HabilitarConsola", resourceCulture);
            }
        }

        public static string NX0418_HabilitarConsola_D {
            get {
                return ResourceManager.GetString("NX0418_HabilitarConsola_D", resourceCulture);
            }
        }

        public static string NX0418_HablarAntesCancelarAlarmaAyuda {
            get {
                return ResourceManager.GetString("NX0418_HablarAntesCancelarAlarmaAyuda", resourceCulture);
            }
        }

        public static string NX0418_HablarAntesCancelarAlarmaAyuda_D {
            get {
                return ResourceManager.GetString("NX0418_HablarAntesCancelarAlarmaAyuda_D", resourceCulture);
            }
        }

        public static string NX0418_HablarAntesCancelarAlarmaBanyo {
            get {
                return ResourceManager.GetString("NX0418_HablarAntesCancelarAlarmaBanyo", resourceCulture);
            }
        }

        public static string NX0418_HablarAntesCancelarAlarmaBanyo_D {
            get {
                return ResourceManager.GetString("NX0418_HablarAntesCancelarAlarmaBanyo_D", resourceCulture);
            }
        }

        public static string NX0418_HablarAntesCancelarAlarmaMedico {
            get {
                return ResourceManager.GetString("NX0418_HablarAntesCancelarAlarmaMedico", resourceCulture);
            }
        }

        public static string NX0418_HablarAntesCancelarAlarmaMedico_D {
            get {
                return ResourceManager.GetString("NX0418_HablarAntesCancelarAlarmaMedico_D", resourceCulture);
            }
        }

        public static string NX0418_HablarAntesCancelarAlarmaNormal {
            get {
                return ResourceManager.GetString("NX0418_HablarAntesCancelarAlarmaNormal", resourceCulture);
            }
        }

        public static string NX0418_HablarAntesCancelarAlarmaNormal_D {
            get {
                return ResourceManager.GetString("NX0418_HablarAntesCancelarAlarmaNormal_D", resourceCulture);
            }
        }

        public static string NX0418_HablarConTerminalEnAlarma {
            get {
                return ResourceManager.GetString("NX0418_HablarConTerminalEnAlarma", resourceCulture);
            }
        }

        public static string NX0418_HablarConTerminalEnAlarma_D {
            get {
                return ResourceManager.GetString("NX0418_HablarConTerminalEnAlarma_D", resourceCulture);
            }
        }

        public static string NX0418_HablarConTerminalEnAlarmaSiDeshabilitada {
            get {
                return ResourceManager.GetString("NX0418_HablarConTerminalEnAlarmaSiDeshabilitada", resourceCulture);
            }
        }

        public static string NX0418_HablarConTerminalEnAlarmaSiDeshabilitada_D {
            get {
                return ResourceManager.GetString("NX0418_HablarConTerminalEnAlarmaSiDeshabilitada_D", resourceCulture);
            }
        }

        public static string NX0418_HoraFinNoche {
            get {
                return ResourceManager.GetString("NX0418_HoraFinNoche", resourceCulture);
            }
        }

        public static string NX0418_HoraFinNoche_D {
            get {
                return ResourceManager.GetString("NX0418_HoraFinNoche_D", resourceCulture);
            }
        }

        public static string NX0418_HoraInicioNoche {
            get {
                return ResourceManager.GetString("NX0418_HoraInicioNoche", resourceCulture);
            }
        }

        public static string NX0418_HoraInicioNoche_D {
            get {
                return ResourceManager.GetString("NX0418_HoraInicioNoche_D", resourceCulture);
            }
        }

        public static string NX0418_IdiomaAudio {
            get {
                return ResourceManager.GetString("NX0418_IdiomaAudio", resourceCulture);
            }
        }

        public static string NX0418_IdiomaAudio_D {
            get {
                return ResourceManager.GetString("NX0418_IdiomaAudio_D", resourceCulture);
            }
        }

        public static string NX0418_IdiomaInterfazWeb {
            get {
                return ResourceManager.GetString("NX0418_IdiomaInterfazWeb", resourceCulture);
            }
        }

        public static string NX0418_IdiomaInterfazWeb_D {
            get {
                return ResourceManager.GetString("NX0418_IdiomaInterfazWeb_D", resourceCulture);
            }
        }

        public static string NX0418_IP {
            get {
                return ResourceManager.GetString("NX0418_IP", resourceCulture);
            }
        }

        public static string NX0418_IP_D {
            get {
                return ResourceManager.GetString("NX0418_IP_D", resourceCulture);
            }
        }

        public static string NX0418_IPServidorRegistroEventos {
            get {
                return ResourceManager.GetString("NX0418_IPServidorRegistroEventos", resourceCulture);
            }
        }

        public static string NX0418_IPServidorRegistroEventos_D {
            get {
                return ResourceManager.GetString("NX0418_IPServidorRegistroEventos_D", resourceCulture);
            }
        }

        public static string NX0418_LimitadorEco {
            get {
                return ResourceManager.GetString("NX0418_LimitadorEco", resourceCulture);
            }
        }

        public static string NX0418_LimitadorEco_D {
            get {
                return ResourceManager.GetString("NX0418_LimitadorEco_D", resourceCulture);
            }
        }

        public static string NX0418_LimitadorEcoInvertido {
            get {
                return ResourceManager.GetString("NX0418_LimitadorEcoInvertido", resourceCulture);
            }
        }

        public static string NX0418_LimitadorEcoInvertido_D {
            get {
                return ResourceManager.GetString("NX0418_LimitadorEcoInvertido_D", resourceCulture);
            }
        }

        public static string NX0418_LlamadasPaging {
            get {
                return ResourceManager.GetString("NX0418_LlamadasPaging", resourceCulture);
            }
        }

        public static string NX0418_LlamadasPaging_D {
            get {
                return ResourceManager.GetString("NX0418_LlamadasPaging_D", resourceCulture);
            }
        }

        public static string NX0418_LlamadasSiDeshabilitada {
            get {
                return ResourceManager.GetString("NX0418_LlamadasSiDeshabilitada", resourceCulture);
            }
        }

        public static string NX0418_LlamadasSiDeshabilitada_D {
            get {
                return ResourceManager.GetString("NX0418_LlamadasSiDeshabilitada_D", resourceCulture);
            }
        }

        public static string NX0418_LlamarATerminalEnPresencia {
            get {
                return ResourceManager.GetString("NX0418_LlamarATerminalEnPresencia", resourceCulture);
            }
        }

        public static string NX0418_LlamarATerminalEnPresencia_D {
            get {
                return ResourceManager.GetString("NX0418_LlamarATerminalEnPresencia_D", resourceCulture);
            }
        }

        public static string NX0418_LlamarATerminalesOConsolas {
            get {
                return ResourceManager.GetString("NX0418_LlamarATerminalesOConsolas", resourceCulture);
            }
        }

        public static string NX0418_LlamarATerminalesOConsolas_D {
            get {
                return ResourceManager.GetString("NX0418_LlamarATerminalesOConsolas_D", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla0 {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla0", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla0_D {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla0_D", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla1 {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla1", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla1_D {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla1_D", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla2 {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla2", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla2_D {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla2_D", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla3 {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla3", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla3_D {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla3_D", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla4 {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla4", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla4_D {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla4_D", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla5 {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla5", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla5_D {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla5_D", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla6 {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla6", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla6_D {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla6_D", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla7 {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla7", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla7_D {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla7_D", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla8 {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla8", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla8_D {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla8_D", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla9 {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla9", resourceCulture);
            }
        }

        public static string NX0418_MarcaciónAbreviadaTecla9_D {
            get {
                return ResourceManager.GetString("NX0418_MarcaciónAbreviadaTecla9_D", resourceCulture);
            }
        }

        public static string NX0418_MascaraRed {
            get {
                return ResourceManager.GetString("NX0418_MascaraRed", resourceCulture);
            }
        }

        public static string NX0418_MascaraRed_D {
            get {
                return ResourceManager.GetString("NX0418_MascaraRed_D", resourceCulture);
            }
        }

        public static string NX0418_MinutosFinNoche {
            get {
                return ResourceManager.GetString("NX0418_MinutosFinNoche", resourceCulture);
            }
        }

        public static string NX0418_MinutosFinNoche_D {
            get {
                return ResourceManager.GetString("NX0418_MinutosFinNoche_D", resourceCulture);
            }
        }

        public static string NX0418_MinutosInicioNoche {
            get {
                return ResourceManager.GetString("NX0418_MinutosInicioNoche", resourceCulture);
            }
        }

        public static string NX0418_MinutosInicioNoche_D {
            get {
                return ResourceManager.GetString("NX0418_MinutosInicioNoche_D", resourceCulture);
            }
        }

        public static string NX0418_ModoAutodescolgado {
            get {
                return ResourceManager.GetString("NX0418_ModoAutodescolgado", resourceCulture);
            }
        }

        public static string NX0418_ModoAutodescolgado_D {
            get {
                return ResourceManager.GetString("NX0418_ModoAutodescolgado_D", resourceCulture);
            }
        }

        public static string NX0418_MostrarHora {
            get {
                return ResourceManager.GetString("NX0418_MostrarHora", resourceCulture);
            }
        }

        public static string NX0418_MostrarHora_D {
            get {
                return ResourceManager.GetString("NX0418_MostrarHora_D", resourceCulture);
            }
        }

        public static string NX0418_NombreEnPantalla {
            get {
                return ResourceManager.GetString("NX0418_NombreEnPantalla", resourceCulture);
            }
        }

        public static string NX0418_NombreEnPantalla_D {
            get {
                return ResourceManager.GetString("NX0418_NombreEnPantalla_D", resourceCulture);
            }
        }

        public static string NX0418_NombreSIP {
            get {
                return ResourceManager.GetString("NX0418_NombreSIP", resourceCulture);
            }
        }

        public static string NX0418_NombreSIP_D {
            get {
                return ResourceManager.GetString("NX0418_NombreSIP_D", resourceCulture);
            }
        }

        public static string NX0418_NombreTerminal {
            get {
                return ResourceManager.GetString("NX0418_NombreTerminal", resourceCulture);
            }
        }

        public static string NX0418_NombreTerminal_D {
            get {
                return ResourceManager.GetString("NX0418_NombreTerminal_D", resourceCulture);
            }
        }

        public static string NX0418_NotificarAlarmasAcusticamenteDeshabilitada {
            get {
                return ResourceManager.GetString("NX0418_NotificarAlarmasAcusticamenteDeshabilitada", resourceCulture);
            }
        }

        public static string NX0418_NotificarAlarmasAcusticamenteDeshabilitada_D {
            get {
                return ResourceManager.GetString("NX0418_NotificarAlarmasAcusticamenteDeshabilitada_D", resourceCulture);
            }
        }

        public static string NX0418_NX0418_0060 {
            get {
                return ResourceManager.GetString("NX0418_NX0418_0060", resourceCulture);
            }
        }

        public static string NX0418_NX0418_0060_D {
            get {
                return ResourceManager.GetString("NX0418_NX0418_0060_D", resourceCulture);
            }
        }

        public static string NX0418_NX0418_8101 {
            get {
                return ResourceManager.GetString("NX0418_NX0418_8101", resourceCulture);
            }
        }

        public static string NX0418_NX0418_8101_D {
            get {
                return ResourceManager.GetString("NX0418_NX0418_8101_D", resourceCulture);
            }
        }

        public static string NX0418_OutboundProxy {
            get {
                return ResourceManager.GetString("NX0418_OutboundProxy", resourceCulture);
            }
        }

        public static string NX0418_OutboundProxy_D {
            get {
                return ResourceManager.GetString("NX0418_OutboundProxy_D", resourceCulture);
            }
        }

        public static string NX0418_PermitirCodificacionAlarmas {
            get {
                return ResourceManager.GetString("NX0418_PermitirCodificacionAlarmas", resourceCulture);
            }
        }

        public static string NX0418_PermitirCodificacionAlarmas_D {
            get {
                return ResourceManager.GetString("NX0418_PermitirCodificacionAlarmas_D", resourceCulture);
            }
        }

        public static string NX0418_PermitirCodificacionTareas {
            get {
                return ResourceManager.GetString("NX0418_PermitirCodificacionTareas", resourceCulture);
            }
        }

        public static string NX0418_PermitirCodificacionTareas_D {
            get {
                return ResourceManager.GetString("NX0418_PermitirCodificacionTareas_D", resourceCulture);
            }
        }

        public static string NX0418_PermitirLlamadasEntrantes {
            get {
                return ResourceManager.GetString("NX0418_PermitirLlamadasEntrantes", resourceCulture);
            }
        }

        public static string NX0418_PermitirLlamadasEntrantes_D {
            get {
                return ResourceManager.GetString("NX0418_PermitirLlamadasEntrantes_D", resourceCulture);
            }
        }

        public static string NX0418_PrefijoFXS {
            get {
                return ResourceManager.GetString("NX0418_PrefijoFXS", resourceCulture);
            }
        }

        public static string NX0418_PrefijoFXS_D {
            get {
                return ResourceManager.GetString("NX0418_PrefijoFXS_D", resourceCulture);
            }
        }

        public static string NX0418_PrioridadLlamadaSIP {
            get {
                return ResourceManager.GetString("NX0418_PrioridadLlamadaSIP", resourceCulture);
            }
        }

        public static string NX0418_PrioridadLlamadaSIP_D {
            get {
                return ResourceManager.GetString("NX0418_PrioridadLlamadaSIP_D", resourceCulture);
            }
        }

        public static string NX0418_PuertoFXS {
            get {
                return ResourceManager.GetString("NX0418_PuertoFXS", resourceCulture);
            }
        }

        public static string NX0418_PuertoFXS_D {
            get {
                return ResourceManager.GetString("NX0418_PuertoFXS_D", resourceCulture);
            }
        }

        public static string NX0418_RealizarLlamadasMarcando {
            get {
                return ResourceManager.GetString("NX0418_RealizarLlamadasMarcando", resourceCulture);
            }
        }

        public static string NX0418_RealizarLlamadasMarcando_D {
            get {
                return ResourceManager.GetString("NX0418_RealizarLlamadasMarcando_D", resourceCulture);
            }
        }

        public static string NX0418_SegundosCerrarSesiónAutomáticamente {
            get {
                return ResourceManager.GetString("NX0418_SegundosCerrarSesiónAutomáticamente", resourceCulture);
            }
        }

        public static string NX0418_SegundosCerrarSesiónAutomáticamente_D {
            get {
                return ResourceManager.GetString("NX0418_SegundosCerrarSesiónAutomáticamente_D", resourceCulture);
            }
        }

        public static string NX0418_SegundosMaxLlamadaEntrante {
            get {
                return ResourceManager.GetString("NX0418_SegundosMaxLlamadaEntrante", resourceCulture);
            }
        }

        public static string NX0418_SegundosMaxLlamadaEntrante_D {
            get {
                return ResourceManager.GetString("NX0418_SegundosMaxLlamadaEntrante_D", resourceCulture);
            }
        }

        public static string NX0418_SegundosMaxLlamadaSaliente {
            get {
                return ResourceManager.GetString("NX0418_SegundosMaxLlamadaSaliente", resourceCulture);
            }
        }

        public static string NX0418_SegundosMaxLlamadaSaliente_D {
            get {
                return ResourceManager.GetString("NX0418_SegundosMaxLlamadaSaliente_D", resourceCulture);
            }
        }

        public static string NX0418_SegundosSilecioTemporal {
            get {
                return ResourceManager.GetString("NX0418_SegundosSilecioTemporal", resourceCulture);
            }
        }

        public static string NX0418_SegundosSilecioTemporal_D {
            get {
                return ResourceManager.GetString("NX0418_SegundosSilecioTemporal_D", resourceCulture);
            }
        }

        public static string NX0418_ServidorSIP {
            get {
                return ResourceManager.GetString("NX0418_ServidorSIP", resourceCulture);
            }
        }

        public static string NX0418_ServidorSIP_D {
            get {
                return ResourceManager.GetString("NX0418_ServidorSIP_D", resourceCulture);
            }
        }

        public static string NX0418_ServidorSIPLlamadasTEL {
            get {
                return ResourceManager.GetString("NX0418_ServidorSIPLlamadasTEL", resourceCulture);
            }
        }

        public static string NX0418_ServidorSIPLlamadasTEL_D {
            get {
                return ResourceManager.GetString("NX0418_ServidorSIPLlamadasTEL_D", resourceCulture);
            }
        }

        public static string NX0418_ServidorStun {
            get {
                return ResourceManager.GetString("NX0418_ServidorStun", resourceCulture);
            }
        }

        public static string NX0418_ServidorStun_D {
            get {
                return ResourceManager.GetString("NX0418_ServidorStun_D", resourceCulture);
            }
        }

        public static string NX0418_SilenciadoHastaNuevaAlarma {
            get {
                return ResourceManager.GetString("NX0418_SilenciadoHastaNuevaAlarma", resourceCulture);
            }
        }

        public static string NX0418_SilenciadoHastaNuevaAlarma_D {
            get {
                return ResourceManager.GetString("NX0418_SilenciadoHastaNuevaAlarma_D", resourceCulture);
            }
        }

        public static string NX0418_SilenciadoIncondicional {
            get {
                return ResourceManager.GetString("NX0418_SilenciadoIncondicional", resourceCulture);
            }
        }

        public static string NX0418_SilenciadoIncondicional_D {
            get {
                return ResourceManager.GetString("NX0418_SilenciadoIncondicional_D", resourceCulture);
            }
        }

        public static string NX0418_SilenciadoTemporal {
            get {
                return ResourceManager.GetString("NX0418_SilenciadoTemporal", resourceCulture);
            }
        }

        public static string NX0418_SilenciadoTemporal_D {
            get {
                return ResourceManager.GetString("NX0418_SilenciadoTemporal_D", resourceCulture);
            }
        }

        public static string NX0418_SNTP {
            get {
                return ResourceManager.GetString("NX0418_SNTP", resourceCulture);
            }
        }

        public static string NX0418_SNTP_D {
            get {
                return ResourceManager.GetString("NX0418_SNTP_D", resourceCulture);
            }
        }

        public static string NX0418_SonidoNotificacion {
            get {
                return ResourceManager.GetString("NX0418_SonidoNotificacion", resourceCulture);
            }
        }

        public static string NX0418_SonidoNotificacion_D {
            get {
                return ResourceManager.GetString("NX0418_SonidoNotificacion_D", resourceCulture);
            }
        }

        public static string NX0418_SonidoSiTodasAlarmasAceptadas {
            get {
                return ResourceManager.GetString("NX0418_SonidoSiTodasAlarmasAceptadas", resourceCulture);
            }
        }
    }
}
