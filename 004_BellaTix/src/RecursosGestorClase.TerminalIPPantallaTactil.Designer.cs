namespace BellaTix {
    public partial class RecursosGestorClase {
        
        public static string TAccion_Codificar {
            get {
                return ResourceManager.GetString("TAccion_Codificar", resourceCulture);
            }
        }
        
        public static string TagRoamAlertPersonal_AccionBoton {
            get {
                return ResourceManager.GetString("TagRoamAlertPersonal_AccionBoton", resourceCulture);
            }
        }
        
        public static string TagRoamAlertPersonal_AccionBoton_D {
            get {
                return ResourceManager.GetString("TagRoamAlertPersonal_AccionBoton_D", resourceCulture);
            }
        }
        
        public static string TarjetaLeida {
            get {
                return ResourceManager.GetString("TarjetaLeida", resourceCulture);
            }
        }
        
        public static string TarjeteroXPass_DireccionIP {
            get {
                return ResourceManager.GetString("TarjeteroXPass_DireccionIP", resourceCulture);
            }
        }
        
        public static string TarjeteroXPass_Identificador {
            get {
                return ResourceManager.GetString("TarjeteroXPass_Identificador", resourceCulture);
            }
        }
        
        public static string TarjeteroXPass_IdTipoIncidenciaPresencia {
            get {
                return ResourceManager.GetString("TarjeteroXPass_IdTipoIncidenciaPresencia", resourceCulture);
            }
        }
        
        public static string TarjeteroXPass_MascaraRed {
            get {
                return ResourceManager.GetString("TarjeteroXPass_MascaraRed", resourceCulture);
            }
        }
        
        public static string TarjeteroXPass_NumeroPulsos {
            get {
                return ResourceManager.GetString("TarjeteroXPass_NumeroPulsos", resourceCulture);
            }
        }
        
        public static string TarjeteroXPass_PuertoTCP {
            get {
                return ResourceManager.GetString("TarjeteroXPass_PuertoTCP", resourceCulture);
            }
        }
        
        public static string TCaducidadMinutos {
            get {
                return ResourceManager.GetString("TCaducidadMinutos", resourceCulture);
            }
        }
        
        public static string TCaducidadMinutos_D {
            get {
                return ResourceManager.GetString("TCaducidadMinutos_D", resourceCulture);
            }
        }
        
        public static string Teclado_Antivandalico_IntercambioAsterisco {
            get {
                return ResourceManager.GetString("Teclado_Antivandalico_IntercambioAsterisco", resourceCulture);
            }
        }
        
        public static string Teclado_Antivandalico_LectorAsociado {
            get {
                return ResourceManager.GetString("Teclado_Antivandalico_LectorAsociado", resourceCulture);
            }
        }
        
        public static string Teclado_Antivandalico_ModoTeclado {
            get {
                return ResourceManager.GetString("Teclado_Antivandalico_ModoTeclado", resourceCulture);
            }
        }
        
        public static string Teclado_Antivandalico_ModoTeclado_D {
            get {
                return ResourceManager.GetString("Teclado_Antivandalico_ModoTeclado_D", resourceCulture);
            }
        }
        
        public static string Teclado_Antivandalico_PermitirMarcacion {
            get {
                return ResourceManager.GetString("Teclado_Antivandalico_PermitirMarcacion", resourceCulture);
            }
        }
        
        public static string Teclado_DispositivoAsociado {
            get {
                return ResourceManager.GetString("Teclado_DispositivoAsociado", resourceCulture);
            }
        }
        
        public static string Teclado_DispositivoAsociado_D {
            get {
                return ResourceManager.GetString("Teclado_DispositivoAsociado_D", resourceCulture);
            }
        }
        
        public static string Teclado_FuncionalidadAccesosPIN {
            get {
                return ResourceManager.GetString("Teclado_FuncionalidadAccesosPIN", resourceCulture);
            }
        }
        
        public static string Teclado_FuncionalidadAccesosPIN_D {
            get {
                return ResourceManager.GetString("Teclado_FuncionalidadAccesosPIN_D", resourceCulture);
            }
        }
        
        public static string Teclado_FuncionalidadAccesosTarjetero {
            get {
                return ResourceManager.GetString("Teclado_FuncionalidadAccesosTarjetero", resourceCulture);
            }
        }
        
        public static string Teclado_FuncionalidadAccesosTarjetero_D {
            get {
                return ResourceManager.GetString("Teclado_FuncionalidadAccesosTarjetero_D", resourceCulture);
            }
        }
        
        public static string Teclado_FuncionalidadMarcacion {
            get {
                return ResourceManager.GetString("Teclado_FuncionalidadMarcacion", resourceCulture);
            }
        }
        
        public static string Teclado_FuncionalidadMarcacion_D {
            get {
                return ResourceManager.GetString("Teclado_FuncionalidadMarcacion_D", resourceCulture);
            }
        }
        
        public static string Teclado_InicioMarcacionDirecta {
            get {
                return ResourceManager.GetString("Teclado_InicioMarcacionDirecta", resourceCulture);
            }
        }
        
        public static string Teclado_InicioMarcacionDirecta_D {
            get {
                return ResourceManager.GetString("Teclado_InicioMarcacionDirecta_D", resourceCulture);
            }
        }
        
        public static string Teclado_InvertirTeclaAceptar {
            get {
                return ResourceManager.GetString("Teclado_InvertirTeclaAceptar", resourceCulture);
            }
        }
        
        public static string Teclado_InvertirTeclaAceptar_D {
            get {
                return ResourceManager.GetString("Teclado_InvertirTeclaAceptar_D", resourceCulture);
            }
        }
        
        public static string Teclado_PuntoAcceso {
            get {
                return ResourceManager.GetString("Teclado_PuntoAcceso", resourceCulture);
            }
        }
        
        public static string Teclado_PuntoAcceso_D {
            get {
                return ResourceManager.GetString("Teclado_PuntoAcceso_D", resourceCulture);
            }
        }
        
        public static string TecladoMarcacionAbreviada0 {
            get {
                return ResourceManager.GetString("TecladoMarcacionAbreviada0", resourceCulture);
            }
        }
        
        public static string TecladoMarcacionAbreviada1 {
            get {
                return ResourceManager.GetString("TecladoMarcacionAbreviada1", resourceCulture);
            }
        }
        
        public static string TecladoMarcacionAbreviada2 {
            get {
                return ResourceManager.GetString("TecladoMarcacionAbreviada2", resourceCulture);
            }
        }
        
        public static string TecladoMarcacionAbreviada3 {
            get {
                return ResourceManager.GetString("TecladoMarcacionAbreviada3", resourceCulture);
            }
        }
        
        public static string TecladoMarcacionAbreviada4 {
            get {
                return ResourceManager.GetString("TecladoMarcacionAbreviada4", resourceCulture);
            }
        }
        
        public static string TecladoMarcacionAbreviada5 {
            get {
                return ResourceManager.GetString("TecladoMarcacionAbreviada5", resourceCulture);
            }
        }
        
        public static string TecladoMarcacionAbreviada6 {
            get {
                return ResourceManager.GetString("TecladoMarcacionAbreviada6", resourceCulture);
            }
        }
        
        public static string TecladoMarcacionAbreviada7 {
            get {
                return ResourceManager.GetString("TecladoMarcacionAbreviada7", resourceCulture);
            }
        }
        
        public static string TecladoMarcacionAbreviada8 {
            get {
                return ResourceManager.GetString("TecladoMarcacionAbreviada8", resourceCulture);
            }
        }
        
        public static string TecladoMarcacionAbreviada9 {
            get {
                return ResourceManager.GetString("TecladoMarcacionAbreviada9", resourceCulture);
            }
        }
        
        public static string Telefono {
            get {
                return ResourceManager.GetString("Telefono", resourceCulture);
            }
        }
        
        public static string Telefono_D {
            get {
                return ResourceManager.GetString("Telefono_D", resourceCulture);
            }
        }
        
        public static string Telefonos_Elemento {
            get {
                return ResourceManager.GetString("Telefonos_Elemento", resourceCulture);
            }
        }
        
        public static string Telefonos_Elemento_D {
            get {
                return ResourceManager.GetString("Telefonos_Elemento_D", resourceCulture);
            }
        }
        
        public static string TeleprogSoloAutochk {
            get {
                return ResourceManager.GetString("TeleprogSoloAutochk", resourceCulture);
            }
        }
        
        public static string TeleprogSoloAutochk_D {
            get {
                return ResourceManager.GetString("TeleprogSoloAutochk_D", resourceCulture);
            }
        }
        
        public static string Terminal {
            get {
                return ResourceManager.GetString("Terminal", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_AmpliarImagenSalvapantallas {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_AmpliarImagenSalvapantallas", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_AmpliarImagenSalvapantallas_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_AmpliarImagenSalvapantallas_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_DireccionIPAplicacionNotasVoz {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_DireccionIPAplicacionNotasVoz", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_DireccionIPAplicacionNotasVoz_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_DireccionIPAplicacionNotasVoz_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonAlarmaMenuPrincipal {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonAlarmaMenuPrincipal", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonAlarmaMenuPrincipal_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonAlarmaMenuPrincipal_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonAlarmaMenuPrincipalPaciente {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonAlarmaMenuPrincipalPaciente", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonAlarmaMenuPrincipalPaciente_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonAlarmaMenuPrincipalPaciente_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipal {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipal", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipal_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipal_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipalPaciente {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipalPaciente", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipalPaciente_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipalPaciente_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipalPersonal {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipalPersonal", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipalPersonal_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonMedicoMenuPrincipalPersonal_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonPresenciaMenuPrincipal {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonPresenciaMenuPrincipal", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonPresenciaMenuPrincipal_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonPresenciaMenuPrincipal_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonPresenciaMenuPrincipalPaciente {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonPresenciaMenuPrincipalPaciente", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarBotonPresenciaMenuPrincipalPaciente_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarBotonPresenciaMenuPrincipalPaciente_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarMenuAlarmas {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarMenuAlarmas", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarMenuAlarmas_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarMenuAlarmas_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarMenuMegafonia {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarMenuMegafonia", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarMenuMegafonia_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarMenuMegafonia_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarMenuPresencia {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarMenuPresencia", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarMenuPresencia_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarMenuPresencia_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarMenuTareas {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarMenuTareas", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarMenuTareas_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarMenuTareas_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarMenuTelefonia {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarMenuTelefonia", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_HabilitarMenuTelefonia_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_HabilitarMenuTelefonia_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_InterfazCodificacionMotivo {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_InterfazCodificacionMotivo", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_InterfazCodificacionMotivo_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_InterfazCodificacionMotivo_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_InterfazMenuPrincipalPaciente {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_InterfazMenuPrincipalPaciente", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_InterfazMenuPrincipalPaciente_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_InterfazMenuPrincipalPaciente_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_InterfazSeleccionMotivosCodificacion {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_InterfazSeleccionMotivosCodificacion", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_InterfazSeleccionMotivosCodificacion_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_InterfazSeleccionMotivosCodificacion_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_LuminosidadPantalla {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_LuminosidadPantalla", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_LuminosidadPantalla_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_LuminosidadPantalla_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_MostrarAlarmasPresenciaOtrasZonas {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_MostrarAlarmasPresenciaOtrasZonas", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_MostrarAlarmasPresenciaOtrasZonas_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_MostrarAlarmasPresenciaOtrasZonas_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_MostrarBarraSuperiorAccesoRapido {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_MostrarBarraSuperiorAccesoRapido", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_MostrarBarraSuperiorAccesoRapido_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_MostrarBarraSuperiorAccesoRapido_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_NoIdentificarParaCambioUsuario {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_NoIdentificarParaCambioUsuario", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_NoIdentificarParaCambioUsuario_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_NoIdentificarParaCambioUsuario_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_NotificacionAcusticaAlTocar {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_NotificacionAcusticaAlTocar", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_NotificacionAcusticaAlTocar_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_NotificacionAcusticaAlTocar_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PermitirAceptarAlarmasMenuAlarmas {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PermitirAceptarAlarmasMenuAlarmas", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PermitirAceptarAlarmasMenuAlarmas_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PermitirAceptarAlarmasMenuAlarmas_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PermitirAtenderAlarmasMenuAlarmas {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PermitirAtenderAlarmasMenuAlarmas", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PermitirAtenderAlarmasMenuAlarmas_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PermitirAtenderAlarmasMenuAlarmas_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PermitirCodificarAlarmasMenuAlarmas {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PermitirCodificarAlarmasMenuAlarmas", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PermitirCodificarAlarmasMenuAlarmas_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PermitirCodificarAlarmasMenuAlarmas_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PermitirCodificarAlarmasMenuTareas {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PermitirCodificarAlarmasMenuTareas", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PermitirCodificarAlarmasMenuTareas_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PermitirCodificarAlarmasMenuTareas_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PinMenuConfiguracion {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PinMenuConfiguracion", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PinMenuConfiguracion_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PinMenuConfiguracion_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PuertoTCPAplicacionNotasVoz {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PuertoTCPAplicacionNotasVoz", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_PuertoTCPAplicacionNotasVoz_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_PuertoTCPAplicacionNotasVoz_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_SolicitarIdentificaciónMenuAlarmasPresenciaTareas {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_SolicitarIdentificaciónMenuAlarmasPresenciaTareas", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_SolicitarIdentificaciónMenuAlarmasPresenciaTareas_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_SolicitarIdentificaciónMenuAlarmasPresenciaTareas_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_TiempoInactividadApagarPantalla {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_TiempoInactividadApagarPantalla", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_TiempoInactividadApagarPantalla_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_TiempoInactividadApagarPantalla_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_TiempoInactividadPasarMenuPrincipal {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_TiempoInactividadPasarMenuPrincipal", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_TiempoInactividadPasarMenuPrincipal_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_TiempoInactividadPasarMenuPrincipal_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_TiempoInactividadSaltarSalvaPantalla {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_TiempoInactividadSaltarSalvaPantalla", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_TiempoInactividadSaltarSalvaPantalla_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_TiempoInactividadSaltarSalvaPantalla_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_TipoTemaInterfaz {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_TipoTemaInterfaz", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_TipoTemaInterfaz_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_TipoTemaInterfaz_D", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_UtilizarTraduccionNotasVoz {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_UtilizarTraduccionNotasVoz", resourceCulture);
            }
        }
        
        public static string TerminalIPPantallaTactil_UtilizarTraduccionNotasVoz_D {
            get {
                return ResourceManager.GetString("TerminalIPPantallaTactil_UtilizarTraduccionNotasVoz_D", resourceCulture);
            }
        }
        
        public static string TerminalMEDIP_ExtensionSIP {
            get {
                return ResourceManager.GetString("TerminalMEDIP_ExtensionSIP", resourceCulture);
            }
        }
        
        public static string TerminalMEDIP_ExtensionSIP_D {
            get {
                return ResourceManager.GetString("TerminalMEDIP_ExtensionSIP_D", resourceCulture);
            }
        }
        
        public static string TerminalMEDIP_Identificador {
            get {
                return ResourceManager.GetString("TerminalMEDIP_Identificador", resourceCulture);
            }
        }
        
        public static string TerminalMEDIP_Identificador_D {
            get {
                return ResourceManager.GetString("TerminalMEDIP_Identificador_D", resourceCulture);
            }
        }
        
        public static string TerminalTodasLasZonas {
            get {
                return ResourceManager.GetString("TerminalTodasLasZonas", resourceCulture);
            }
        }
        
        public static string TerminalTodasLasZonasA {
            get {
                return ResourceManager.GetString("TerminalTodasLasZonasA", resourceCulture);
            }
        }
        
        public static string TEstadoEntrada_Normalmente_Abierta {
            get {
                return ResourceManager.GetString("TEstadoEntrada_Normalmente_Abierta", resourceCulture);
            }
        }
        
        public static string TEstadoEntrada_Normalmente_Cerrada {
            get {
                return ResourceManager.GetString("TEstadoEntrada_Normalmente_Cerrada", resourceCulture);
            }
        }
        
        public static string Texto {
            get {
                return ResourceManager.GetString("Texto", resourceCulture);
            }
        }
        
        public static string TiempoActualizacion {
            get {
                return ResourceManager.GetString("TiempoActualizacion", resourceCulture);
            }
        }
        
        public static string TiempoActualizacion_D {
            get {
                return ResourceManager.GetString("TiempoActualizacion_D", resourceCulture);
            }
        }
        
        public static string TiempoEntreActualizacionesCacheBD {
            get {
                return ResourceManager.GetString("TiempoEntreActualizacionesCacheBD", resourceCulture);
            }
        }
        
        public static string TiempoEntreActualizacionesCacheBD_D {
            get {
                return ResourceManager.GetString("TiempoEntreActualizacionesCacheBD_D", resourceCulture);
            }
        }
        
        public static string TiempoEntreNotificaciones {
            get {
                return ResourceManager.GetString("TiempoEntreNotificaciones", resourceCulture);
            }
        }
        
        public static string TiempoEntreNotificaciones_D {
            get {
                return ResourceManager.GetString("TiempoEntreNotificaciones_D", resourceCulture);
            }
        }
        
        public static string TiempoEntreReintentos {
            get {
                return ResourceManager.GetString("TiempoEntreReintentos", resourceCulture);
            }
        }
        
        public static string TiempoFueraCentro {
            get {
                return ResourceManager.GetString("TiempoFueraCentro", resourceCulture);
            }
        }
        
        public static string TiempoFueraCentro_D {
            get {
                return ResourceManager.GetString("TiempoFueraCentro_D", resourceCulture);
            }
        }
        
        public static string TiempoMaximoDeTarea {
            get {
                return ResourceManager.GetString("TiempoMaximoDeTarea", resourceCulture);
            }
        }
        
        public static string TiempoMaximoDeTarea_D {
            get {
                return ResourceManager.GetString("TiempoMaximoDeTarea_D", resourceCulture);
            }
        }
        
        public static string TiempoMaxRespuesta {
            get {
                return ResourceManager.GetString("TiempoMaxRespuesta", resourceCulture);
            }
        }
        
        public static string TiempoMaxRespuesta_D {
            get {
                return ResourceManager.GetString("TiempoMaxRespuesta_D", resourceCulture);
            }
        }
        
        public static string TipoAccionBotonTag_ACCESOS {
            get {
                return ResourceManager.GetString("TipoAccionBotonTag_ACCESOS", resourceCulture);
            }
        }
        
        public static string TipoAccionBotonTag_ALARMAS {
            get {
                return ResourceManager.GetString("TipoAccionBotonTag_ALARMAS", resourceCulture);
            }
        }
        
        public static string TipoAlarma_BOTON {
            get {
                return ResourceManager.GetString("TipoAlarma_BOTON", resourceCulture);
            }
        }
        
        public static string TipoAlarma_PULSADOR1 {
            get {
                return ResourceManager.GetString("TipoAlarma_PULSADOR1", resourceCulture);
            }
        }
        
        public static string TipoAlarma_PULSADOR2 {
            get {
                return ResourceManager.GetString("TipoAlarma_PULSADOR2", resourceCulture);
            }
        }
        
        public static string TipoAlarma_TIRADOR1 {
            get {
                return ResourceManager.GetString("TipoAlarma_TIRADOR1", resourceCulture);
            }
        }
        
        public static string TipoAlarma_TIRADOR2 {
            get {
                return ResourceManager.GetString("TipoAlarma_TIRADOR2", resourceCulture);
            }
        }
        
        public static string TipoAlarma_TIRADORIN1 {
            get {
                return ResourceManager.GetString("TipoAlarma_TIRADORIN1", resourceCulture);
            }
        }
        
        public static string TipoAlarma_TIRADORIN2 {
            get {
                return ResourceManager.GetString("TipoAlarma_TIRADORIN2", resourceCulture);
            }
        }
        
        public static string TipoAlarma_UCR1 {
            get {
                return ResourceManager.GetString("TipoAlarma_UCR1", resourceCulture);
            }
        }
        
        public static string TipoAlarma_UCR2 {
            get {
                return ResourceManager.GetString("TipoAlarma_UCR2", resourceCulture);
            }
        }
        
        public static string TipoAlarma_UCR3 {
            get {
                return ResourceManager.GetString("TipoAlarma_UCR3", resourceCulture);
            }
        }
        
        public static string TipoAlarma_UCR4 {
            get {
                return ResourceManager.GetString("TipoAlarma_UCR4", resourceCulture);
            }
        }
        
        public static string TipoAlarma_UCR5 {
            get {
                return ResourceManager.GetString("TipoAlarma_UCR5", resourceCulture);
            }
        }
        
        public static string TipoAlarma_UCR6 {
            get {
                return ResourceManager.GetString("TipoAlarma_UCR6", resourceCulture);
            }
        }
        
        public static string TipoAutodescolgado_INMEDIATO {
            get {
                return ResourceManager.GetString("TipoAutodescolgado_INMEDIATO", resourceCulture);
            }
        }
        
        public static string TipoAutodescolgado_INMEDIATO_SOLO_MICRO {
            get {
                return ResourceManager.GetString("TipoAutodescolgado_INMEDIATO_SOLO_MICRO", resourceCulture);
            }
        }
        
        public static string TipoAutodescolgado_NO_AUTODESCOLGAR {
            get {
                return ResourceManager.GetString("TipoAutodescolgado_NO_AUTODESCOLGAR", resourceCulture);
            }
        }
    }
}
