namespace BellaTix {
    public partial class RecursosGestorClase {
        
        public static string ConfiguracionServicioAccesosFenbenia_UsarTelefonosAcceso {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAccesosFenbenia_UsarTelefonosAcceso", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAccesosFenbenia_UsarTelefonosAcceso_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAccesosFenbenia_UsarTelefonosAcceso_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAckermann_ExtensionBuscaACapturar {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAckermann_ExtensionBuscaACapturar", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAckermann_IDTipoRecursoPulsador {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAckermann_IDTipoRecursoPulsador", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAckermann_IDTipoRecursoTirador {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAckermann_IDTipoRecursoTirador", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAckermann_Puerto {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAckermann_Puerto", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeAyuda {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeAyuda", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeAyuda_D1 {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeAyuda_D1", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeBanyo {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeBanyo", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeBanyo_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeBanyo_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeMedico {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeMedico", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeMedico_D1 {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeMedico_D1", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeMonitor {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeMonitor", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeMonitor_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeMonitor_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeNormal {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeNormal", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeNormal_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ActivarSiguemeNormal_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_MinutosMaximoPresencia {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_MinutosMaximoPresencia", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_MinutosMaximoPresencia_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_MinutosMaximoPresencia_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ObligatorioPresenciaParaAtenderAlarma {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ObligatorioPresenciaParaAtenderAlarma", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ObligatorioPresenciaParaAtenderAlarma_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ObligatorioPresenciaParaAtenderAlarma_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_PresenciaParaAtenderTareas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_PresenciaParaAtenderTareas", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_PresenciaParaAtenderTareas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_PresenciaParaAtenderTareas_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ProgramarPermisosTarjetas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ProgramarPermisosTarjetas", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_ProgramarPermisosTarjetas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_ProgramarPermisosTarjetas_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_TiempoMaximoDesdePresenciaParaAtenderTareas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_TiempoMaximoDesdePresenciaParaAtenderTareas", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioAlarmasResidenciales_TiempoMaximoDesdePresenciaParaAtenderTareas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioAlarmasResidenciales_TiempoMaximoDesdePresenciaParaAtenderTareas" +
                        "_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_BorrarDocumentosTrasMeses {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_BorrarDocumentosTrasMeses", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_BorrarDocumentosTrasMeses_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_BorrarDocumentosTrasMeses_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_EnviarCorreoAdmin {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_EnviarCorreoAdmin", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_EnviarCorreoAdmin_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_EnviarCorreoAdmin_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_NombreEmpresa {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_NombreEmpresa", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_NombreEmpresa_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_NombreEmpresa_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_NotificacionUnica {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_NotificacionUnica", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_NotificacionUnica_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_NotificacionUnica_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_SmtpHost {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_SmtpHost", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_SmtpHost_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_SmtpHost_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_SmtpPass {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_SmtpPass", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_SmtpPass_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_SmtpPass_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_SmtpPort {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_SmtpPort", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_SmtpPort_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_SmtpPort_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_SmtpSSL {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_SmtpSSL", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_SmtpSSL_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_SmtpSSL_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_SmtpUser {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_SmtpUser", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioContratas_SmtpUser_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioContratas_SmtpUser_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioEnvioSMS_ModemsGSM {
            get {
                return ResourceManager.GetString("ConfiguracionServicioEnvioSMS_ModemsGSM", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioEnvioSMS_ModoEnvio {
            get {
                return ResourceManager.GetString("ConfiguracionServicioEnvioSMS_ModoEnvio", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioEnvioSMS_ModoEnvio_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioEnvioSMS_ModoEnvio_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioEnvioSMS_NumMaxMensajesHora {
            get {
                return ResourceManager.GetString("ConfiguracionServicioEnvioSMS_NumMaxMensajesHora", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioIntegracionConsolas_AtenderAlarmas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_AtenderAlarmas", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioIntegracionConsolas_AtenderAlarmas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_AtenderAlarmas_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioIntegracionConsolas_CodificarAlarmas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_CodificarAlarmas", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioIntegracionConsolas_CodificarAlarmas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_CodificarAlarmas_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioIntegracionConsolas_TiempoTimeoutServidor {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_TiempoTimeoutServidor", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioIntegracionConsolas_TiempoTimeoutServidor_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_TiempoTimeoutServidor_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioIntegracionConsolas_TiempoTimeoutSesion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_TiempoTimeoutSesion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioIntegracionConsolas_TiempoTimeoutSesion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_TiempoTimeoutSesion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioIntegracionMovil_Puerto {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionMovil_Puerto", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_BaseDatos {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_BaseDatos", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_BaseDatos_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_BaseDatos_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_BuscarLoginUsadoSiNuevoTrabajador {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_BuscarLoginUsadoSiNuevoTrabajador", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_BuscarLoginUsadoSiNuevoTrabajador_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_BuscarLoginUsadoSiNuevoTrabajador_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_EliminarCliente {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_EliminarCliente", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_EliminarCliente_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_EliminarCliente_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_EliminarTrabajador {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_EliminarTrabajador", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_EliminarTrabajador_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_EliminarTrabajador_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_EmpresaGesterapia {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_EmpresaGesterapia", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_EmpresaGesterapia_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_EmpresaGesterapia_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_HoraMigracion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_HoraMigracion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_HoraMigracion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_HoraMigracion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_IDZonaCama {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_IDZonaCama", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_IDZonaCama_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_IDZonaCama_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_IDZonaHabitacion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_IDZonaHabitacion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_IDZonaHabitacion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_IDZonaHabitacion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_MigrarClientes {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_MigrarClientes", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_MigrarClientes_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_MigrarClientes_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_MigrarTrabajadores {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_MigrarTrabajadores", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_MigrarTrabajadores_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_MigrarTrabajadores_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_MigrarTrabajadoresBaja {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_MigrarTrabajadoresBaja", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_MigrarTrabajadoresBaja_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_MigrarTrabajadoresBaja_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_MigrarZonas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_MigrarZonas", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_MigrarZonas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_MigrarZonas_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_PasswordBD {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_PasswordBD", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_PasswordBD_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_PasswordBD_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_RutasActiveDirectory {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_RutasActiveDirectory", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_RutasActiveDirectory_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_RutasActiveDirectory_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_ServidorBD {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_ServidorBD", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_ServidorBD_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_ServidorBD_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_TiempoMigracion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_TiempoMigracion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_TiempoMigracion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_TiempoMigracion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_Tipo {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_Tipo", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_Tipo_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_Tipo_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_UnidadesMigracion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_UnidadesMigracion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_UnidadesMigracion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_UnidadesMigracion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_UnidadesOrganizativas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_UnidadesOrganizativas", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_UnidadesOrganizativas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_UnidadesOrganizativas_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_URL {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_URL", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_URL_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_URL_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_UsuarioBD {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_UsuarioBD", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracion_UsuarioBD_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracion_UsuarioBD_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionBase_HoraMigracion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionBase_HoraMigracion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionBase_HoraMigracion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionBase_HoraMigracion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionBase_TiempoMigracion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionBase_TiempoMigracion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionBase_TiempoMigracion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionBase_TiempoMigracion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionBase_UnidadesMigracion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionBase_UnidadesMigracion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionBase_UnidadesMigracion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionBase_UnidadesMigracion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionIMED_Tabla {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionIMED_Tabla", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionIMED_Tabla_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionIMED_Tabla_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_BaseDatos {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_BaseDatos", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_BaseDatos_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_BaseDatos_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_EliminarTrabajador {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_EliminarTrabajador", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_EliminarTrabajador_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_EliminarTrabajador_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_HoraMigracion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_HoraMigracion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_HoraMigracion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_HoraMigracion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_IDCentroBarcelona {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_IDCentroBarcelona", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_IDCentroBarcelona_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_IDCentroBarcelona_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_IDCentroCentral {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_IDCentroCentral", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_IDCentroCentral_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_IDCentroCentral_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_IDCentroMadrid {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_IDCentroMadrid", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_IDCentroMadrid_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_IDCentroMadrid_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_ListaCentrosASedes {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_ListaCentrosASedes", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_ListaCentrosASedes_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_ListaCentrosASedes_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_MigrarCentrosComoSedes {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_MigrarCentrosComoSedes", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_MigrarCentrosComoSedes_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_MigrarCentrosComoSedes_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_PasswordBD {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_PasswordBD", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_PasswordBD_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_PasswordBD_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_ServidorBD {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_ServidorBD", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_ServidorBD_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_ServidorBD_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_TiempoMigracion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_TiempoMigracion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_TiempoMigracion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_TiempoMigracion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_UnidadesMigracion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_UnidadesMigracion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_UnidadesMigracion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_UnidadesMigracion_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_UsuarioBD {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_UsuarioBD", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionTELDELIA_UsuarioBD_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionTELDELIA_UsuarioBD_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionSIVSA_BaseDatos {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionSIVSA_BaseDatos", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionSIVSA_BaseDatos_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionSIVSA_BaseDatos_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionSIVSA_EliminarCliente {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionSIVSA_EliminarCliente", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionSIVSA_EliminarCliente_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionSIVSA_EliminarCliente_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionSIVSA_EliminarTrabajador {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionSIVSA_EliminarTrabajador", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionSIVSA_EliminarTrabajador_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionSIVSA_EliminarTrabajador_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionSIVSA_HoraMigracion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionSIVSA_HoraMigracion", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioMigracionSIVSA_HoraMigracion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioMigracionSIVSA_HoraMigracion_D", resourceCulture);
            }
        }
    }
}
