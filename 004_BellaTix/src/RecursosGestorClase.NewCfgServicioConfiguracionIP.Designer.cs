#pragma warning disable 1591

namespace BellaTix {
    
    
    public partial class RecursosGestorClase {
        
        public static string ModuloCableado_MODULO_IN_10 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_10", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_11 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_11", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_12 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_12", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_13 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_13", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_14 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_14", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_15 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_15", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_16 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_16", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_2 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_2", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_3 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_3", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_4 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_4", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_5 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_5", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_6 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_6", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_7 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_7", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_8 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_8", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_IN_9 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_9", resourceCulture);
            }
        }
        
        public static string ModuloCableado_TERMINAL {
            get {
                return ResourceManager.GetString("ModuloCableado_TERMINAL", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_1 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_1", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_10 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_10", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_11 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_11", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_12 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_12", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_13 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_13", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_14 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_14", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_15 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_15", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_2 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_2", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_3 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_3", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_4 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_4", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_5 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_5", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_6 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_6", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_7 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_7", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_8 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_8", resourceCulture);
            }
        }
        
        public static string ModuloCableadoBus_MODULO_9 {
            get {
                return ResourceManager.GetString("ModuloCableadoBus_MODULO_9", resourceCulture);
            }
        }
        
        public static string ModuloDestinoCA {
            get {
                return ResourceManager.GetString("ModuloDestinoCA", resourceCulture);
            }
        }
        
        public static string ModuloOrigen {
            get {
                return ResourceManager.GetString("ModuloOrigen", resourceCulture);
            }
        }
        public static string ModuloTarificacionTelefonica_IDOperador {
            get {
                return ResourceManager.GetString("ModuloTarificacionTelefonica_IDOperador", resourceCulture);
            }
        }
        public static string ModuloTarificacionTelefonica_IDOperador_D {
            get {
                return ResourceManager.GetString("ModuloTarificacionTelefonica_IDOperador_D", resourceCulture);
            }
        }
        public static string ModuloTarificacionTelefonica_Incremento {
            get {
                return ResourceManager.GetString("ModuloTarificacionTelefonica_Incremento", resourceCulture);
            }
        }
        public static string ModuloTarificacionTelefonica_Incremento_D {
            get {
                return ResourceManager.GetString("ModuloTarificacionTelefonica_Incremento_D", resourceCulture);
            }
        }
        public static string Monitor {
            get {
                return ResourceManager.GetString("Monitor", resourceCulture);
            }
        }
        public static string MonitorizacionCSTA {
            get {
                return ResourceManager.GetString("MonitorizacionCSTA", resourceCulture);
            }
        }
        public static string MonitorizacionCSTA_D {
            get {
                return ResourceManager.GetString("MonitorizacionCSTA_D", resourceCulture);
            }
        }
        public static string NewAccion_Accion {
            get {
                return ResourceManager.GetString("NewAccion_Accion", resourceCulture);
            }
        }
        public static string NewAccion_Destino {
            get {
                return ResourceManager.GetString("NewAccion_Destino", resourceCulture);
            }
        }
        public static string NewAccion_EventoDestino {
            get {
                return ResourceManager.GetString("NewAccion_EventoDestino", resourceCulture);
            }
        }
        public static string NewAccion_EventoOrigen {
            get {
                return ResourceManager.GetString("NewAccion_EventoOrigen", resourceCulture);
            }
        }
        public static string NewAccion_Origen {
            get {
                return ResourceManager.GetString("NewAccion_Origen", resourceCulture);
            }
        }
        public static string NewAccion_ZonaDestino {
            get {
                return ResourceManager.GetString("NewAccion_ZonaDestino", resourceCulture);
            }
        }
        public static string NewAccion_ZonaOrigen {
            get {
                return ResourceManager.GetString("NewAccion_ZonaOrigen", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarAgendasSiCambios {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarAgendasSiCambios", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarAgendasSiCambios_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarAgendasSiCambios_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarClientesSiCambios {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarClientesSiCambios", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarClientesSiCambios_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarClientesSiCambios_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarConfiguracionSiCambios {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarConfiguracionSiCambios", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarConfiguracionSiCambios_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarConfiguracionSiCambios_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarMotivosCodificacionSiCambios {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarMotivosCodificacionSiCambios", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarMotivosCodificacionSiCambios_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarMotivosCodificacionSiCambios_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarParametrosRedSiCambios {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarParametrosRedSiCambios", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarParametrosRedSiCambios_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarParametrosRedSiCambios_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarTarjetasSiCambios {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarTarjetasSiCambios", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarTarjetasSiCambios_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarTarjetasSiCambios_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarTerminalesSiCambios {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarTerminalesSiCambios", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarTerminalesSiCambios_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarTerminalesSiCambios_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarUCRSiCambios {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarUCRSiCambios", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ActualizarUCRSiCambios_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ActualizarUCRSiCambios_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarAgendaAlInicio {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarAgendaAlInicio", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarAgendaPeriodicamente {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarAgendaPeriodicamente", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarAgendaPeriodicamente_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarAgendaPeriodicamente_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarAgendasPeriodicamente {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarAgendasPeriodicamente", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarClientesAlInicio {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarClientesAlInicio", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarClientesAlInicio_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarClientesAlInicio_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarClientesPeriodicamente {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarClientesPeriodicamente", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarClientesPeriodicamente_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarClientesPeriodicamente_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarConfiguracionAlInicio {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarConfiguracionAlInicio", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarConfiguracionAlInicio_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarConfiguracionAlInicio_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarConfiguracionPeriodicamente {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarConfiguracionPeriodicamente", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarConfiguracionPeriodicamente_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarConfiguracionPeriodicamente_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarMotivosCodificacionAlInicio {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarMotivosCodificacionAlInicio", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarMotivosCodificacionAlInicio_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarMotivosCodificacionAlInicio_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarMotivosCodificacionPeriodicamente {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarMotivosCodificacionPeriodicamente", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarMotivosCodificacionPeriodicamente_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarMotivosCodificacionPeriodicamente_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarNuevosTerminalesPeriodicamente {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarNuevosTerminalesPeriodicamente", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarNuevosTerminalesPeriodicamente_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarNuevosTerminalesPeriodicamente_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarParametrosRedAlInicio {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarParametrosRedAlInicio", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarParametrosRedAlInicio_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarParametrosRedAlInicio_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarParametrosRedPeriodicamente {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarParametrosRedPeriodicamente", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarParametrosRedPeriodicamente_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarParametrosRedPeriodicamente_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarTarjetasAlInicio {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarTarjetasAlInicio", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarTarjetasAlInicio_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarTarjetasAlInicio_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarTarjetasPeriodicamente {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarTarjetasPeriodicamente", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarTarjetasPeriodicamente_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarTarjetasPeriodicamente_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarUCRAlInicio {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarUCRAlInicio", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarUCRAlInicio_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarUCRAlInicio_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarUCRPeriodicamente {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarUCRPeriodicamente", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarUCRPeriodicamente_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarUCRPeriodicamente_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarVersionFirmwareAlInicio {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarVersionFirmwareAlInicio", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarVersionFirmwareAlInicio_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarVersionFirmwareAlInicio_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarVersionFirmwarePeriodicamente {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarVersionFirmwarePeriodicamente", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ComprobarVersionFirmwarePeriodicamente_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ComprobarVersionFirmwarePeriodicamente_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_CualquierTarjetaAtiendeAlarmas {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_CualquierTarjetaAtiendeAlarmas", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_CualquierTarjetaAtiendeAlarmas_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_CualquierTarjetaAtiendeAlarmas_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_FormatoImagenTipoMotivo {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_FormatoImagenTipoMotivo", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ImagenTipoMotivoDimX {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ImagenTipoMotivoDimX", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_ImagenTipoMotivoDimY {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_ImagenTipoMotivoDimY", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_MaxMilisegundosRespuestaPING {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_MaxMilisegundosRespuestaPING", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_MaxMilisegundosRespuestaPING_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_MaxMilisegundosRespuestaPING_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_MaxNumeroPlacasActualizandoFirmware {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_MaxNumeroPlacasActualizandoFirmware", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_MaxNumeroPlacasActualizandoFirmware_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_MaxNumeroPlacasActualizandoFirmware_D", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_PuertoUDP {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_PuertoUDP", resourceCulture);
            }
        }
        public static string NewCfgServicioConfiguracionIP_PuertoUDP_D {
            get {
                return ResourceManager.GetString("NewCfgServicioConfiguracionIP_PuertoUDP_D", resourceCulture);
            }
        }
        public static string NewDispositivoBus_Posicion {
            get {
                return ResourceManager.GetString("NewDispositivoBus_Posicion", resourceCulture);
            }
        }
        public static string NewDispositivoBus_Posicion_D {
            get {
                return ResourceManager.GetString("NewDispositivoBus_Posicion_D", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_Accion {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_Accion", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_Accion_D {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_Accion_D", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_Codigo {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_Codigo", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_Codigo_D {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_Codigo_D", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_Imagen {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_Imagen", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_Imagen_D {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_Imagen_D", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_Posicion {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_Posicion", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_Posicion_D {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_Posicion_D", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_TextoCorto {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_TextoCorto", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_TextoCorto_D {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_TextoCorto_D", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_TextoLargo {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_TextoLargo", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_TextoLargo_D {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_TextoLargo_D", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_TextoMedio {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_TextoMedio", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_TextoMedio_D {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_TextoMedio_D", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_Zona {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_Zona", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_Zona_D {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_Zona_D", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_ZonaPlano {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_ZonaPlano", resourceCulture);
            }
        }
        public static string NewDispositivoInalambrico_ZonaPlano_D {
            get {
                return ResourceManager.GetString("NewDispositivoInalambrico_ZonaPlano_D", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Accion {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Accion", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Accion_D {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Accion_D", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Imagen {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Imagen", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Imagen_D {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Imagen_D", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Polaridad {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Polaridad", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Polaridad_D {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Polaridad_D", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Retraso {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Retraso", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Retraso_D {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Retraso_D", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Supervisar {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Supervisar", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Supervisar_D {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Supervisar_D", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_TextoCorto {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_TextoCorto", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_TextoCorto_D {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_TextoCorto_D", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_TextoLargo {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_TextoLargo", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_TextoLargo_D {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_TextoLargo_D", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_TextoMedio {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_TextoMedio", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_TextoMedio_D {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_TextoMedio_D", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Zona {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Zona", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_Zona_D {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_Zona_D", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_ZonaPlano {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_ZonaPlano", resourceCulture);
            }
        }
        public static string NewEntradaPeriferico_ZonaPlano_D {
            get {
                return ResourceManager.GetString("NewEntradaPeriferico_ZonaPlano_D", resourceCulture);
            }
        }
        public static string NewEntradaTerminal_Accion {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Accion", resourceCulture);
            }
        }
        public static string NewEntradaTerminal_Accion_D {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Accion_D", resourceCulture);
            }
        }
        public static string NewEntradaTerminal_Imagen {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Imagen", resourceCulture);
            }
        }
        public static string NewEntradaTerminal_Imagen_D {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Imagen_D", resourceCulture);
            }
        }
        public static string NewEntradaTerminal_Polaridad {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Polaridad", resourceCulture);
            }
        }
        public static string NewEntradaTerminal_Polaridad_D {
            get {
                return ResourceManager.GetString("NewEntradaTerminal_Polaridad_D", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
