namespace BellaTix {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class RecursosGestorClase {
        
        public static string PrefijoDestino_Nombre_D {
            get {
                return ResourceManager.GetString("PrefijoDestino_Nombre_D", resourceCulture);
            }
        }
        
        public static string PrefijoDestino_Prefijo {
            get {
                return ResourceManager.GetString("PrefijoDestino_Prefijo", resourceCulture);
            }
        }
        
        public static string PrefijoDestino_Prefijo_D {
            get {
                return ResourceManager.GetString("PrefijoDestino_Prefijo_D", resourceCulture);
            }
        }
        
        public static string PrefijoEntrante {
            get {
                return ResourceManager.GetString("PrefijoEntrante", resourceCulture);
            }
        }
        
        public static string PrefijoEntrante_D {
            get {
                return ResourceManager.GetString("PrefijoEntrante_D", resourceCulture);
            }
        }
        
        public static string Prefijos_Prefijo {
            get {
                return ResourceManager.GetString("Prefijos_Prefijo", resourceCulture);
            }
        }
        
        public static string Prefijos_Prefijo_D {
            get {
                return ResourceManager.GetString("Prefijos_Prefijo_D", resourceCulture);
            }
        }
        
        public static string PrefijoSaliente {
            get {
                return ResourceManager.GetString("PrefijoSaliente", resourceCulture);
            }
        }
        
        public static string PrefijoSaliente_D {
            get {
                return ResourceManager.GetString("PrefijoSaliente_D", resourceCulture);
            }
        }
        
        public static string PrefijoSalienteTeleprog {
            get {
                return ResourceManager.GetString("PrefijoSalienteTeleprog", resourceCulture);
            }
        }
        
        public static string PrefijoSalienteTeleprog_D {
            get {
                return ResourceManager.GetString("PrefijoSalienteTeleprog_D", resourceCulture);
            }
        }
        
        public static string Presencia {
            get {
                return ResourceManager.GetString("Presencia", resourceCulture);
            }
        }
        
        public static string PresenciaListaBlanca {
            get {
                return ResourceManager.GetString("PresenciaListaBlanca", resourceCulture);
            }
        }
        
        public static string PuedeAtenderAlarmas {
            get {
                return ResourceManager.GetString("PuedeAtenderAlarmas", resourceCulture);
            }
        }
        
        public static string PuedeAtenderAlarmas_D {
            get {
                return ResourceManager.GetString("PuedeAtenderAlarmas_D", resourceCulture);
            }
        }
        
        public static string PuedeAtenderAlarmasMedico {
            get {
                return ResourceManager.GetString("PuedeAtenderAlarmasMedico", resourceCulture);
            }
        }
        
        public static string PuedeAtenderAlarmasMedico_D {
            get {
                return ResourceManager.GetString("PuedeAtenderAlarmasMedico_D", resourceCulture);
            }
        }
        
        public static string PuedeCodificarTareas {
            get {
                return ResourceManager.GetString("PuedeCodificarTareas", resourceCulture);
            }
        }
        
        public static string PuedeCodificarTareas_D {
            get {
                return ResourceManager.GetString("PuedeCodificarTareas_D", resourceCulture);
            }
        }
        
        public static string PuertoBase {
            get {
                return ResourceManager.GetString("PuertoBase", resourceCulture);
            }
        }
        
        public static string PuertoBase_D {
            get {
                return ResourceManager.GetString("PuertoBase_D", resourceCulture);
            }
        }
        
        public static string PuertoConcentrador {
            get {
                return ResourceManager.GetString("PuertoConcentrador", resourceCulture);
            }
        }
        
        public static string Pul {
            get {
                return ResourceManager.GetString("Pul", resourceCulture);
            }
        }
        
        public static string PulsaciónUCR {
            get {
                return ResourceManager.GetString("PulsaciónUCR", resourceCulture);
            }
        }
        
        public static string Pulsador {
            get {
                return ResourceManager.GetString("Pulsador", resourceCulture);
            }
        }
        
        public static string PulsadorDeCama {
            get {
                return ResourceManager.GetString("PulsadorDeCama", resourceCulture);
            }
        }
        
        public static string Pulso {
            get {
                return ResourceManager.GetString("Pulso", resourceCulture);
            }
        }
        
        public static string Pulsos {
            get {
                return ResourceManager.GetString("Pulsos", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_EntradaSensor {
            get {
                return ResourceManager.GetString("PuntoAcceso_EntradaSensor", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_EstadoReposoSensor {
            get {
                return ResourceManager.GetString("PuntoAcceso_EstadoReposoSensor", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_GenerarAlarmaAperturaForzada {
            get {
                return ResourceManager.GetString("PuntoAcceso_GenerarAlarmaAperturaForzada", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_GenerarAlarmaAperturaForzada_D {
            get {
                return ResourceManager.GetString("PuntoAcceso_GenerarAlarmaAperturaForzada_D", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_GenerarAlarmaPuertaAbierta {
            get {
                return ResourceManager.GetString("PuntoAcceso_GenerarAlarmaPuertaAbierta", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_GenerarAlarmaPuertaAbierta_D {
            get {
                return ResourceManager.GetString("PuntoAcceso_GenerarAlarmaPuertaAbierta_D", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_GenerarLlamadaAperturaForzada {
            get {
                return ResourceManager.GetString("PuntoAcceso_GenerarLlamadaAperturaForzada", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_GenerarLlamadaAperturaForzada_D {
            get {
                return ResourceManager.GetString("PuntoAcceso_GenerarLlamadaAperturaForzada_D", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_GenerarLlamadaPuertaAbierta {
            get {
                return ResourceManager.GetString("PuntoAcceso_GenerarLlamadaPuertaAbierta", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_GenerarLlamadaPuertaAbierta_D {
            get {
                return ResourceManager.GetString("PuntoAcceso_GenerarLlamadaPuertaAbierta_D", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_MensajeAperturaForzada {
            get {
                return ResourceManager.GetString("PuntoAcceso_MensajeAperturaForzada", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_MensajeAperturaForzada_D {
            get {
                return ResourceManager.GetString("PuntoAcceso_MensajeAperturaForzada_D", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_MensajePuertaAbierta {
            get {
                return ResourceManager.GetString("PuntoAcceso_MensajePuertaAbierta", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_MensajePuertaAbierta_D {
            get {
                return ResourceManager.GetString("PuntoAcceso_MensajePuertaAbierta_D", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_NSerieSensor {
            get {
                return ResourceManager.GetString("PuntoAcceso_NSerieSensor", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_NumeroCiclos {
            get {
                return ResourceManager.GetString("PuntoAcceso_NumeroCiclos", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_NumeroCiclos_D {
            get {
                return ResourceManager.GetString("PuntoAcceso_NumeroCiclos_D", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_NumeroSegundosAperturaForzada {
            get {
                return ResourceManager.GetString("PuntoAcceso_NumeroSegundosAperturaForzada", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_NumeroSegundosAperturaForzada_D {
            get {
                return ResourceManager.GetString("PuntoAcceso_NumeroSegundosAperturaForzada_D", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_NumeroSegundosPuertaAbierta {
            get {
                return ResourceManager.GetString("PuntoAcceso_NumeroSegundosPuertaAbierta", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_NumeroSegundosPuertaAbierta_D {
            get {
                return ResourceManager.GetString("PuntoAcceso_NumeroSegundosPuertaAbierta_D", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_SalidaModuloES {
            get {
                return ResourceManager.GetString("PuntoAcceso_SalidaModuloES", resourceCulture);
            }
        }
        
        public static string PuntoAcceso_SalidaModuloES_D {
            get {
                return ResourceManager.GetString("PuntoAcceso_SalidaModuloES_D", resourceCulture);
            }
        }
        
        public static string Recursos_ErrorEn {
            get {
                return ResourceManager.GetString("Recursos_ErrorEn", resourceCulture);
            }
        }
        
        public static string Recursos_FinValidacionTodosRecursos {
            get {
                return ResourceManager.GetString("Recursos_FinValidacionTodosRecursos", resourceCulture);
            }
        }
        
        public static string Recursos_ValidandoTodosRecursos {
            get {
                return ResourceManager.GetString("Recursos_ValidandoTodosRecursos", resourceCulture);
            }
        }
        
        public static string RequiereCodigoCama {
            get {
                return ResourceManager.GetString("RequiereCodigoCama", resourceCulture);
            }
        }
        
        public static string RequiereCodigoCama_D {
            get {
                return ResourceManager.GetString("RequiereCodigoCama_D", resourceCulture);
            }
        }
        
        public static string Rojo {
            get {
                return ResourceManager.GetString("Rojo", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionCheck_TextoSiDesmarcado {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionCheck_TextoSiDesmarcado", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionCheck_TextoSiDesmarcado_D {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionCheck_TextoSiDesmarcado_D", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionCheck_TextoSiMarcado {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionCheck_TextoSiMarcado", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionCheck_TextoSiMarcado_D {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionCheck_TextoSiMarcado_D", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionLista_ListaValores {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionLista_ListaValores", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionLista_SeleccionMultiple {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionLista_SeleccionMultiple", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionLista_SeleccionMultiple_D {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionLista_SeleccionMultiple_D", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionListaItem {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionListaItem", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionListaItem_D {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionListaItem_D", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionNumerico_Decimales {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionNumerico_Decimales", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionNumerico_Decimales_D {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionNumerico_Decimales_D", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionNumerico_Maximo {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionNumerico_Maximo", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionNumerico_Maximo_D {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionNumerico_Maximo_D", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionNumerico_Minimo {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionNumerico_Minimo", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionNumerico_Minimo_D {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionNumerico_Minimo_D", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionNumerico_Unidad {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionNumerico_Unidad", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionNumerico_Unidad_D {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionNumerico_Unidad_D", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionTexto_LongitudMaxima {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionTexto_LongitudMaxima", resourceCulture);
            }
        }
        
        public static string SAConfigParametroCodificacionTexto_LongitudMaxima_D {
            get {
                return ResourceManager.GetString("SAConfigParametroCodificacionTexto_LongitudMaxima_D", resourceCulture);
            }
        }
        
        public static string SAConfiguracionTipoAccion_Activa {
            get {
                return ResourceManager.GetString("SAConfiguracionTipoAccion_Activa", resourceCulture);
            }
        }
        
        public static string SAConfiguracionTipoAccion_Activa_D {
            get {
                return ResourceManager.GetString("SAConfiguracionTipoAccion_Activa_D", resourceCulture);
            }
        }
        
        public static string SAConfiguracionTipoAccion_EdicionMotivo {
            get {
                return ResourceManager.GetString("SAConfiguracionTipoAccion_EdicionMotivo", resourceCulture);
            }
        }
        
        public static string SAConfiguracionTipoAccion_EdicionMotivo_D {
            get {
                return ResourceManager.GetString("SAConfiguracionTipoAccion_EdicionMotivo_D", resourceCulture);
            }
        }
        
        public static string SAConfiguracionTipoAccion_EdicionObservaciones {
            get {
                return ResourceManager.GetString("SAConfiguracionTipoAccion_EdicionObservaciones", resourceCulture);
            }
        }
        
        public static string SAConfiguracionTipoAccion_EdicionObservaciones_D {
            get {
                return ResourceManager.GetString("SAConfiguracionTipoAccion_EdicionObservaciones_D", resourceCulture);
            }
        }
        
        public static string SAConfiguracionTipoAccion_EdicionReferencia {
            get {
                return ResourceManager.GetString("SAConfiguracionTipoAccion_EdicionReferencia", resourceCulture);
            }
        }
        
        public static string SAConfiguracionTipoAccion_EdicionReferencia_D {
            get {
                return ResourceManager.GetString("SAConfiguracionTipoAccion_EdicionReferencia_D", resourceCulture);
            }
        }
        
        public static string SAConfiguracionTipoAccion_TiposActorReferenciaPermitidos {
            get {
                return ResourceManager.GetString("SAConfiguracionTipoAccion_TiposActorReferenciaPermitidos", resourceCulture);
            }
        }
        
        public static string SAConfiguracionTipoAccion_TiposActorReferenciaPermitidos_D {
            get {
                return ResourceManager.GetString("SAConfiguracionTipoAccion_TiposActorReferenciaPermitidos_D", resourceCulture);
            }
        }
        
        public static string Salida {
            get {
                return ResourceManager.GetString("Salida", resourceCulture);
            }
        }
        
        public static string SalidaConEspacio {
            get {
                return ResourceManager.GetString("SalidaConEspacio", resourceCulture);
            }
        }
        
        public static string SalidaIncidencia {
            get {
                return ResourceManager.GetString("SalidaIncidencia", resourceCulture);
            }
        }
        
        public static string SalidaModulo_SALIDA1 {
            get {
                return ResourceManager.GetString("SalidaModulo_SALIDA1", resourceCulture);
            }
        }
        
        public static string SalidaModulo_SALIDA2 {
            get {
                return ResourceManager.GetString("SalidaModulo_SALIDA2", resourceCulture);
            }
        }
        
        public static string SalidaModulo_SALIDA3 {
            get {
                return ResourceManager.GetString("SalidaModulo_SALIDA3", resourceCulture);
            }
        }
        
        public static string SalidaModulo_SALIDA4 {
            get {
                return ResourceManager.GetString("SalidaModulo_SALIDA4", resourceCulture);
            }
        }
        
        public static string SalidaModuloCA {
            get {
                return ResourceManager.GetString("SalidaModuloCA", resourceCulture);
            }
        }
        
        public static string SalidaModuloCA_D {
            get {
                return ResourceManager.GetString("SalidaModuloCA_D", resourceCulture);
            }
        }
        
        public static string SalidaModuloCALlamada {
            get {
                return ResourceManager.GetString("SalidaModuloCALlamada", resourceCulture);
            }
        }
        
        public static string SalidaModuloCALlamada_D {
            get {
                return ResourceManager.GetString("SalidaModuloCALlamada_D", resourceCulture);
            }
        }
        
        public static string SalidaModuloCAPrincipal {
            get {
                return ResourceManager.GetString("SalidaModuloCAPrincipal", resourceCulture);
            }
        }
        
        public static string SalidaModuloCAPrincipal_D {
            get {
                return ResourceManager.GetString("SalidaModuloCAPrincipal_D", resourceCulture);
            }
        }
        
        public static string SalidaModuloCASecundario_D {
            get {
                return ResourceManager.GetString("SalidaModuloCASecundario_D", resourceCulture);
            }
        }
        
        public static string SalidaModuloCAUCR {
            get {
                return ResourceManager.GetString("SalidaModuloCAUCR", resourceCulture);
            }
        }
        
        public static string SalidaModuloCAUCR_D {
            get {
                return ResourceManager.GetString("SalidaModuloCAUCR_D", resourceCulture);
            }
        }
        
        public static string SATipoActor {
            get {
                return ResourceManager.GetString("SATipoActor", resourceCulture);
            }
        }
        
        public static string SATipoActor_Cliente {
            get {
                return ResourceManager.GetString("SATipoActor_Cliente", resourceCulture);
            }
        }
        
        public static string SATipoActor_GrupoTrabajadores {
            get {
                return ResourceManager.GetString("SATipoActor_GrupoTrabajadores", resourceCulture);
            }
        }
        
        public static string SATipoActor_Recurso {
            get {
                return ResourceManager.GetString("SATipoActor_Recurso", resourceCulture);
            }
        }
        
        public static string SATipoActor_Sistema {
            get {
                return ResourceManager.GetString("SATipoActor_Sistema", resourceCulture);
            }
        }
        
        public static string SATipoActor_TodosTrabajadores {
            get {
                return ResourceManager.GetString("SATipoActor_TodosTrabajadores", resourceCulture);
            }
        }
        
        public static string SATipoActor_Trabajador {
            get {
                return ResourceManager.GetString("SATipoActor_Trabajador", resourceCulture);
            }
        }
        
        public static string SATipoPeriodicidad_Años {
            get {
                return ResourceManager.GetString("SATipoPeriodicidad_Años", resourceCulture);
            }
        }
        
        public static string SATipoPeriodicidad_Dias {
            get {
                return ResourceManager.GetString("SATipoPeriodicidad_Dias", resourceCulture);
            }
        }
        
        public static string SATipoPeriodicidad_DiasSemana {
            get {
                return ResourceManager.GetString("SATipoPeriodicidad_DiasSemana", resourceCulture);
            }
        }
        
        public static string SATipoPeriodicidad_Horas {
            get {
                return ResourceManager.GetString("SATipoPeriodicidad_Horas", resourceCulture);
            }
        }
        
        public static string SATipoPeriodicidad_Meses {
            get {
                return ResourceManager.GetString("SATipoPeriodicidad_Meses", resourceCulture);
            }
        }
        
        public static string SATipoPeriodicidad_Minutos {
            get {
                return ResourceManager.GetString("SATipoPeriodicidad_Minutos", resourceCulture);
            }
        }
        
        public static string SeActivaLaEntrada {
            get {
                return ResourceManager.GetString("SeActivaLaEntrada", resourceCulture);
            }
        }
        
        public static string Secuencia0 {
            get {
                return ResourceManager.GetString("Secuencia0", resourceCulture);
            }
        }
        
        public static string SeDesactivaLaEntrada {
            get {
                return ResourceManager.GetString("SeDesactivaLaEntrada", resourceCulture);
            }
        }
        
        public static string SegundosCodificacionTarjeta {
            get {
                return ResourceManager.GetString("SegundosCodificacionTarjeta", resourceCulture);
            }
        }
        
        public static string SegundosCodificacionTarjeta_D {
            get {
                return ResourceManager.GetString("SegundosCodificacionTarjeta_D", resourceCulture);
            }
        }
        
        public static string SeleccionVacacionesParciales_Jornada8Horas {
            get {
                return ResourceManager.GetString("SeleccionVacacionesParciales_Jornada8Horas", resourceCulture);
            }
        }
        
        public static string SeleccionVacacionesParciales_JornadaCalendario {
            get {
                return ResourceManager.GetString("SeleccionVacacionesParciales_JornadaCalendario", resourceCulture);
            }
        }
        
        public static string Sensor_Cama_NX0320_AbrirCanalAudio {
            get {
                return ResourceManager.GetString("Sensor_Cama_NX0320_AbrirCanalAudio", resourceCulture);
            }
        }
        
        public static string Sensor_Cama_NX0320_MinutosFuera {
            get {
                return ResourceManager.GetString("Sensor_Cama_NX0320_MinutosFuera", resourceCulture);
            }
        }
        
        public static string Sensor_Cama_NX0320_MinutosFuera_D {
            get {
                return ResourceManager.GetString("Sensor_Cama_NX0320_MinutosFuera_D", resourceCulture);
            }
        }
        
        public static string Sensor_Cama_NX0320_ModoGeneracionAlarma {
            get {
                return ResourceManager.GetString("Sensor_Cama_NX0320_ModoGeneracionAlarma", resourceCulture);
            }
        }
        
        public static string Sensor_Cama_NX0320_Rango1 {
            get {
                return ResourceManager.GetString("Sensor_Cama_NX0320_Rango1", resourceCulture);
            }
        }
        
        public static string Sensor_Cama_NX0320_Rango2 {
            get {
                return ResourceManager.GetString("Sensor_Cama_NX0320_Rango2", resourceCulture);
            }
        }
        
        public static string Servicio {
            get {
                return ResourceManager.GetString("Servicio", resourceCulture);
            }
        }

        public static string ServicioIntegracionNX1071_HabilitarDeteccionUDP {
            get {
                return ResourceManager.GetString("ServicioIntegracionNX1071_HabilitarDeteccionUDP", resourceCulture);
            }
        }

        public static string ServicioIntegracionNX1071_HabilitarDeteccionUDP_D {
            get {
                return ResourceManager.GetString("ServicioIntegracionNX1071_HabilitarDeteccionUDP_D", resourceCulture);
            }
        }

        public static string ServicioIntegracionNX1071_MostrarMensajesDebug {
            get {
                return ResourceManager.GetString("ServicioIntegracionNX1071_MostrarMensajesDebug", resourceCulture);
            }
        }
        
        public static string ServicioIntegracionNX1071_MostrarMensajesDebug_D {
            get {
                return ResourceManager.GetString("ServicioIntegracionNX1071_MostrarMensajesDebug_D", resourceCulture);
            }
        }
        
        public static string ServicioIntegracionNX1071_Puerto {
            get {
                return ResourceManager.GetString("ServicioIntegracionNX1071_Puerto", resourceCulture);
            }
        }
        
        public static string ServicioIntegracionNX1071_Puerto_D {
            get {
                return ResourceManager.GetString("ServicioIntegracionNX1071_Puerto_D", resourceCulture);
            }
        }
        
        public static string ServicioIntegracionNX1071_PuertoUDP {
            get {
                return ResourceManager.GetString("ServicioIntegracionNX1071_PuertoUDP", resourceCulture);
            }
        }
        
        public static string ServicioIntegracionNX1071_PuertoUDP_D {
            get {
                return ResourceManager.GetString("ServicioIntegracionNX1071_PuertoUDP_D", resourceCulture);
            }
        }
        
        public static string ServicioIntegracionNX1071_TiempoActualizacionAutomatica {
            get {
                return ResourceManager.GetString("ServicioIntegracionNX1071_TiempoActualizacionAutomatica", resourceCulture);
            }
        }
        
        public static string ServicioIntegracionNX1071_TiempoActualizacionAutomatica_D {
            get {
                return ResourceManager.GetString("ServicioIntegracionNX1071_TiempoActualizacionAutomatica_D", resourceCulture);
            }
        }
        
        public static string ServicioIntegracionRoamAlert_Configuracion_RepetirAlarmaCadaXSegundos {
            get {
                return ResourceManager.GetString("ServicioIntegracionRoamAlert_Configuracion_RepetirAlarmaCadaXSegundos", resourceCulture);
            }
        }
        
        public static string ServicioIntegracionRoamAlert_Configuracion_RepetirAlarmaCadaXSegundos_D {
            get {
                return ResourceManager.GetString("ServicioIntegracionRoamAlert_Configuracion_RepetirAlarmaCadaXSegundos_D", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionMovil_Puerto_Comm_Dispositivos {
            get {
                return ResourceManager.GetString("ServicioNotificacionMovil_Puerto_Comm_Dispositivos", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionMovil_Puerto_Comm_Dispositivos_D {
            get {
                return ResourceManager.GetString("ServicioNotificacionMovil_Puerto_Comm_Dispositivos_D", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionMovil_Puerto_ServidorAPIRest {
            get {
                return ResourceManager.GetString("ServicioNotificacionMovil_Puerto_ServidorAPIRest", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionMovil_Puerto_ServidorAPIRest_D {
            get {
                return ResourceManager.GetString("ServicioNotificacionMovil_Puerto_ServidorAPIRest_D", resourceCulture);
            }
        }
        
        public static string ServicioProcesamientoFichajes_Configuracion_NumMinutosNotificacion {
            get {
                return ResourceManager.GetString("ServicioProcesamientoFichajes_Configuracion_NumMinutosNotificacion", resourceCulture);
            }
        }
        
        public static string ServicioProcesamientoFichajes_Configuracion_NumMinutosNotificacion_D {
            get {
                return ResourceManager.GetString("ServicioProcesamientoFichajes_Configuracion_NumMinutosNotificacion_D", resourceCulture);
            }
        }
        
        public static string ServicioProcesamientoFichajes_Configuracion_NumMinutosProcesamiento {
            get {
                return ResourceManager.GetString("ServicioProcesamientoFichajes_Configuracion_NumMinutosProcesamiento", resourceCulture);
            }
        }
        
        public static string ServicioProcesamientoFichajes_Configuracion_NumMinutosProcesamiento_D {
            get {
                return ResourceManager.GetString("ServicioProcesamientoFichajes_Configuracion_NumMinutosProcesamiento_D", resourceCulture);
            }
        }
        
        public static string ServidorBD {
            get {
                return ResourceManager.GetString("ServidorBD", resourceCulture);
            }
        }
        
        public static string ServidorBD_D {
            get {
                return ResourceManager.GetString("ServidorBD_D", resourceCulture);
            }
        }
        
        public static string SiempreActivado {
            get {
                return ResourceManager.GetString("SiempreActivado", resourceCulture);
            }
        }
        
        public static string SiempreActivo {
            get {
                return ResourceManager.GetString("SiempreActivo", resourceCulture);
            }
        }
        
        public static string SiempreDesactivado {
            get {
                return ResourceManager.GetString("SiempreDesactivado", resourceCulture);
            }
        }
        
        public static string SoloPresenciaTarjeta {
            get {
                return ResourceManager.GetString("SoloPresenciaTarjeta", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_AbrirAccesosSinHora {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_AbrirAccesosSinHora", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_AbrirAccesosSinHora_D {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_AbrirAccesosSinHora_D", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_CambioHorarioInvierno {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_CambioHorarioInvierno", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_CambioHorarioInvierno_D {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_CambioHorarioInvierno_D", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_HoraFinNoche {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_HoraFinNoche", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_HoraFinNoche_D {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_HoraFinNoche_D", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_HoraInicioNoche {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_HoraInicioNoche", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_HoraInicioNoche_D {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_HoraInicioNoche_D", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_HorasAutoChk {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_HorasAutoChk", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_HorasAutoChk_D {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_HorasAutoChk_D", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_MaxReintentosDescargas {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_MaxReintentosDescargas", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_MaxReintentosDescargas_D {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_MaxReintentosDescargas_D", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_TiempoEntreDescargas {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_TiempoEntreDescargas", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_TiempoEntreDescargas_D {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_TiempoEntreDescargas_D", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_TiempoPrimeraDescarga {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_TiempoPrimeraDescarga", resourceCulture);
            }
        }
        
        public static string SubConfiguracionNX0340_TiempoPrimeraDescarga_D {
            get {
                return ResourceManager.GetString("SubConfiguracionNX0340_TiempoPrimeraDescarga_D", resourceCulture);
            }
        }
        
        public static string SufijoFicheroDescarga {
            get {
                return ResourceManager.GetString("SufijoFicheroDescarga", resourceCulture);
            }
        }
        
        public static string TAccion_Aceptar {
            get {
                return ResourceManager.GetString("TAccion_Aceptar", resourceCulture);
            }
        }
        
        public static string TAccion_Atender {
            get {
                return ResourceManager.GetString("TAccion_Atender", resourceCulture);
            }
        }
    }
}
