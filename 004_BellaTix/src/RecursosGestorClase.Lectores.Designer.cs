namespace BellaTix {
    public partial class RecursosGestorClase {

        public static string FiltrarReceiversPlanta {
            get {
                return ResourceManager.GetString("FiltrarReceiversPlanta", resourceCulture);
            }
        }
        
        public static string FinDePresencia {
            get {
                return ResourceManager.GetString("FinDePresencia", resourceCulture);
            }
        }
        
        public static string FinDeRing {
            get {
                return ResourceManager.GetString("FinDeRing", resourceCulture);
            }
        }
        
        public static string FinLlamada {
            get {
                return ResourceManager.GetString("FinLlamada", resourceCulture);
            }
        }
        
        public static string FinModoNoche {
            get {
                return ResourceManager.GetString("FinModoNoche", resourceCulture);
            }
        }
        
        public static string FuncionalidadAntena_ACCESOS {
            get {
                return ResourceManager.GetString("FuncionalidadAntena_ACCESOS", resourceCulture);
            }
        }
        
        public static string FuncionalidadAntena_CONTROL_ACTIVOS {
            get {
                return ResourceManager.GetString("FuncionalidadAntena_CONTROL_ACTIVOS", resourceCulture);
            }
        }
        
        public static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        public static string GenerarAlarmaPorApertura {
            get {
                return ResourceManager.GetString("GenerarAlarmaPorApertura", resourceCulture);
            }
        }

        public static string GenerarAlarmaPorApertura_D {
            get {
                return ResourceManager.GetString("GenerarAlarmaPorApertura_D", resourceCulture);
            }
        }
        
        public static string GruposEnvio {
            get {
                return ResourceManager.GetString("GruposEnvio", resourceCulture);
            }
        }

        public static string GruposEnvio_D {
            get {
                return ResourceManager.GetString("GruposEnvio_D", resourceCulture);
            }
        }

        public static string HayOtroDispositivoDelMismoTipoYNoHasIntroducidoUnNúmeroDeSerieCorrecto {
            get {
                return ResourceManager.GetString("HayOtroDispositivoDelMismoTipoYNoHasIntroducidoUnNúmeroDeSerieCorrecto", resourceCulture);
            }
        }
        
        public static string HayUnaUCRQueOcupaLaMismaPosición {
            get {
                return ResourceManager.GetString("HayUnaUCRQueOcupaLaMismaPosición", resourceCulture);
            }
        }

        public static string HayUnDispositivoDelMismoTipoYNoTieneUnNúmeroSerieCorrecto {
            get {
                return ResourceManager.GetString("HayUnDispositivoDelMismoTipoYNoTieneUnNúmeroSerieCorrecto", resourceCulture);
            }
        }

        public static string HayUnDispositivoQueOcupaLaPosiciónDeBusAsignada {
            get {
                return ResourceManager.GetString("HayUnDispositivoQueOcupaLaPosiciónDeBusAsignada", resourceCulture);
            }
        }
        
        public static string HayUnDispositivoQueTienenElMismoCódigo {
            get {
                return ResourceManager.GetString("HayUnDispositivoQueTienenElMismoCódigo", resourceCulture);
            }
        }
        
        public static string HayUnElementoInalámbricoQueOcupaLaMismaPosición {
            get {
                return ResourceManager.GetString("HayUnElementoInalámbricoQueOcupaLaMismaPosición", resourceCulture);
            }
        }

        public static string HoraEjecucion {
            get {
                return ResourceManager.GetString("HoraEjecucion", resourceCulture);
            }
        }

        public static string HoraEjecucion_D {
            get {
                return ResourceManager.GetString("HoraEjecucion_D", resourceCulture);
            }
        }

        public static string HoraEnvioGeneralDeAccesos {
            get {
                return ResourceManager.GetString("HoraEnvioGeneralDeAccesos", resourceCulture);
            }
        }

        public static string HoraEnvioGeneralDeAccesos_D {
            get {
                return ResourceManager.GetString("HoraEnvioGeneralDeAccesos_D", resourceCulture);
            }
        }

        public static string HoraEnvioGeneralDeNotificaciones {
            get {
                return ResourceManager.GetString("HoraEnvioGeneralDeNotificaciones", resourceCulture);
            }
        }
        
        public static string HoraInicioEnvioNotificaciones {
            get {
                return ResourceManager.GetString("HoraInicioEnvioNotificaciones", resourceCulture);
            }
        }

        public static string HoraInicioEnvioNotificaciones_D {
            get {
                return ResourceManager.GetString("HoraInicioEnvioNotificaciones_D", resourceCulture);
            }
        }
        
        public static string HorasAccionesPendientes {
            get {
                return ResourceManager.GetString("HorasAccionesPendientes", resourceCulture);
            }
        }

        public static string HorasAccionesPendientes_D {
            get {
                return ResourceManager.GetString("HorasAccionesPendientes_D", resourceCulture);
            }
        }
        
        public static string HorasActualizarFW {
            get {
                return ResourceManager.GetString("HorasActualizarFW", resourceCulture);
            }
        }
        
        public static string HorasParaRecuperarTareasProgramadas {
            get {
                return ResourceManager.GetString("HorasParaRecuperarTareasProgramadas", resourceCulture);
            }
        }

        public static string HorasParaRecuperarTareasProgramadas_D {
            get {
                return ResourceManager.GetString("HorasParaRecuperarTareasProgramadas_D", resourceCulture);
            }
        }

        public static string IgnorarHoraEnvioEnOrganigrama {
            get {
                return ResourceManager.GetString("IgnorarHoraEnvioEnOrganigrama", resourceCulture);
            }
        }

        public static string IgnorarHoraEnvioEnOrganigrama_D {
            get {
                return ResourceManager.GetString("IgnorarHoraEnvioEnOrganigrama_D", resourceCulture);
            }
        }
        
        public static string Inalámbrico {
            get {
                return ResourceManager.GetString("Inalámbrico", resourceCulture);
            }
        }
        
        public static string InformesAEnviar {
            get {
                return ResourceManager.GetString("InformesAEnviar", resourceCulture);
            }
        }

        public static string InformesAEnviar_Destinos {
            get {
                return ResourceManager.GetString("InformesAEnviar_Destinos", resourceCulture);
            }
        }

        public static string InformesAEnviar_HoraEnvio {
            get {
                return ResourceManager.GetString("InformesAEnviar_HoraEnvio", resourceCulture);
            }
        }

        public static string InformesAEnviar_InformeAEnviar {
            get {
                return ResourceManager.GetString("InformesAEnviar_InformeAEnviar", resourceCulture);
            }
        }

        public static string InformesAEnviar_NombreFichero {
            get {
                return ResourceManager.GetString("InformesAEnviar_NombreFichero", resourceCulture);
            }
        }

        public static string InformesAEnviar_NombreFichero_D {
            get {
                return ResourceManager.GetString("InformesAEnviar_NombreFichero_D", resourceCulture);
            }
        }

        public static string InformesAEnviar_RutaFichero {
            get {
                return ResourceManager.GetString("InformesAEnviar_RutaFichero", resourceCulture);
            }
        }
        
        public static string InicioDeRing {
            get {
                return ResourceManager.GetString("InicioDeRing", resourceCulture);
            }
        }
        
        public static string InicioLlamada {
            get {
                return ResourceManager.GetString("InicioLlamada", resourceCulture);
            }
        }
        
        public static string InicioModoNoche {
            get {
                return ResourceManager.GetString("InicioModoNoche", resourceCulture);
            }
        }
        
        public static string IntervaloNotificacionEMail {
            get {
                return ResourceManager.GetString("IntervaloNotificacionEMail", resourceCulture);
            }
        }

        public static string IntervaloNotificacionEMail_D {
            get {
                return ResourceManager.GetString("IntervaloNotificacionEMail_D", resourceCulture);
            }
        }
        
        public static string IntervaloNotificacionSMS {
            get {
                return ResourceManager.GetString("IntervaloNotificacionSMS", resourceCulture);
            }
        }

        public static string IntervaloNotificacionSMS_D {
            get {
                return ResourceManager.GetString("IntervaloNotificacionSMS_D", resourceCulture);
            }
        }

        public static string InversaNC {
            get {
                return ResourceManager.GetString("InversaNC", resourceCulture);
            }
        }
        
        public static string InvertirPolaridadSalida {
            get {
                return ResourceManager.GetString("InvertirPolaridadSalida", resourceCulture);
            }
        }

        public static string InvertirPolaridadSalida_D {
            get {
                return ResourceManager.GetString("InvertirPolaridadSalida_D", resourceCulture);
            }
        }

        public static string IP {
            get {
                return ResourceManager.GetString("IP", resourceCulture);
            }
        }

        public static string IP_D {
            get {
                return ResourceManager.GetString("IP_D", resourceCulture);
            }
        }

        public static string IPCentral {
            get {
                return ResourceManager.GetString("IPCentral", resourceCulture);
            }
        }
        
        public static string IPCentral_D {
            get {
                return ResourceManager.GetString("IPCentral_D", resourceCulture);
            }
        }

        public static string IPCentralReentrante {
            get {
                return ResourceManager.GetString("IPCentralReentrante", resourceCulture);
            }
        }
        
        public static string IPCentralReentrante_D {
            get {
                return ResourceManager.GetString("IPCentralReentrante_D", resourceCulture);
            }
        }

        public static string IPCentralTeleprog {
            get {
                return ResourceManager.GetString("IPCentralTeleprog", resourceCulture);
            }
        }
        
        public static string IPCentralTeleprog_D {
            get {
                return ResourceManager.GetString("IPCentralTeleprog_D", resourceCulture);
            }
        }

        public static string IPConcentrador {
            get {
                return ResourceManager.GetString("IPConcentrador", resourceCulture);
            }
        }

        public static string IPProxy {
            get {
                return ResourceManager.GetString("IPProxy", resourceCulture);
            }
        }
        
        public static string IPProxy_D {
            get {
                return ResourceManager.GetString("IPProxy_D", resourceCulture);
            }
        }

        public static string LaPosiciónIntroducidaCorrespondeA0 {
            get {
                return ResourceManager.GetString("LaPosiciónIntroducidaCorrespondeA0", resourceCulture);
            }
        }
        
        public static string Lavanderia {
            get {
                return ResourceManager.GetString("Lavanderia", resourceCulture);
            }
        }
        
        public static string Lector_RFID_Fenbenia_Accion {
            get {
                return ResourceManager.GetString("Lector_RFID_Fenbenia_Accion", resourceCulture);
            }
        }

        public static string Lector_RFID_Fenbenia_Posicion {
            get {
                return ResourceManager.GetString("Lector_RFID_Fenbenia_Posicion", resourceCulture);
            }
        }

        public static string Lector_RFID_Fenbenia_Posicion_D {
            get {
                return ResourceManager.GetString("Lector_RFID_Fenbenia_Posicion_D", resourceCulture);
            }
        }

        public static string Lector_SPEC_EsLectorParaEnrolar {
            get {
                return ResourceManager.GetString("Lector_SPEC_EsLectorParaEnrolar", resourceCulture);
            }
        }
        
        public static string Lector_SPEC_EsLectorParaEnrolar_D {
            get {
                return ResourceManager.GetString("Lector_SPEC_EsLectorParaEnrolar_D", resourceCulture);
            }
        }

        public static string LectorVirdi_Identificador {
            get {
                return ResourceManager.GetString("LectorVirdi_Identificador", resourceCulture);
            }
        }

        public static string LectorVirdi_Identificador_D {
            get {
                return ResourceManager.GetString("LectorVirdi_Identificador_D", resourceCulture);
            }
        }

        public static string LectorVirdi_IncidenciaF1 {
            get {
                return ResourceManager.GetString("LectorVirdi_IncidenciaF1", resourceCulture);
            }
        }

        public static string LectorVirdi_IncidenciaF1_D {
            get {
                return ResourceManager.GetString("LectorVirdi_IncidenciaF1_D", resourceCulture);
            }
        }

        public static string LectorVirdi_IncidenciaF2 {
            get {
                return ResourceManager.GetString("LectorVirdi_IncidenciaF2", resourceCulture);
            }
        }

        public static string LectorVirdi_IncidenciaF2_D {
            get {
                return ResourceManager.GetString("LectorVirdi_IncidenciaF2_D", resourceCulture);
            }
        }

        public static string LectorVirdi_IncidenciaF3 {
            get {
                return ResourceManager.GetString("LectorVirdi_IncidenciaF3", resourceCulture);
            }
        }

        public static string LectorVirdi_IncidenciaF3_D {
            get {
                return ResourceManager.GetString("LectorVirdi_IncidenciaF3_D", resourceCulture);
            }
        }

        public static string LectorVirdi_IncidenciaF4 {
            get {
                return ResourceManager.GetString("LectorVirdi_IncidenciaF4", resourceCulture);
            }
        }

        public static string LectorVirdi_IncidenciaF4_D {
            get {
                return ResourceManager.GetString("LectorVirdi_IncidenciaF4_D", resourceCulture);
            }
        }

        public static string LectorVirdi_LectorMiFare {
            get {
                return ResourceManager.GetString("LectorVirdi_LectorMiFare", resourceCulture);
            }
        }

        public static string LectorVirdi_LectorMiFare_D {
            get {
                return ResourceManager.GetString("LectorVirdi_LectorMiFare_D", resourceCulture);
            }
        }

        public static string LectorVirdi_ModoDescarga {
            get {
                return ResourceManager.GetString("LectorVirdi_ModoDescarga", resourceCulture);
            }
        }

        public static string LectorVirdi_Sede {
            get {
                return ResourceManager.GetString("LectorVirdi_Sede", resourceCulture);
            }
        }

        public static string LectorVirdi_Sede_D {
            get {
                return ResourceManager.GetString("LectorVirdi_Sede_D", resourceCulture);
            }
        }

        public static string LectorVirdi_TipoLector {
            get {
                return ResourceManager.GetString("LectorVirdi_TipoLector", resourceCulture);
            }
        }

        public static string LectorVirdi_TipoLector_D {
            get {
                return ResourceManager.GetString("LectorVirdi_TipoLector_D", resourceCulture);
            }
        }
        
        public static string LectorZKTecoProfaceX_IDTipoIncencia {
            get {
                return ResourceManager.GetString("LectorZKTecoProfaceX_IDTipoIncencia", resourceCulture);
            }
        }

        public static string LectorZKTecoProfaceX_IDTipoIncencia_D {
            get {
                return ResourceManager.GetString("LectorZKTecoProfaceX_IDTipoIncencia_D", resourceCulture);
            }
        }

        public static string LectorZKTecoProfaceX_NumeroSerie {
            get {
                return ResourceManager.GetString("LectorZKTecoProfaceX_NumeroSerie", resourceCulture);
            }
        }

        public static string LectorZKTecoProfaceX_Sede {
            get {
                return ResourceManager.GetString("LectorZKTecoProfaceX_Sede", resourceCulture);
            }
        }

        public static string LectorZKTecoProfaceX_Sede_D {
            get {
                return ResourceManager.GetString("LectorZKTecoProfaceX_Sede_D", resourceCulture);
            }
        }

        public static string LectorZKTecoProfaceX_TipoLector {
            get {
                return ResourceManager.GetString("LectorZKTecoProfaceX_TipoLector", resourceCulture);
            }
        }

        public static string LectorZKTecoProfaceX_TipoLector_D {
            get {
                return ResourceManager.GetString("LectorZKTecoProfaceX_TipoLector_D", resourceCulture);
            }
        }

        public static string ListaRutaAD_Elemento {
            get {
                return ResourceManager.GetString("ListaRutaAD_Elemento", resourceCulture);
            }
        }

        public static string ListaRutaAD_Elemento_D {
            get {
                return ResourceManager.GetString("ListaRutaAD_Elemento_D", resourceCulture);
            }
        }

        public static string LocalizarAccesoPIN {
            get {
                return ResourceManager.GetString("LocalizarAccesoPIN", resourceCulture);
            }
        }

        public static string LocalizarAccesoPIN_D {
            get {
                return ResourceManager.GetString("LocalizarAccesoPIN_D", resourceCulture);
            }
        }

        public static string LocalizarAccesoTagLocalizacion {
            get {
                return ResourceManager.GetString("LocalizarAccesoTagLocalizacion", resourceCulture);
            }
        }
        
        public static string LocalizarAccesoTagLocalizacion_D {
            get {
                return ResourceManager.GetString("LocalizarAccesoTagLocalizacion_D", resourceCulture);
            }
        }

        public static string LocalizarAccesoTarjeta {
            get {
                return ResourceManager.GetString("LocalizarAccesoTarjeta", resourceCulture);
            }
        }

        public static string LocalizarAccesoTarjeta_D {
            get {
                return ResourceManager.GetString("LocalizarAccesoTarjeta_D", resourceCulture);
            }
        }

        public static string Luz_Pasillo_NX0173_AvisoAcustico {
            get {
                return ResourceManager.GetString("Luz_Pasillo_NX0173_AvisoAcustico", resourceCulture);
            }
        }

        public static string Luz_Pasillo_NX0173_AvisoAcustico_D {
            get {
                return ResourceManager.GetString("Luz_Pasillo_NX0173_AvisoAcustico_D", resourceCulture);
            }
        }

        public static string Luz_Pasillo_NX0173_Luminosidad {
            get {
                return ResourceManager.GetString("Luz_Pasillo_NX0173_Luminosidad", resourceCulture);
            }
        }

        public static string Luz_Pasillo_NX0173_Luminosidad_D {
            get {
                return ResourceManager.GetString("Luz_Pasillo_NX0173_Luminosidad_D", resourceCulture);
            }
        }
        
        public static string Luz_Pasillo_NX0173_MostrarEstadoGlobal {
            get {
                return ResourceManager.GetString("Luz_Pasillo_NX0173_MostrarEstadoGlobal", resourceCulture);
            }
        }

        public static string Luz_Pasillo_NX0173_MostrarEstadoGlobal_D {
            get {
                return ResourceManager.GetString("Luz_Pasillo_NX0173_MostrarEstadoGlobal_D", resourceCulture);
            }
        }

        public static string Luz_Pasillo_NX0173_MostrarEstadoOtrosTerminales {
            get {
                return ResourceManager.GetString("Luz_Pasillo_NX0173_MostrarEstadoOtrosTerminales", resourceCulture);
            }
        }

        public static string Luz_Pasillo_NX0173_MostrarEstadoOtrosTerminales_D {
            get {
                return ResourceManager.GetString("Luz_Pasillo_NX0173_MostrarEstadoOtrosTerminales_D", resourceCulture);
            }
        }

        public static string Mac {
            get {
                return ResourceManager.GetString("Mac", resourceCulture);
            }
        }
        
        public static string Magenta {
            get {
                return ResourceManager.GetString("Magenta", resourceCulture);
            }
        }

        public static string Mascara {
            get {
                return ResourceManager.GetString("Mascara", resourceCulture);
            }
        }

        public static string MascaraRed {
            get {
                return ResourceManager.GetString("MascaraRed", resourceCulture);
            }
        }
        
        public static string MaximoHorasSinDescarga {
            get {
                return ResourceManager.GetString("MaximoHorasSinDescarga", resourceCulture);
            }
        }

        public static string MaximoHorasSinDescarga_D {
            get {
                return ResourceManager.GetString("MaximoHorasSinDescarga_D", resourceCulture);
            }
        }
        
        public static string MaxLineasTeleprog {
            get {
                return ResourceManager.GetString("MaxLineasTeleprog", resourceCulture);
            }
        }

        public static string MaxLineasTeleprog_D {
            get {
                return ResourceManager.GetString("MaxLineasTeleprog_D", resourceCulture);
            }
        }
        
        public static string MaxNumCopias {
            get {
                return ResourceManager.GetString("MaxNumCopias", resourceCulture);
            }
        }

        public static string MaxNumCopias_D {
            get {
                return ResourceManager.GetString("MaxNumCopias_D", resourceCulture);
            }
        }
        
        public static string MaxTiempo {
            get {
                return ResourceManager.GetString("MaxTiempo", resourceCulture);
            }
        }

        public static string MaxTiempo_D {
            get {
                return ResourceManager.GetString("MaxTiempo_D", resourceCulture);
            }
        }
        
        public static string Médico {
            get {
                return ResourceManager.GetString("Médico", resourceCulture);
            }
        }
        
        public static string MensajeAlarma {
            get {
                return ResourceManager.GetString("MensajeAlarma", resourceCulture);
            }
        }

        public static string MensajeAlarma_D {
            get {
                return ResourceManager.GetString("MensajeAlarma_D", resourceCulture);
            }
        }
        
        public static string MinutosAsociacionAtencion {
            get {
                return ResourceManager.GetString("MinutosAsociacionAtencion", resourceCulture);
            }
        }

        public static string MinutosAsociacionAtencion_D {
            get {
                return ResourceManager.GetString("MinutosAsociacionAtencion_D", resourceCulture);
            }
        }
        
        public static string MinutosAsociacionCodificacion {
            get {
                return ResourceManager.GetString("MinutosAsociacionCodificacion", resourceCulture);
            }
        }

        public static string MinutosAsociacionCodificacion_D {
            get {
                return ResourceManager.GetString("MinutosAsociacionCodificacion_D", resourceCulture);
            }
        }
        
        public static string MinutosAsociacionRedisparo {
            get {
                return ResourceManager.GetString("MinutosAsociacionRedisparo", resourceCulture);
            }
        }

        public static string MinutosAsociacionRedisparo_D {
            get {
                return ResourceManager.GetString("MinutosAsociacionRedisparo_D", resourceCulture);
            }
        }
        
        public static string MinutosCodificacionDECTTarjeta {
            get {
                return ResourceManager.GetString("MinutosCodificacionDECTTarjeta", resourceCulture);
            }
        }

        public static string MinutosCodificacionDECTTarjeta_D {
            get {
                return ResourceManager.GetString("MinutosCodificacionDECTTarjeta_D", resourceCulture);
            }
        }
        
        public static string MinutosMaximoActividad {
            get {
                return ResourceManager.GetString("MinutosMaximoActividad", resourceCulture);
            }
        }

        public static string MinutosMaximoActividad_D {
            get {
                return ResourceManager.GetString("MinutosMaximoActividad_D", resourceCulture);
            }
        }

        public static string MinVariacionPunto {
            get {
                return ResourceManager.GetString("MinVariacionPunto", resourceCulture);
            }
        }

        public static string MinVariacionPunto_D {
            get {
                return ResourceManager.GetString("MinVariacionPunto_D", resourceCulture);
            }
        }
        
        public static string ModeloUCR {
            get {
                return ResourceManager.GetString("ModeloUCR", resourceCulture);
            }
        }
        
        public static string ModeloUCR_D {
            get {
                return ResourceManager.GetString("ModeloUCR_D", resourceCulture);
            }
        }

        public static string ModemGSM {
            get {
                return ResourceManager.GetString("ModemGSM", resourceCulture);
            }
        }

        public static string ModemGSM_BPS {
            get {
                return ResourceManager.GetString("ModemGSM_BPS", resourceCulture);
            }
        }

        public static string ModemGSM_D {
            get {
                return ResourceManager.GetString("ModemGSM_D", resourceCulture);
            }
        }

        public static string ModemGSM_Datos {
            get {
                return ResourceManager.GetString("ModemGSM_Datos", resourceCulture);
            }
        }

        public static string ModemGSM_Flujo {
            get {
                return ResourceManager.GetString("ModemGSM_Flujo", resourceCulture);
            }
        }

        public static string ModemGSM_Paridad {
            get {
                return ResourceManager.GetString("ModemGSM_Paridad", resourceCulture);
            }
        }

        public static string ModemGSM_PIN {
            get {
                return ResourceManager.GetString("ModemGSM_PIN", resourceCulture);
            }
        }

        public static string ModemGSM_Puerto {
            get {
                return ResourceManager.GetString("ModemGSM_Puerto", resourceCulture);
            }
        }

        public static string ModemGSM_Stop {
            get {
                return ResourceManager.GetString("ModemGSM_Stop", resourceCulture);
            }
        }

        public static string ModoAlarma_NUNCA {
            get {
                return ResourceManager.GetString("ModoAlarma_NUNCA", resourceCulture);
            }
        }
        
        public static string ModoAlarma_RANGO {
            get {
                return ResourceManager.GetString("ModoAlarma_RANGO", resourceCulture);
            }
        }
        
        public static string ModoAlarma_SIEMPRE {
            get {
                return ResourceManager.GetString("ModoAlarma_SIEMPRE", resourceCulture);
            }
        }
        
        public static string ModoApertura_Apertura_Inmediata {
            get {
                return ResourceManager.GetString("ModoApertura_Apertura_Inmediata", resourceCulture);
            }
        }
        
        public static string ModoApertura_Apertura_Retardada {
            get {
                return ResourceManager.GetString("ModoApertura_Apertura_Retardada", resourceCulture);
            }
        }
        
        public static string ModoLector_ACCESO_PIN {
            get {
                return ResourceManager.GetString("ModoLector_ACCESO_PIN", resourceCulture);
            }
        }
        
        public static string ModoLector_VERIFICACION_PIN {
            get {
                return ResourceManager.GetString("ModoLector_VERIFICACION_PIN", resourceCulture);
            }
        }
        
        public static string ModoLuz_APAGAR {
            get {
                return ResourceManager.GetString("ModoLuz_APAGAR", resourceCulture);
            }
        }
        
        public static string ModoLuz_ENCENDER {
            get {
                return ResourceManager.GetString("ModoLuz_ENCENDER", resourceCulture);
            }
        }
        
        public static string ModoLuz_PARPADEO {
            get {
                return ResourceManager.GetString("ModoLuz_PARPADEO", resourceCulture);
            }
        }
        
        public static string ModoLuzOn_ENCENDER {
            get {
                return ResourceManager.GetString("ModoLuzOn_ENCENDER", resourceCulture);
            }
        }
        
        public static string ModoLuzOn_PARPADEO {
            get {
                return ResourceManager.GetString("ModoLuzOn_PARPADEO", resourceCulture);
            }
        }
        
        public static string ModoRealizacionTareas {
            get {
                return ResourceManager.GetString("ModoRealizacionTareas", resourceCulture);
            }
        }

        public static string ModoRealizacionTareas_D {
            get {
                return ResourceManager.GetString("ModoRealizacionTareas_D", resourceCulture);
            }
        }
        
        public static string ModoSeguridad_Todos_Permitidos {
            get {
                return ResourceManager.GetString("ModoSeguridad_Todos_Permitidos", resourceCulture);
            }
        }
        
        public static string ModoSeguridad_Uno_Permitido {
            get {
                return ResourceManager.GetString("ModoSeguridad_Uno_Permitido", resourceCulture);
            }
        }

        public static string Modulo {
            get {
                return ResourceManager.GetString("Modulo", resourceCulture);
            }
        }

        public static string Modulo_D {
            get {
                return ResourceManager.GetString("Modulo_D", resourceCulture);
            }
        }
        
        public static string ModuloBus {
            get {
                return ResourceManager.GetString("ModuloBus", resourceCulture);
            }
        }

        public static string ModuloBus_D {
            get {
                return ResourceManager.GetString("ModuloBus_D", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_1 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_1", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_10 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_10", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_11 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_11", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_12 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_12", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_13 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_13", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_14 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_14", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_15 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_15", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_16 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_16", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_17 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_17", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_18 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_18", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_19 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_19", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_2 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_2", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_20 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_20", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_21 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_21", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_22 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_22", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_23 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_23", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_24 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_24", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_25 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_25", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_26 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_26", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_27 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_27", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_28 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_28", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_29 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_29", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_3 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_3", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_30 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_30", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_31 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_31", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_4 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_4", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_5 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_5", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_6 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_6", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_7 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_7", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_8 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_8", resourceCulture);
            }
        }
        
        public static string ModuloCableado_MODULO_9 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_9", resourceCulture);
            }
        }

        public static string ModuloCableado_MODULO_IN_1 {
            get {
                return ResourceManager.GetString("ModuloCableado_MODULO_IN_1", resourceCulture);
            }
        }
    }
}
