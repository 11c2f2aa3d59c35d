namespace BellaTix {
    public partial class RecursosGestorClase {
        
        public static string NewEntradaTerminal_Retraso {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Retraso", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_Retraso_D {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Retraso_D", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_Supervisar {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Supervisar", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_Supervisar_D {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Supervisar_D", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_TextoCorto {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_TextoCorto", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_TextoCorto_D {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_TextoCorto_D", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_TextoLargo {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_TextoLargo", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_TextoLargo_D {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_TextoLargo_D", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_TextoMedio {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_TextoMedio", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_TextoMedio_D {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_TextoMedio_D", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_Zona {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Zona", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_Zona_D {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Zona_D", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_ZonaPlano {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_ZonaPlano", resourceCulture);
            }
        }
        
        public static string NewEntradaTerminal_ZonaPlano_D {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_ZonaPlano_D", resourceCulture);
            }
        }
        
        public static string NewNX0030_DispositivoBus {
            get {
                return ResourceManager.GetString("NewNX0030_DispositivoBus", resourceCulture);
            }
        }
        
        public static string NewNX0030_Entrada1 {
            get {
                return ResourceManager.GetString("NewNX0030_Entrada1", resourceCulture);
            }
        }
        
        public static string NewNX0030_Entrada2 {
            get {
                return ResourceManager.GetString("NewNX0030_Entrada2", resourceCulture);
            }
        }
        
        public static string NewNX0030_Entrada3 {
            get {
                return ResourceManager.GetString("NewNX0030_Entrada3", resourceCulture);
            }
        }
        
        public static string NewNX0030_Entrada4 {
            get {
                return ResourceManager.GetString("NewNX0030_Entrada4", resourceCulture);
            }
        }
        
        public static string NewNX0034_DispositivoBus {
            get {
                return ResourceManager.GetString("NewNX0034_DispositivoBus", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada1 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada1", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada10 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada10", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada11 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada11", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada2 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada2", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada3 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada3", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada4 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada4", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada5 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada5", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada6 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada6", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada7 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada7", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada8 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada8", resourceCulture);
            }
        }
        
        public static string NewNX0034_Entrada9 {
            get {
                return ResourceManager.GetString("NewNX0034_Entrada9", resourceCulture);
            }
        }
        
        public static string NewNX0037_ControlAudioSalida {
            get {
                return ResourceManager.GetString("NewNX0037_ControlAudioSalida", resourceCulture);
            }
        }
        
        public static string NewNX0037_ControlAudioSalida_D {
            get {
                return ResourceManager.GetString("NewNX0037_ControlAudioSalida_D", resourceCulture);
            }
        }
        
        public static string NewNX0037_DesactivarControlPulsadorNX0885_1 {
            get {
                return ResourceManager.GetString("NewNX0037_DesactivarControlPulsadorNX0885_1", resourceCulture);
            }
        }
        
        public static string NewNX0037_DesactivarControlPulsadorNX0885_1_D {
            get {
                return ResourceManager.GetString("NewNX0037_DesactivarControlPulsadorNX0885_1_D", resourceCulture);
            }
        }
        
        public static string NewNX0037_DesactivarControlPulsadorNX0885_2 {
            get {
                return ResourceManager.GetString("NewNX0037_DesactivarControlPulsadorNX0885_2", resourceCulture);
            }
        }
        
        public static string NewNX0037_DesactivarControlPulsadorNX0885_2_D {
            get {
                return ResourceManager.GetString("NewNX0037_DesactivarControlPulsadorNX0885_2_D", resourceCulture);
            }
        }
        
        public static string NewNX0037_DispositivoBus {
            get {
                return ResourceManager.GetString("NewNX0037_DispositivoBus", resourceCulture);
            }
        }
        
        public static string NewNX0037_Entrada1 {
            get {
                return ResourceManager.GetString("NewNX0037_Entrada1", resourceCulture);
            }
        }
        
        public static string NewNX0037_Entrada2 {
            get {
                return ResourceManager.GetString("NewNX0037_Entrada2", resourceCulture);
            }
        }
        
        public static string NewNX0037_Entrada3 {
            get {
                return ResourceManager.GetString("NewNX0037_Entrada3", resourceCulture);
            }
        }
        
        public static string NewNX0037_Entrada4 {
            get {
                return ResourceManager.GetString("NewNX0037_Entrada4", resourceCulture);
            }
        }
        
        public static string NewNX0037_Entrada5 {
            get {
                return ResourceManager.GetString("NewNX0037_Entrada5", resourceCulture);
            }
        }
        
        public static string NewNX0037_Entrada6 {
            get {
                return ResourceManager.GetString("NewNX0037_Entrada6", resourceCulture);
            }
        }
        
        public static string NewNX0037_Entrada7 {
            get {
                return ResourceManager.GetString("NewNX0037_Entrada7", resourceCulture);
            }
        }
        
        public static string NewNX0037_Entrada8 {
            get {
                return ResourceManager.GetString("NewNX0037_Entrada8", resourceCulture);
            }
        }
        
        public static string NewNX0120_DispositivoBus {
            get {
                return ResourceManager.GetString("NewNX0120_DispositivoBus", resourceCulture);
            }
        }
        
        public static string NewNX0120_TarjeteroRFID {
            get {
                return ResourceManager.GetString("NewNX0120_TarjeteroRFID", resourceCulture);
            }
        }
        
        public static string NewNX0125_DispositivoBus {
            get {
                return ResourceManager.GetString("NewNX0125_DispositivoBus", resourceCulture);
            }
        }
        
        public static string NewNX0125_TarjeteroRFID {
            get {
                return ResourceManager.GetString("NewNX0125_TarjeteroRFID", resourceCulture);
            }
        }
        
        public static string NewNX0130_Codigo {
            get {
                return ResourceManager.GetString("NewNX0130_Codigo", resourceCulture);
            }
        }
        
        public static string NewNX0130_Codigo_D {
            get {
                return ResourceManager.GetString("NewNX0130_Codigo_D", resourceCulture);
            }
        }
        
        public static string NewNX0130_Posicion {
            get {
                return ResourceManager.GetString("NewNX0130_Posicion", resourceCulture);
            }
        }
        
        public static string NewNX0130_Posicion_D {
            get {
                return ResourceManager.GetString("NewNX0130_Posicion_D", resourceCulture);
            }
        }
        
        public static string NewNX0130_StrPosicionAsignada {
            get {
                return ResourceManager.GetString("NewNX0130_StrPosicionAsignada", resourceCulture);
            }
        }
        
        public static string NewNX0130_StrPosicionAsignada_D {
            get {
                return ResourceManager.GetString("NewNX0130_StrPosicionAsignada_D", resourceCulture);
            }
        }
        
        public static string NewNX0130_TextoCorto {
            get {
                return ResourceManager.GetString("NewNX0130_TextoCorto", resourceCulture);
            }
        }
        
        public static string NewNX0130_TextoCorto_D {
            get {
                return ResourceManager.GetString("NewNX0130_TextoCorto_D", resourceCulture);
            }
        }
        
        public static string NewNX0130_TextoLargo {
            get {
                return ResourceManager.GetString("NewNX0130_TextoLargo", resourceCulture);
            }
        }
        
        public static string NewNX0130_TextoLargo_D {
            get {
                return ResourceManager.GetString("NewNX0130_TextoLargo_D", resourceCulture);
            }
        }
        
        public static string NewNX0130_TextoMedio {
            get {
                return ResourceManager.GetString("NewNX0130_TextoMedio", resourceCulture);
            }
        }
        
        public static string NewNX0130_TextoMedio_D {
            get {
                return ResourceManager.GetString("NewNX0130_TextoMedio_D", resourceCulture);
            }
        }
        
        public static string NewNX0130_Zona {
            get {
                return ResourceManager.GetString("NewNX0130_Zona", resourceCulture);
            }
        }
        
        public static string NewNX0130_Zona_D {
            get {
                return ResourceManager.GetString("NewNX0130_Zona_D", resourceCulture);
            }
        }
        
        public static string NewNX0171_DispositivoBus {
            get {
                return ResourceManager.GetString("NewNX0171_DispositivoBus", resourceCulture);
            }
        }
        
        public static string NewNX0171_Zona {
            get {
                return ResourceManager.GetString("NewNX0171_Zona", resourceCulture);
            }
        }
        
        public static string NewNX0171_Zona_D {
            get {
                return ResourceManager.GetString("NewNX0171_Zona_D", resourceCulture);
            }
        }
        
        public static string NewNX0173_AvisoAcustico {
            get {
                return ResourceManager.GetString("NewNX0173_AvisoAcustico", resourceCulture);
            }
        }
        
        public static string NewNX0173_AvisoAcusticoAseo {
            get {
                return ResourceManager.GetString("NewNX0173_AvisoAcusticoAseo", resourceCulture);
            }
        }
        
        public static string NewNX0173_AvisoAcusticoEmergencia {
            get {
                return ResourceManager.GetString("NewNX0173_AvisoAcusticoEmergencia", resourceCulture);
            }
        }
        
        public static string NewNX0173_AvisoAcusticoMedico {
            get {
                return ResourceManager.GetString("NewNX0173_AvisoAcusticoMedico", resourceCulture);
            }
        }
        
        public static string NewNX0173_DispositivoBus {
            get {
                return ResourceManager.GetString("NewNX0173_DispositivoBus", resourceCulture);
            }
        }
        
        public static string NewNX0173_EstadoGlobalZonas {
            get {
                return ResourceManager.GetString("NewNX0173_EstadoGlobalZonas", resourceCulture);
            }
        }
        
        public static string NewNX0173_EstadoOtrosTerminales {
            get {
                return ResourceManager.GetString("NewNX0173_EstadoOtrosTerminales", resourceCulture);
            }
        }
        
        public static string NewNX0173_Luminosidad {
            get {
                return ResourceManager.GetString("NewNX0173_Luminosidad", resourceCulture);
            }
        }
        
        public static string NewNX0173_Zona {
            get {
                return ResourceManager.GetString("NewNX0173_Zona", resourceCulture);
            }
        }
        
        public static string NewNX0173_Zona_D {
            get {
                return ResourceManager.GetString("NewNX0173_Zona_D", resourceCulture);
            }
        }
        
        public static string NewNX0320_Accion {
            get {
                return ResourceManager.GetString("NewNX0320_Accion", resourceCulture);
            }
        }
        
        public static string NewNX0320_Accion_D {
            get {
                return ResourceManager.GetString("NewNX0320_Accion_D", resourceCulture);
            }
        }
        
        public static string NewNX0320_Codigo {
            get {
                return ResourceManager.GetString("NewNX0320_Codigo", resourceCulture);
            }
        }
        
        public static string NewNX0320_Codigo_D {
            get {
                return ResourceManager.GetString("NewNX0320_Codigo_D", resourceCulture);
            }
        }
        
        public static string NewNX0320_Imagen {
            get {
                return ResourceManager.GetString("NewNX0320_Imagen", resourceCulture);
            }
        }
        
        public static string NewNX0320_Imagen_D {
            get {
                return ResourceManager.GetString("NewNX0320_Imagen_D", resourceCulture);
            }
        }
        
        public static string NewNX0320_Posicion {
            get {
                return ResourceManager.GetString("NewNX0320_Posicion", resourceCulture);
            }
        }
        
        public static string NewNX0320_Posicion_D {
            get {
                return ResourceManager.GetString("NewNX0320_Posicion_D", resourceCulture);
            }
        }
        
        public static string NewNX0320_TextoCorto {
            get {
                return ResourceManager.GetString("NewNX0320_TextoCorto", resourceCulture);
            }
        }
        
        public static string NewNX0320_TextoCorto_D {
            get {
                return ResourceManager.GetString("NewNX0320_TextoCorto_D", resourceCulture);
            }
        }
        
        public static string NewNX0320_TextoLargo {
            get {
                return ResourceManager.GetString("NewNX0320_TextoLargo", resourceCulture);
            }
        }
        
        public static string NewNX0320_TextoLargo_D {
            get {
                return ResourceManager.GetString("NewNX0320_TextoLargo_D", resourceCulture);
            }
        }
        
        public static string NewNX0320_TextoMedio {
            get {
                return ResourceManager.GetString("NewNX0320_TextoMedio", resourceCulture);
            }
        }
        
        public static string NewNX0320_TextoMedio_D {
            get {
                return ResourceManager.GetString("NewNX0320_TextoMedio_D", resourceCulture);
            }
        }
        
        public static string NewNX0320_Zona {
            get {
                return ResourceManager.GetString("NewNX0320_Zona", resourceCulture);
            }
        }
        
        public static string NewNX0320_Zona_D {
            get {
                return ResourceManager.GetString("NewNX0320_Zona_D", resourceCulture);
            }
        }
        
        public static string NewNX0320_ZonaPlano {
            get {
                return ResourceManager.GetString("NewNX0320_ZonaPlano", resourceCulture);
            }
        }
        
        public static string NewNX0320_ZonaPlano_D {
            get {
                return ResourceManager.GetString("NewNX0320_ZonaPlano_D", resourceCulture);
            }
        }
        
        public static string NewNX0389_AlarmaBotonRojoTextoCorto {
            get {
                return ResourceManager.GetString("NewNX0389_AlarmaBotonRojoTextoCorto", resourceCulture);
            }
        }
        
        public static string NewNX0389_AlarmaBotonRojoTextoCorto_D {
            get {
                return ResourceManager.GetString("NewNX0389_AlarmaBotonRojoTextoCorto_D", resourceCulture);
            }
        }
        
        public static string NewNX0389_AlarmaBotonRojoTextoLargo {
            get {
                return ResourceManager.GetString("NewNX0389_AlarmaBotonRojoTextoLargo", resourceCulture);
            }
        }
        
        public static string NewNX0389_AlarmaBotonRojoTextoLargo_D {
            get {
                return ResourceManager.GetString("NewNX0389_AlarmaBotonRojoTextoLargo_D", resourceCulture);
            }
        }
        
        public static string NewNX0389_AlarmaBotonRojoTextoMedido_D {
            get {
                return ResourceManager.GetString("NewNX0389_AlarmaBotonRojoTextoMedido_D", resourceCulture);
            }
        }
        
        public static string NewNX0389_AlarmaBotonRojoTextoMedio {
            get {
                return ResourceManager.GetString("NewNX0389_AlarmaBotonRojoTextoMedio", resourceCulture);
            }
        }
        
        public static string NewNX0389_AlarmasSinAudio {
            get {
                return ResourceManager.GetString("NewNX0389_AlarmasSinAudio", resourceCulture);
            }
        }
        
        public static string NewNX0389_BotonVerdeAtiendeTodasZonas {
            get {
                return ResourceManager.GetString("NewNX0389_BotonVerdeAtiendeTodasZonas", resourceCulture);
            }
        }
        
        public static string NewNX0389_DeshabilitarBuzzerNotificacion {
            get {
                return ResourceManager.GetString("NewNX0389_DeshabilitarBuzzerNotificacion", resourceCulture);
            }
        }
        
        public static string NewNX0389_DeshabilitarLectorRFID {
            get {
                return ResourceManager.GetString("NewNX0389_DeshabilitarLectorRFID", resourceCulture);
            }
        }
        
        public static string NewNX0389_EnviarInformacionLlamadas {
            get {
                return ResourceManager.GetString("NewNX0389_EnviarInformacionLlamadas", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarBotonAlarmaEnMenuPrincipal {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarBotonAlarmaEnMenuPrincipal", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarBotonAlarmaMenuPrincipal {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarBotonAlarmaMenuPrincipal", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarBotonMedicoMenuPrincipal {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarBotonMedicoMenuPrincipal", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarBotonPresenciaEnfermeraEnMenuPrincipal {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarBotonPresenciaEnfermeraEnMenuPrincipal", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarBotonPresenciaMedicoEnMenuPrincipal {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarBotonPresenciaMedicoEnMenuPrincipal", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarBotonPresenciaMenuPrincipal {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarBotonPresenciaMenuPrincipal", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarMenuAlarmas {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarMenuAlarmas", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarMenuMulticast {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarMenuMulticast", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarMenuPresencias {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarMenuPresencias", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarMenuTareas {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarMenuTareas", resourceCulture);
            }
        }
        
        public static string NewNX0389_HabilitarMenuTelefonia {
            get {
                return ResourceManager.GetString("NewNX0389_HabilitarMenuTelefonia", resourceCulture);
            }
        }
        
        public static string NewNX0389_LuminosidadPantalla {
            get {
                return ResourceManager.GetString("NewNX0389_LuminosidadPantalla", resourceCulture);
            }
        }
        
        public static string NewNX0389_MostrarAlarmasTereasOtrasZonas {
            get {
                return ResourceManager.GetString("NewNX0389_MostrarAlarmasTereasOtrasZonas", resourceCulture);
            }
        }
        
        public static string NewNX0389_NoRequerirIdentificacionCambioUsuario {
            get {
                return ResourceManager.GetString("NewNX0389_NoRequerirIdentificacionCambioUsuario", resourceCulture);
            }
        }
        
        public static string NewNX0389_PermitirAceptarAlarmasMenuAlarmas {
            get {
                return ResourceManager.GetString("NewNX0389_PermitirAceptarAlarmasMenuAlarmas", resourceCulture);
            }
        }
        
        public static string NewNX0389_PermitirAtenderAlarmasMenuAlarmas {
            get {
                return ResourceManager.GetString("NewNX0389_PermitirAtenderAlarmasMenuAlarmas", resourceCulture);
            }
        }
        
        public static string NewNX0389_PermitirCodificarAlarmasMenuAlarmas {
            get {
                return ResourceManager.GetString("NewNX0389_PermitirCodificarAlarmasMenuAlarmas", resourceCulture);
            }
        }
        
        public static string NewNX0389_PermitirCodificarTareasMenuAlarmas {
            get {
                return ResourceManager.GetString("NewNX0389_PermitirCodificarTareasMenuAlarmas", resourceCulture);
            }
        }
        
        public static string NewNX0389_SolicitarIdentificacionInicio {
            get {
                return ResourceManager.GetString("NewNX0389_SolicitarIdentificacionInicio", resourceCulture);
            }
        }
        
        public static string NewNX0389_SoloPresenciaConTarjeta {
            get {
                return ResourceManager.GetString("NewNX0389_SoloPresenciaConTarjeta", resourceCulture);
            }
        }
        
        public static string NewNX0389_TiempoInactividadApagarPantalla {
            get {
                return ResourceManager.GetString("NewNX0389_TiempoInactividadApagarPantalla", resourceCulture);
            }
        }
        
        public static string NewNX0389_TiempoInactividadPasoMenuPrincipal {
            get {
                return ResourceManager.GetString("NewNX0389_TiempoInactividadPasoMenuPrincipal", resourceCulture);
            }
        }
        
        public static string NewNX0389_TiempoInactividadPasoSalvapantallas {
            get {
                return ResourceManager.GetString("NewNX0389_TiempoInactividadPasoSalvapantallas", resourceCulture);
            }
        }
        
        public static string NewNX0390_AlarmaBotonRojoTextoCorto {
            get {
                return ResourceManager.GetString("NewNX0390_AlarmaBotonRojoTextoCorto", resourceCulture);
            }
        }
        
        public static string NewNX0390_AlarmaBotonRojoTextoCorto_D {
            get {
                return ResourceManager.GetString("NewNX0390_AlarmaBotonRojoTextoCorto_D", resourceCulture);
            }
        }
        
        public static string NewNX0390_AlarmaBotonRojoTextoLargo {
            get {
                return ResourceManager.GetString("NewNX0390_AlarmaBotonRojoTextoLargo", resourceCulture);
            }
        }
        
        public static string NewNX0390_AlarmaBotonRojoTextoLargo_D {
            get {
                return ResourceManager.GetString("NewNX0390_AlarmaBotonRojoTextoLargo_D", resourceCulture);
            }
        }
        
        public static string NewNX0390_AlarmaBotonRojoTextoMedio {
            get {
                return ResourceManager.GetString("NewNX0390_AlarmaBotonRojoTextoMedio", resourceCulture);
            }
        }
        
        public static string NewNX0390_AlarmaBotonRojoTextoMedio_D {
            get {
                return ResourceManager.GetString("NewNX0390_AlarmaBotonRojoTextoMedio_D", resourceCulture);
            }
        }
        
        public static string NewNX0390_DispositivoBus {
            get {
                return ResourceManager.GetString("NewNX0390_DispositivoBus", resourceCulture);
            }
        }
        
        public static string NewNX0390_Entrada1 {
            get {
                return ResourceManager.GetString("NewNX0390_Entrada1", resourceCulture);
            }
        }
        
        public static string NewNX0390_Entrada2 {
            get {
                return ResourceManager.GetString("NewNX0390_Entrada2", resourceCulture);
            }
        }
        
        public static string NewNX0390_Entrada3 {
            get {
                return ResourceManager.GetString("NewNX0390_Entrada3", resourceCulture);
            }
        }
        
        public static string NewNX0390_HabilitarMarcacionTelefonica {
            get {
                return ResourceManager.GetString("NewNX0390_HabilitarMarcacionTelefonica", resourceCulture);
            }
        }
        
        public static string NewNX0390_HabilitarMarcacionTelefonica_D {
            get {
                return ResourceManager.GetString("NewNX0390_HabilitarMarcacionTelefonica_D", resourceCulture);
            }
        }
        
        public static string NewNX0390_HabilitarMenuMegafonia {
            get {
                return ResourceManager.GetString("NewNX0390_HabilitarMenuMegafonia", resourceCulture);
            }
        }
        
        public static string NewNX0390_HabilitarMenuMegafonia_D {
            get {
                return ResourceManager.GetString("NewNX0390_HabilitarMenuMegafonia_D", resourceCulture);
            }
        }
        
        public static string NewNX0390_SoloPresenciaConTarjeta {
            get {
                return ResourceManager.GetString("NewNX0390_SoloPresenciaConTarjeta", resourceCulture);
            }
        }
        
        public static string NewNX0390_SoloPresenciaConTarjeta_D {
            get {
                return ResourceManager.GetString("NewNX0390_SoloPresenciaConTarjeta_D", resourceCulture);
            }
        }
        
        public static string NewNX0390_Zona {
            get {
                return ResourceManager.GetString("NewNX0390_Zona", resourceCulture);
            }
        }
        
        public static string NewNX0390_Zona_D {
            get {
                return ResourceManager.GetString("NewNX0390_Zona_D", resourceCulture);
            }
        }
        
        public static string NewNX0392_AlarmaBotonRojoTextoCorto {
            get {
                return ResourceManager.GetString("NewNX0392_AlarmaBotonRojoTextoCorto", resourceCulture);
            }
        }
        
        public static string NewNX0392_AlarmaBotonRojoTextoCorto_D {
            get {
                return ResourceManager.GetString("NewNX0392_AlarmaBotonRojoTextoCorto_D", resourceCulture);
            }
        }
        
        public static string NewNX0392_AlarmaBotonRojoTextoLargo {
            get {
                return ResourceManager.GetString("NewNX0392_AlarmaBotonRojoTextoLargo", resourceCulture);
            }
        }
        
        public static string NewNX0392_AlarmaBotonRojoTextoLargo_D {
            get {
                return ResourceManager.GetString("NewNX0392_AlarmaBotonRojoTextoLargo_D", resourceCulture);
            }
        }
        
        public static string NewNX0392_AlarmaBotonRojoTextoMedio {
            get {
                return ResourceManager.GetString("NewNX0392_AlarmaBotonRojoTextoMedio", resourceCulture);
            }
        }
        
        public static string NewNX0392_AlarmaBotonRojoTextoMedio_D {
            get {
                return ResourceManager.GetString("NewNX0392_AlarmaBotonRojoTextoMedio_D", resourceCulture);
            }
        }
        
        public static string NewNX0392_AlarmaSinAudio {
            get {
                return ResourceManager.GetString("NewNX0392_AlarmaSinAudio", resourceCulture);
            }
        }
        
        public static string NewNX0392_AlarmaSinAudio_D {
            get {
                return ResourceManager.GetString("NewNX0392_AlarmaSinAudio_D", resourceCulture);
            }
        }
        
        public static string NewNX0392_BotonVerdeAtiendeTodasZona {
            get {
                return ResourceManager.GetString("NewNX0392_BotonVerdeAtiendeTodasZona", resourceCulture);
            }
        }
        
        public static string NewNX0392_BotonVerdeAtiendeTodasZona_D {
            get {
                return ResourceManager.GetString("NewNX0392_BotonVerdeAtiendeTodasZona_D", resourceCulture);
            }
        }
        
        public static string NewNX0392_DispositivoBus {
            get {
                return ResourceManager.GetString("NewNX0392_DispositivoBus", resourceCulture);
            }
        }
        
        public static string NewNX0392_LedRojoAtenuadoEnReposo {
            get {
                return ResourceManager.GetString("NewNX0392_LedRojoAtenuadoEnReposo", resourceCulture);
            }
        }
        
        public static string NewNX0392_LedRojoAtenuadoEnReposo_D {
            get {
                return ResourceManager.GetString("NewNX0392_LedRojoAtenuadoEnReposo_D", resourceCulture);
            }
        }
        
        public static string NewNX0392_SoloPresenciaConTarjeta {
            get {
                return ResourceManager.GetString("NewNX0392_SoloPresenciaConTarjeta", resourceCulture);
            }
        }
        
        public static string NewNX0392_SoloPresenciaConTarjeta_D {
            get {
                return ResourceManager.GetString("NewNX0392_SoloPresenciaConTarjeta_D", resourceCulture);
            }
        }
        
        public static string NewNX0392_Zona {
            get {
                return ResourceManager.GetString("NewNX0392_Zona", resourceCulture);
            }
        }
        
        public static string NewNX0392_Zona_D {
            get {
                return ResourceManager.GetString("NewNX0392_Zona_D", resourceCulture);
            }
        }
        
        public static string NewNX0590R_AtenuarLedRojo {
            get {
                return ResourceManager.GetString("NewNX0590R_AtenuarLedRojo", resourceCulture);
            }
        }
        
        public static string NewNX0590RB_AtenuarLedRojo {
            get {
                return ResourceManager.GetString("NewNX0590RB_AtenuarLedRojo", resourceCulture);
            }
        }
        
        public static string NewNX0590RG_AtenuarLedRojo {
            get {
                return ResourceManager.GetString("NewNX0590RG_AtenuarLedRojo", resourceCulture);
            }
        }
        
        public static string NewNX0591R_AtenuarLedRojo {
            get {
                return ResourceManager.GetString("NewNX0591R_AtenuarLedRojo", resourceCulture);
            }
        }
        
        public static string NewNX0591RB_AtenuarLedRojo {
            get {
                return ResourceManager.GetString("NewNX0591RB_AtenuarLedRojo", resourceCulture);
            }
        }
        
        public static string NewNX0591RG_AtenuarLedRojo {
            get {
                return ResourceManager.GetString("NewNX0591RG_AtenuarLedRojo", resourceCulture);
            }
        }
        
        public static string NewTarjeteroRFID_Accion {
            get {
                return ResourceManager.GetString("NewTarjeteroRFID_Accion", resourceCulture);
            }
        }
        
        public static string NewTarjeteroRFID_Accion_D {
            get {
                return ResourceManager.GetString("NewTarjeteroRFID_Accion_D", resourceCulture);
            }
        }
        
        public static string NewTarjeteroRFID_Zona {
            get {
                return ResourceManager.GetString("NewTarjeteroRFID_Zona", resourceCulture);
            }
        }
        
        public static string NewTarjeteroRFID_Zona_D {
            get {
                return ResourceManager.GetString("NewTarjeteroRFID_Zona_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaAseoCorto {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaAseoCorto", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaAseoCorto_D {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaAseoCorto_D", resourceCulture);
            }
        }
        
        public static string NewTerminalIntercall_TextoAlarmaAseoLargo {
            get {
                return ResourceManager.GetString("NewTerminalIntercall_TextoAlarmaAseoLargo", resourceCulture);
            }
        }
    }
}
