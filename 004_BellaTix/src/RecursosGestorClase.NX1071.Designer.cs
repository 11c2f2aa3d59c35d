namespace BellaTix {
    public partial class RecursosGestorClase {
        
        public static string NX0418_SonidoSiTodasAlarmasAceptadas_D {
            get {
                return ResourceManager.GetString("NX0418_SonidoSiTodasAlarmasAceptadas_D", resourceCulture);
            }
        }
        
        public static string NX0418_SostenidoLimitadorEco {
            get {
                return ResourceManager.GetString("NX0418_SostenidoLimitadorEco", resourceCulture);
            }
        }
        
        public static string NX0418_SostenidoLimitadorEco_D {
            get {
                return ResourceManager.GetString("NX0418_SostenidoLimitadorEco_D", resourceCulture);
            }
        }
        
        public static string NX0418_SufijoFXS {
            get {
                return ResourceManager.GetString("NX0418_SufijoFXS", resourceCulture);
            }
        }
        
        public static string NX0418_SufijoFXS_D {
            get {
                return ResourceManager.GetString("NX0418_SufijoFXS_D", resourceCulture);
            }
        }
        
        public static string NX0418_TiempoAutodescolgado {
            get {
                return ResourceManager.GetString("NX0418_TiempoAutodescolgado", resourceCulture);
            }
        }
        
        public static string NX0418_TiempoAutodescolgado_D {
            get {
                return ResourceManager.GetString("NX0418_TiempoAutodescolgado_D", resourceCulture);
            }
        }
        
        public static string NX0418_TiempoReRegistro {
            get {
                return ResourceManager.GetString("NX0418_TiempoReRegistro", resourceCulture);
            }
        }
        
        public static string NX0418_TiempoReRegistro_D {
            get {
                return ResourceManager.GetString("NX0418_TiempoReRegistro_D", resourceCulture);
            }
        }
        
        public static string NX0418_TiempoSilencioParaLlamada {
            get {
                return ResourceManager.GetString("NX0418_TiempoSilencioParaLlamada", resourceCulture);
            }
        }
        
        public static string NX0418_TiempoSilencioParaLlamada_D {
            get {
                return ResourceManager.GetString("NX0418_TiempoSilencioParaLlamada_D", resourceCulture);
            }
        }
        
        public static string NX0418_TInactividadNuevoEvento {
            get {
                return ResourceManager.GetString("NX0418_TInactividadNuevoEvento", resourceCulture);
            }
        }
        
        public static string NX0418_TInactividadNuevoEvento_D {
            get {
                return ResourceManager.GetString("NX0418_TInactividadNuevoEvento_D", resourceCulture);
            }
        }
        
        public static string NX0418_TipoFirewall {
            get {
                return ResourceManager.GetString("NX0418_TipoFirewall", resourceCulture);
            }
        }
        
        public static string NX0418_TipoFirewall_D {
            get {
                return ResourceManager.GetString("NX0418_TipoFirewall_D", resourceCulture);
            }
        }
        
        public static string NX0418_TSalvapantPantallaApag {
            get {
                return ResourceManager.GetString("NX0418_TSalvapantPantallaApag", resourceCulture);
            }
        }
        
        public static string NX0418_TSalvapantPantallaApag_D {
            get {
                return ResourceManager.GetString("NX0418_TSalvapantPantallaApag_D", resourceCulture);
            }
        }
        
        public static string NX0418_TSalvapantReloj {
            get {
                return ResourceManager.GetString("NX0418_TSalvapantReloj", resourceCulture);
            }
        }
        
        public static string NX0418_TSalvapantReloj_D {
            get {
                return ResourceManager.GetString("NX0418_TSalvapantReloj_D", resourceCulture);
            }
        }
        
        public static string NX0418_UmbralLimitadorEco {
            get {
                return ResourceManager.GetString("NX0418_UmbralLimitadorEco", resourceCulture);
            }
        }
        
        public static string NX0418_UmbralLimitadorEco_D {
            get {
                return ResourceManager.GetString("NX0418_UmbralLimitadorEco_D", resourceCulture);
            }
        }
        
        public static string NX0418_VelocidadLimitadorEco {
            get {
                return ResourceManager.GetString("NX0418_VelocidadLimitadorEco", resourceCulture);
            }
        }
        
        public static string NX0418_VelocidadLimitadorEco_D {
            get {
                return ResourceManager.GetString("NX0418_VelocidadLimitadorEco_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolReducSonidosNotifAlarma {
            get {
                return ResourceManager.GetString("NX0418_VolReducSonidosNotifAlarma", resourceCulture);
            }
        }
        
        public static string NX0418_VolReducSonidosNotifAlarma_D {
            get {
                return ResourceManager.GetString("NX0418_VolReducSonidosNotifAlarma_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolSonidosNotifAlarma {
            get {
                return ResourceManager.GetString("NX0418_VolSonidosNotifAlarma", resourceCulture);
            }
        }
        
        public static string NX0418_VolSonidosNotifAlarma_D {
            get {
                return ResourceManager.GetString("NX0418_VolSonidosNotifAlarma_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenAltavozDia {
            get {
                return ResourceManager.GetString("NX0418_VolumenAltavozDia", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenAltavozDia_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenAltavozDia_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenAltavozNoche {
            get {
                return ResourceManager.GetString("NX0418_VolumenAltavozNoche", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenAltavozNoche_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenAltavozNoche_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenAltavozTel {
            get {
                return ResourceManager.GetString("NX0418_VolumenAltavozTel", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenAltavozTel_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenAltavozTel_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenMegafoniaDia {
            get {
                return ResourceManager.GetString("NX0418_VolumenMegafoniaDia", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenMegafoniaDia_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenMegafoniaDia_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenMegafoniaNoche {
            get {
                return ResourceManager.GetString("NX0418_VolumenMegafoniaNoche", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenMegafoniaNoche_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenMegafoniaNoche_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenMicrofonoDia {
            get {
                return ResourceManager.GetString("NX0418_VolumenMicrofonoDia", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenMicrofonoDia_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenMicrofonoDia_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenMicrofonoNoche {
            get {
                return ResourceManager.GetString("NX0418_VolumenMicrofonoNoche", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenMicrofonoNoche_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenMicrofonoNoche_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenMicroTel {
            get {
                return ResourceManager.GetString("NX0418_VolumenMicroTel", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenMicroTel_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenMicroTel_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenSonidosDia {
            get {
                return ResourceManager.GetString("NX0418_VolumenSonidosDia", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenSonidosDia_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenSonidosDia_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenSonidosNoche {
            get {
                return ResourceManager.GetString("NX0418_VolumenSonidosNoche", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenSonidosNoche_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenSonidosNoche_D", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenSonidosTel {
            get {
                return ResourceManager.GetString("NX0418_VolumenSonidosTel", resourceCulture);
            }
        }
        
        public static string NX0418_VolumenSonidosTel_D {
            get {
                return ResourceManager.GetString("NX0418_VolumenSonidosTel_D", resourceCulture);
            }
        }
        
        public static string NX0418_ZonaHoraria {
            get {
                return ResourceManager.GetString("NX0418_ZonaHoraria", resourceCulture);
            }
        }
        
        public static string NX0418_ZonaHoraria_D {
            get {
                return ResourceManager.GetString("NX0418_ZonaHoraria_D", resourceCulture);
            }
        }
        
        public static string NX0950_FiltroRSSI {
            get {
                return ResourceManager.GetString("NX0950_FiltroRSSI", resourceCulture);
            }
        }
        
        public static string NX0950_FiltroRSSI_D {
            get {
                return ResourceManager.GetString("NX0950_FiltroRSSI_D", resourceCulture);
            }
        }
        
        public static string NX0950_LedActivado {
            get {
                return ResourceManager.GetString("NX0950_LedActivado", resourceCulture);
            }
        }
        
        public static string NX0950_LedActivado_D {
            get {
                return ResourceManager.GetString("NX0950_LedActivado_D", resourceCulture);
            }
        }
        
        public static string NX0950_ProtocoloRX {
            get {
                return ResourceManager.GetString("NX0950_ProtocoloRX", resourceCulture);
            }
        }
        
        public static string NX0950_ProtocoloRX_D {
            get {
                return ResourceManager.GetString("NX0950_ProtocoloRX_D", resourceCulture);
            }
        }
        
        public static string NX0950_ResponderBus485 {
            get {
                return ResourceManager.GetString("NX0950_ResponderBus485", resourceCulture);
            }
        }
        
        public static string NX0950_ResponderBus485_D {
            get {
                return ResourceManager.GetString("NX0950_ResponderBus485_D", resourceCulture);
            }
        }
        
        public static string NX0950_TiempoEsperaRespuesta {
            get {
                return ResourceManager.GetString("NX0950_TiempoEsperaRespuesta", resourceCulture);
            }
        }
        
        public static string NX0950_TiempoEsperaRespuesta_D {
            get {
                return ResourceManager.GetString("NX0950_TiempoEsperaRespuesta_D", resourceCulture);
            }
        }
        
        public static string NX0950_TiempoTimeoutTag {
            get {
                return ResourceManager.GetString("NX0950_TiempoTimeoutTag", resourceCulture);
            }
        }
        
        public static string NX0950_TiempoTimeoutTag_D {
            get {
                return ResourceManager.GetString("NX0950_TiempoTimeoutTag_D", resourceCulture);
            }
        }
        
        public static string NX1071_AccesoMenuConsolas {
            get {
                return ResourceManager.GetString("NX1071_AccesoMenuConsolas", resourceCulture);
            }
        }
        
        public static string NX1071_AccesoMenuConsolas_D {
            get {
                return ResourceManager.GetString("NX1071_AccesoMenuConsolas_D", resourceCulture);
            }
        }
        
        public static string NX1071_AccesoMenuHabitaciones {
            get {
                return ResourceManager.GetString("NX1071_AccesoMenuHabitaciones", resourceCulture);
            }
        }
        
        public static string NX1071_AccesoMenuHabitaciones_D {
            get {
                return ResourceManager.GetString("NX1071_AccesoMenuHabitaciones_D", resourceCulture);
            }
        }
        
        public static string NX1071_AmpliarImagenSalvapantallas {
            get {
                return ResourceManager.GetString("NX1071_AmpliarImagenSalvapantallas", resourceCulture);
            }
        }
        
        public static string NX1071_AmpliarImagenSalvapantallas_D {
            get {
                return ResourceManager.GetString("NX1071_AmpliarImagenSalvapantallas_D", resourceCulture);
            }
        }
        
        public static string NX1071_DireccionIPAplicacionNotasVoz {
            get {
                return ResourceManager.GetString("NX1071_DireccionIPAplicacionNotasVoz", resourceCulture);
            }
        }
        
        public static string NX1071_DireccionIPAplicacionNotasVoz_D {
            get {
                return ResourceManager.GetString("NX1071_DireccionIPAplicacionNotasVoz_D", resourceCulture);
            }
        }
        
        public static string NX1071_FormatoFecha {
            get {
                return ResourceManager.GetString("NX1071_FormatoFecha", resourceCulture);
            }
        }
        
        public static string NX1071_FormatoFecha_D {
            get {
                return ResourceManager.GetString("NX1071_FormatoFecha_D", resourceCulture);
            }
        }
        
        public static string NX1071_InterfazCodificacionMotivo {
            get {
                return ResourceManager.GetString("NX1071_InterfazCodificacionMotivo", resourceCulture);
            }
        }
        
        public static string NX1071_InterfazCodificacionMotivo_D {
            get {
                return ResourceManager.GetString("NX1071_InterfazCodificacionMotivo_D", resourceCulture);
            }
        }
        
        public static string NX1071_InterfazSeleccionMotivosCodificacion {
            get {
                return ResourceManager.GetString("NX1071_InterfazSeleccionMotivosCodificacion", resourceCulture);
            }
        }
        
        public static string NX1071_InterfazSeleccionMotivosCodificacion_D {
            get {
                return ResourceManager.GetString("NX1071_InterfazSeleccionMotivosCodificacion_D", resourceCulture);
            }
        }
        
        public static string NX1071_LuminosidadPantalla {
            get {
                return ResourceManager.GetString("NX1071_LuminosidadPantalla", resourceCulture);
            }
        }
        
        public static string NX1071_LuminosidadPantalla_D {
            get {
                return ResourceManager.GetString("NX1071_LuminosidadPantalla_D", resourceCulture);
            }
        }
        
        public static string NX1071_MostrarAlarmasPendientesCodificar {
            get {
                return ResourceManager.GetString("NX1071_MostrarAlarmasPendientesCodificar", resourceCulture);
            }
        }
        
        public static string NX1071_MostrarAlarmasPendientesCodificar_D {
            get {
                return ResourceManager.GetString("NX1071_MostrarAlarmasPendientesCodificar_D", resourceCulture);
            }
        }
        
        public static string NX1071_MostrarBarraSuperior {
            get {
                return ResourceManager.GetString("NX1071_MostrarBarraSuperior", resourceCulture);
            }
        }
        
        public static string NX1071_MostrarBarraSuperior_D {
            get {
                return ResourceManager.GetString("NX1071_MostrarBarraSuperior_D", resourceCulture);
            }
        }
        
        public static string NX1071_MostrarPresencia {
            get {
                return ResourceManager.GetString("NX1071_MostrarPresencia", resourceCulture);
            }
        }
        
        public static string NX1071_MostrarPresencia_D {
            get {
                return ResourceManager.GetString("NX1071_MostrarPresencia_D", resourceCulture);
            }
        }
        
        public static string NX1071_MostrarYNotificarAlarmasActivas {
            get {
                return ResourceManager.GetString("NX1071_MostrarYNotificarAlarmasActivas", resourceCulture);
            }
        }
        
        public static string NX1071_MostrarYNotificarAlarmasActivas_D {
            get {
                return ResourceManager.GetString("NX1071_MostrarYNotificarAlarmasActivas_D", resourceCulture);
            }
        }
        
        public static string NX1071_NotificacionAcusticaAlTocar {
            get {
                return ResourceManager.GetString("NX1071_NotificacionAcusticaAlTocar", resourceCulture);
            }
        }
        
        public static string NX1071_NotificacionAcusticaAlTocar_D {
            get {
                return ResourceManager.GetString("NX1071_NotificacionAcusticaAlTocar_D", resourceCulture);
            }
        }
        
        public static string NX1071_PasswordAdministrador {
            get {
                return ResourceManager.GetString("NX1071_PasswordAdministrador", resourceCulture);
            }
        }
        
        public static string NX1071_PasswordAdministrador_D {
            get {
                return ResourceManager.GetString("NX1071_PasswordAdministrador_D", resourceCulture);
            }
        }
        
        public static string NX1071_PasswordRepetidoAdministrador {
            get {
                return ResourceManager.GetString("NX1071_PasswordRepetidoAdministrador", resourceCulture);
            }
        }
        
        public static string NX1071_PasswordRepetidoAdministrador_D {
            get {
                return ResourceManager.GetString("NX1071_PasswordRepetidoAdministrador_D", resourceCulture);
            }
        }
        
        public static string NX1071_PermitirCodificacionNuevasTareas {
            get {
                return ResourceManager.GetString("NX1071_PermitirCodificacionNuevasTareas", resourceCulture);
            }
        }
        
        public static string NX1071_PermitirCodificacionNuevasTareas_D {
            get {
                return ResourceManager.GetString("NX1071_PermitirCodificacionNuevasTareas_D", resourceCulture);
            }
        }
        
        public static string NX1071_PermitirCodificacionTareasProgramadas {
            get {
                return ResourceManager.GetString("NX1071_PermitirCodificacionTareasProgramadas", resourceCulture);
            }
        }
        
        public static string NX1071_PermitirCodificacionTareasProgramadas_D {
            get {
                return ResourceManager.GetString("NX1071_PermitirCodificacionTareasProgramadas_D", resourceCulture);
            }
        }
        
        public static string NX1071_PuertoTCPAplicacionNotasVoz {
            get {
                return ResourceManager.GetString("NX1071_PuertoTCPAplicacionNotasVoz", resourceCulture);
            }
        }
        
        public static string NX1071_PuertoTCPAplicacionNotasVoz_D {
            get {
                return ResourceManager.GetString("NX1071_PuertoTCPAplicacionNotasVoz_D", resourceCulture);
            }
        }
        
        public static string NX1071_RealizarLlamadaAConsolas {
            get {
                return ResourceManager.GetString("NX1071_RealizarLlamadaAConsolas", resourceCulture);
            }
        }
        
        public static string NX1071_RealizarLlamadaAConsolas_D {
            get {
                return ResourceManager.GetString("NX1071_RealizarLlamadaAConsolas_D", resourceCulture);
            }
        }
        
        public static string NX1071_RealizarLlamadaAHabitaciones {
            get {
                return ResourceManager.GetString("NX1071_RealizarLlamadaAHabitaciones", resourceCulture);
            }
        }
        
        public static string NX1071_RealizarLlamadaAHabitaciones_D {
            get {
                return ResourceManager.GetString("NX1071_RealizarLlamadaAHabitaciones_D", resourceCulture);
            }
        }
        
        public static string NX1071_SegundosMAXRespuestaInicioLlamadaSaliente {
            get {
                return ResourceManager.GetString("NX1071_SegundosMAXRespuestaInicioLlamadaSaliente", resourceCulture);
            }
        }
        
        public static string NX1071_SegundosMAXRespuestaInicioLlamadaSaliente_D {
            get {
                return ResourceManager.GetString("NX1071_SegundosMAXRespuestaInicioLlamadaSaliente_D", resourceCulture);
            }
        }
        
        public static string NX1071_TemaInterfaz {
            get {
                return ResourceManager.GetString("NX1071_TemaInterfaz", resourceCulture);
            }
        }
        
        public static string NX1071_TemaInterfaz_D {
            get {
                return ResourceManager.GetString("NX1071_TemaInterfaz_D", resourceCulture);
            }
        }
        
        public static string NX1071_TiempoInactividadApagarPantalla {
            get {
                return ResourceManager.GetString("NX1071_TiempoInactividadApagarPantalla", resourceCulture);
            }
        }
        
        public static string NX1071_TiempoInactividadApagarPantalla_D {
            get {
                return ResourceManager.GetString("NX1071_TiempoInactividadApagarPantalla_D", resourceCulture);
            }
        }
        
        public static string NX1071_TiempoInactividadPasarMenuPrincipal {
            get {
                return ResourceManager.GetString("NX1071_TiempoInactividadPasarMenuPrincipal", resourceCulture);
            }
        }
        
        public static string NX1071_TiempoInactividadPasarMenuPrincipal_D {
            get {
                return ResourceManager.GetString("NX1071_TiempoInactividadPasarMenuPrincipal_D", resourceCulture);
            }
        }
        
        public static string NX1071_TiempoInactividadSaltarSalvaPantalla {
            get {
                return ResourceManager.GetString("NX1071_TiempoInactividadSaltarSalvaPantalla", resourceCulture);
            }
        }
        
        public static string NX1071_TiempoInactividadSaltarSalvaPantalla_D {
            get {
                return ResourceManager.GetString("NX1071_TiempoInactividadSaltarSalvaPantalla_D", resourceCulture);
            }
        }
        
        public static string NX1071_TiempoInactividadSaltarSalvaPantallas {
            get {
                return ResourceManager.GetString("NX1071_TiempoInactividadSaltarSalvaPantallas", resourceCulture);
            }
        }
        
        public static string NX1071_TiempoInactividadSaltarSalvaPantallas_D {
            get {
                return ResourceManager.GetString("NX1071_TiempoInactividadSaltarSalvaPantallas_D", resourceCulture);
            }
        }
        
        public static string NX1071_TiempoInactividadVolverListaAlarmas {
            get {
                return ResourceManager.GetString("NX1071_TiempoInactividadVolverListaAlarmas", resourceCulture);
            }
        }
        
        public static string NX1071_TiempoInactividadVolverListaAlarmas_D {
            get {
                return ResourceManager.GetString("NX1071_TiempoInactividadVolverListaAlarmas_D", resourceCulture);
            }
        }
        
        public static string NX1071_UtilizarTraduccionNotasVoz {
            get {
                return ResourceManager.GetString("NX1071_UtilizarTraduccionNotasVoz", resourceCulture);
            }
        }
        
        public static string NX1071_UtilizarTraduccionNotasVoz_D {
            get {
                return ResourceManager.GetString("NX1071_UtilizarTraduccionNotasVoz_D", resourceCulture);
            }
        }
        
        public static string NX1301_Accion {
            get {
                return ResourceManager.GetString("NX1301_Accion", resourceCulture);
            }
        }
        
        public static string NX1301_Accion_D {
            get {
                return ResourceManager.GetString("NX1301_Accion_D", resourceCulture);
            }
        }
        
        public static string NX1301_Codigo {
            get {
                return ResourceManager.GetString("NX1301_Codigo", resourceCulture);
            }
        }
        
        public static string NX1301_Codigo_D {
            get {
                return ResourceManager.GetString("NX1301_Codigo_D", resourceCulture);
            }
        }
        
        public static string NX1301_HoraFinPeriodo1 {
            get {
                return ResourceManager.GetString("NX1301_HoraFinPeriodo1", resourceCulture);
            }
        }
        
        public static string NX1301_HoraFinPeriodo1_D {
            get {
                return ResourceManager.GetString("NX1301_HoraFinPeriodo1_D", resourceCulture);
            }
        }
        
        public static string NX1301_HoraFinPeriodo2 {
            get {
                return ResourceManager.GetString("NX1301_HoraFinPeriodo2", resourceCulture);
            }
        }
        
        public static string NX1301_HoraFinPeriodo2_D {
            get {
                return ResourceManager.GetString("NX1301_HoraFinPeriodo2_D", resourceCulture);
            }
        }
        
        public static string NX1301_HoraInicioPeriodo1 {
            get {
                return ResourceManager.GetString("NX1301_HoraInicioPeriodo1", resourceCulture);
            }
        }
        
        public static string NX1301_HoraInicioPeriodo1_D {
            get {
                return ResourceManager.GetString("NX1301_HoraInicioPeriodo1_D", resourceCulture);
            }
        }
        
        public static string NX1301_HoraInicioPeriodo2 {
            get {
                return ResourceManager.GetString("NX1301_HoraInicioPeriodo2", resourceCulture);
            }
        }
        
        public static string NX1301_HoraInicioPeriodo2_D {
            get {
                return ResourceManager.GetString("NX1301_HoraInicioPeriodo2_D", resourceCulture);
            }
        }
        
        public static string NX1301_MinutoFinPeriodo1 {
            get {
                return ResourceManager.GetString("NX1301_MinutoFinPeriodo1", resourceCulture);
            }
        }
        
        public static string NX1301_MinutoFinPeriodo1_D {
            get {
                return ResourceManager.GetString("NX1301_MinutoFinPeriodo1_D", resourceCulture);
            }
        }
        
        public static string NX1301_MinutoFinPeriodo2 {
            get {
                return ResourceManager.GetString("NX1301_MinutoFinPeriodo2", resourceCulture);
            }
        }
        
        public static string NX1301_MinutoFinPeriodo2_D {
            get {
                return ResourceManager.GetString("NX1301_MinutoFinPeriodo2_D", resourceCulture);
            }
        }
        
        public static string NX1301_MinutoInicioPeriodo1 {
            get {
                return ResourceManager.GetString("NX1301_MinutoInicioPeriodo1", resourceCulture);
            }
        }
        
        public static string NX1301_MinutoInicioPeriodo1_D {
            get {
                return ResourceManager.GetString("NX1301_MinutoInicioPeriodo1_D", resourceCulture);
            }
        }
        
        public static string NX1301_MinutoInicioPeriodo2 {
            get {
                return ResourceManager.GetString("NX1301_MinutoInicioPeriodo2", resourceCulture);
            }
        }
        
        public static string NX1301_MinutoInicioPeriodo2_D {
            get {
                return ResourceManager.GetString("NX1301_MinutoInicioPeriodo2_D", resourceCulture);
            }
        }
        
        public static string NX1301_Posicion {
            get {
                return ResourceManager.GetString("NX1301_Posicion", resourceCulture);
            }
        }
        
        public static string NX1301_Posicion_D {
            get {
                return ResourceManager.GetString("NX1301_Posicion_D", resourceCulture);
            }
        }
        
        public static string NX1301_TiempoCortesia {
            get {
                return ResourceManager.GetString("NX1301_TiempoCortesia", resourceCulture);
            }
        }
        
        public static string NX1301_TiempoCortesia_D {
            get {
                return ResourceManager.GetString("NX1301_TiempoCortesia_D", resourceCulture);
            }
        }
        
        public static string OperadorTelefonico_Codigo {
            get {
                return ResourceManager.GetString("OperadorTelefonico_Codigo", resourceCulture);
            }
        }
        
        public static string OperadorTelefonico_Codigo_D {
            get {
                return ResourceManager.GetString("OperadorTelefonico_Codigo_D", resourceCulture);
            }
        }
        
        public static string OperadorTelefonico_Nombre {
            get {
                return ResourceManager.GetString("OperadorTelefonico_Nombre", resourceCulture);
            }
        }
        
        public static string OperadorTelefonico_Nombre_D {
            get {
                return ResourceManager.GetString("OperadorTelefonico_Nombre_D", resourceCulture);
            }
        }
        
        public static string OperadorTelefonico_NombreAnterior {
            get {
                return ResourceManager.GetString("OperadorTelefonico_NombreAnterior", resourceCulture);
            }
        }
        
        public static string OperadorTelefonico_NombreAnterior_D {
            get {
                return ResourceManager.GetString("OperadorTelefonico_NombreAnterior_D", resourceCulture);
            }
        }
        
        public static string OptimizarHabitacion {
            get {
                return ResourceManager.GetString("OptimizarHabitacion", resourceCulture);
            }
        }
        
        public static string Origen01Destino23 {
            get {
                return ResourceManager.GetString("Origen01Destino23", resourceCulture);
            }
        }
        
        public static string PALicencia_MaxTerminalesInstalables {
            get {
                return ResourceManager.GetString("PALicencia_MaxTerminalesInstalables", resourceCulture);
            }
        }
        
        public static string PasswordBD {
            get {
                return ResourceManager.GetString("PasswordBD", resourceCulture);
            }
        }
        
        public static string PasswordBD_D {
            get {
                return ResourceManager.GetString("PasswordBD_D", resourceCulture);
            }
        }
        
        public static string Path {
            get {
                return ResourceManager.GetString("Path", resourceCulture);
            }
        }
        
        public static string Path_D {
            get {
                return ResourceManager.GetString("Path_D", resourceCulture);
            }
        }
        
        public static string Path_Dominio {
            get {
                return ResourceManager.GetString("Path_Dominio", resourceCulture);
            }
        }
        
        public static string Path_Dominio_D {
            get {
                return ResourceManager.GetString("Path_Dominio_D", resourceCulture);
            }
        }
        
        public static string Path_ListaRutaAD {
            get {
                return ResourceManager.GetString("Path_ListaRutaAD", resourceCulture);
            }
        }
        
        public static string PCCliente_IP {
            get {
                return ResourceManager.GetString("PCCliente_IP", resourceCulture);
            }
        }
        
        public static string PCCliente_IP_D {
            get {
                return ResourceManager.GetString("PCCliente_IP_D", resourceCulture);
            }
        }
        
        public static string PermitirCodExtDesc {
            get {
                return ResourceManager.GetString("PermitirCodExtDesc", resourceCulture);
            }
        }
        
        public static string PermitirCodificacionDiferida {
            get {
                return ResourceManager.GetString("PermitirCodificacionDiferida", resourceCulture);
            }
        }
        
        public static string PermitirCodificacionDiferida_D {
            get {
                return ResourceManager.GetString("PermitirCodificacionDiferida_D", resourceCulture);
            }
        }
        
        public static string Permutar {
            get {
                return ResourceManager.GetString("Permutar", resourceCulture);
            }
        }
        
        public static string PolaridadEntrada_CAMBIO {
            get {
                return ResourceManager.GetString("PolaridadEntrada_CAMBIO", resourceCulture);
            }
        }
        
        public static string PolaridadEntrada_NA {
            get {
                return ResourceManager.GetString("PolaridadEntrada_NA", resourceCulture);
            }
        }
        
        public static string PolaridadEntrada_NC {
            get {
                return ResourceManager.GetString("PolaridadEntrada_NC", resourceCulture);
            }
        }
        
        public static string Posicion {
            get {
                return ResourceManager.GetString("Posicion", resourceCulture);
            }
        }
        
        public static string Posicion_D {
            get {
                return ResourceManager.GetString("Posicion_D", resourceCulture);
            }
        }
        
        public static string Posicion0 {
            get {
                return ResourceManager.GetString("Posicion0", resourceCulture);
            }
        }
        
        public static string Posición0 {
            get {
                return ResourceManager.GetString("Posición0", resourceCulture);
            }
        }
        
        public static string PosicionarMenos3 {
            get {
                return ResourceManager.GetString("PosicionarMenos3", resourceCulture);
            }
        }
        
        public static string PosicionarSiempreZonas_D {
            get {
                return ResourceManager.GetString("PosicionarSiempreZonas_D", resourceCulture);
            }
        }
        
        public static string PosicionEntrada {
            get {
                return ResourceManager.GetString("PosicionEntrada", resourceCulture);
            }
        }
        
        public static string PosicionEntrada_D {
            get {
                return ResourceManager.GetString("PosicionEntrada_D", resourceCulture);
            }
        }
        
        public static string PosicionSiempreZonas {
            get {
                return ResourceManager.GetString("PosicionSiempreZonas", resourceCulture);
            }
        }
        
        public static string PotenciaLuz__100PORCIENTO {
            get {
                return ResourceManager.GetString("PotenciaLuz__100PORCIENTO", resourceCulture);
            }
        }
        
        public static string PotenciaLuz__25PORCIENTO {
            get {
                return ResourceManager.GetString("PotenciaLuz__25PORCIENTO", resourceCulture);
            }
        }
        
        public static string PotenciaLuz__50PORCIENTO {
            get {
                return ResourceManager.GetString("PotenciaLuz__50PORCIENTO", resourceCulture);
            }
        }
        
        public static string PotenciaLuz__75PORCIENTO {
            get {
                return ResourceManager.GetString("PotenciaLuz__75PORCIENTO", resourceCulture);
            }
        }
        
        public static string PrefijoDestino_Descripcion {
            get {
                return ResourceManager.GetString("PrefijoDestino_Descripcion", resourceCulture);
            }
        }
        
        public static string PrefijoDestino_Descripcion_D {
            get {
                return ResourceManager.GetString("PrefijoDestino_Descripcion_D", resourceCulture);
            }
        }
        
        public static string PrefijoDestino_Nombre {
            get {
                return ResourceManager.GetString("PrefijoDestino_Nombre", resourceCulture);
            }
        }
    }
}
