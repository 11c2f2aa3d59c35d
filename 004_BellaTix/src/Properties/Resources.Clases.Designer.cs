namespace BellaTix.Properties {
    public partial class Resources {
        
        public static string Clases_FechaDeInicio {
            get {
                return ResourceManager.GetString("Clases_FechaDeInicio", resourceCulture);
            }
        }
        
        public static string Clases_FechaDeLiberacion {
            get {
                return ResourceManager.GetString("Clases_FechaDeLiberacion", resourceCulture);
            }
        }
        
        public static string Clases_FechaDeSalida {
            get {
                return ResourceManager.GetString("Clases_FechaDeSalida", resourceCulture);
            }
        }
        
        public static string Clases_FechaDesdeLaQueSeBuscaranLasMarcasDePresenciaE_Etc {
            get {
                return ResourceManager.GetString("Clases_FechaDesdeLaQueSeBuscaranLasMarcasDePresenciaE_Etc", resourceCulture);
            }
        }
        
        public static string Clases_FechaHastaLaQueSeBuscaranLasMarcasDePresenciaE_Etc {
            get {
                return ResourceManager.GetString("Clases_FechaHastaLaQueSeBuscaranLasMarcasDePresenciaE_Etc", resourceCulture);
            }
        }
        
        public static string Clases_FinDelPeriodo {
            get {
                return ResourceManager.GetString("Clases_FinDelPeriodo", resourceCulture);
            }
        }
        
        public static string Clases_GrupoDePresenciaAlQuePerteneceElTrabajadorQueS_Etc {
            get {
                return ResourceManager.GetString("Clases_GrupoDePresenciaAlQuePerteneceElTrabajadorQueS_Etc", resourceCulture);
            }
        }
        
        public static string Clases_Incidencia {
            get {
                return ResourceManager.GetString("Clases_Incidencia", resourceCulture);
            }
        }
        
        public static string Clases_IndicaSiUnTrabajadorHaFichadoIndicandoQueEstaE_Etc {
            get {
                return ResourceManager.GetString("Clases_IndicaSiUnTrabajadorHaFichadoIndicandoQueEstaE_Etc", resourceCulture);
            }
        }
        
        public static string Clases_IndiqueElPerfilDePresenciaQueDebenTenerAsociad_Etc {
            get {
                return ResourceManager.GetString("Clases_IndiqueElPerfilDePresenciaQueDebenTenerAsociad_Etc", resourceCulture);
            }
        }
        
        public static string Clases_IndiqueLaFechaDeFinDelPeriodoDeBpsqueda {
            get {
                return ResourceManager.GetString("Clases_IndiqueLaFechaDeFinDelPeriodoDeBpsqueda", resourceCulture);
            }
        }
        
        public static string Clases_IndiqueLaFechaDeInicioDeLaBpsquedaDePerfiles {
            get {
                return ResourceManager.GetString("Clases_IndiqueLaFechaDeInicioDeLaBpsquedaDePerfiles", resourceCulture);
            }
        }
        
        public static string Clases_IndiqueUnaParteDeLaDescripcionDelLectorParaMos_Etc {
            get {
                return ResourceManager.GetString("Clases_IndiqueUnaParteDeLaDescripcionDelLectorParaMos_Etc", resourceCulture);
            }
        }
        
        public static string Clases_InformeDeFichajesAnuales {
            get {
                return ResourceManager.GetString("Clases_InformeDeFichajesAnuales", resourceCulture);
            }
        }
        
        public static string Clases_InformeDeFichajesDiarios {
            get {
                return ResourceManager.GetString("Clases_InformeDeFichajesDiarios", resourceCulture);
            }
        }
        
        public static string Clases_InformeDeFichajesMensuales {
            get {
                return ResourceManager.GetString("Clases_InformeDeFichajesMensuales", resourceCulture);
            }
        }
        
        public static string Clases_InformeDeFichajesSemanales {
            get {
                return ResourceManager.GetString("Clases_InformeDeFichajesSemanales", resourceCulture);
            }
        }
        
        public static string Clases_InicioDelPeriodo {
            get {
                return ResourceManager.GetString("Clases_InicioDelPeriodo", resourceCulture);
            }
        }
        
        public static string Clases_IntroduzcaElNombreDelTrabajador {
            get {
                return ResourceManager.GetString("Clases_IntroduzcaElNombreDelTrabajador", resourceCulture);
            }
        }
        
        public static string Clases_IntroduzcaElNombreDelTrabajadorAlQueEstaAsocia_Etc {
            get {
                return ResourceManager.GetString("Clases_IntroduzcaElNombreDelTrabajadorAlQueEstaAsocia_Etc", resourceCulture);
            }
        }
        
        public static string Clases_Jornada {
            get {
                return ResourceManager.GetString("Clases_Jornada", resourceCulture);
            }
        }
        
        public static string Clases_MarqueEstaOpcionParaQueEnElListadoAparezcanElM_Etc {
            get {
                return ResourceManager.GetString("Clases_MarqueEstaOpcionParaQueEnElListadoAparezcanElM_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformaConLosFichajesQueSeHanRegistra_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformaConLosFichajesQueSeHanRegistra_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformaConLosLosTiemposMensuales_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformaConLosLosTiemposMensuales_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformaConTodasLasIncidenciasQueSeHan_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformaConTodasLasIncidenciasQueSeHan_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConElTiempoAcumuladoAnualDeLos_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConElTiempoAcumuladoAnualDeLos_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConElTiempoTrabajadoEnUnInterv_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConElTiempoTrabajadoEnUnInterv_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConLasIncidenciasQueSeHanProdu_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConLasIncidenciasQueSeHanProdu_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConLasPersonasAsociadasAlPerfi_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConLasPersonasAsociadasAlPerfi_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConLosDiasDeVacacionesAsignado_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConLosDiasDeVacacionesAsignado_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConLosDiasLaboralesEnLosQueQue_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConLosDiasLaboralesEnLosQueQue_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConLosFichajesQueSeHanIntroduc_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConLosFichajesQueSeHanIntroduc_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConLosFichajesQueSeHanIntroduc_Sistema {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConLosFichajesQueSeHanIntroduc_Sistema", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConLosFichajesQueSeHanRegistra_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConLosFichajesQueSeHanRegistra_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConLosFichajesRealizadosAgrupa_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConLosFichajesRealizadosAgrupa_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConLosLosTiemposAcumuladosSema_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConLosLosTiemposAcumuladosSema_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConTodasLasIncidenciasQueSeHan_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConTodasLasIncidenciasQueSeHan_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnInformeConTodosLosTrabajadoresQueEsta_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnInformeConTodosLosTrabajadoresQueEsta_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnListadoConLasAsignacionesDeLosPerfile_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnListadoConLasAsignacionesDeLosPerfile_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnListadoConLosLosTiemposAcumuladosSema_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnListadoConLosLosTiemposAcumuladosSema_Etc", resourceCulture);
            }
        }
        
        public static string Clases_MuestraUnListadoConLosTrabajadoresQuePertenece_Etc {
            get {
                return ResourceManager.GetString("Clases_MuestraUnListadoConLosTrabajadoresQuePertenece_Etc", resourceCulture);
            }
        }
        
        public static string Clases_No_Trabajadas {
            get {
                return ResourceManager.GetString("Clases_No_Trabajadas", resourceCulture);
            }
        }
        
        public static string Clases_NpmeroDeIncidencias {
            get {
                return ResourceManager.GetString("Clases_NpmeroDeIncidencias", resourceCulture);
            }
        }
        
        public static string Clases_PermiteBuscarLosFichajesCuyaFechaDeEntradaEste_Etc {
            get {
                return ResourceManager.GetString("Clases_PermiteBuscarLosFichajesCuyaFechaDeEntradaEste_Etc", resourceCulture);
            }
        }
        
        public static string Clases_SedeALaQuePerteneceElPerfilDelTrabajador {
            get {
                return ResourceManager.GetString("Clases_SedeALaQuePerteneceElPerfilDelTrabajador", resourceCulture);
            }
        }
        
        public static string Clases_SeleccioneElGrupoDeTrabajadoresDelQueSeMostrar_Etc {
            get {
                return ResourceManager.GetString("Clases_SeleccioneElGrupoDeTrabajadoresDelQueSeMostrar_Etc", resourceCulture);
            }
        }
        
        public static string Clases_SeleccioneElRangoDeFechasParaElQueQuiereBuscar_Etc {
            get {
                return ResourceManager.GetString("Clases_SeleccioneElRangoDeFechasParaElQueQuiereBuscar_Etc", resourceCulture);
            }
        }
        
        public static string Clases_SeleccioneElRangoDeFechasParaRealizarLaBpsqued_Etc {
            get {
                return ResourceManager.GetString("Clases_SeleccioneElRangoDeFechasParaRealizarLaBpsqued_Etc", resourceCulture);
            }
        }
        
        public static string Clases_SeleccioneLaFechaEnLaQueOcurrioElFichaje {
            get {
                return ResourceManager.GetString("Clases_SeleccioneLaFechaEnLaQueOcurrioElFichaje", resourceCulture);
            }
        }
        
        public static string Clases_SeleccioneLaFechaEnLaQueOcurrioLaIncidencia {
            get {
                return ResourceManager.GetString("Clases_SeleccioneLaFechaEnLaQueOcurrioLaIncidencia", resourceCulture);
            }
        }
        
        public static string Clases_SeleccioneLaFechaEnLaQueQuiereBuscarSiUnTrabaj_Etc {
            get {
                return ResourceManager.GetString("Clases_SeleccioneLaFechaEnLaQueQuiereBuscarSiUnTrabaj_Etc", resourceCulture);
            }
        }
        
        public static string Clases_SeleccioneLosTiposDeIncidenciaQueDeseaMostrarE_Etc {
            get {
                return ResourceManager.GetString("Clases_SeleccioneLosTiposDeIncidenciaQueDeseaMostrarE_Etc", resourceCulture);
            }
        }
        
        public static string Clases_TiempoIndeterminado {
            get {
                return ResourceManager.GetString("Clases_TiempoIndeterminado", resourceCulture);
            }
        }
        
        public static string Clases_TiempoTeorico {
            get {
                return ResourceManager.GetString("Clases_TiempoTeorico", resourceCulture);
            }
        }
        
        public static string Clases_TiempoTrabajado {
            get {
                return ResourceManager.GetString("Clases_TiempoTrabajado", resourceCulture);
            }
        }
        
        public static string Clases_TiempoTrabajadoPorTipoDeHora {
            get {
                return ResourceManager.GetString("Clases_TiempoTrabajadoPorTipoDeHora", resourceCulture);
            }
        }
        
        public static string Clases_TiempoTranscurrido {
            get {
                return ResourceManager.GetString("Clases_TiempoTranscurrido", resourceCulture);
            }
        }
        
        public static string Clases_TipoDeIncidencia {
            get {
                return ResourceManager.GetString("Clases_TipoDeIncidencia", resourceCulture);
            }
        }
        
        public static string Clases_Trabajador {
            get {
                return ResourceManager.GetString("Clases_Trabajador", resourceCulture);
            }
        }
        
        public static string Clases_VacacionesAsignadas {
            get {
                return ResourceManager.GetString("Clases_VacacionesAsignadas", resourceCulture);
            }
        }
        
        public static string Clases_VacacionesGastadas {
            get {
                return ResourceManager.GetString("Clases_VacacionesGastadas", resourceCulture);
            }
        }
        
        public static string Clases_VistaDeIncidenciasAgrupadasPorTipo {
            get {
                return ResourceManager.GetString("Clases_VistaDeIncidenciasAgrupadasPorTipo", resourceCulture);
            }
        }
        
        public static string Clases_VistaDeIncidenciasDiarias {
            get {
                return ResourceManager.GetString("Clases_VistaDeIncidenciasDiarias", resourceCulture);
            }
        }
        
        public static string Cliente {
            get {
                return ResourceManager.GetString("Cliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap collapsed {
            get {
                object obj = ResourceManager.GetObject("collapsed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ConexionBD {
            get {
                return ResourceManager.GetString("ConexionBD", resourceCulture);
            }
        }
        
        public static string ConfigInfoPer_ErrorNombreTabla {
            get {
                return ResourceManager.GetString("ConfigInfoPer_ErrorNombreTabla", resourceCulture);
            }
        }
        
        public static string ConfigInfoPer_ErrorTablaConfigVacia {
            get {
                return ResourceManager.GetString("ConfigInfoPer_ErrorTablaConfigVacia", resourceCulture);
            }
        }
        
        public static string ConfigInfoPer_ErrorTablaDatosVacia {
            get {
                return ResourceManager.GetString("ConfigInfoPer_ErrorTablaDatosVacia", resourceCulture);
            }
        }
        
        public static string Configuracion_Notificaciones_Accesos {
            get {
                return ResourceManager.GetString("Configuracion_Notificaciones_Accesos", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursosXML_ElCodigoDebeTener6Digitos {
            get {
                return ResourceManager.GetString("ConfiguracionRecursosXML_ElCodigoDebeTener6Digitos", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_AmbasCasillasDeLaHoraDebenEstarMarcadasODesmar_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_AmbasCasillasDeLaHoraDebenEstarMarcadasODesmar_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_CodigoNoHexadecimal {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_CodigoNoHexadecimal", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ConfiguracionDelTerminal {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ConfiguracionDelTerminal", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_DebeEspecificarElNDeSerieDelModuloQueSeActivar_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_DebeEspecificarElNDeSerieDelModuloQueSeActivar_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_DebeEspecificarUnNDeSerieCorrectoParaElModuloE_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_DebeEspecificarUnNDeSerieCorrectoParaElModuloE_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_DelRecursoConNombre {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_DelRecursoConNombre", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCampoPosicionDebeTenerUnValorMayorDe0 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCampoPosicionDebeTenerUnValorMayorDe0", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCampoPosicionEsObligatorioYDebeEstarRelleno {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCampoPosicionEsObligatorioYDebeEstarRelleno", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoEspecificadoNoCorrespondeAUnSensorDeCa_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoEspecificadoNoCorrespondeAUnSensorDeCa_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX03_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX03_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX0362 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX0362", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX0950 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX0950", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX9781 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX9781", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnDoorControl_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnDoorControl_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnReceiver {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnReceiver", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDeBienes {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDeBienes", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDePerson_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDePerson_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDeReside_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDeReside_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDeSeguri_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDeSeguri_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnWirelessTag_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnWirelessTag_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoIntroducidoNoEsValido {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoIntroducidoNoEsValido", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoRFNoEsCorrecto {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoRFNoEsCorrecto", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoRFParaLaUCRNoEsValido {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoRFParaLaUCRNoEsValido", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoRFParaUnaUCRDeTipoBA12TieneQueSerUnEnt_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoRFParaUnaUCRDeTipoBA12TieneQueSerUnEnt_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElCodigoRFParaUnaUCRDeTipoBA14TieneDosEnterosC_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElCodigoRFParaUnaUCRDeTipoBA14TieneDosEnterosC_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElGatewayNoPuedeEstarVacioONoTieneElFormatoAde_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElGatewayNoPuedeEstarVacioONoTieneElFormatoAde_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElGatewayOEstaaVacioONoTieneElFormatoAdecuado {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElGatewayOEstaaVacioONoTieneElFormatoAdecuado", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElIdentificadorDelLectorDeHuellaDebeSerUnico {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElIdentificadorDelLectorDeHuellaDebeSerUnico", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElIdentificadorDelTerminalDebeSerInferiorA9999_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElIdentificadorDelTerminalDebeSerInferiorA9999_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElIdentificadorNoPuedeSer0 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElIdentificadorNoPuedeSer0", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNombreDelDispositivoEsObligatorio {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNombreDelDispositivoEsObligatorio", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeImpulsosDebeSerMayorQue0", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeSegundoQueSeActivaLaSalidaEnUnCicloP_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeSegundoQueSeActivaLaSalidaEnUnCicloP_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeSegundoQueSeDesactivaLaSalidaEnUnCic_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeSegundoQueSeDesactivaLaSalidaEnUnCic_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeSerieDebeSerUnNpmeroEntero {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeSerieDebeSerUnNpmeroEntero", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeSerieNoCorrespondeAUnNX0030 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeSerieNoCorrespondeAUnNX0030", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeSerieNoCorrespondeAUnNX0034 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeSerieNoCorrespondeAUnNX0034", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeSerieNoCorrespondeAUnNX0125 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeSerieNoCorrespondeAUnNX0125", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeSerieNoCorrespondeAUnNX0126 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeSerieNoCorrespondeAUnNX0126", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeSerieNoCorrespondeAUnNX0390 {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeSerieNoCorrespondeAUnNX0390", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeSerieNoTieneUnaLongitudAdecuada {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeSerieNoTieneUnaLongitudAdecuada", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElNpmeroDeTelefonoSoloPuedeContenerLosCaracter_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElNpmeroDeTelefonoSoloPuedeContenerLosCaracter_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElRangoDeValoresValidosParaElCampoPosicionEsEn_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElRangoDeValoresValidosParaElCampoPosicionEsEn_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElTerminalNoAdmiteActuarSobreSalidas {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElTerminalNoAdmiteActuarSobreSalidas", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElTiempoDeAperturaDeReleDebeEstarComprendidoEn_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElTiempoDeAperturaDeReleDebeEstarComprendidoEn_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElTiempoDeAusenciaDebeEstarEntre0Y120Minutos {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElTiempoDeAusenciaDebeEstarEntre0Y120Minutos", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElTiempoDeEsperaMaximoDebeSerInferiorA5Segundo_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElTiempoDeEsperaMaximoDebeSerInferiorA5Segundo_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElTiempoDePulsacionDebeDeEstarComprendidoEntre_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElTiempoDePulsacionDebeDeEstarComprendidoEntre_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElTiempoEntreAperturasTieneQueEstarComprendido_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElTiempoEntreAperturasTieneQueEstarComprendido_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElTiempoEntreComprobacionesTieneQueEstarCompre_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElTiempoEntreComprobacionesTieneQueEstarCompre_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElTiempoMaximoSon25000Milisegundos25s {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElTiempoMaximoSon25000Milisegundos25s", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElTiempoMinimoEntreLecturasDebeEstarComprendid_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElTiempoMinimoEntreLecturasDebeEstarComprendid_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_ElTiempoParaLaGeneracionDeAlarmaNoPuedeSerMeno_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_ElTiempoParaLaGeneracionDeAlarmaNoPuedeSerMeno_Etc", resourceCulture);
            }
        }
        
        public static string ConfiguracionRecursoXML_EstaTratandoDeInstalarVariosRecursosEnLaPosici_Etc {
            get {
                return ResourceManager.GetString("ConfiguracionRecursoXML_EstaTratandoDeInstalarVariosRecursosEnLaPosici_Etc", resourceCulture);
            }
        }
    }
}
