namespace BellaTix.Properties {
    public partial class Resources {
        
        public static string ServicioMigracion_VigenciaAperturaNoSeleccionada {
            get {
                return ResourceManager.GetString("ServicioMigracion_VigenciaAperturaNoSeleccionada", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_AlarmasAtendidasPorElSistema {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_AlarmasAtendidasPorElSistema", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_AlarmasCodificadasPorElSistema {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_AlarmasCodificadasPorElSistema", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_AlarmasFinalizadas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_AlarmasFinalizadas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_AlarmasGeneradas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_AlarmasGeneradas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_AlarmasPorCliente {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_AlarmasPorCliente", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_AlarmasSinFinalizar {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_AlarmasSinFinalizar", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_GestionDeAlarmas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_GestionDeAlarmas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_GestionDePlazas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_GestionDePlazas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_GestionDeTareas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_GestionDeTareas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_IndicaElNpmeroDeAlarmasQueHanSidoAtendidasPorE_Etc {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_IndicaElNpmeroDeAlarmasQueHanSidoAtendidasPorE_Etc", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_IndicaElNpmeroDeAlarmasQueHanSidoCodificadasPo_Etc {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_IndicaElNpmeroDeAlarmasQueHanSidoCodificadasPo_Etc", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_MediaDeAlarmasPorClienteEnElPeriodo {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_MediaDeAlarmasPorClienteEnElPeriodo", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_NDeClientesQueHanGeneradoAlarmas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_NDeClientesQueHanGeneradoAlarmas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_NDeClientesQueHanGeneradoAlarmasDuranteElPerio_Etc {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_NDeClientesQueHanGeneradoAlarmasDuranteElPerio_Etc", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_NoAplica {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_NoAplica", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_Ocupacion {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_Ocupacion", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_PorcentajeDeOcupacionTotalDuranteElPeriodo {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_PorcentajeDeOcupacionTotalDuranteElPeriodo", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_Servicio {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_Servicio", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TareasFinalizadas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TareasFinalizadas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TareasFinalizadasFueraDeSuHoraPrevista {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TareasFinalizadasFueraDeSuHoraPrevista", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TareasGeneradas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TareasGeneradas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TareasSinFinalizar {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TareasSinFinalizar", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TiempoMedioDeAceptacionDeLasAlarmas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TiempoMedioDeAceptacionDeLasAlarmas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TiempoMedioDeAtencionDeLasAlarmas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TiempoMedioDeAtencionDeLasAlarmas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TiempoMedioDeFinalizacionDeLasAlarmas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TiempoMedioDeFinalizacionDeLasAlarmas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TiempoMedioDeRealizacionDeLasTareas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TiempoMedioDeRealizacionDeLasTareas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeCreaUnaTareaHastaQueEstaE_Etc {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeCreaUnaTareaHastaQueEstaE_Etc", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaAtender_Etc {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaAtender_Etc", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaQueEs_Etc {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaQueEs_Etc", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaQueSe_Etc {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TiempoMedioDesdeQueSeProduceLaAlarmaHastaQueSe_Etc", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TiempoMedioEntreAlarmas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TiempoMedioEntreAlarmas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TiempoMedioEntreElQueOcurrenDosAlarmas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TiempoMedioEntreElQueOcurrenDosAlarmas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TotalAlarmas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TotalAlarmas", resourceCulture);
            }
        }
        
        public static string ServicioNotificacionDeInformes_TotalTareas {
            get {
                return ResourceManager.GetString("ServicioNotificacionDeInformes_TotalTareas", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ServicioPlazas {
            get {
                object obj = ResourceManager.GetObject("ServicioPlazas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ServicioQueSeComunicaConLaAPPQueSeInstalaEnLosDispositivosMóviles {
            get {
                return ResourceManager.GetString("ServicioQueSeComunicaConLaAPPQueSeInstalaEnLosDispositivosMóviles", resourceCulture);
            }
        }
        
        public static string ServicioTarificacionTelefonica_ElGrupoDeEnlaceTieneQueTenerUnValorDistintoDe0 {
            get {
                return ResourceManager.GetString("ServicioTarificacionTelefonica_ElGrupoDeEnlaceTieneQueTenerUnValorDistintoDe0", resourceCulture);
            }
        }
        
        public static string ServicioTarificacionTelefonica_ElNpmeroDeTelefonoNoTieneQueContenerElPrefijoI_Etc {
            get {
                return ResourceManager.GetString("ServicioTarificacionTelefonica_ElNpmeroDeTelefonoNoTieneQueContenerElPrefijoI_Etc", resourceCulture);
            }
        }
        
        public static string ServicioTarificacionTelefonica_ElPrefijoInternacionalTieneQueComenzarPorOPor0_Etc {
            get {
                return ResourceManager.GetString("ServicioTarificacionTelefonica_ElPrefijoInternacionalTieneQueComenzarPorOPor0_Etc", resourceCulture);
            }
        }
        
        public static string ServicioTarificacionTelefonica_ElValorDeLasUnidadesDeTiempoParaLaBpsquedaDeNu_Etc {
            get {
                return ResourceManager.GetString("ServicioTarificacionTelefonica_ElValorDeLasUnidadesDeTiempoParaLaBpsquedaDeNu_Etc", resourceCulture);
            }
        }
        
        public static string ServicioTarificacionTelefonica_ParaPoderConectarConElWebServiceDeLaCentralita_Etc {
            get {
                return ResourceManager.GetString("ServicioTarificacionTelefonica_ParaPoderConectarConElWebServiceDeLaCentralita_Etc", resourceCulture);
            }
        }
        
        public static string ServicioTarificacionTelefonica_ParaPoderConectarConUnaCentralitaOXEHayQue_Etc {
            get {
                return ResourceManager.GetString("ServicioTarificacionTelefonica_ParaPoderConectarConUnaCentralitaOXEHayQue_Etc", resourceCulture);
            }
        }
        
        public static string ServicioTarificacionTelefonica_ParaPoderConectarConUnaCentralitaOXEHayQueIntr_Etc {
            get {
                return ResourceManager.GetString("ServicioTarificacionTelefonica_ParaPoderConectarConUnaCentralitaOXEHayQueIntr_Etc", resourceCulture);
            }
        }
        
        public static string ServicioTarificacionTelefonica_ParaPoderTarificarPorTiempoEsNecesarioIndicarE_Etc {
            get {
                return ResourceManager.GetString("ServicioTarificacionTelefonica_ParaPoderTarificarPorTiempoEsNecesarioIndicarE_Etc", resourceCulture);
            }
        }
        
        public static string ServicioTelefonia_Extension {
            get {
                return ResourceManager.GetString("ServicioTelefonia_Extension", resourceCulture);
            }
        }
        
        public static string ServicioTelefonia_Vacia {
            get {
                return ResourceManager.GetString("ServicioTelefonia_Vacia", resourceCulture);
            }
        }
        
        public static string ServidorArrancadoCorrectamente {
            get {
                return ResourceManager.GetString("ServidorArrancadoCorrectamente", resourceCulture);
            }
        }
        
        public static string SI_FEIG_ConfigurarAntenas {
            get {
                return ResourceManager.GetString("SI_FEIG_ConfigurarAntenas", resourceCulture);
            }
        }
        
        public static string SI_FEIG_ConfigurarAntenas_Tooltip {
            get {
                return ResourceManager.GetString("SI_FEIG_ConfigurarAntenas_Tooltip", resourceCulture);
            }
        }
        
        public static string SI_FEIG_IPRecepcionNotificaciones {
            get {
                return ResourceManager.GetString("SI_FEIG_IPRecepcionNotificaciones", resourceCulture);
            }
        }
        
        public static string SI_FEIG_PuertoRecepcionNotificaciones {
            get {
                return ResourceManager.GetString("SI_FEIG_PuertoRecepcionNotificaciones", resourceCulture);
            }
        }
        
        public static string SI_FEIG_ReiniciarAntenas {
            get {
                return ResourceManager.GetString("SI_FEIG_ReiniciarAntenas", resourceCulture);
            }
        }
        
        public static string Sistema {
            get {
                return ResourceManager.GetString("Sistema", resourceCulture);
            }
        }
        
        public static string Solicitante {
            get {
                return ResourceManager.GetString("Solicitante", resourceCulture);
            }
        }
        
        public static string SoloPuedeExitirUnRecursoDeTipoINTERCALLConfigurado {
            get {
                return ResourceManager.GetString("SoloPuedeExitirUnRecursoDeTipoINTERCALLConfigurado", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Tag_Identificacion_Vehiculos {
            get {
                object obj = ResourceManager.GetObject("Tag_Identificacion_Vehiculos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TareaPendiente {
            get {
                object obj = ResourceManager.GetObject("TareaPendiente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TareaRealizada {
            get {
                object obj = ResourceManager.GetObject("TareaRealizada", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tarifas_ElGrupoDebeContenerAlMenosUnPrefijo {
            get {
                return ResourceManager.GetString("Tarifas_ElGrupoDebeContenerAlMenosUnPrefijo", resourceCulture);
            }
        }
        
        public static string Tarifas_ElGrupoDePrefijosDeDestinoTieneErroresDeValida_Etc {
            get {
                return ResourceManager.GetString("Tarifas_ElGrupoDePrefijosDeDestinoTieneErroresDeValida_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_ElGrupoDePrefijosDeOrigenTieneErroresDeValidac_Etc {
            get {
                return ResourceManager.GetString("Tarifas_ElGrupoDePrefijosDeOrigenTieneErroresDeValidac_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_ErrorCreandoOperadorEnElServidorRemoto {
            get {
                return ResourceManager.GetString("Tarifas_ErrorCreandoOperadorEnElServidorRemoto", resourceCulture);
            }
        }
        
        public static string Tarifas_ErroresDetectados {
            get {
                return ResourceManager.GetString("Tarifas_ErroresDetectados", resourceCulture);
            }
        }
        
        public static string Tarifas_Gratuitas {
            get {
                return ResourceManager.GetString("Tarifas_Gratuitas", resourceCulture);
            }
        }
        
        public static string Tarifas_HayGruposDePrefijosQueNoHanSidoValidados {
            get {
                return ResourceManager.GetString("Tarifas_HayGruposDePrefijosQueNoHanSidoValidados", resourceCulture);
            }
        }
        
        public static string Tarifas_HayQueIndicarElTipoDeLaTarifaQueContieneElG_Etc {
            get {
                return ResourceManager.GetString("Tarifas_HayQueIndicarElTipoDeLaTarifaQueContieneElG_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_HayRangosHorariosQueNoEstanCubiertosPorNinguna_Etc {
            get {
                return ResourceManager.GetString("Tarifas_HayRangosHorariosQueNoEstanCubiertosPorNinguna_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_HayReglasDeLlamadasQueNoHanSidoValidadas {
            get {
                return ResourceManager.GetString("Tarifas_HayReglasDeLlamadasQueNoHanSidoValidadas", resourceCulture);
            }
        }
        
        public static string Tarifas_HayTarifasQueNoHanSidoValidadas {
            get {
                return ResourceManager.GetString("Tarifas_HayTarifasQueNoHanSidoValidadas", resourceCulture);
            }
        }
        
        public static string Tarifas_Internacionales {
            get {
                return ResourceManager.GetString("Tarifas_Internacionales", resourceCulture);
            }
        }
        
        public static string Tarifas_Locales {
            get {
                return ResourceManager.GetString("Tarifas_Locales", resourceCulture);
            }
        }
        
        public static string Tarifas_LosDatosIntroducidosNoCorrespondenANingpnOpera_Etc {
            get {
                return ResourceManager.GetString("Tarifas_LosDatosIntroducidosNoCorrespondenANingpnOpera_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_LosDomingos {
            get {
                return ResourceManager.GetString("Tarifas_LosDomingos", resourceCulture);
            }
        }
        
        public static string Tarifas_LosJueves {
            get {
                return ResourceManager.GetString("Tarifas_LosJueves", resourceCulture);
            }
        }
        
        public static string Tarifas_LosLunes {
            get {
                return ResourceManager.GetString("Tarifas_LosLunes", resourceCulture);
            }
        }
        
        public static string Tarifas_LosMartes {
            get {
                return ResourceManager.GetString("Tarifas_LosMartes", resourceCulture);
            }
        }
        
        public static string Tarifas_LosMiercoles {
            get {
                return ResourceManager.GetString("Tarifas_LosMiercoles", resourceCulture);
            }
        }
        
        public static string Tarifas_LosRangosHorariosDeEstaReglaCoincidenConLosDeL_Etc {
            get {
                return ResourceManager.GetString("Tarifas_LosRangosHorariosDeEstaReglaCoincidenConLosDeL_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_LosSabados {
            get {
                return ResourceManager.GetString("Tarifas_LosSabados", resourceCulture);
            }
        }
        
        public static string Tarifas_LosViernes {
            get {
                return ResourceManager.GetString("Tarifas_LosViernes", resourceCulture);
            }
        }
        
        public static string Tarifas_Movil {
            get {
                return ResourceManager.GetString("Tarifas_Movil", resourceCulture);
            }
        }
        
        public static string Tarifas_Nacionales {
            get {
                return ResourceManager.GetString("Tarifas_Nacionales", resourceCulture);
            }
        }
        
        public static string Tarifas_NoHayAbiertaNingunaConexionConElServidorRemoto_Etc {
            get {
                return ResourceManager.GetString("Tarifas_NoHayAbiertaNingunaConexionConElServidorRemoto_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_NoHayNingunaReglaAsociadaAEstaTarifa {
            get {
                return ResourceManager.GetString("Tarifas_NoHayNingunaReglaAsociadaAEstaTarifa", resourceCulture);
            }
        }
        
        public static string Tarifas_NoHayNingunaTarifaPorDefecto {
            get {
                return ResourceManager.GetString("Tarifas_NoHayNingunaTarifaPorDefecto", resourceCulture);
            }
        }
        
        public static string Tarifas_NoSeHaDefinidoElPrefijoInternacional {
            get {
                return ResourceManager.GetString("Tarifas_NoSeHaDefinidoElPrefijoInternacional", resourceCulture);
            }
        }
        
        public static string Tarifas_NoSePuedeEliminarElTipoPorqueExistenPrefijosRe_Etc {
            get {
                return ResourceManager.GetString("Tarifas_NoSePuedeEliminarElTipoPorqueExistenPrefijosRe_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_NoSePuedeEliminarLaTarifaPorqueExistenPrefijos_Etc {
            get {
                return ResourceManager.GetString("Tarifas_NoSePuedeEliminarLaTarifaPorqueExistenPrefijos_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_Provinciales {
            get {
                return ResourceManager.GetString("Tarifas_Provinciales", resourceCulture);
            }
        }
        
        public static string Tarifas_SeHaProducidoUnErrorAlLeerLaInformacionDelOper_Etc {
            get {
                return ResourceManager.GetString("Tarifas_SeHaProducidoUnErrorAlLeerLaInformacionDelOper_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_SeHaProducidoUnErrorConectandoConLaBaseDeDatos_Etc {
            get {
                return ResourceManager.GetString("Tarifas_SeHaProducidoUnErrorConectandoConLaBaseDeDatos_Etc", resourceCulture);
            }
        }
        
        public static string Tarifas_SeHaProducidoUnErrorInsertandoElNuevoPrefijo {
            get {
                return ResourceManager.GetString("Tarifas_SeHaProducidoUnErrorInsertandoElNuevoPrefijo", resourceCulture);
            }
        }
        
        public static string Tarifas_TarifaPorDefecto {
            get {
                return ResourceManager.GetString("Tarifas_TarifaPorDefecto", resourceCulture);
            }
        }
        
        public static string Tarifas_TarificacionEspecial {
            get {
                return ResourceManager.GetString("Tarifas_TarificacionEspecial", resourceCulture);
            }
        }
        
        public static string Tarifas_TieneQueHaberDefinidaAlMenosUnaReglaDeLlamadas {
            get {
                return ResourceManager.GetString("Tarifas_TieneQueHaberDefinidaAlMenosUnaReglaDeLlamadas", resourceCulture);
            }
        }
        
        public static string Tarifas_VariasReglasCubrenElMismoRangoHorario {
            get {
                return ResourceManager.GetString("Tarifas_VariasReglasCubrenElMismoRangoHorario", resourceCulture);
            }
        }
        
        public static string Tarifas_YaExisteUnaVersionDeTarifasQueAplicaEnEsaFecha_Etc {
            get {
                return ResourceManager.GetString("Tarifas_YaExisteUnaVersionDeTarifasQueAplicaEnEsaFecha_Etc", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap TarificacionLlamadas {
            get {
                object obj = ResourceManager.GetObject("TarificacionLlamadas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Telefono {
            get {
                object obj = ResourceManager.GetObject("Telefono", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TelefonoFijo {
            get {
                object obj = ResourceManager.GetObject("TelefonoFijo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Teoricas {
            get {
                return ResourceManager.GetString("Teoricas", resourceCulture);
            }
        }
        
        public static byte[] thumbs {
            get {
                object obj = ResourceManager.GetObject("thumbs", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        public static string TiempoTimeoutServidorMayor0 {
            get {
                return ResourceManager.GetString("TiempoTimeoutServidorMayor0", resourceCulture);
            }
        }
        
        public static string TiempoTimeoutSesionMayor0 {
            get {
                return ResourceManager.GetString("TiempoTimeoutSesionMayor0", resourceCulture);
            }
        }
        
        public static string TipoTextoLongitudError {
            get {
                return ResourceManager.GetString("TipoTextoLongitudError", resourceCulture);
            }
        }
        
        public static string TituloConfiguracion {
            get {
                return ResourceManager.GetString("TituloConfiguracion", resourceCulture);
            }
        }
        
        public static string TodosLosTrabajadores {
            get {
                return ResourceManager.GetString("TodosLosTrabajadores", resourceCulture);
            }
        }
        
        public static string TrabajadorCambio {
            get {
                return ResourceManager.GetString("TrabajadorCambio", resourceCulture);
            }
        }
        
        public static string TurnoOriginal {
            get {
                return ResourceManager.GetString("TurnoOriginal", resourceCulture);
            }
        }
        
        public static string TurnoRealizar {
            get {
                return ResourceManager.GetString("TurnoRealizar", resourceCulture);
            }
        }
        
        public static string Validacion_LicenciaExcedidaLectoresHuella {
            get {
                return ResourceManager.GetString("Validacion_LicenciaExcedidaLectoresHuella", resourceCulture);
            }
        }
        
        public static string ValidacionDocumento_ElCIFDebeContener9Caracteres {
            get {
                return ResourceManager.GetString("ValidacionDocumento_ElCIFDebeContener9Caracteres", resourceCulture);
            }
        }
        
        public static string ValidacionDocumento_ElCIFDebeContenerUnaLetraSeguidaDe7Digitos {
            get {
                return ResourceManager.GetString("ValidacionDocumento_ElCIFDebeContenerUnaLetraSeguidaDe7Digitos", resourceCulture);
            }
        }
        
        public static string ValidacionDocumento_ElDNIDebeContener8DigitosSeguidosDeUnaLetra {
            get {
                return ResourceManager.GetString("ValidacionDocumento_ElDNIDebeContener8DigitosSeguidosDeUnaLetra", resourceCulture);
            }
        }
        
        public static string ValidacionDocumento_ElDocumentoNoPuedeEstarVacio {
            get {
                return ResourceManager.GetString("ValidacionDocumento_ElDocumentoNoPuedeEstarVacio", resourceCulture);
            }
        }
        
        public static string ValidacionDocumento_ElFormatoDelDocumentoNoEsValido {
            get {
                return ResourceManager.GetString("ValidacionDocumento_ElFormatoDelDocumentoNoEsValido", resourceCulture);
            }
        }
        
        public static string ValidacionDocumento_ElNIEDebeComenzarConLaLetraXYOZSeguidaDe7Digit_Etc {
            get {
                return ResourceManager.GetString("ValidacionDocumento_ElNIEDebeComenzarConLaLetraXYOZSeguidaDe7Digit_Etc", resourceCulture);
            }
        }
        
        public static string ValidacionDocumento_LaLetraDelCIFIntroducidoNoEsCorrecta {
            get {
                return ResourceManager.GetString("ValidacionDocumento_LaLetraDelCIFIntroducidoNoEsCorrecta", resourceCulture);
            }
        }
        
        public static string ValidacionRecurso_ValidandoRecursos {
            get {
                return ResourceManager.GetString("ValidacionRecurso_ValidandoRecursos", resourceCulture);
            }
        }
        
        public static string VersionFichero {
            get {
                return ResourceManager.GetString("VersionFichero", resourceCulture);
            }
        }
        
        public static string VersionFicheroNoExtension {
            get {
                return ResourceManager.GetString("VersionFicheroNoExtension", resourceCulture);
            }
        }
        
        public static string VersionFicheroNombreIncorrecto {
            get {
                return ResourceManager.GetString("VersionFicheroNombreIncorrecto", resourceCulture);
            }
        }
        
        public static string VersionFicheroNombreSinVersion {
            get {
                return ResourceManager.GetString("VersionFicheroNombreSinVersion", resourceCulture);
            }
        }
        
        public static string Vigente {
            get {
                return ResourceManager.GetString("Vigente", resourceCulture);
            }
        }
        
        public static string VisorTarifas_DebeConfigurarElTelefono {
            get {
                return ResourceManager.GetString("VisorTarifas_DebeConfigurarElTelefono", resourceCulture);
            }
        }
        
        public static string VisorTarifas_ListaDePrefijosYSusTarifasAsociadasAlLlamarDes_Etc {
            get {
                return ResourceManager.GetString("VisorTarifas_ListaDePrefijosYSusTarifasAsociadasAlLlamarDes_Etc", resourceCulture);
            }
        }
        
        public static string VisorTarifas_NoSeHaSeleccionadoNingpnOperadorDeTarifacion {
            get {
                return ResourceManager.GetString("VisorTarifas_NoSeHaSeleccionadoNingpnOperadorDeTarifacion", resourceCulture);
            }
        }
        
        public static string VisorTarifas_TodosLosPrefijos {
            get {
                return ResourceManager.GetString("VisorTarifas_TodosLosPrefijos", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Web {
            get {
                object obj = ResourceManager.GetObject("Web", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string YaExisteUnDispositivoMóvilConEseIdentificador {
            get {
                return ResourceManager.GetString("YaExisteUnDispositivoMóvilConEseIdentificador", resourceCulture);
            }
        }
        
        public static string YaExisteUnRecursoDeCódigoDeColorEnLaMismaZona0 {
            get {
                return ResourceManager.GetString("YaExisteUnRecursoDeCódigoDeColorEnLaMismaZona0", resourceCulture);
            }
        }
        
        public static string YaExisteUnRecursoDeCódigoDeTextoParaLavanderíasEnLaMismaZona0 {
            get {
                return ResourceManager.GetString("YaExisteUnRecursoDeCódigoDeTextoParaLavanderíasEnLaMismaZona0", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Zona {
            get {
                object obj = ResourceManager.GetObject("Zona", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Zona_Cama {
            get {
                object obj = ResourceManager.GetObject("Zona_Cama", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Zonas_ErrorAlCrearLaNuevaZonaElObjetoRaizEsNulo {
            get {
                return ResourceManager.GetString("Zonas_ErrorAlCrearLaNuevaZonaElObjetoRaizEsNulo", resourceCulture);
            }
        }
        
        public static string Zonas_ErrorAlCrearLaNuevaZonaElObjetoZonaNoTieneZona_Etc {
            get {
                return ResourceManager.GetString("Zonas_ErrorAlCrearLaNuevaZonaElObjetoZonaNoTieneZona_Etc", resourceCulture);
            }
        }
        
        public static string Zonas_ErrorAlCrearLaNuevaZonaElPadreDeLaZonaSeleccio_Etc {
            get {
                return ResourceManager.GetString("Zonas_ErrorAlCrearLaNuevaZonaElPadreDeLaZonaSeleccio_Etc", resourceCulture);
            }
        }
        
        public static string Zonas_ErrorAlCrearLaNuevaZonaLaZonaSeleccionadaYaCon_Etc {
            get {
                return ResourceManager.GetString("Zonas_ErrorAlCrearLaNuevaZonaLaZonaSeleccionadaYaCon_Etc", resourceCulture);
            }
        }
        
        public static string Zonas_ErrorEnLeerConfiguracionObjetoZonaElObjetoSele_Etc {
            get {
                return ResourceManager.GetString("Zonas_ErrorEnLeerConfiguracionObjetoZonaElObjetoSele_Etc", resourceCulture);
            }
        }
        
        public static string Zonas_NoSeHaSeleccionadoNingpnPlano {
            get {
                return ResourceManager.GetString("Zonas_NoSeHaSeleccionadoNingpnPlano", resourceCulture);
            }
        }
        
        public static string Zonas_SeHaIntengadoCrearUnaZonaSinConfiguracionAsoci_Etc {
            get {
                return ResourceManager.GetString("Zonas_SeHaIntengadoCrearUnaZonaSinConfiguracionAsoci_Etc", resourceCulture);
            }
        }
    }
}
