namespace BellaTix.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to No se puede localizar el terminal en las líneas Padre..
        /// </summary>
        public static string Recursos_ErrorTerminalEnPadres {
            get {
                return ResourceManager.GetString("Recursos_ErrorTerminalEnPadres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se puede borrar/regenerar un terminal que ya se ha comunicado con el sistema..
        /// </summary>
        public static string Recursos_ErrorTerminalesEnHijas {
            get {
                return ResourceManager.GetString("Recursos_ErrorTerminalesEnHijas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Existen varios dispositivos RoamAlert con el mismo código CIU.
        ///(Puerto Serie: {0} - Código CIU: {1}){2}
        ///El servicio de integración RoamAlert debe estar parado porque es necesario efectuar cambios en la configuración..
        /// </summary>
        public static string Recursos_ExistenVariosDispositivosRoamAlertConElMismoCo_Etc {
            get {
                return ResourceManager.GetString("Recursos_ExistenVariosDispositivosRoamAlertConElMismoCo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La aplicacion está en modo de desarrollo, por lo tanto se mostrará la información técnica asociada a los errores..
        /// </summary>
        public static string Recursos_LaAplicacionEstaEnModoDeDesarrolloPorLoTantoSe_Etc {
            get {
                return ResourceManager.GetString("Recursos_LaAplicacionEstaEnModoDeDesarrolloPorLoTantoSe_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error al asignar el Tag a la persona, la persona ya tiene un Tag asignado.
        /// </summary>
        public static string Recursos_LaPersonaYaTieneTagAsignado {
            get {
                return ResourceManager.GetString("Recursos_LaPersonaYaTieneTagAsignado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recurso asignado correctamente.
        /// </summary>
        public static string Recursos_RecursoAsignadoMismaPersona {
            get {
                return ResourceManager.GetString("Recursos_RecursoAsignadoMismaPersona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AlertCare AppServer.
        /// </summary>
        public static string Recursos_Titulo {
            get {
                return ResourceManager.GetString("Recursos_Titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un lector de huella con la misma dirección IP.
        /// </summary>
        public static string Recursos_YaExisteUnLectorDeHuellaConLaMismaDireccionIP {
            get {
                return ResourceManager.GetString("Recursos_YaExisteUnLectorDeHuellaConLaMismaDireccionIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe el recurso dado de alta en el sistema con este mismo código RF..
        /// </summary>
        public static string Recursos_YaExisteUnRecursoConEseCodigoRF {
            get {
                return ResourceManager.GetString("Recursos_YaExisteUnRecursoConEseCodigoRF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un terminal instalado con el mismo identificador de dispositivo..
        /// </summary>
        public static string Recursos_YaExisteUnTerminalInstaladoConElMismoCIU {
            get {
                return ResourceManager.GetString("Recursos_YaExisteUnTerminalInstaladoConElMismoCIU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un terminal instalado con el mismo numero de telefono..
        /// </summary>
        public static string Recursos_YaExisteUnTerminalInstaladoConElMismoNpmeroDeTelefono {
            get {
                return ResourceManager.GetString("Recursos_YaExisteUnTerminalInstaladoConElMismoNpmeroDeTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No hay ningún dispositivo Android seleccionado..
        /// </summary>
        public static string Reglas_NoHayDispositivoAndroidSeleccionado {
            get {
                return ResourceManager.GetString("Reglas_NoHayDispositivoAndroidSeleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rellene el texto completo descriptivo de la alarma de aseo.
        /// </summary>
        public static string RellenaElTextoCompletoDescriptivoDeLaAlarmaDeAseo {
            get {
                return ResourceManager.GetString("RellenaElTextoCompletoDescriptivoDeLaAlarmaDeAseo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rellene el texto completo descriptivo de la alarma..
        /// </summary>
        public static string RellenaElTextoCompletoDescriptivoDeLaAlarmaNormal {
            get {
                return ResourceManager.GetString("RellenaElTextoCompletoDescriptivoDeLaAlarmaNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rellene el texto corto descriptivo de la alarma..
        /// </summary>
        public static string RellenaElTextoCortoDescriptivoDeLaAlarmaNormal {
            get {
                return ResourceManager.GetString("RellenaElTextoCortoDescriptivoDeLaAlarmaNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rellene el texto de longitud media.
        /// </summary>
        public static string RellenaElTextoDeLongitudMediaDescriptivoDeLaAlarmaDeAseo {
            get {
                return ResourceManager.GetString("RellenaElTextoDeLongitudMediaDescriptivoDeLaAlarmaDeAseo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rellene el texto de longitud media descriptivo de la alarma..
        /// </summary>
        public static string RellenaElTextoDeLongitudMediaDescriptivoDeLaAlarmaNormal {
            get {
                return ResourceManager.GetString("RellenaElTextoDeLongitudMediaDescriptivoDeLaAlarmaNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Reloj {
            get {
                object obj = ResourceManager.GetObject("Reloj", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Reloj2 {
            get {
                object obj = ResourceManager.GetObject("Reloj2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Reloj3 {
            get {
                object obj = ResourceManager.GetObject("Reloj3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saldo.
        /// </summary>
        public static string Saldo {
            get {
                return ResourceManager.GetString("Saldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Seccion_ActividadesAlarmas {
            get {
                object obj = ResourceManager.GetObject("Seccion_ActividadesAlarmas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Seccion_Facturacion {
            get {
                object obj = ResourceManager.GetObject("Seccion_Facturacion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Seccion_GestionResidencial {
            get {
                object obj = ResourceManager.GetObject("Seccion_GestionResidencial", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Seccion_MantenimientoBD {
            get {
                object obj = ResourceManager.GetObject("Seccion_MantenimientoBD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SedePresencia {
            get {
                object obj = ResourceManager.GetObject("SedePresencia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Semana.
        /// </summary>
        public static string Semana {
            get {
                return ResourceManager.GetString("Semana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_AlarmasAndroid {
            get {
                object obj = ResourceManager.GetObject("Servicio_AlarmasAndroid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_AlarmasAsistencialesFenbenia {
            get {
                object obj = ResourceManager.GetObject("Servicio_AlarmasAsistencialesFenbenia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_AntenasUHF {
            get {
                object obj = ResourceManager.GetObject("Servicio_AntenasUHF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_BaseActividades {
            get {
                object obj = ResourceManager.GetObject("Servicio_BaseActividades", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_Buscapersonas {
            get {
                object obj = ResourceManager.GetObject("Servicio_Buscapersonas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_ComunicacionGSM {
            get {
                object obj = ResourceManager.GetObject("Servicio_ComunicacionGSM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_ConfiguracionTerminalesIP {
            get {
                object obj = ResourceManager.GetObject("Servicio_ConfiguracionTerminalesIP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_ControlAccesosFenbenia {
            get {
                object obj = ResourceManager.GetObject("Servicio_ControlAccesosFenbenia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_ControlClientes {
            get {
                object obj = ResourceManager.GetObject("Servicio_ControlClientes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionAckermann {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionAckermann", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionASCOMM {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionASCOMM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionConnectia {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionConnectia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionConsola {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionConsola", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionIntercall {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionIntercall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionNX0390 {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionNX0390", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionNX0418 {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionNX0418", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionNX1071 {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionNX1071", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionProfaceX {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionProfaceX", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionTecatel {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionTecatel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionDallavel {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionDallavel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntegracionTronic {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntegracionTronic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_IntergracionMatrix {
            get {
                object obj = ResourceManager.GetObject("Servicio_IntergracionMatrix", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_Kimaldi {
            get {
                object obj = ResourceManager.GetObject("Servicio_Kimaldi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_Lavanderias {
            get {
                object obj = ResourceManager.GetObject("Servicio_Lavanderias", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_Migracion {
            get {
                object obj = ResourceManager.GetObject("Servicio_Migracion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_NotificacionInformes {
            get {
                object obj = ResourceManager.GetObject("Servicio_NotificacionInformes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_PantallaTactil {
            get {
                object obj = ResourceManager.GetObject("Servicio_PantallaTactil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_Porteros2N {
            get {
                object obj = ResourceManager.GetObject("Servicio_Porteros2N", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_RoamAlert {
            get {
                object obj = ResourceManager.GetObject("Servicio_RoamAlert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_Rotulos {
            get {
                object obj = ResourceManager.GetObject("Servicio_Rotulos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_SincronizacionHoraria {
            get {
                object obj = ResourceManager.GetObject("Servicio_SincronizacionHoraria", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_SincronizadorSPEC {
            get {
                object obj = ResourceManager.GetObject("Servicio_SincronizadorSPEC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_TarificacionLlamadas {
            get {
                object obj = ResourceManager.GetObject("Servicio_TarificacionLlamadas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_Telefonia {
            get {
                object obj = ResourceManager.GetObject("Servicio_Telefonia", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Servicio_VozYSonido {
            get {
                object obj = ResourceManager.GetObject("Servicio_VozYSonido", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviar alarma a Consola Enfermeras.
        /// </summary>
        public static string ServicioAlarmas_AccionConsolaEnfermera {
            get {
                return ResourceManager.GetString("ServicioAlarmas_AccionConsolaEnfermera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviar alarma a Consola de vigilancia activa.
        /// </summary>
        public static string ServicioAlarmas_AccionConsolaNX0720 {
            get {
                return ResourceManager.GetString("ServicioAlarmas_AccionConsolaNX0720", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviar alarma a dispositivo Android.
        /// </summary>
        public static string ServicioAlarmas_AccionDispositivoAndroid {
            get {
                return ResourceManager.GetString("ServicioAlarmas_AccionDispositivoAndroid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consola Principal.
        /// </summary>
        public static string ServicioAlarmas_ConsolaPrincipal {
            get {
                return ResourceManager.GetString("ServicioAlarmas_ConsolaPrincipal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Consola de Reserva.
        /// </summary>
        public static string ServicioAlarmas_ConsolaReserva {
            get {
                return ResourceManager.GetString("ServicioAlarmas_ConsolaReserva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sin tipo seleccionado.
        /// </summary>
        public static string ServicioAlarmas_ConsolaSinTipoSeleccionado {
            get {
                return ResourceManager.GetString("ServicioAlarmas_ConsolaSinTipoSeleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debe configurar al menos una dirección de email válida..
        /// </summary>
        public static string ServicioAlarmas_DebeConfigurarAlMenosUnaDireccionDeEmailValida {
            get {
                return ResourceManager.GetString("ServicioAlarmas_DebeConfigurarAlMenosUnaDireccionDeEmailValida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debe existir al menos un telefono configurado..
        /// </summary>
        public static string ServicioAlarmas_DebeExistirAlMenosUnTelefonoConfigurado {
            get {
                return ResourceManager.GetString("ServicioAlarmas_DebeExistirAlMenosUnTelefonoConfigurado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El número máximo de acciones permitido es 20..
        /// </summary>
        public static string ServicioAlarmas_ElNpmeroMaximoDeAccionesPermitidoEs {
            get {
                return ResourceManager.GetString("ServicioAlarmas_ElNpmeroMaximoDeAccionesPermitidoEs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monitores de Alarmas.
        /// </summary>
        public static string ServicioAlarmas_EnviarALosMonitoresDeAlarmas {
            get {
                return ResourceManager.GetString("ServicioAlarmas_EnviarALosMonitoresDeAlarmas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rótulos.
        /// </summary>
        public static string ServicioAlarmas_EnviarARotulos {
            get {
                return ResourceManager.GetString("ServicioAlarmas_EnviarARotulos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-Mails.
        /// </summary>
        public static string ServicioAlarmas_EnviarEMails {
            get {
                return ResourceManager.GetString("ServicioAlarmas_EnviarEMails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS.
        /// </summary>
        public static string ServicioAlarmas_EnviarMensajesSMS {
            get {
                return ResourceManager.GetString("ServicioAlarmas_EnviarMensajesSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error en la configuración de la acción.
        /// </summary>
        public static string ServicioAlarmas_ErrorEnLaConfiguracionDeLaAccion {
            get {
                return ResourceManager.GetString("ServicioAlarmas_ErrorEnLaConfiguracionDeLaAccion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Teléfonos.
        /// </summary>
        public static string ServicioAlarmas_LlamarATelefonos {
            get {
                return ResourceManager.GetString("ServicioAlarmas_LlamarATelefonos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No hay ninguna consola seleccionada en la regla..
        /// </summary>
        public static string ServicioAlarmas_NoHayConsolasSeleccionadasEnRegla {
            get {
                return ResourceManager.GetString("ServicioAlarmas_NoHayConsolasSeleccionadasEnRegla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No hay ningún teléfono configurado.
        /// </summary>
        public static string ServicioAlarmas_NoHayTelefonosConfigurados {
            get {
                return ResourceManager.GetString("ServicioAlarmas_NoHayTelefonosConfigurados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No puede dejar el campo de email vacío..
        /// </summary>
        public static string ServicioAlarmas_NoPuedeDejarElCampoEmailVacio {
            get {
                return ResourceManager.GetString("ServicioAlarmas_NoPuedeDejarElCampoEmailVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No puede dejar el campo teléfono vacío.
        /// </summary>
        public static string ServicioAlarmas_NoPuedeDejarElTelefonoVacio {
            get {
                return ResourceManager.GetString("ServicioAlarmas_NoPuedeDejarElTelefonoVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se han seleccionado emails..
        /// </summary>
        public static string ServicioAlarmas_NoSeHanSeleccionadoEmails {
            get {
                return ResourceManager.GetString("ServicioAlarmas_NoSeHanSeleccionadoEmails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha seleccionado ningún PC Cliente..
        /// </summary>
        public static string ServicioAlarmas_NoSeHaSeleccionadoNingpnPcCliente {
            get {
                return ResourceManager.GetString("ServicioAlarmas_NoSeHaSeleccionadoNingpnPcCliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha seleccionado ningún rótulo.
        /// </summary>
        public static string ServicioAlarmas_NoSeHaSeleccionadoNingpnRotulo {
            get {
                return ResourceManager.GetString("ServicioAlarmas_NoSeHaSeleccionadoNingpnRotulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrasar el procesamento de la acciones.
        /// </summary>
        public static string ServicioAlarmas_RetrasoAcciones {
            get {
                return ResourceManager.GetString("ServicioAlarmas_RetrasoAcciones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retrasar procesamiento durante {0} segundos (Recomendado para sistemas multi alarma).
        /// </summary>
        public static string ServicioAlarmas_RetrasoAccionesSegundos {
            get {
                return ResourceManager.GetString("ServicioAlarmas_RetrasoAccionesSegundos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to                    El digito &apos;0&apos; inicial forma parte del numero 0034, no corresponde a un máscara.                    Si desea utilizar la opción &apos;+&apos; para el sistema E-164, recuerde que el servidor debe ser configurado &apos;ITU&apos;.                    Si desea consultar, póngase en contacto con la persona encargada de la instalación del sistema..
        /// </summary>
        public static string ServicioAlarmas_TelefonoIncorrecto {
            get {
                return ResourceManager.GetString("ServicioAlarmas_TelefonoIncorrecto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El tiempo de actualización no puede ser menor de 15 segundos..
        /// </summary>
        public static string ServicioControlAccesosFenbenia_ElTiempoDeActualizacionNoPuedeSerMenorDe15Segu_Etc {
            get {
                return ResourceManager.GetString("ServicioControlAccesosFenbenia_ElTiempoDeActualizacionNoPuedeSerMenorDe15Segu_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El puerto no puede estar vacío..
        /// </summary>
        public static string ServicioEnvioSMS_ElPuertoNoPuedeEstarVacio {
            get {
                return ResourceManager.GetString("ServicioEnvioSMS_ElPuertoNoPuedeEstarVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El tiempo de actualización no puede ser inferior a 60 segundos..
        /// </summary>
        public static string ServicioIntegracionKimaldi_ElTiempoDeActualizacionNoPuedeSerInferiorA60Se_Etc {
            get {
                return ResourceManager.GetString("ServicioIntegracionKimaldi_ElTiempoDeActualizacionNoPuedeSerInferiorA60Se_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El tiempo de de deteccción de nuevos dispositios no puede ser inferior a 120 segundos..
        /// </summary>
        public static string ServicioIntegracionKimaldi_ElTiempoDeDeDeteccionDeNuevosDispositiosNoPued_Etc {
            get {
                return ResourceManager.GetString("ServicioIntegracionKimaldi_ElTiempoDeDeDeteccionDeNuevosDispositiosNoPued_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El tiempo de descarga no puede ser inferior a 10 segundos..
        /// </summary>
        public static string ServicioIntegracionKimaldi_ElTiempoDeDescargaNoPuedeSerInferiorA10Segundo_Etc {
            get {
                return ResourceManager.GetString("ServicioIntegracionKimaldi_ElTiempoDeDescargaNoPuedeSerInferiorA10Segundo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El tiempo mínimo de puesta en hora son 24 horas..
        /// </summary>
        public static string ServicioIntegracionKimaldi_ElTiempoMinimoDePuestaEnHoraSon24Horas {
            get {
                return ResourceManager.GetString("ServicioIntegracionKimaldi_ElTiempoMinimoDePuestaEnHoraSon24Horas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sufijo del UID.
        /// </summary>
        public static string ServicioIntegracionKimaldi_LongitudSufijo {
            get {
                return ResourceManager.GetString("ServicioIntegracionKimaldi_LongitudSufijo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El Tiempo de actualización debe ser mayor a 5 segundos..
        /// </summary>
        public static string ServicioIntegracionRoamAlert_ElTiempoDeActualizacionDebeSerMayorDe5Segundos {
            get {
                return ResourceManager.GetString("ServicioIntegracionRoamAlert_ElTiempoDeActualizacionDebeSerMayorDe5Segundos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La zona no puede estar vacía.
        /// </summary>
        public static string ServicioIntegracionRoamAlert_LaZonaNoPuedeEstarVacia {
            get {
                return ResourceManager.GetString("ServicioIntegracionRoamAlert_LaZonaNoPuedeEstarVacia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Puertos.
        /// </summary>
        public static string ServicioIntegracionRoamAlert_Puertos {
            get {
                return ResourceManager.GetString("ServicioIntegracionRoamAlert_Puertos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Puertos séries donde se encuentran conectados los buses RoamAlert.
        /// </summary>
        public static string ServicioIntegracionRoamAlert_PuertosSerieDondeSeEncuentranConectadosLosBuse_Etc {
            get {
                return ResourceManager.GetString("ServicioIntegracionRoamAlert_PuertosSerieDondeSeEncuentranConectadosLosBuse_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repetir alarma cada.
        /// </summary>
        public static string ServicioIntegracionRoamAlert_RepetirAlarmaCadaXSegundos {
            get {
                return ResourceManager.GetString("ServicioIntegracionRoamAlert_RepetirAlarmaCadaXSegundos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segundos.
        /// </summary>
        public static string ServicioIntegracionRoamAlert_RepetirAlarmaCadaXSegundos_D {
            get {
                return ResourceManager.GetString("ServicioIntegracionRoamAlert_RepetirAlarmaCadaXSegundos_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El intervalo de sincronización debe ser mayor que 10 segundos..
        /// </summary>
        public static string ServicioIntegracionSPEC_ElIntervaloDeSincronizacionDebeSerMayorQue10Se_Etc {
            get {
                return ResourceManager.GetString("ServicioIntegracionSPEC_ElIntervaloDeSincronizacionDebeSerMayorQue10Se_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comprobar conexión con la BD.
        /// </summary>
        public static string ServicioMigracion_ComprobarConexionConBD {
            get {
                return ResourceManager.GetString("ServicioMigracion_ComprobarConexionConBD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comprobar conexión con ResiPlusWS.
        /// </summary>
        public static string ServicioMigracion_ComprobarConexionConElWebService {
            get {
                return ResourceManager.GetString("ServicioMigracion_ComprobarConexionConElWebService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El campo base de datos debe tener valor..
        /// </summary>
        public static string ServicioMigracion_ElCampoBaseDeDatosDebeTenerValor {
            get {
                return ResourceManager.GetString("ServicioMigracion_ElCampoBaseDeDatosDebeTenerValor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El campo servidor de base de datos debe tener valor..
        /// </summary>
        public static string ServicioMigracion_ElCampoServidorDeBaseDeDatosDebeTenerValor {
            get {
                return ResourceManager.GetString("ServicioMigracion_ElCampoServidorDeBaseDeDatosDebeTenerValor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El campo usuario de base de datos debe tener valor..
        /// </summary>
        public static string ServicioMigracion_ElCampoUsuarioDeBaseDeDatosDebeTenerValor {
            get {
                return ResourceManager.GetString("ServicioMigracion_ElCampoUsuarioDeBaseDeDatosDebeTenerValor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El &quot;Dominio&quot; no puede ser vacio..
        /// </summary>
        public static string ServicioMigracion_ElDominioNoPuedeSerVacio {
            get {
                return ResourceManager.GetString("ServicioMigracion_ElDominioNoPuedeSerVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El nombre de la base de datos no puede estar vacio..
        /// </summary>
        public static string ServicioMigracion_ElNombreDeLaBaseDeDatosNoPuedeEstarVacio {
            get {
                return ResourceManager.GetString("ServicioMigracion_ElNombreDeLaBaseDeDatosNoPuedeEstarVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El nombre del servidor de base de datos no puede estar vacio..
        /// </summary>
        public static string ServicioMigracion_ElNombreDelServidorDeBaseDeDatosNoPuedeEstarVa_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_ElNombreDelServidorDeBaseDeDatosNoPuedeEstarVa_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El nombre del usuario de la base de datos no puede estar vacio..
        /// </summary>
        public static string ServicioMigracion_ElNombreDeUsuarioDeLaBaseDeDatosNoPuedeEstarVa_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_ElNombreDeUsuarioDeLaBaseDeDatosNoPuedeEstarVa_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El tiempo mínimo entre dos migraciones consecutivas es de 1 minuto y como máximo 60 minutos..
        /// </summary>
        public static string ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_ElTiempoMinimoEntreDosMigracionesConsecutivasE_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error conectando a la base de datos, revise los parametros de configuración..
        /// </summary>
        public static string ServicioMigracion_ErrorConectandoALaBaseDeDatosReviseLosParametr_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_ErrorConectandoALaBaseDeDatosReviseLosParametr_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error creando la cadena de conexión a la base de datos de migración, revise los parametros de configuración..
        /// </summary>
        public static string ServicioMigracion_ErrorCreandoLaCadenaDeConexionALaBaseDeDatosDe_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_ErrorCreandoLaCadenaDeConexionALaBaseDeDatosDe_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error desconectando al servicio web, revise los parametros de configuración..
        /// </summary>
        public static string ServicioMigracion_ErrorDesconectandoAlServicioWebLosParametr_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_ErrorDesconectandoAlServicioWebLosParametr_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selecciona el estado &quot;Apertura&quot;..
        /// </summary>
        public static string ServicioMigracion_EstadoNoSeleccionadoApertura {
            get {
                return ResourceManager.GetString("ServicioMigracion_EstadoNoSeleccionadoApertura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hay que introducir al menos una ruta de Active Directory..
        /// </summary>
        public static string ServicioMigracion_HayQueIntroducirAlMenosUnaRutaDeActiveDirector_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_HayQueIntroducirAlMenosUnaRutaDeActiveDirector_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hay que rellenar el campo Empresa para poder migrar la información de Active Directory..
        /// </summary>
        public static string ServicioMigracion_HayQueRellenarElCampoEmpresaParaPoderMigrarLaI_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_HayQueRellenarElCampoEmpresaParaPoderMigrarLaI_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hay que rellenar la dirección del WebService de Gestersoft..
        /// </summary>
        public static string ServicioMigracion_HayQueRellenarLaDireccionDelWebServiceDeGester_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_HayQueRellenarLaDireccionDelWebServiceDeGester_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hay que seleccionar una zona cama..
        /// </summary>
        public static string ServicioMigracion_HayQueSeleccionarUnaZonaCama {
            get {
                return ResourceManager.GetString("ServicioMigracion_HayQueSeleccionarUnaZonaCama", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hay que seleccionar una zona habitación..
        /// </summary>
        public static string ServicioMigracion_HayQueSeleccionarUnaZonaHabitacion {
            get {
                return ResourceManager.GetString("ServicioMigracion_HayQueSeleccionarUnaZonaHabitacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La base de datos seleccionada no contiene información valida..
        /// </summary>
        public static string ServicioMigracion_LaBaseDeDatosSeleccionadaNoContieneInformacion_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_LaBaseDeDatosSeleccionadaNoContieneInformacion_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La base de datos seleccionada no contiene información valida. Revise que la base de datos contenga información referente a la tabla &apos;Empresas&apos;..
        /// </summary>
        public static string ServicioMigracion_LaBaseDeDatosSeleccionadaNoContieneInformacion0_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_LaBaseDeDatosSeleccionadaNoContieneInformacion0_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La conexión con la base de datos es correcta..
        /// </summary>
        public static string ServicioMigracion_LaConexionConLaBaseDeDatosEsCorrecta {
            get {
                return ResourceManager.GetString("ServicioMigracion_LaConexionConLaBaseDeDatosEsCorrecta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La hora de migración debe estar comprendida entre las 0:00 horas y las 24:00 horas..
        /// </summary>
        public static string ServicioMigracion_LaHoraDeMigracionDebeEstarComprendidaEntreLas0_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_LaHoraDeMigracionDebeEstarComprendidaEntreLas0_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La lista de centros a migrar no puede estar vacía..
        /// </summary>
        public static string ServicioMigracion_LaListaDeCentrosAMigrarNoPuedeEstarVacia {
            get {
                return ResourceManager.GetString("ServicioMigracion_LaListaDeCentrosAMigrarNoPuedeEstarVacia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La ruta introducida no se ha encontrado en Active Directory..
        /// </summary>
        public static string ServicioMigracion_LaRutaIntroducidaNoSeHaEncontradoEnActiveDirec_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_LaRutaIntroducidaNoSeHaEncontradoEnActiveDirec_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Las sedes de Central Madrid o Barcelona no pueden estar migradas..
        /// </summary>
        public static string ServicioMigracion_LasSedesDeCentralMadridOBarcelonaNoPuedenEstar_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_LasSedesDeCentralMadridOBarcelonaNoPuedenEstar_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Origen de datos para ResiPlusWS.
        /// </summary>
        public static string ServicioMigracion_OrigenDeDatosParaResiPlusWS {
            get {
                return ResourceManager.GetString("ServicioMigracion_OrigenDeDatosParaResiPlusWS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulse aquí para comprobar la conexión con el WebService..
        /// </summary>
        public static string ServicioMigracion_PulseAquiParaComprobarLaConexionConElWebServic_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_PulseAquiParaComprobarLaConexionConElWebServic_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulse aquí para validar la conexión.
        /// </summary>
        public static string ServicioMigracion_PulseAquiParaValidarLaConexion {
            get {
                return ResourceManager.GetString("ServicioMigracion_PulseAquiParaValidarLaConexion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulse en el botón para comprobar si la dirección del webservice es correcta.
        ///
        ///Puede comprobarlo también si introduce la misma dirección en un navegador..
        /// </summary>
        public static string ServicioMigracion_PulseEnElBotonParaComprobarSiLaDireccionDelWeb_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_PulseEnElBotonParaComprobarSiLaDireccionDelWeb_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pulse en el botón para comprobar si la información de configuración de la base de datos de Gestersoft es correcta..
        /// </summary>
        public static string ServicioMigracion_PulseEnElBotonParaComprobarSiLaInformacionDeCo_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_PulseEnElBotonParaComprobarSiLaInformacionDeCo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Los rangos deben estar entre 3 y 1600 segundos..
        /// </summary>
        public static string ServicioMigracion_RangoSegundosAperturas {
            get {
                return ResourceManager.GetString("ServicioMigracion_RangoSegundosAperturas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha producido un error. Revise los parámetros de configuración para la conexión con la base de datos..
        /// </summary>
        public static string ServicioMigracion_SeHaProducidoUnError {
            get {
                return ResourceManager.GetString("ServicioMigracion_SeHaProducidoUnError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccione el origen de datos para ResiPlusWS..
        /// </summary>
        public static string ServicioMigracion_SeleccioneElOrigenDeDatosParaResiPlusWS_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_SeleccioneElOrigenDeDatosParaResiPlusWS_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Si se desea migrar los centros como nuevas sedes de Presencia, marque la opción en el apartado &apos;Datos Base de Datos&apos;. De lo contrario los centros sólo estarán migrados como centro..
        /// </summary>
        public static string ServicioMigracion_SiSeDeseaMigrarLosCentrosComoNuevasSedesDePres_Etc {
            get {
                return ResourceManager.GetString("ServicioMigracion_SiSeDeseaMigrarLosCentrosComoNuevasSedesDePres_Etc", resourceCulture);
            }
        }
    }
}
