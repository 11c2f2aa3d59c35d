namespace BellaTix {

    public partial class RecursosGestorClase {
        
        public static string Categoria_02Entrada {
            get {
                return ResourceManager.GetString("Categoria_02Entrada", resourceCulture);
            }
        }
        
        public static string Categoria_02FuncionamientoLector {
            get {
                return ResourceManager.GetString("Categoria_02FuncionamientoLector", resourceCulture);
            }
        }
        
        public static string Categoria_02VoIP {
            get {
                return ResourceManager.GetString("Categoria_02VoIP", resourceCulture);
            }
        }
        
        public static string Categoria_03_AlarmaLocalizacion {
            get {
                return ResourceManager.GetString("Categoria_03_AlarmaLocalizacion", resourceCulture);
            }
        }
        
        public static string Categoria_03_SensorPuerta {
            get {
                return ResourceManager.GetString("Categoria_03_SensorPuerta", resourceCulture);
            }
        }
        
        public static string Categoria_0399ModoTextoAlarmaOffLine {
            get {
                return ResourceManager.GetString("Categoria_0399ModoTextoAlarmaOffLine", resourceCulture);
            }
        }
        
        public static string Categoria_03AccionCP {
            get {
                return ResourceManager.GetString("Categoria_03AccionCP", resourceCulture);
            }
        }
        
        public static string Categoria_03ConfiguracionOtono {
            get {
                return ResourceManager.GetString("Categoria_03ConfiguracionOtono", resourceCulture);
            }
        }
        
        public static string Categoria_03Megafonia {
            get {
                return ResourceManager.GetString("Categoria_03Megafonia", resourceCulture);
            }
        }
        
        public static string Categoria_03Salida {
            get {
                return ResourceManager.GetString("Categoria_03Salida", resourceCulture);
            }
        }
        
        public static string Categoria_04_LocalizacionPorAccesos {
            get {
                return ResourceManager.GetString("Categoria_04_LocalizacionPorAccesos", resourceCulture);
            }
        }
        
        public static string Categoria_04_LuzNotificacion {
            get {
                return ResourceManager.GetString("Categoria_04_LuzNotificacion", resourceCulture);
            }
        }
        
        public static string Categoria_0400PorDefecto {
            get {
                return ResourceManager.GetString("Categoria_0400PorDefecto", resourceCulture);
            }
        }
        
        public static string Categoria_0401NombreZona1 {
            get {
                return ResourceManager.GetString("Categoria_0401NombreZona1", resourceCulture);
            }
        }
        
        public static string Categoria_0402NombreZona2 {
            get {
                return ResourceManager.GetString("Categoria_0402NombreZona2", resourceCulture);
            }
        }
        
        public static string Categoria_0403NombreZona3 {
            get {
                return ResourceManager.GetString("Categoria_0403NombreZona3", resourceCulture);
            }
        }
        
        public static string Categoria_0404NombreZona4 {
            get {
                return ResourceManager.GetString("Categoria_0404NombreZona4", resourceCulture);
            }
        }
        
        public static string Categoria_0405NombreZona5 {
            get {
                return ResourceManager.GetString("Categoria_0405NombreZona5", resourceCulture);
            }
        }
        
        public static string Categoria_0406NombreZona6 {
            get {
                return ResourceManager.GetString("Categoria_0406NombreZona6", resourceCulture);
            }
        }
        
        public static string Categoria_0407NombreZona7 {
            get {
                return ResourceManager.GetString("Categoria_0407NombreZona7", resourceCulture);
            }
        }
        
        public static string Categoria_0408NombreZona8 {
            get {
                return ResourceManager.GetString("Categoria_0408NombreZona8", resourceCulture);
            }
        }
        
        public static string Categoria_0409NombreZona9 {
            get {
                return ResourceManager.GetString("Categoria_0409NombreZona9", resourceCulture);
            }
        }
        
        public static string Categoria_0410NombreZona10 {
            get {
                return ResourceManager.GetString("Categoria_0410NombreZona10", resourceCulture);
            }
        }
        
        public static string Categoria_0411NombreZona11 {
            get {
                return ResourceManager.GetString("Categoria_0411NombreZona11", resourceCulture);
            }
        }
        
        public static string Categoria_0412NombreZona12 {
            get {
                return ResourceManager.GetString("Categoria_0412NombreZona12", resourceCulture);
            }
        }
        
        public static string Categoria_0413NombreZona13 {
            get {
                return ResourceManager.GetString("Categoria_0413NombreZona13", resourceCulture);
            }
        }
        
        public static string Categoria_0414NombreZona14 {
            get {
                return ResourceManager.GetString("Categoria_0414NombreZona14", resourceCulture);
            }
        }
        
        public static string Categoria_0415NombreZona15 {
            get {
                return ResourceManager.GetString("Categoria_0415NombreZona15", resourceCulture);
            }
        }
        
        public static string Categoria_0416NombreZona16 {
            get {
                return ResourceManager.GetString("Categoria_0416NombreZona16", resourceCulture);
            }
        }
        
        public static string Categoria_041Pantalla {
            get {
                return ResourceManager.GetString("Categoria_041Pantalla", resourceCulture);
            }
        }
        
        public static string Categoria_04Alarmas {
            get {
                return ResourceManager.GetString("Categoria_04Alarmas", resourceCulture);
            }
        }
        
        public static string Categoria_04ConfiguracionInvierno {
            get {
                return ResourceManager.GetString("Categoria_04ConfiguracionInvierno", resourceCulture);
            }
        }
        
        public static string Categoria_04ControlAccesos {
            get {
                return ResourceManager.GetString("Categoria_04ControlAccesos", resourceCulture);
            }
        }
        
        public static string Categoria_04General {
            get {
                return ResourceManager.GetString("Categoria_04General", resourceCulture);
            }
        }
        
        public static string Categoria_05_ByPass {
            get {
                return ResourceManager.GetString("Categoria_05_ByPass", resourceCulture);
            }
        }
        
        public static string Categoria_05_Registro {
            get {
                return ResourceManager.GetString("Categoria_05_Registro", resourceCulture);
            }
        }
        
        public static string Categoria_0500Entradas {
            get {
                return ResourceManager.GetString("Categoria_0500Entradas", resourceCulture);
            }
        }
        
        public static string Categoria_05Telefonia {
            get {
                return ResourceManager.GetString("Categoria_05Telefonia", resourceCulture);
            }
        }
        
        public static string Categoria_06_ConfiguracionInterna {
            get {
                return ResourceManager.GetString("Categoria_06_ConfiguracionInterna", resourceCulture);
            }
        }
        
        public static string Categoria_06_Log {
            get {
                return ResourceManager.GetString("Categoria_06_Log", resourceCulture);
            }
        }
        
        public static string Categoria_06ControlAccesosLlamada {
            get {
                return ResourceManager.GetString("Categoria_06ControlAccesosLlamada", resourceCulture);
            }
        }
        
        public static string Categoria_06Funcionalidades {
            get {
                return ResourceManager.GetString("Categoria_06Funcionalidades", resourceCulture);
            }
        }
        
        public static string Categoria_0700Accion {
            get {
                return ResourceManager.GetString("Categoria_0700Accion", resourceCulture);
            }
        }
        
        public static string Categoria_07ControlAccesosPrincipal {
            get {
                return ResourceManager.GetString("Categoria_07ControlAccesosPrincipal", resourceCulture);
            }
        }
        
        public static string Categoria_07General {
            get {
                return ResourceManager.GetString("Categoria_07General", resourceCulture);
            }
        }
        
        public static string Categoria_08ControlAccesosSecundario {
            get {
                return ResourceManager.GetString("Categoria_08ControlAccesosSecundario", resourceCulture);
            }
        }
        
        public static string Categoria_08Permisos {
            get {
                return ResourceManager.GetString("Categoria_08Permisos", resourceCulture);
            }
        }
        
        public static string Categoria_09PuertoTEL {
            get {
                return ResourceManager.GetString("Categoria_09PuertoTEL", resourceCulture);
            }
        }
        
        public static string Categoria_0General {
            get {
                return ResourceManager.GetString("Categoria_0General", resourceCulture);
            }
        }
        
        public static string Categoria_1_Tiempos {
            get {
                return ResourceManager.GetString("Categoria_1_Tiempos", resourceCulture);
            }
        }
        
        public static string Categoria_10AccionesProgramadas {
            get {
                return ResourceManager.GetString("Categoria_10AccionesProgramadas", resourceCulture);
            }
        }
        
        public static string Categoria_10Marcacion {
            get {
                return ResourceManager.GetString("Categoria_10Marcacion", resourceCulture);
            }
        }
        
        public static string Categoria_11FechaYHora {
            get {
                return ResourceManager.GetString("Categoria_11FechaYHora", resourceCulture);
            }
        }
        
        public static string Categoria_1Bus {
            get {
                return ResourceManager.GetString("Categoria_1Bus", resourceCulture);
            }
        }
        
        public static string Categoria_1ConfigNotificacion {
            get {
                return ResourceManager.GetString("Categoria_1ConfigNotificacion", resourceCulture);
            }
        }
        
        public static string Categoria_1ConfiguracionAlarma {
            get {
                return ResourceManager.GetString("Categoria_1ConfiguracionAlarma", resourceCulture);
            }
        }
        
        public static string Categoria_1ConfiguracionTarjeteroXPass {
            get {
                return ResourceManager.GetString("Categoria_1ConfiguracionTarjeteroXPass", resourceCulture);
            }
        }
        
        public static string Categoria_1ConfiguracionXPass2 {
            get {
                return ResourceManager.GetString("Categoria_1ConfiguracionXPass2", resourceCulture);
            }
        }
        
        public static string Categoria_1DatosBasicos {
            get {
                return ResourceManager.GetString("Categoria_1DatosBasicos", resourceCulture);
            }
        }
        
        public static string Categoria_1FuncionamientoLector {
            get {
                return ResourceManager.GetString("Categoria_1FuncionamientoLector", resourceCulture);
            }
        }
        
        public static string Categoria_1HoraEjecucionDiaria {
            get {
                return ResourceManager.GetString("Categoria_1HoraEjecucionDiaria", resourceCulture);
            }
        }
        
        public static string Categoria_1IP {
            get {
                return ResourceManager.GetString("Categoria_1IP", resourceCulture);
            }
        }
        
        public static string Categoria_1Principal {
            get {
                return ResourceManager.GetString("Categoria_1Principal", resourceCulture);
            }
        }
        
        public static string Categoria_1Seccion_Calendario {
            get {
                return ResourceManager.GetString("Categoria_1Seccion_Calendario", resourceCulture);
            }
        }
        
        public static string Categoria_1Seccion_Centralita {
            get {
                return ResourceManager.GetString("Categoria_1Seccion_Centralita", resourceCulture);
            }
        }
        
        public static string Categoria_1Seccion_Datos {
            get {
                return ResourceManager.GetString("Categoria_1Seccion_Datos", resourceCulture);
            }
        }
        
        public static string Categoria_1Seccion_TiempoMigracion {
            get {
                return ResourceManager.GetString("Categoria_1Seccion_TiempoMigracion", resourceCulture);
            }
        }
        
        public static string Categoria_20BSeccion_MigrarTrabajadores {
            get {
                return ResourceManager.GetString("Categoria_20BSeccion_MigrarTrabajadores", resourceCulture);
            }
        }
        
        public static string Categoria_20DispositivoAsociado {
            get {
                return ResourceManager.GetString("Categoria_20DispositivoAsociado", resourceCulture);
            }
        }
        
        public static string Categoria_21Seccion_MigrarClientes {
            get {
                return ResourceManager.GetString("Categoria_21Seccion_MigrarClientes", resourceCulture);
            }
        }
        
        public static string Categoria_22DescargaDatos {
            get {
                return ResourceManager.GetString("Categoria_22DescargaDatos", resourceCulture);
            }
        }
        
        public static string Categoria_25PuntoAcceso {
            get {
                return ResourceManager.GetString("Categoria_25PuntoAcceso", resourceCulture);
            }
        }
        
        public static string Categoria_2AccionCA {
            get {
                return ResourceManager.GetString("Categoria_2AccionCA", resourceCulture);
            }
        }
        
        public static string Categoria_2AccionCP {
            get {
                return ResourceManager.GetString("Categoria_2AccionCP", resourceCulture);
            }
        }
        
        public static string Categoria_2Alarma {
            get {
                return ResourceManager.GetString("Categoria_2Alarma", resourceCulture);
            }
        }
        
        public static string Categoria_2Alarmas {
            get {
                return ResourceManager.GetString("Categoria_2Alarmas", resourceCulture);
            }
        }
        
        public static string Categoria_2AperturaInmediata {
            get {
                return ResourceManager.GetString("Categoria_2AperturaInmediata", resourceCulture);
            }
        }
        
        public static string Categoria_2BSeccion_EliminarEntidades {
            get {
                return ResourceManager.GetString("Categoria_2BSeccion_EliminarEntidades", resourceCulture);
            }
        }
        
        public static string Categoria_2ConexionCentralita {
            get {
                return ResourceManager.GetString("Categoria_2ConexionCentralita", resourceCulture);
            }
        }
        
        public static string Categoria_2ConfiguracionCorreo {
            get {
                return ResourceManager.GetString("Categoria_2ConfiguracionCorreo", resourceCulture);
            }
        }
        
        public static string Categoria_2ConfiguracionRed {
            get {
                return ResourceManager.GetString("Categoria_2ConfiguracionRed", resourceCulture);
            }
        }
        
        public static string Categoria_2Descarga {
            get {
                return ResourceManager.GetString("Categoria_2Descarga", resourceCulture);
            }
        }
        
        public static string Categoria_2EliminacionDatosAvisos {
            get {
                return ResourceManager.GetString("Categoria_2EliminacionDatosAvisos", resourceCulture);
            }
        }
        
        public static string Categoria_2Funcionalidad {
            get {
                return ResourceManager.GetString("Categoria_2Funcionalidad", resourceCulture);
            }
        }
        
        public static string Categoria_2Lavanderia {
            get {
                return ResourceManager.GetString("Categoria_2Lavanderia", resourceCulture);
            }
        }
        
        public static string Categoria_2LuzAlarma {
            get {
                return ResourceManager.GetString("Categoria_2LuzAlarma", resourceCulture);
            }
        }
        
        public static string Categoria_2Presencia {
            get {
                return ResourceManager.GetString("Categoria_2Presencia", resourceCulture);
            }
        }
        
        public static string Categoria_2Seccion_Cliente {
            get {
                return ResourceManager.GetString("Categoria_2Seccion_Cliente", resourceCulture);
            }
        }
        
        public static string Categoria_2Seccion_Incidencias {
            get {
                return ResourceManager.GetString("Categoria_2Seccion_Incidencias", resourceCulture);
            }
        }
        
        public static string Categoria_2Seccion_MigracionZonas {
            get {
                return ResourceManager.GetString("Categoria_2Seccion_MigracionZonas", resourceCulture);
            }
        }
        
        public static string Categoria_2Seccion_NumeroRegistros {
            get {
                return ResourceManager.GetString("Categoria_2Seccion_NumeroRegistros", resourceCulture);
            }
        }
        
        public static string Categoria_2Seccion_TarificacionPasos {
            get {
                return ResourceManager.GetString("Categoria_2Seccion_TarificacionPasos", resourceCulture);
            }
        }
        
        public static string Categoria_30Marcacion {
            get {
                return ResourceManager.GetString("Categoria_30Marcacion", resourceCulture);
            }
        }
        
        public static string Categoria_3AccionCP {
            get {
                return ResourceManager.GetString("Categoria_3AccionCP", resourceCulture);
            }
        }
        
        public static string Categoria_3Aceptar {
            get {
                return ResourceManager.GetString("Categoria_3Aceptar", resourceCulture);
            }
        }
        
        public static string Categoria_3aEliminacionDatosVisitas {
            get {
                return ResourceManager.GetString("Categoria_3aEliminacionDatosVisitas", resourceCulture);
            }
        }
        
        public static string Categoria_3AlarmaPorApertura {
            get {
                return ResourceManager.GetString("Categoria_3AlarmaPorApertura", resourceCulture);
            }
        }
        
        public static string Categoria_3AperturaRetardada {
            get {
                return ResourceManager.GetString("Categoria_3AperturaRetardada", resourceCulture);
            }
        }
        
        public static string Categoria_3ControlAccesos {
            get {
                return ResourceManager.GetString("Categoria_3ControlAccesos", resourceCulture);
            }
        }
        
        public static string Categoria_3ControlAccesos_D {
            get {
                return ResourceManager.GetString("Categoria_3ControlAccesos_D", resourceCulture);
            }
        }
        
        public static string Categoria_3EliminacionDatosAccesos {
            get {
                return ResourceManager.GetString("Categoria_3EliminacionDatosAccesos", resourceCulture);
            }
        }
        
        public static string Categoria_3EliminacionDatosAccesos_D {
            get {
                return ResourceManager.GetString("Categoria_3EliminacionDatosAccesos_D", resourceCulture);
            }
        }
        
        public static string Categoria_3Incidencias {
            get {
                return ResourceManager.GetString("Categoria_3Incidencias", resourceCulture);
            }
        }
        
        public static string Categoria_3Seccion_TipoMigracion {
            get {
                return ResourceManager.GetString("Categoria_3Seccion_TipoMigracion", resourceCulture);
            }
        }
        
        public static string Categoria_3Seccion_Vacaciones {
            get {
                return ResourceManager.GetString("Categoria_3Seccion_Vacaciones", resourceCulture);
            }
        }
        
        public static string Categoria_4ConfiguracionServidor {
            get {
                return ResourceManager.GetString("Categoria_4ConfiguracionServidor", resourceCulture);
            }
        }
        
        public static string Categoria_4CopiasSeguridadBD {
            get {
                return ResourceManager.GetString("Categoria_4CopiasSeguridadBD", resourceCulture);
            }
        }
        
        public static string Categoria_4Seccion_BaseDatos {
            get {
                return ResourceManager.GetString("Categoria_4Seccion_BaseDatos", resourceCulture);
            }
        }
        
        public static string Categoria_4Seccion_Informes {
            get {
                return ResourceManager.GetString("Categoria_4Seccion_Informes", resourceCulture);
            }
        }
        
        public static string Categoria_4Seccion_MigrarCentros {
            get {
                return ResourceManager.GetString("Categoria_4Seccion_MigrarCentros", resourceCulture);
            }
        }
        
        public static string Categoria_4Seccion_ResiPlus {
            get {
                return ResourceManager.GetString("Categoria_4Seccion_ResiPlus", resourceCulture);
            }
        }
        
        public static string Categoria_4Seccion_RHPro {
            get {
                return ResourceManager.GetString("Categoria_4Seccion_RHPro", resourceCulture);
            }
        }
        
        public static string Categoria_4Tareas {
            get {
                return ResourceManager.GetString("Categoria_4Tareas", resourceCulture);
            }
        }
        
        public static string Categoria_4TipoTarificacion {
            get {
                return ResourceManager.GetString("Categoria_4TipoTarificacion", resourceCulture);
            }
        }
        
        public static string Categoria_501Seccion_MigracionDALLAVEL {
            get {
                return ResourceManager.GetString("Categoria_501Seccion_MigracionDALLAVEL", resourceCulture);
            }
        }
        
        public static string Categoria_502Seccion_WebService {
            get {
                return ResourceManager.GetString("Categoria_502Seccion_WebService", resourceCulture);
            }
        }
        
        public static string Categoria_503Seccion_MigracionAperturas {
            get {
                return ResourceManager.GetString("Categoria_503Seccion_MigracionAperturas", resourceCulture);
            }
        }
        
        public static string Categoria_5ControlAccesosSecundario {
            get {
                return ResourceManager.GetString("Categoria_5ControlAccesosSecundario", resourceCulture);
            }
        }
        
        public static string Categoria_5ControlAccesosUCR {
            get {
                return ResourceManager.GetString("Categoria_5ControlAccesosUCR", resourceCulture);
            }
        }
        
        public static string Categoria_5InformacionCentro {
            get {
                return ResourceManager.GetString("Categoria_5InformacionCentro", resourceCulture);
            }
        }
        
        public static string Categoria_5Seccion_Gesterapia {
            get {
                return ResourceManager.GetString("Categoria_5Seccion_Gesterapia", resourceCulture);
            }
        }
        
        public static string Categoria_5Seccion_Lav {
            get {
                return ResourceManager.GetString("Categoria_5Seccion_Lav", resourceCulture);
            }
        }
        
        public static string Categoria_5Seccion_RHPro {
            get {
                return ResourceManager.GetString("Categoria_5Seccion_RHPro", resourceCulture);
            }
        }
        
        public static string Categoria_6ControlAccesosLlamada {
            get {
                return ResourceManager.GetString("Categoria_6ControlAccesosLlamada", resourceCulture);
            }
        }
        
        public static string Categoria_6ControlAccesosLlamada_D {
            get {
                return ResourceManager.GetString("Categoria_6ControlAccesosLlamada_D", resourceCulture);
            }
        }
        
        public static string Categoria_6Seccion_ActiveDirectory {
            get {
                return ResourceManager.GetString("Categoria_6Seccion_ActiveDirectory", resourceCulture);
            }
        }
        
        public static string Categoria_6Seccion_RHPro {
            get {
                return ResourceManager.GetString("Categoria_6Seccion_RHPro", resourceCulture);
            }
        }
        
        public static string Categoria_7ControlAccesosPrincipal {
            get {
                return ResourceManager.GetString("Categoria_7ControlAccesosPrincipal", resourceCulture);
            }
        }
        
        public static string Categoria_7ControlAccesosPrincipal_D {
            get {
                return ResourceManager.GetString("Categoria_7ControlAccesosPrincipal_D", resourceCulture);
            }
        }
        
        public static string Categoria_8ControlAccesosSecundario {
            get {
                return ResourceManager.GetString("Categoria_8ControlAccesosSecundario", resourceCulture);
            }
        }
        
        public static string Categoria_8ControlAcessosSecundario_D {
            get {
                return ResourceManager.GetString("Categoria_8ControlAcessosSecundario_D", resourceCulture);
            }
        }
        
        public static string Categoria_9SalidaIncidencia {
            get {
                return ResourceManager.GetString("Categoria_9SalidaIncidencia", resourceCulture);
            }
        }
        
        public static string Categoria_Alarmas {
            get {
                return ResourceManager.GetString("Categoria_Alarmas", resourceCulture);
            }
        }
        
        public static string Categoria_ALectorEspecial {
            get {
                return ResourceManager.GetString("Categoria_ALectorEspecial", resourceCulture);
            }
        }
        
        public static string Categoria_BotonVerdeTareas {
            get {
                return ResourceManager.GetString("Categoria_BotonVerdeTareas", resourceCulture);
            }
        }
        
        public static string Categoria_CodigoRF {
            get {
                return ResourceManager.GetString("Categoria_CodigoRF", resourceCulture);
            }
        }
        
        public static string Categoria_ConfigDispGenerico {
            get {
                return ResourceManager.GetString("Categoria_ConfigDispGenerico", resourceCulture);
            }
        }
        
        public static string Categoria_Configuracion {
            get {
                return ResourceManager.GetString("Categoria_Configuracion", resourceCulture);
            }
        }
        
        public static string Categoria_Configuracion_Informes {
            get {
                return ResourceManager.GetString("Categoria_Configuracion_Informes", resourceCulture);
            }
        }
        
        public static string Categoria_Configuracion_Notificaciones {
            get {
                return ResourceManager.GetString("Categoria_Configuracion_Notificaciones", resourceCulture);
            }
        }
        
        public static string Categoria_Configuracion_Notificaciones_Accesos {
            get {
                return ResourceManager.GetString("Categoria_Configuracion_Notificaciones_Accesos", resourceCulture);
            }
        }
        
        public static string Categoria_Configuracion_Notificaciones_Automaticas {
            get {
                return ResourceManager.GetString("Categoria_Configuracion_Notificaciones_Automaticas", resourceCulture);
            }
        }
        
        public static string Categoria_ConfiguracionLED {
            get {
                return ResourceManager.GetString("Categoria_ConfiguracionLED", resourceCulture);
            }
        }
        
        public static string Categoria_CSTA {
            get {
                return ResourceManager.GetString("Categoria_CSTA", resourceCulture);
            }
        }
        
        public static string Categoria_DatosAtencion {
            get {
                return ResourceManager.GetString("Categoria_DatosAtencion", resourceCulture);
            }
        }
        
        public static string Categoria_DispositivoBus {
            get {
                return ResourceManager.GetString("Categoria_DispositivoBus", resourceCulture);
            }
        }
        
        public static string Categoria_EnvioInforme {
            get {
                return ResourceManager.GetString("Categoria_EnvioInforme", resourceCulture);
            }
        }
        
        public static string Categoria_Fichero {
            get {
                return ResourceManager.GetString("Categoria_Fichero", resourceCulture);
            }
        }
        
        public static string Categoria_Fichero_D {
            get {
                return ResourceManager.GetString("Categoria_Fichero_D", resourceCulture);
            }
        }
        
        public static string Categoria_Hospital {
            get {
                return ResourceManager.GetString("Categoria_Hospital", resourceCulture);
            }
        }
        
        public static string Categoria_Informacion {
            get {
                return ResourceManager.GetString("Categoria_Informacion", resourceCulture);
            }
        }
        
        public static string Categoria_Notificacion {
            get {
                return ResourceManager.GetString("Categoria_Notificacion", resourceCulture);
            }
        }
        
        public static string Categoria_Numeracion {
            get {
                return ResourceManager.GetString("Categoria_Numeracion", resourceCulture);
            }
        }
        
        public static string Categoria_Periodicidad {
            get {
                return ResourceManager.GetString("Categoria_Periodicidad", resourceCulture);
            }
        }
        
        public static string Categoria_Sigueme {
            get {
                return ResourceManager.GetString("Categoria_Sigueme", resourceCulture);
            }
        }
        
        public static string Categoria_SIP {
            get {
                return ResourceManager.GetString("Categoria_SIP", resourceCulture);
            }
        }
        
        public static string Categoria_Tareas {
            get {
                return ResourceManager.GetString("Categoria_Tareas", resourceCulture);
            }
        }
        
        public static string Categoria_Telefonia {
            get {
                return ResourceManager.GetString("Categoria_Telefonia", resourceCulture);
            }
        }
        
        public static string Categoria_Varios {
            get {
                return ResourceManager.GetString("Categoria_Varios", resourceCulture);
            }
        }
        
        public static string Categoria_XConfiguracionPortero {
            get {
                return ResourceManager.GetString("Categoria_XConfiguracionPortero", resourceCulture);
            }
        }
        
        public static string Categoria_ZAcciones {
            get {
                return ResourceManager.GetString("Categoria_ZAcciones", resourceCulture);
            }
        }
        
        public static string Categoria_zz01ConfiguracionActiva {
            get {
                return ResourceManager.GetString("Categoria_zz01ConfiguracionActiva", resourceCulture);
            }
        }
        
        public static string Categoria_zz02ConfiguracionPrimavera {
            get {
                return ResourceManager.GetString("Categoria_zz02ConfiguracionPrimavera", resourceCulture);
            }
        }
        
        public static string Categoria_zz03ConfiguracionVerano {
            get {
                return ResourceManager.GetString("Categoria_zz03ConfiguracionVerano", resourceCulture);
            }
        }
        
        public static string Categoria_zz04ConfiguracionOtono {
            get {
                return ResourceManager.GetString("Categoria_zz04ConfiguracionOtono", resourceCulture);
            }
        }
        
        public static string Categoria_zz05ConfiguracionInvierno {
            get {
                return ResourceManager.GetString("Categoria_zz05ConfiguracionInvierno", resourceCulture);
            }
        }
        
        public static string Category_XAtencion {
            get {
                return ResourceManager.GetString("Category_XAtencion", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_ActualizarPorteroModificacionDeRecurso {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_ActualizarPorteroModificacionDeRecurso", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_ActualizarPorteroModificacionDeRecurso_D {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_ActualizarPorteroModificacionDeRecurso_D", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_ActualizarPorteroModificacionDeTarjetas {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_ActualizarPorteroModificacionDeTarjetas", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_ActualizarPorteroModificacionDeTarjetas_D {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_ActualizarPorteroModificacionDeTarjetas_D", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_ComprobarNuevosPorteros2NPeriodicamente {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_ComprobarNuevosPorteros2NPeriodicamente", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_ComprobarNuevosPorteros2NPeriodicamente_D {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_ComprobarNuevosPorteros2NPeriodicamente_D", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_ComprobarUsuariosPermitidosAlInicio {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_ComprobarUsuariosPermitidosAlInicio", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_ComprobarUsuariosPermitidosAlInicio_D {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_ComprobarUsuariosPermitidosAlInicio_D", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_ComprobarUsuariosPermitidosPeriodicamente {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_ComprobarUsuariosPermitidosPeriodicamente", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_ComprobarUsuariosPermitidosPeriodicamente_D {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_ComprobarUsuariosPermitidosPeriodicamente_D", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_DescargarEventosDispositivoAlInicio {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_DescargarEventosDispositivoAlInicio", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_DescargarEventosDispositivoAlInicio_D {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_DescargarEventosDispositivoAlInicio_D", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_DescargarEventosDispositivoPeriodicamente {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_DescargarEventosDispositivoPeriodicamente", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_DescargarEventosDispositivoPeriodicamente_D {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_DescargarEventosDispositivoPeriodicamente_D", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_PermitirCertificadosNoFirmados {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_PermitirCertificadosNoFirmados", resourceCulture);
            }
        }
        
        public static string Cfg_Servicio_Porteros2N_PermitirCertificadosNoFirmados_D {
            get {
                return ResourceManager.GetString("Cfg_Servicio_Porteros2N_PermitirCertificadosNoFirmados_D", resourceCulture);
            }
        }

        public static string CfgBusca_Codigo {
            get {
                return ResourceManager.GetString("CfgBusca_Codigo", resourceCulture);
            }
        }
        
        public static string CfgBusca_Codigo_D {
            get {
                return ResourceManager.GetString("CfgBusca_Codigo_D", resourceCulture);
            }
        }
        
        public static string CfgServicioIntegracionMatrix_LocalizarAccesoPIN {
            get {
                return ResourceManager.GetString("CfgServicioIntegracionMatrix_LocalizarAccesoPIN", resourceCulture);
            }
        }
        
        public static string CfgServicioIntegracionMatrix_LocalizarAccesoPIN_D {
            get {
                return ResourceManager.GetString("CfgServicioIntegracionMatrix_LocalizarAccesoPIN_D", resourceCulture);
            }
        }
    }
}
