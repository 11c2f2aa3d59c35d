namespace BellaTix.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta completar la información relacionada con la notificación SMS: {0}..
        /// </summary>
        public static string ConfiguracionRecursoXML_FaltaCompletarLaInformacionRelacionadaConLaNot_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaCompletarLaInformacionRelacionadaConLaNot_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_FaltaIntroducirElModuloCuyaSalidaSeActivaParaH_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaIntroducirElModuloCuyaSalidaSeActivaParaH_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta introducir el número de ciclos de relé que se debe llevar al destino..
        /// </summary>
        public static string ConfiguracionRecursoXML_FaltaIntroducirElNpmeroDeCiclosDeRele {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaIntroducirElNpmeroDeCiclosDeRele", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta introducir el número de ciclos que se realizarán para hacer la llamada a distancia..
        /// </summary>
        public static string ConfiguracionRecursoXML_FaltaIntroducirElNpmeroDeCiclosQueSeRealizaPar_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaIntroducirElNpmeroDeCiclosQueSeRealizaPar_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta introducir el número de segundo que se activa la salida alarma.
        /// </summary>
        public static string ConfiguracionRecursoXML_FaltaIntroducirElNpmeroDeSegundoQueSeActivaLaS_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaIntroducirElNpmeroDeSegundoQueSeActivaLaS_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta introducir el número de segundo que se desactiva la salida luz..
        /// </summary>
        public static string ConfiguracionRecursoXML_FaltaIntroducirElNpmeroDeSegundoQueSeDesactiva_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaIntroducirElNpmeroDeSegundoQueSeDesactiva_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta introducir el tiempo OFF del relé..
        /// </summary>
        public static string ConfiguracionRecursoXML_FaltaIntroducirElTiempoOFFDelRele {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaIntroducirElTiempoOFFDelRele", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta introducir el tiempo ON del relé..
        /// </summary>
        public static string ConfiguracionRecursoXML_FaltaIntroducirElTiempoONDelRele {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaIntroducirElTiempoONDelRele", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta seleccionar la salida a activar para la acción de apertura.
        /// </summary>
        public static string ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaAActivarParaLaAccionDe_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta seleccionar la salida que se activa para habilitar la apertura..
        /// </summary>
        public static string ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaQueSeActivaParaHabilit_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaSeleccionarLaSalidaQueSeActivaParaHabilit_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Falta seleccionar un módulo para la acción de apertura..
        /// </summary>
        public static string ConfiguracionRecursoXML_FaltaSeleccionarUnModuloParaLaAccionDeApertura {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_FaltaSeleccionarUnModuloParaLaAccionDeApertura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Hay que especificar la accion del lector para el control de acceso..
        /// </summary>
        public static string ConfiguracionRecursoXML_HayQueEspecificarLaAccionDelLectorParaElContro_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_HayQueEspecificarLaAccionDelLectorParaElContro_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La acción seleccionada requiere configurar un módulo de destino..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaAccionRequireConfigurarModuloDeDestino {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaAccionRequireConfigurarModuloDeDestino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La acción requiere configurar una salida de destino..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaAccionRequireConfigurarUnaSalidaDeDestino {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaAccionRequireConfigurarUnaSalidaDeDestino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La dirección debe estar entre 0 y 255..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaDireccionDebeEstarEntre0Y255 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaDireccionDebeEstarEntre0Y255", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La dirección IP introducida esta vacía o no tiene forma de dirección IP.
        /// </summary>
        public static string ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La dirección MAC introducida esta vacía o no tiene forma de dirección MAC.
        /// </summary>
        public static string ConfiguracionRecursoXML_LaDireccionMACIntroducidaEstaVaciaONoTieneForm_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaDireccionMACIntroducidaEstaVaciaONoTieneForm_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La dirección MAC o esta vacía o no tiene el formato adecuado..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La duración del pulso debe ser mayor que 0..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaDuracionDelPulsoDebeSerMayorQue0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La duración del pulso no puede ser superior a 25 segundos..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaDuracionDelPulsoNoPuedeSerSuperiorA25Segundo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La longitud del codigo RFID debe ser de 10..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaLongitudDelCodigoRFIDDebeSerDe10 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaLongitudDelCodigoRFIDDebeSerDe10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La longitud del codigo RFID debe ser de 8, 14 o 20..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaLongitudDelCodigoRFIDDebeSerDe81420 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaLongitudDelCodigoRFIDDebeSerDe81420", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La mascara de red no puede estar vacía o no tiene el formaro adecuado..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaMascaraDeRedNoPuedeEstarVaciaONoTieneElForma_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaMascaraDeRedNoPuedeEstarVaciaONoTieneElForma_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La mascara de red o esta vacía o no tiene el formato adecuado..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaMascaraDeRedOEstaVaciaONoTieneElFormatoAdecu_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaMascaraDeRedOEstaVaciaONoTieneElFormatoAdecu_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La posición de la alarma y de la luz no puede ser la misma..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaPosiciónDeLaAlarmaYDeLaLuzNoPuedeSerLaMisma {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaPosiciónDeLaAlarmaYDeLaLuzNoPuedeSerLaMisma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La salida de modulos cableados deben ser 1 o 2..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaSalidaDeModulosCableadosDebenSer1O2 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaSalidaDeModulosCableadosDebenSer1O2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La entradas de modulos cableados deben ir de 1 a 4..
        /// </summary>
        public static string ConfiguracionRecursoXML_LasEntradasDeModulosCableadosDebenIrDe1A4 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LasEntradasDeModulosCableadosDebenIrDe1A4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La entradas de modulos inalambricos deben ir de 1 a 4..
        /// </summary>
        public static string ConfiguracionRecursoXML_LasEntradasDeModulosInalambricosDebenIrDe1A4 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LasEntradasDeModulosInalambricosDebenIrDe1A4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La entradas internas del terminal deben ir de 1 a 6..
        /// </summary>
        public static string ConfiguracionRecursoXML_LasEntradasInternasDelTerminalDebenIrDe1A6 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LasEntradasInternasDelTerminalDebenIrDe1A6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La salidas de modulos inalambricos deben ir de 1 a 6..
        /// </summary>
        public static string ConfiguracionRecursoXML_LasSalidasDeModulosInalambricosDebenIrDe1A6 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LasSalidasDeModulosInalambricosDebenIrDe1A6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Las teclas deben tener asociadas incidencias distintas..
        /// </summary>
        public static string ConfiguracionRecursoXML_LasTeclasDebenTenerAsociadasIncidenciasDistint_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LasTeclasDebenTenerAsociadasIncidenciasDistint_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La temperatura debe estar entre 10 y 50..
        /// </summary>
        public static string ConfiguracionRecursoXML_LaTemperaturaDebeEstarEntre10Y50 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_LaTemperaturaDebeEstarEntre10Y50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No puede dejar el identificador vacio..
        /// </summary>
        public static string ConfiguracionRecursoXML_NoPuedeDejarElIdentificadorVacio {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_NoPuedeDejarElIdentificadorVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No puede dejar la dirección IP vacia..
        /// </summary>
        public static string ConfiguracionRecursoXML_NoPuedeDejarLaDireccionIPVacia {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_NoPuedeDejarLaDireccionIPVacia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No puede dejar la extensión vacia..
        /// </summary>
        public static string ConfiguracionRecursoXML_NoPuedeDejarLaExtensionVacia {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_NoPuedeDejarLaExtensionVacia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se pueden configurar diferentes acciones a la misma tecla del teclado..
        /// </summary>
        public static string ConfiguracionRecursoXML_NoSePuedenConfigurarDiferentesAccionesALaMisma_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_NoSePuedenConfigurarDiferentesAccionesALaMisma_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se ha producido un error al obtener la dirección IP del Servicio..
        /// </summary>
        public static string ConfiguracionRecursoXML_NoSePuedeValidarLaDireccionIPDelRecurso {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_NoSePuedeValidarLaDireccionIPDelRecurso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede validar la dirección IP o la dirección MAC del módulo AS-101. Asegúrese de que los datos introducidos son correctos..
        /// </summary>
        public static string ConfiguracionRecursoXML_NoSePuedeValidarLaDireccionIPOLaDireccionMACDe_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_NoSePuedeValidarLaDireccionIPOLaDireccionMACDe_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se puede validar la posición del bus de este dispositivo en la configuración del servicio..
        /// </summary>
        public static string ConfiguracionRecursoXML_NoSePuedeValidarLaPosicionDelBusDeEsteDisposit_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_NoSePuedeValidarLaPosicionDelBusDeEsteDisposit_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Recursos.
        /// </summary>
        public static string ConfiguracionRecursoXML_Recurso {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_Recurso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena el modo de apertura..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaElModoDeApertura {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaElModoDeApertura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena el punto de acceso de apertura por llamada perdida..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaElPuntoDeAccesoDeAperturaPorLlamadaPerd_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaElPuntoDeAccesoDeAperturaPorLlamadaPerd_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena el tiempo de pulsación..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaElTiempoDePulsacion {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaElTiempoDePulsacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena el tiempo entre aperturas..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaElTiempoEntreAperturas {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaElTiempoEntreAperturas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena el tiempo entre comprobaciones..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaElTiempoEntreComprobaciones {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaElTiempoEntreComprobaciones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena el tiempo máximo de espera para apertura retardada..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaElTiempoMaximoDeEsperaParaAperturaRetar_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaElTiempoMaximoDeEsperaParaAperturaRetar_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena el tiempo mínimo de espera para apertura retardada..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaElTiempoMinimoDeEsperaParaAperturaRetar_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaElTiempoMinimoDeEsperaParaAperturaRetar_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena el tipo de alarma asociado con el recurso..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaElTipoDeAlarmaAsociadoConElRecurso {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaElTipoDeAlarmaAsociadoConElRecurso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena la entrada a la que va conectado el recurso..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaLaEntradaALaQueVaConectadoElRecurso {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaLaEntradaALaQueVaConectadoElRecurso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena la polaridad de la entrada a la que se conecta el recurso..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaLaPolaridadDeLaEntradaALaQueSeConectaEl_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaLaPolaridadDeLaEntradaALaQueSeConectaEl_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena la posición del bus del dispositivo al que se conecta el recurso en el rele del cual depende..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaLaPosicionDelBusDelDispositivoAlQueSeCo_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaLaPosicionDelBusDelDispositivoAlQueSeCo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena la zona asociada con el recurso..
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaLaZonaAsociadaConElRecurso {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaLaZonaAsociadaConElRecurso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Rellena toda la información sobre la salida relacionada con la notificación SMS.
        /// </summary>
        public static string ConfiguracionRecursoXML_RellenaTodaLaInformacionSobreLaSalidaRelaciona_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_RellenaTodaLaInformacionSobreLaSalidaRelaciona_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiene que haber como mínimo 3 segundos de diferencia entre el tiempo OFF y el ON..
        /// </summary>
        public static string ConfiguracionRecursoXML_TieneQueHaberComoMinimo3SegundosDeDiferenciaEn_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_TieneQueHaberComoMinimo3SegundosDeDiferenciaEn_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un dispositivo con la misma dirección IP..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnDispositivoConLaMismaDireccionIP {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnDispositivoConLaMismaDireccionIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un dispositivo con la misma dirección MAC..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnDispositivoConLaMismaDireccionMAC {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnDispositivoConLaMismaDireccionMAC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un recurso bus con la misma configuración..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnRecursoBusConLaMismaConfiguracion {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnRecursoBusConLaMismaConfiguracion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un recurso cableado con la misma configuración..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnRecursoCableadoConLaMismaConfiguracion {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnRecursoCableadoConLaMismaConfiguracion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un recurso con el mismo código..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnRecursoConElMismoCodigo {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnRecursoConElMismoCodigo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un recurso con el mismo código RF..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnRecursoConElMismoCodigoRF {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnRecursoConElMismoCodigoRF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un recurso con el mismo código RFID..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnRecursoConElMismoCodigoRFID {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnRecursoConElMismoCodigoRFID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un recurso con el mismo teléfono..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnRecursoConElMismoTelefono {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnRecursoConElMismoTelefono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un recurso identificador con la misma configuración..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnRecursoIdentificadorConLaMismaConfiguracion {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnRecursoIdentificadorConLaMismaConfiguracion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un tarjetero con esa dirección IP..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnTarjeteroConEsaDireccionIP {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnTarjeteroConEsaDireccionIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un tarjetero con ese identificador..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnTarjeteroConEseIdentificador {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnTarjeteroConEseIdentificador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un terminal MEDIP con esa extensión SIP..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnTerminalMEDIPConEsaExtensionSIP {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnTerminalMEDIPConEsaExtensionSIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Ya existe un terminal MEDIP con ese identificador..
        /// </summary>
        public static string ConfiguracionRecursoXML_YaExisteUnTerminalMEDIPConEseIdentificador {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_YaExisteUnTerminalMEDIPConEseIdentificador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Atender alarmas vía cálculo coherencia.
        /// </summary>
        public static string ConfiguracionServicioIntegracionConsolas_AtenderAlarmas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_AtenderAlarmas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo máximo para atender una alarma cuya incidencia asociada tiene protocolo &quot;Cálculo de Coherencia&quot;..
        /// </summary>
        public static string ConfiguracionServicioIntegracionConsolas_AtenderAlarmas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_AtenderAlarmas_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Codificar alarmas vía cálculo de coherencia.
        /// </summary>
        public static string ConfiguracionServicioIntegracionConsolas_CodificarAlarmas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_CodificarAlarmas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo máximo para codificar una alarma cuya incidencia asociada tiene protocolo &quot;Cálculo de Coherencia&quot;..
        /// </summary>
        public static string ConfiguracionServicioIntegracionConsolas_CodificarAlarmas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_CodificarAlarmas_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo Timeout Servidor.
        /// </summary>
        public static string ConfiguracionServicioIntegracionConsolas_TiempoTimeoutServidor {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_TiempoTimeoutServidor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo de ejecución máxima para el procedimiento TimeoutServidor, en milisegundos..
        /// </summary>
        public static string ConfiguracionServicioIntegracionConsolas_TiempoTimeoutServidor_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_TiempoTimeoutServidor_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo de Cierre Sesión Consola.
        /// </summary>
        public static string ConfiguracionServicioIntegracionConsolas_TiempoTimeoutSesion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_TiempoTimeoutSesion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo (en minutos) tras el cual se cierra la sesión de un usuario en la consola..
        /// </summary>
        public static string ConfiguracionServicioIntegracionConsolas_TiempoTimeoutSesion_D1 {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionConsolas_TiempoTimeoutSesion_D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Minutos entre actualizaciones.
        /// </summary>
        public static string ConfiguracionServicioIntegracionZKTecoProfaceX_MinutosEntreActualizaciones {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionZKTecoProfaceX_MinutosEntreActualizaciones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Número de minutos que separa cada obtención de fichajes de los dispositivos para su procesamiento..
        /// </summary>
        public static string ConfiguracionServicioIntegracionZKTecoProfaceX_MinutosEntreActualizaciones_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionZKTecoProfaceX_MinutosEntreActualizaciones_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Puerto.
        /// </summary>
        public static string ConfiguracionServicioIntegracionZKTecoProfaceX_Puerto {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionZKTecoProfaceX_Puerto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Puerto de la BD MSSQL del proyecto &apos;Protocolo ZKTime ZK3000&quot;.
        /// </summary>
        public static string ConfiguracionServicioIntegracionZKTecoProfaceX_Puerto_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioIntegracionZKTecoProfaceX_Puerto_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Dirección IP.
        /// </summary>
        public static string ConfiguracionServicioNotificacionBuscas_DireccionIP {
            get {
                return ResourceManager.GetString("ConfiguracionServicioNotificacionBuscas_DireccionIP", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioNotificacionBuscas_DireccionIP_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioNotificacionBuscas_DireccionIP_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioNotificacionBuscas_PuertoTCP {
            get {
                return ResourceManager.GetString("ConfiguracionServicioNotificacionBuscas_PuertoTCP", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioNotificacionBuscas_PuertoTCP_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioNotificacionBuscas_PuertoTCP_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Puerto TCP Broadcast.
        /// </summary>
        public static string ConfiguracionServicioPantallaTactil_Puerto {
            get {
                return ResourceManager.GetString("ConfiguracionServicioPantallaTactil_Puerto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Puerto TCP por el que se enviarán las respuestas para las peticiones..
        /// </summary>
        public static string ConfiguracionServicioPantallaTactil_Puerto_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioPantallaTactil_Puerto_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioWatchdog_AtenderAlarmas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioWatchdog_AtenderAlarmas", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioWatchdog_AtenderAlarmas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioWatchdog_AtenderAlarmas_D", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioWatchdog_CodificarAlarmas {
            get {
                return ResourceManager.GetString("ConfiguracionServicioWatchdog_CodificarAlarmas", resourceCulture);
            }
        }
        
        public static string ConfiguracionServicioWatchdog_CodificarAlarmas_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioWatchdog_CodificarAlarmas_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo Timeout Servidor.
        /// </summary>
        public static string ConfiguracionServicioWatchdog_TiempoTimeoutServidor {
            get {
                return ResourceManager.GetString("ConfiguracionServicioWatchdog_TiempoTimeoutServidor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo de ejecución máxima para el procedimiento TimeoutServidor, en milisegundos..
        /// </summary>
        public static string ConfiguracionServicioWatchdog_TiempoTimeoutServidor_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioWatchdog_TiempoTimeoutServidor_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo de Cierre Sesión Consola.
        /// </summary>
        public static string ConfiguracionServicioWatchdog_TiempoTimeoutSesion {
            get {
                return ResourceManager.GetString("ConfiguracionServicioWatchdog_TiempoTimeoutSesion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiempo (en minutos) tras el cual se cierra la sesión de un usuario en la consola..
        /// </summary>
        public static string ConfiguracionServicioWatchdog_TiempoTimeoutSesion_D {
            get {
                return ResourceManager.GetString("ConfiguracionServicioWatchdog_TiempoTimeoutSesion_D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Buscador avanzado de contactos.
        /// </summary>
        public static string Contacto_BuscadorContactos_Descripcion {
            get {
                return ResourceManager.GetString("Contacto_BuscadorContactos_Descripcion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Apellido 1.
        /// </summary>
        public static string ControlDatosPersonales_Apellido1 {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Apellido1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Apellido 2.
        /// </summary>
        public static string ControlDatosPersonales_Apellido2 {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Apellido2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Datos Personales.
        /// </summary>
        public static string ControlDatosPersonales_DatosPersonales {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_DatosPersonales", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Dirección.
        /// </summary>
        public static string ControlDatosPersonales_Direccion {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Direccion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Documento.
        /// </summary>
        public static string ControlDatosPersonales_Documento {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Documento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Documento de identidad del propietario..
        /// </summary>
        public static string ControlDatosPersonales_Documento_Desc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Documento_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El PIN debe estar vacio o tener una longitud de 4 dígitos.
        /// </summary>
        public static string ControlDatosPersonales_ElPINDebeEstarVacioOTenerUnaLongitudDe4Digitos {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_ElPINDebeEstarVacioOTenerUnaLongitudDe4Digitos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El PIN no puede eliminarse para personas que tienen que usar algún recurso para identificarse..
        /// </summary>
        public static string ControlDatosPersonales_ElPINNoPuedeEliminarseParaPersonasQueTienenQue_Etc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_ElPINNoPuedeEliminarseParaPersonasQueTienenQue_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El teléfono tiene que estar formado unicamente por dígitos..
        /// </summary>
        public static string ControlDatosPersonales_ElTelefonoTieneQueEstarFormadoUnicamentePorDig_Etc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_ElTelefonoTieneQueEstarFormadoUnicamentePorDig_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El teléfono ya esta siendo usado por el usuario.
        /// </summary>
        public static string ControlDatosPersonales_ElTelefonoYaEstaSiendoUsadoPorElUsuario {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_ElTelefonoYaEstaSiendoUsadoPorElUsuario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El teléfono ya esta siendo usado por otro usuario.
        /// </summary>
        public static string ControlDatosPersonales_ElTelefonoYaEstaSiendoUsadoPorOtroUsuario {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_ElTelefonoYaEstaSiendoUsadoPorOtroUsuario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Email.
        /// </summary>
        public static string ControlDatosPersonales_Email {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Dirección de correo electrónico del propietario..
        /// </summary>
        public static string ControlDatosPersonales_Email_Desc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Email_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tiene que seleccionar el tipo de documento del propietario.
        /// </summary>
        public static string ControlDatosPersonales_ErrorTipoDocumentoVacio {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_ErrorTipoDocumentoVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El NIF/NIE/DNI tiene que rellenarlo obligatoriamente.
        /// </summary>
        public static string ControlDatosPersonales_ErrorValidacionNIF {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_ErrorValidacionNIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Este teléfono se esta utilizando para realizar accesos por lo que no se puede modificar..
        /// </summary>
        public static string ControlDatosPersonales_EsteTelefonoSeEstaUtilizandoParaRealizarAcceso_Etc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_EsteTelefonoSeEstaUtilizandoParaRealizarAcceso_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Este teléfono ya esta siendo utilizado para accesos por otra persona, y no se puede asignar a varias personas..
        /// </summary>
        public static string ControlDatosPersonales_EsteTelefonoYaEstaSiendoUtilizadoParaAccesosPo_Etc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_EsteTelefonoYaEstaSiendoUtilizadoParaAccesosPo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Fecha de Nacimiento.
        /// </summary>
        public static string ControlDatosPersonales_FechaNacimiento {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_FechaNacimiento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Fecha de nacimiento del propietario..
        /// </summary>
        public static string ControlDatosPersonales_FechaNacimiento_Desc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_FechaNacimiento_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a N.º Seguridad Social.
        /// </summary>
        public static string ControlDatosPersonales_NSS {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_NSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Número de seguridad social del propietario..
        /// </summary>
        public static string ControlDatosPersonales_NSS_Desc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_NSS_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Observaciones.
        /// </summary>
        public static string ControlDatosPersonales_Observaciones {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Observaciones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Información adicional sobre el propietario..
        /// </summary>
        public static string ControlDatosPersonales_Observaciones_Desc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Observaciones_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Teléfono.
        /// </summary>
        public static string ControlDatosPersonales_Telefono {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Telefono", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Teléfono de contacto del propietario..
        /// </summary>
        public static string ControlDatosPersonales_Telefono_Desc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Telefono_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Teléfono/Extensión adicional.
        /// </summary>
        public static string ControlDatosPersonales_TelefonoAdicional {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_TelefonoAdicional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Teléfono adicional (residencial) del propietario..
        /// </summary>
        public static string ControlDatosPersonales_TelefonoAdicional_Desc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_TelefonoAdicional_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Teléfono personal.
        /// </summary>
        public static string ControlDatosPersonales_TelefonoMovil {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_TelefonoMovil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Teléfono móvil personal del propietario..
        /// </summary>
        public static string ControlDatosPersonales_TelefonoMovil_Desc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_TelefonoMovil_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Teléfono móvil empresa.
        /// </summary>
        public static string ControlDatosPersonales_TelefonoTrabajo {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_TelefonoTrabajo", resourceCulture);
            }
        }
    }
}
