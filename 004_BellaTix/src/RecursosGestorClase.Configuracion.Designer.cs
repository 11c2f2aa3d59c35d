#pragma warning disable 1591

namespace BellaTix {
    
    
    public partial class RecursosGestorClase {
        
        public static string CfgServicioIntegracionMatrix_LocalizarAccesoTagLocalizacion {
            get {
                return ResourceManager.GetString("CfgServicioIntegracionMatrix_LocalizarAccesoTagLocalizacion", resourceCulture);
            }
        }
        
        public static string CfgServicioIntegracionMatrix_LocalizarAccesoTagLocalizacion_D {
            get {
                return ResourceManager.GetString("CfgServicioIntegracionMatrix_LocalizarAccesoTagLocalizacion_D", resourceCulture);
            }
        }
        
        public static string CfgServicioIntegracionMatrix_LocalizarAccesoTarjeta {
            get {
                return ResourceManager.GetString("CfgServicioIntegracionMatrix_LocalizarAccesoTarjeta", resourceCulture);
            }
        }
        
        public static string CfgServicioIntegracionMatrix_LocalizarAccesoTarjeta_D {
            get {
                return ResourceManager.GetString("CfgServicioIntegracionMatrix_LocalizarAccesoTarjeta_D", resourceCulture);
            }
        }
        
        public static string CfgServicioIntegracionMatrix_SoloIniciarSesion {
            get {
                return ResourceManager.GetString("CfgServicioIntegracionMatrix_SoloIniciarSesion", resourceCulture);
            }
        }
        
        public static string CfgServicioIntegracionMatrix_SoloIniciarSesion_D {
            get {
                return ResourceManager.GetString("CfgServicioIntegracionMatrix_SoloIniciarSesion_D", resourceCulture);
            }
        }
        
        public static string CfgServicioIntegracionMatrix_UsarPasosTarjetaControlPresencia {
            get {
                return ResourceManager.GetString("CfgServicioIntegracionMatrix_UsarPasosTarjetaControlPresencia", resourceCulture);
            }
        }
        
        public static string CfgServicioIntegracionMatrix_UsarPasosTarjetaControlPresencia_D {
            get {
                return ResourceManager.GetString("CfgServicioIntegracionMatrix_UsarPasosTarjetaControlPresencia_D", resourceCulture);
            }
        }
        
        public static string Cian {
            get {
                return ResourceManager.GetString("Cian", resourceCulture);
            }
        }
        
        public static string CIU {
            get {
                return ResourceManager.GetString("CIU", resourceCulture);
            }
        }
        
        public static string CIU_D {
            get {
                return ResourceManager.GetString("CIU_D", resourceCulture);
            }
        }
        
        public static string Codigo_Color_Lavanderia_Color {
            get {
                return ResourceManager.GetString("Codigo_Color_Lavanderia_Color", resourceCulture);
            }
        }
        
        public static string CodigoAccionPorDefecto {
            get {
                return ResourceManager.GetString("CodigoAccionPorDefecto", resourceCulture);
            }
        }
        
        public static string CodigoAccionPorDefecto_D {
            get {
                return ResourceManager.GetString("CodigoAccionPorDefecto_D", resourceCulture);
            }
        }
        
        public static string CodigoNFC {
            get {
                return ResourceManager.GetString("CodigoNFC", resourceCulture);
            }
        }
        
        public static string CodigoRF {
            get {
                return ResourceManager.GetString("CodigoRF", resourceCulture);
            }
        }
        
        public static string CodigoRF_D {
            get {
                return ResourceManager.GetString("CodigoRF_D", resourceCulture);
            }
        }
        
        public static string CodigoRFID {
            get {
                return ResourceManager.GetString("CodigoRFID", resourceCulture);
            }
        }
        
        public static string CodigoRFID_D {
            get {
                return ResourceManager.GetString("CodigoRFID_D", resourceCulture);
            }
        }
        
        public static string ColorLuzTareas_AMARILLO {
            get {
                return ResourceManager.GetString("ColorLuzTareas_AMARILLO", resourceCulture);
            }
        }
        
        public static string ColorLuzTareas_AZUL {
            get {
                return ResourceManager.GetString("ColorLuzTareas_AZUL", resourceCulture);
            }
        }
        
        public static string ColorLuzTareas_BLANCO {
            get {
                return ResourceManager.GetString("ColorLuzTareas_BLANCO", resourceCulture);
            }
        }
        
        public static string ColorLuzTareas_CIAN {
            get {
                return ResourceManager.GetString("ColorLuzTareas_CIAN", resourceCulture);
            }
        }
        
        public static string ColorLuzTareas_MAGENTA {
            get {
                return ResourceManager.GetString("ColorLuzTareas_MAGENTA", resourceCulture);
            }
        }
        
        public static string ColorLuzTareas_ROJO {
            get {
                return ResourceManager.GetString("ColorLuzTareas_ROJO", resourceCulture);
            }
        }
        
        public static string ColorLuzTareas_VERDE {
            get {
                return ResourceManager.GetString("ColorLuzTareas_VERDE", resourceCulture);
            }
        }
        
        public static string Concentrador_ID_ISC_LRU1002_EU_BufferSize_D {
            get {
                return ResourceManager.GetString("Concentrador_ID_ISC_LRU1002_EU_BufferSize_D", resourceCulture);
            }
        }
        
        public static string Concentrador_ID_ISC_LRU1002_EU_EnableKeepalive_D {
            get {
                return ResourceManager.GetString("Concentrador_ID_ISC_LRU1002_EU_EnableKeepalive_D", resourceCulture);
            }
        }
        
        public static string Concentrador_ID_ISC_LRU1002_EU_IPConcentrador_D {
            get {
                return ResourceManager.GetString("Concentrador_ID_ISC_LRU1002_EU_IPConcentrador_D", resourceCulture);
            }
        }
        
        public static string Concentrador_ID_ISC_LRU1002_EU_IPNotificacion_D {
            get {
                return ResourceManager.GetString("Concentrador_ID_ISC_LRU1002_EU_IPNotificacion_D", resourceCulture);
            }
        }
        
        public static string Concentrador_ID_ISC_LRU1002_EU_KeepAlive_Frecuencia_D {
            get {
                return ResourceManager.GetString("Concentrador_ID_ISC_LRU1002_EU_KeepAlive_Frecuencia_D", resourceCulture);
            }
        }
        
        public static string Concentrador_ID_ISC_LRU1002_EU_KeepAlive_Reintentos_D {
            get {
                return ResourceManager.GetString("Concentrador_ID_ISC_LRU1002_EU_KeepAlive_Reintentos_D", resourceCulture);
            }
        }
        
        public static string Concentrador_ID_ISC_LRU1002_EU_KeepAlive_TiempoEntreReintentos_D {
            get {
                return ResourceManager.GetString("Concentrador_ID_ISC_LRU1002_EU_KeepAlive_TiempoEntreReintentos_D", resourceCulture);
            }
        }
        
        public static string Concentrador_ID_ISC_LRU1002_EU_PuertoNotificacion {
            get {
                return ResourceManager.GetString("Concentrador_ID_ISC_LRU1002_EU_PuertoNotificacion", resourceCulture);
            }
        }
        
        public static string ConexionConcentrador {
            get {
                return ResourceManager.GetString("ConexionConcentrador", resourceCulture);
            }
        }
        
        public static string ConfigCSTA_IPCentral {
            get {
                return ResourceManager.GetString("ConfigCSTA_IPCentral", resourceCulture);
            }
        }
        
        public static string ConfigCSTA_IPCentral_D {
            get {
                return ResourceManager.GetString("ConfigCSTA_IPCentral_D", resourceCulture);
            }
        }
        
        public static string ConfigE1 {
            get {
                return ResourceManager.GetString("ConfigE1", resourceCulture);
            }
        }
        
        public static string ConfigE2 {
            get {
                return ResourceManager.GetString("ConfigE2", resourceCulture);
            }
        }
        
        public static string ConfigE3 {
            get {
                return ResourceManager.GetString("ConfigE3", resourceCulture);
            }
        }
        
        public static string ConfigServicioIntegracionIntercall_0001_001_Configuracion {
            get {
                return ResourceManager.GetString("ConfigServicioIntegracionIntercall_0001_001_Configuracion", resourceCulture);
            }
        }
        
        public static string ConfigServicioIntegracionIntercall_DireccionIP {
            get {
                return ResourceManager.GetString("ConfigServicioIntegracionIntercall_DireccionIP", resourceCulture);
            }
        }
        
        public static string ConfigServicioIntegracionIntercall_DireccionIP_D {
            get {
                return ResourceManager.GetString("ConfigServicioIntegracionIntercall_DireccionIP_D", resourceCulture);
            }
        }
        
        public static string ConfigServicioIntegracionIntercall_PuertoUDP {
            get {
                return ResourceManager.GetString("ConfigServicioIntegracionIntercall_PuertoUDP", resourceCulture);
            }
        }
        
        public static string ConfigServicioIntegracionIntercall_PuertoUDP_D {
            get {
                return ResourceManager.GetString("ConfigServicioIntegracionIntercall_PuertoUDP_D", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_ActivarEnvioAutomaticoInformes {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_ActivarEnvioAutomaticoInformes", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_ActivarEnvioAutomaticoInformes_D {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_ActivarEnvioAutomaticoInformes_D", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_Activo {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_Activo", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_Activo_D {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_Activo_D", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_EnvioAnual {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_EnvioAnual", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_EnvioAnual_D {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_EnvioAnual_D", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_EnvioDiario {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_EnvioDiario", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_EnvioDiario_D {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_EnvioDiario_D", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_EnvioMensual {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_EnvioMensual", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_EnvioMensual_D {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_EnvioMensual_D", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_EnvioSemanal {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_EnvioSemanal", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_EnvioSemanal_D {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_EnvioSemanal_D", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_HoraEnvio {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_HoraEnvio", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_HoraEnvio_D {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_HoraEnvio_D", resourceCulture);
            }
        }
        
        public static string Configuracion_Servicio_NotificacionDeInformes_ListaInformesEnviar {
            get {
                return ResourceManager.GetString("Configuracion_Servicio_NotificacionDeInformes_ListaInformesEnviar", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesAlarma_AccionesAlarma {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesAlarma_AccionesAlarma", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesAlarma_AccionesAlarma_D {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesAlarma_AccionesAlarma_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_ActivarEnAceptar {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_ActivarEnAceptar", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_ActivarEnAlarma {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_ActivarEnAlarma", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_ActivarEnTareas {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_ActivarEnTareas", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_ColorTareas {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_ColorTareas", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_ModoLuzAceptar {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_ModoLuzAceptar", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_ModoLuzAlarma {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_ModoLuzAlarma", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_ModoLuzTareas {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_ModoLuzTareas", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_PotenciaLuzAceptar {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_PotenciaLuzAceptar", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_PotenciaLuzAlarma {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_PotenciaLuzAlarma", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_PotenciaLuzTareas {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_PotenciaLuzTareas", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_ProgresivoAceptar {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_ProgresivoAceptar", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_ProgresivoAlarma {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_ProgresivoAlarma", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_ProgresivoTareas {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_ProgresivoTareas", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_TiempoOffAceptar {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_TiempoOffAceptar", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_TiempoOffAlarma {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_TiempoOffAlarma", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_TiempoOffTareas {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_TiempoOffTareas", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_TiempoOnAceptar {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_TiempoOnAceptar", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_TiempoOnAlarma {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_TiempoOnAlarma", resourceCulture);
            }
        }
        
        public static string ConfiguracionAccionesLuz_TiempoOnTareas {
            get {
                return ResourceManager.GetString("ConfiguracionAccionesLuz_TiempoOnTareas", resourceCulture);
            }
        }
        
        public static string ConfiguracionCSTA {
            get {
                return ResourceManager.GetString("ConfiguracionCSTA", resourceCulture);
            }
        }
        
        public static string ConfiguracionEntrada_Accion {
            get {
                return ResourceManager.GetString("ConfiguracionEntrada_Accion", resourceCulture);
            }
        }
        
        public static string ConfiguracionEntrada_ModuloDestino {
            get {
                return ResourceManager.GetString("ConfiguracionEntrada_ModuloDestino", resourceCulture);
            }
        }
        
        public static string ConfiguracionEntrada_Polaridad {
            get {
                return ResourceManager.GetString("ConfiguracionEntrada_Polaridad", resourceCulture);
            }
        }
        
        public static string ConfiguracionEntrada_Posicion {
            get {
                return ResourceManager.GetString("ConfiguracionEntrada_Posicion", resourceCulture);
            }
        }
        
        public static string ConfiguracionEntrada_PosicionSalida {
            get {
                return ResourceManager.GetString("ConfiguracionEntrada_PosicionSalida", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraFinNocheInvierno {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraFinNocheInvierno", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraFinNocheInvierno_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraFinNocheInvierno_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraFinNocheOtono {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraFinNocheOtono", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraFinNocheOtono_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraFinNocheOtono_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraFinNochePrimavera {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraFinNochePrimavera", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraFinNochePrimavera_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraFinNochePrimavera_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraFinNocheVerano {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraFinNocheVerano", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraFinNocheVerano_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraFinNocheVerano_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraInicioNocheInvierno {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraInicioNocheInvierno", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraInicioNocheInvierno_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraInicioNocheInvierno_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraInicioNocheOtono {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraInicioNocheOtono", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraInicioNocheOtono_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraInicioNocheOtono_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraInicioNochePrimavera {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraInicioNochePrimavera", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraInicioNochePrimavera_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraInicioNochePrimavera_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraInicioNocheVerano {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraInicioNocheVerano", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_HoraInicioNocheVerano_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_HoraInicioNocheVerano_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoFinNocheInvierno {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoFinNocheInvierno", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoFinNocheInvierno_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoFinNocheInvierno_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoFinNocheOtono {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoFinNocheOtono", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoFinNocheOtono_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoFinNocheOtono_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoFinNochePrimavera {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoFinNochePrimavera", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoFinNochePrimavera_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoFinNochePrimavera_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoFinNocheVerano {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoFinNocheVerano", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoFinNocheVerano_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoFinNocheVerano_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoInicioNocheInvierno {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoInicioNocheInvierno", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoInicioNocheInvierno_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoInicioNocheInvierno_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoInicioNocheOtono {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoInicioNocheOtono", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoInicioNocheOtono_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoInicioNocheOtono_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoInicioNochePrimavera {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoInicioNochePrimavera", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoInicioNochePrimavera_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoInicioNochePrimavera_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoInicioNocheVerano {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoInicioNocheVerano", resourceCulture);
            }
        }
        
        public static string ConfiguracionHoraria_MinutoInicioNocheVerano_D {
            get {
                return ResourceManager.GetString("ConfiguracionHoraria_MinutoInicioNocheVerano_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionLavanderias_DiasBorrarHistorial {
            get {
                return ResourceManager.GetString("ConfiguracionLavanderias_DiasBorrarHistorial", resourceCulture);
            }
        }
        
        public static string ConfiguracionLavanderias_DiasBorrarHistorial_D {
            get {
                return ResourceManager.GetString("ConfiguracionLavanderias_DiasBorrarHistorial_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_AdjuntarLectorAFichajes {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_AdjuntarLectorAFichajes", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_AdjuntarLectorAFichajes_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_AdjuntarLectorAFichajes_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_CalculoVacacionesParciales {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_CalculoVacacionesParciales", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_CalculoVacacionesParciales_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_CalculoVacacionesParciales_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_EmailIncidencia {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_EmailIncidencia", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_EmailIncidencia_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_EmailIncidencia_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_HorasVacaciones {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_HorasVacaciones", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_HorasVacaciones_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_HorasVacaciones_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_IDTipoHoraVacaciones {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_IDTipoHoraVacaciones", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_IDTipoHoraVacaciones_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_IDTipoHoraVacaciones_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_LimiteAñosAsignacion {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_LimiteAñosAsignacion", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_LimiteAñosAsignacion_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_LimiteAñosAsignacion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_ListaTiposHoraIgnorarInfoExtra {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_ListaTiposHoraIgnorarInfoExtra", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_ListaTiposHoraIgnorarInfoExtra_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_ListaTiposHoraIgnorarInfoExtra_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_ListaTiposJornadaAvisar {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_ListaTiposJornadaAvisar", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_ListaTiposJornadaAvisar_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_ListaTiposJornadaAvisar_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_ListaTiposJornadaIntercambio {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_ListaTiposJornadaIntercambio", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_ListaTiposJornadaIntercambio_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_ListaTiposJornadaIntercambio_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_PermitirVariosTurnosPorDia {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_PermitirVariosTurnosPorDia", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_PermitirVariosTurnosPorDia_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_PermitirVariosTurnosPorDia_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_PrimerDiaSemana {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_PrimerDiaSemana", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_PrimerDiaSemana_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_PrimerDiaSemana_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_TamañoCodigoIncidencia {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_TamañoCodigoIncidencia", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_TamañoCodigoIncidencia_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_TamañoCodigoIncidencia_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_TfnoIncidencia {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_TfnoIncidencia", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_TfnoIncidencia_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_TfnoIncidencia_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_TiempoAsignacion {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_TiempoAsignacion", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_TiempoAsignacion_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_TiempoAsignacion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_TiempoCortesia {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_TiempoCortesia", resourceCulture);
            }
        }
        
        public static string ConfiguracionModuloPresencia_TiempoCortesia_D {
            get {
                return ResourceManager.GetString("ConfiguracionModuloPresencia_TiempoCortesia_D", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
