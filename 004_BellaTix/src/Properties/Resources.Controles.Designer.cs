namespace BellaTix.Properties {
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Teléfono:.
        /// </summary>
        public static string ControlDatosPersonales_TelefonoTrabajo_Desc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_TelefonoTrabajo_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo de identificación:.
        /// </summary>
        public static string ControlDatosPersonales_TipoDocumento {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_TipoDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo de Identificación:.
        /// </summary>
        public static string ControlDatosPersonales_TipoDocumento_Desc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_TipoDocumento_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El PIN no puede eliminarse para personas que tienen que cumplir una Normativa de este tipo..
        /// </summary>
        public static string ControlDatosPersonales_Virdi_ElPINNoPuedeEliminarseParaPersonasQueTienenQue_Etc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_Virdi_ElPINNoPuedeEliminarseParaPersonasQueTienenQue_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha encontrado la persona {0} {1} a partir del documento de identificación {2}.
        ///
        ///Si continúa con esta operación los datos de esta persona que ha introducido serán añadidos a la persona existente.
        ///
        ///¿Está seguro que desea continuar con esta operación?.
        /// </summary>
        public static string ControlDatosPersonales_YaExisteUnaPersonaEnLaBaseDeDatosConEseDocumen_Etc {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_YaExisteUnaPersonaEnLaBaseDeDatosConEseDocumen_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe una persona en la base de datos a partir del nombre, apellido1 y apellido2 facilitados.
        ///
        ///Si continúa con esta operación los datos de esta persona que ha introducido serán añadidos a la persona existente.
        ///
        ///¿Está seguro que desea continuar con esta operación?.
        /// </summary>
        public static string ControlDatosPersonales_YaExisteUnaPersonaEnLaBaseDeDatosConEseNombre {
            get {
                return ResourceManager.GetString("ControlDatosPersonales_YaExisteUnaPersonaEnLaBaseDeDatosConEseNombre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El campo {0} es obligatorio y no puede dejarse vacío.
        /// </summary>
        public static string ControlDireccion_ElCampo0EsObligatorioYNoPuedeDejarseVacio {
            get {
                return ResourceManager.GetString("ControlDireccion_ElCampo0EsObligatorioYNoPuedeDejarseVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El valor introducido no es válido.
        /// </summary>
        public static string ControlDireccion_ElValorIntroducidoNoEsValido {
            get {
                return ResourceManager.GetString("ControlDireccion_ElValorIntroducidoNoEsValido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha cargado la lista de provincias. No se inicializará el control correctamente.
        /// </summary>
        public static string ControlDireccion_NoSeHaCargadoLaListaDeProvincias {
            get {
                return ResourceManager.GetString("ControlDireccion_NoSeHaCargadoLaListaDeProvincias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Algunas de las tarifas ya tiene tarifa asociada.
        ///¿Desea continuar con esta acción?.
        /// </summary>
        public static string ControlOperadorTelefonico_AlgunaDeLasTarifasYaTieneTarifaAsociadaDeseaCo_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_AlgunaDeLasTarifasYaTieneTarifaAsociadaDeseaCo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coste de establecimiento (Mínimo 0 Unidades):.
        /// </summary>
        public static string ControlOperadorTelefonico_CosteDeEstablecimiento {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_CosteDeEstablecimiento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coste de establecimiento:.
        /// </summary>
        public static string ControlOperadorTelefonico_CosteDeEstablecimientoDeLlamada {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_CosteDeEstablecimientoDeLlamada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Días que aplica la regla&quot;.
        /// </summary>
        public static string ControlOperadorTelefonico_DiasQueAplicaLaRegla {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_DiasQueAplicaLaRegla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editando el grupo de prefijos..
        /// </summary>
        public static string ControlOperadorTelefonico_EditandoGrupoDePrefijos {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EditandoGrupoDePrefijos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editando el prefijo de destino..
        /// </summary>
        public static string ControlOperadorTelefonico_EditandoPrefijoDeDestino {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EditandoPrefijoDeDestino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editando la regla de llamadas..
        /// </summary>
        public static string ControlOperadorTelefonico_EditandoReglaDeLlamadas {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EditandoReglaDeLlamadas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editando los datos de la regla..
        /// </summary>
        public static string ControlOperadorTelefonico_EditandoReglaDeTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EditandoReglaDeTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editando el tipo de tarifa..
        /// </summary>
        public static string ControlOperadorTelefonico_EditandoTipoDeTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EditandoTipoDeTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editantdo los datos de la tarifa..
        /// </summary>
        public static string ControlOperadorTelefonico_EditantoTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EditantoTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El grupo ha sido validado correctamente..
        /// </summary>
        public static string ControlOperadorTelefonico_ElGrupoHaSidoValidadoCorrectamente {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_ElGrupoHaSidoValidadoCorrectamente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El prefijo indicado ya ha sido asignado a un grupo..
        /// </summary>
        public static string ControlOperadorTelefonico_ElPrefijoIndicadoYaHaSidoAsignadoAUnGrupo {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_ElPrefijoIndicadoYaHaSidoAsignadoAUnGrupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El prefijo no puede comenzar por &quot;0&quot;, si desea introducir un prefijo nacional use &quot;9&quot;.
        /// </summary>
        public static string ControlOperadorTelefonico_ElPrefijoNoPuedeComenzarPorSiDeseaIntroducirUn_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_ElPrefijoNoPuedeComenzarPorSiDeseaIntroducirUn_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Escriba un nombre para identificar la tarifa.
        /// </summary>
        public static string ControlOperadorTelefonico_EscribaUnNombreParaIdentificarLaTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EscribaUnNombreParaIdentificarLaTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esta acción creará todas las reglas posibles combinando los grupos de prefijos.
        ///
        ///¿Desea continuar?.
        /// </summary>
        public static string ControlOperadorTelefonico_EstaAccionCrearaTodasLasReglasPosiblesCombinan_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EstaAccionCrearaTodasLasReglasPosiblesCombinan_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esta acción eliminará de forma permanente el grupo de prefijos seleccionado.
        ///
        ///¿Está seguro que desea continuar?.
        /// </summary>
        public static string ControlOperadorTelefonico_EstaAccionEliminaraDeFormaPermanenteElGrupoDeP_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EstaAccionEliminaraDeFormaPermanenteElGrupoDeP_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esta acción eliminará de forma permanente las reglas seleccionadas.
        ///
        ///¿Está seguro que desea continuar?.
        /// </summary>
        public static string ControlOperadorTelefonico_EstaAccionEliminaraDeFormaPermanenteLasReglasS_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EstaAccionEliminaraDeFormaPermanenteLasReglasS_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esta acción eliminará la regla definitivamente.
        ///
        ///¿Está seguro que desea continuar?.
        /// </summary>
        public static string ControlOperadorTelefonico_EstaAccionEliminaraLaReglaDefinitivamenteDesea_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EstaAccionEliminaraLaReglaDefinitivamenteDesea_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esta acción eliminará de forma permanente la tarifa {0}.
        ///
        ///¿Está seguro que desea continuar?.
        /// </summary>
        public static string ControlOperadorTelefonico_EstaAccionEliminaraLaTarifaDeFormaPermanenteDe_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EstaAccionEliminaraLaTarifaDeFormaPermanenteDe_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Esta acción eliminará de forma permanente el tipo de tarifa seleccionado de la lista.
        ///
        ///Dicho tipo de tarifa dejará de estar representado con el nombre &quot;{0}&quot; y los operadores sobre los que se haya indicado que soporta dicho tipo dejarán de soportarlo.
        ///
        ///¿Está seguro que desea continuar?.
        /// </summary>
        public static string ControlOperadorTelefonico_EstaAccionEliminarElTipoDeTarifaSeleccionadoDe_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_EstaAccionEliminarElTipoDeTarifaSeleccionadoDe_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha a partir de la que aplica la tarifa.
        /// </summary>
        public static string ControlOperadorTelefonico_FechaAPartirDeLaQueAplicaLaTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_FechaAPartirDeLaQueAplicaLaTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha de aplicación:.
        /// </summary>
        public static string ControlOperadorTelefonico_FechaDeAplicacion {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_FechaDeAplicacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha de descarga:.
        /// </summary>
        public static string ControlOperadorTelefonico_FechaDeDescarga {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_FechaDeDescarga", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha en la que se descargo la tarifa.
        /// </summary>
        public static string ControlOperadorTelefonico_FechaEnLaQueSeDescargoLaTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_FechaEnLaQueSeDescargoLaTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gestión de prefijos.
        /// </summary>
        public static string ControlOperadorTelefonico_GestionDePrefijos {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_GestionDePrefijos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gestión de tarifas.
        /// </summary>
        public static string ControlOperadorTelefonico_GestionDeTarifas {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_GestionDeTarifas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gestión de tipos de tarifa.
        /// </summary>
        public static string ControlOperadorTelefonico_GestionDeTiposDeTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_GestionDeTiposDeTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grupo de orígen:.
        /// </summary>
        public static string ControlOperadorTelefonico_GrupoDeOrigen {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_GrupoDeOrigen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grupo de destino:.
        /// </summary>
        public static string ControlOperadorTelefonico_GrupoDestino {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_GrupoDestino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hay que marcar al menos un día de la semana.
        /// </summary>
        public static string ControlOperadorTelefonico_HayQueMarcarAlMenosUnDiaDeLaSemana {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_HayQueMarcarAlMenosUnDiaDeLaSemana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hora de fin:.
        /// </summary>
        public static string ControlOperadorTelefonico_HoraDeFin {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_HoraDeFin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hora de inicio:.
        /// </summary>
        public static string ControlOperadorTelefonico_HoraDeInicio {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_HoraDeInicio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indique el grupo de destino de la regla. Esta regla se aplicará cuando la llamada tenga el grupo de origen y &apos;el grupo de destino especificado.
        /// </summary>
        public static string ControlOperadorTelefonico_IndiqueElGrupoDeDestinoDeLaReglaEstaReglaSeApl_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_IndiqueElGrupoDeDestinoDeLaReglaEstaReglaSeApl_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indique el grupo de orígen de la regla. Esta regla se aplicará cuando la llamada se haya realizado desde un prefijo perteneciente a este grupo.
        /// </summary>
        public static string ControlOperadorTelefonico_IndiqueElGrupoDeOrigenDeLaReglaEstaReglaSeApli_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_IndiqueElGrupoDeOrigenDeLaReglaEstaReglaSeApli_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indique el grupo que contiene los prefijos telefónicos cuyas llamadas desea redireccionar..
        /// </summary>
        public static string ControlOperadorTelefonico_IndiqueElGrupoQueContieneLosPrefijosTelefonico_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_IndiqueElGrupoQueContieneLosPrefijosTelefonico_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca el prefijo internacional del país para el que será válida esta definición de prefijo telefónico..
        /// </summary>
        public static string ControlOperadorTelefonico_IntroduzcaElPrefijoInternacionalDelPaisParaElQ_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_IntroduzcaElPrefijoInternacionalDelPaisParaElQ_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca la hora a partir de la que aplicará la tarifa en los días especificados..
        /// </summary>
        public static string ControlOperadorTelefonico_IntroduzcaLaHoraAPartirAplicaraLaTarifaEnLosDi_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_IntroduzcaLaHoraAPartirAplicaraLaTarifaEnLosDi_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca la hora hasta la que aplicará la tarifa en los días especificados..
        /// </summary>
        public static string ControlOperadorTelefonico_IntroduzcaLaHoraHastaLaQueAplicaraLaTarifaEnLo_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_IntroduzcaLaHoraHastaLaQueAplicaraLaTarifaEnLo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca un nombre que identifique al grupo de prefijos telefónicos..
        /// </summary>
        public static string ControlOperadorTelefonico_IntroduzcaUnNombreQueIdentifiqueAlGrupoDePrefi_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_IntroduzcaUnNombreQueIdentifiqueAlGrupoDePrefi_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca un texto explicativo del grupo de prefijos telefónicos..
        /// </summary>
        public static string ControlOperadorTelefonico_IntroduzcaUnTextoExplicativoDelGrupoDePrefijos_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_IntroduzcaUnTextoExplicativoDelGrupoDePrefijos_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La hora de inicio de la regla tiene que ser distinta que la hora de fin..
        /// </summary>
        public static string ControlOperadorTelefonico_LaHoraDeInicioDeLaReglaTieneQueSerDistintaQueL_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_LaHoraDeInicioDeLaReglaTieneQueSerDistintaQueL_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nombre con el que se identificara al operador que ofrece estas tarifas..
        /// </summary>
        public static string ControlOperadorTelefonico_NombreConElQueSeIdentificaraAlOperadorQueOfrec_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_NombreConElQueSeIdentificaraAlOperadorQueOfrec_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se puede eliminar la regla. Las tarifas tienen que tener reglas asignadas..
        /// </summary>
        public static string ControlOperadorTelefonico_NoSePuedeEliminarLaReglaLasTarifasTienenQueTen_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_NoSePuedeEliminarLaReglaLasTarifasTienenQueTen_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nueva regla de llamadas.
        /// </summary>
        public static string ControlOperadorTelefonico_NuevaReglaDeLlamadas {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_NuevaReglaDeLlamadas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nueva regla de tarifa.
        /// </summary>
        public static string ControlOperadorTelefonico_NuevaReglaDeTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_NuevaReglaDeTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nueva tarifa.
        /// </summary>
        public static string ControlOperadorTelefonico_NuevaTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_NuevaTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo grupo de prefijos.
        /// </summary>
        public static string ControlOperadorTelefonico_NuevoGrupoDePrefijos {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_NuevoGrupoDePrefijos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo prefijo de destino.
        /// </summary>
        public static string ControlOperadorTelefonico_NuevoPrefijoDeDestino {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_NuevoPrefijoDeDestino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo tipo de tarifa.
        /// </summary>
        public static string ControlOperadorTelefonico_NuevoTipoDeTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_NuevoTipoDeTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Para ejecutar esta acción debe seleccionar al menos un grupo..
        /// </summary>
        public static string ControlOperadorTelefonico_ParaEjecutarEstaAccionDebeSeleccionarAlMenosUn_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_ParaEjecutarEstaAccionDebeSeleccionarAlMenosUn_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Para modificar las reglas antes debe seleccionar una tupla de orígen destino..
        /// </summary>
        public static string ControlOperadorTelefonico_ParaModificarLasReglasAntesDebeSeleccionarUnaT_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_ParaModificarLasReglasAntesDebeSeleccionarUnaT_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Para modificar un prefijo debe seleccionar un grupo de prefijos, un documento de l vista hijo se mostrará el internos del documento..
        /// </summary>
        public static string ControlOperadorTelefonico_ParaModificarUnPrefijoDebeSeleccionarUnGrupoDe_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_ParaModificarUnPrefijoDebeSeleccionarUnGrupoDe_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Precio al que se tarificará cada minuto completo en el rango de horas especificado..
        /// </summary>
        public static string ControlOperadorTelefonico_PrecioAlQueSeTarificaraCadaMinutoCompletoEnElR_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_PrecioAlQueSeTarificaraCadaMinutoCompletoEnElR_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Precio al que se tarificará cada segundo en el rango de horas especificado..
        /// </summary>
        public static string ControlOperadorTelefonico_PrecioAlQueSeTarificaraCadaSegundoEnElRangoDeH_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_PrecioAlQueSeTarificaraCadaSegundoEnElRangoDeH_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Precio por minuto:.
        /// </summary>
        public static string ControlOperadorTelefonico_PrecioPorMinuto {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_PrecioPorMinuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Precio por segundo:.
        /// </summary>
        public static string ControlOperadorTelefonico_PrecioPorSegundo {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_PrecioPorSegundo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prefijo internacional:.
        /// </summary>
        public static string ControlOperadorTelefonico_PrefijoInternacional {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_PrefijoInternacional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selecciona la tarifa que deseas asociar a las reglas seleccionadas..
        /// </summary>
        public static string ControlOperadorTelefonico_SeleccionaLaTarifaQueDeseaAsociarALasReglasSel_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_SeleccionaLaTarifaQueDeseaAsociarALasReglasSel_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccione el tipo de los prefijos que componen el grupo..
        /// </summary>
        public static string ControlOperadorTelefonico_SeleccioneElTipoDeLosPrefijosQueComponenElGrup_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_SeleccioneElTipoDeLosPrefijosQueComponenElGrup_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccione los días de la semana en los que aplicará la regla..
        /// </summary>
        public static string ControlOperadorTelefonico_SeleccioneLosDiasDeLaSemanaEnLosQueAplicaraLaR_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_SeleccioneLosDiasDeLaSemanaEnLosQueAplicaraLaR_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccione una de las tarifas disponibles, esta tarifa se mostrará como tarifa &quot;por defecto&quot;.
        ///
        ///Esta tarifa se mostrará como tarifa por defecto cuando no se pueda aplicar ninguna de las reglas especificadas..
        /// </summary>
        public static string ControlOperadorTelefonico_SeleccioneUnaDeLasTarifasDisponiblesEstaTarifa_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_SeleccioneUnaDeLasTarifasDisponiblesEstaTarifa_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccione una tarifa para las reglas.
        /// </summary>
        public static string ControlOperadorTelefonico_SeleccioneUnaTarifaParaLasReglas {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_SeleccioneUnaTarifaParaLasReglas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Si continpa con esta acción las llamadas al prefijo seleccionado se redireccionaran, siempre que se de la circunstancia para ello..
        /// </summary>
        public static string ControlOperadorTelefonico_SiContinpaConEstaAccionLasLlamadasAlPrefijoSel_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_SiContinpaConEstaAccionLasLlamadasAlPrefijoSel_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solo puede editar reglas de una en una (selección única)..
        /// </summary>
        public static string ControlOperadorTelefonico_SoloPuedeEditarReglasDeUnaEnUnaSeleccionaUnica_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_SoloPuedeEditarReglasDeUnaEnUnaSeleccionaUnica_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tarifa.
        /// </summary>
        public static string ControlOperadorTelefonico_Tarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_Tarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tarifa aplicada:.
        /// </summary>
        public static string ControlOperadorTelefonico_TarifaAplicada {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_TarifaAplicada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La tarifa asociada al prefijo cuyas llamadas se redireccionan..
        /// </summary>
        public static string ControlOperadorTelefonico_TarifaAsociadaAlPrefijo {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_TarifaAsociadaAlPrefijo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tarifa que se aplicará cuando ninguna de las reglas definidas sea aplicable..
        /// </summary>
        public static string ControlOperadorTelefonico_TarifaQueSeAplicaraCuandoNingunaDeLasReglasDef_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_TarifaQueSeAplicaraCuandoNingunaDeLasReglasDef_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo de tarifa.
        /// </summary>
        public static string ControlOperadorTelefonico_TipoDeTarifa {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_TipoDeTarifa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe una regla con los mismos grupos de orígen y de destino, no puede haber dos reglas con características idénticas..
        /// </summary>
        public static string ControlOperadorTelefonico_YaExisteUnaReglaConLosMismosGruposDeOrigenYDeD_Etc {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_YaExisteUnaReglaConLosMismosGruposDeOrigenYDeD_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe una tarifa con ese nombre..
        /// </summary>
        public static string ControlOperadorTelefonico_YaExisteUnaTarifaConEseNombre {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_YaExisteUnaTarifaConEseNombre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un grupo de prefijos con ese nombre..
        /// </summary>
        public static string ControlOperadorTelefonico_YaExisteUnGrupoDePrefijosConEseNombre {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_YaExisteUnGrupoDePrefijosConEseNombre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un prefijo con ese nombre..
        /// </summary>
        public static string ControlOperadorTelefonico_YaExisteUnPrefijoConEseNombre {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_YaExisteUnPrefijoConEseNombre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un tipo de tarifa con ese nombre..
        /// </summary>
        public static string ControlOperadorTelefonico_YaExisteUnTipoDeTarifaConEseNombre {
            get {
                return ResourceManager.GetString("ControlOperadorTelefonico_YaExisteUnTipoDeTarifaConEseNombre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C&amp;digo.
        /// </summary>
        public static string ControlTipos_Codigo {
            get {
                return ResourceManager.GetString("ControlTipos_Codigo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color:.
        /// </summary>
        public static string ControlTipos_Color {
            get {
                return ResourceManager.GetString("ControlTipos_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color con el que se identificará a este elemento.
        /// </summary>
        public static string ControlTipos_ColorConElQueIdentificaraAEsteElemento {
            get {
                return ResourceManager.GetString("ControlTipos_ColorConElQueIdentificaraAEsteElemento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¿Desea continuar y eliminar el tipo seleccionado?.
        /// </summary>
        public static string ControlTipos_DeseaContinuarYEliminarElTipoSeleccionado {
            get {
                return ResourceManager.GetString("ControlTipos_DeseaContinuarYEliminarElTipoSeleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editar registro:.
        /// </summary>
        public static string ControlTipos_EditarRegistro {
            get {
                return ResourceManager.GetString("ControlTipos_EditarRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha producido un error elimbnado el registro deseado..
        /// </summary>
        public static string ControlTipos_ErrorBorrarRegistro {
            get {
                return ResourceManager.GetString("ControlTipos_ErrorBorrarRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha producido un error guardando el tipo.
        /// </summary>
        public static string ControlTipos_ErrorGuardando {
            get {
                return ResourceManager.GetString("ControlTipos_ErrorGuardando", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha producido un error de lectura, algún datos del registro actual es incorrecto o está vacío..
        /// </summary>
        public static string ControlTipos_ErrorModificarRegistro {
            get {
                return ResourceManager.GetString("ControlTipos_ErrorModificarRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El nombre del módulo no es válido. Este control puede mostrar la lista de maquinas o recursos al que el usuario tenga accesos en la Galaxy escogida.
        ///
        ///Use &quot;MaquinaRecurso&quot; para conocer instalaciones o &quot;Recurso&quot; para conocer los recursos o &quot;Maquina&quot; para conocer las maquinas. .
        /// </summary>
        public static string ControlTipos_ErrorNombreModuloIncorrecto {
            get {
                return ResourceManager.GetString("ControlTipos_ErrorNombreModuloIncorrecto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es probable que algunos de los registros esté en uso..
        /// </summary>
        public static string ControlTipos_EsProbableQueAlgunoDeLosRegistrosEsteEnUso {
            get {
                return ResourceManager.GetString("ControlTipos_EsProbableQueAlgunoDeLosRegistrosEsteEnUso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Informacion extra sobre el elemento.
        /// </summary>
        public static string ControlTipos_InformacionExtraSobreElElemento {
            get {
                return ResourceManager.GetString("ControlTipos_InformacionExtraSobreElElemento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nombre con el que se identificará al nuevo elemento.
        /// </summary>
        public static string ControlTipos_NombreConElQueSeIdentificaraAlNuevoElemento {
            get {
                return ResourceManager.GetString("ControlTipos_NombreConElQueSeIdentificaraAlNuevoElemento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo registro.
        /// </summary>
        public static string ControlTipos_NuevoRegistro {
            get {
                return ResourceManager.GetString("ControlTipos_NuevoRegistro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elemento:.
        /// </summary>
        public static string ControlTipos_Titulo {
            get {
                return ResourceManager.GetString("ControlTipos_Titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subtipos de ausencias.
        /// </summary>
        public static string ControlTipos_TituloVentana {
            get {
                return ResourceManager.GetString("ControlTipos_TituloVentana", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creación de bases de datos.
        /// </summary>
        public static string CreacionBD {
            get {
                return ResourceManager.GetString("CreacionBD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Error) Creación de Bases de Datos.
        /// </summary>
        public static string CreacionBDError {
            get {
                return ResourceManager.GetString("CreacionBDError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Ok) Creación de Bases de Datos.
        /// </summary>
        public static string CreacionBDOk {
            get {
                return ResourceManager.GetString("CreacionBDOk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crear cadena de conexión.
        /// </summary>
        public static string CrearCadenaConexion {
            get {
                return ResourceManager.GetString("CrearCadenaConexion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Error) Crear cadena de conexión.
        /// </summary>
        public static string CrearCadenaConexionError {
            get {
                return ResourceManager.GetString("CrearCadenaConexionError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un dispositivo con ese identificador. El identificador debe ser único para cada dispositivo..
        /// </summary>
        public static string DipositivoAndroid_ExisteID {
            get {
                return ResourceManager.GetString("DipositivoAndroid_ExisteID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized object similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Documentos {
            get {
                object obj = ResourceManager.GetObject("Documentos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ejecutar fichero.
        /// </summary>
        public static string EjecutarFichero {
            get {
                return ResourceManager.GetString("EjecutarFichero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Error) Ejecutar fichero.
        /// </summary>
        public static string EjecutarFicheroError {
            get {
                return ResourceManager.GetString("EjecutarFicheroError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Error) Ruta del fichero incorrecta = {0}.
        /// </summary>
        public static string EjecutarFicheroRutaIncorrecta {
            get {
                return ResourceManager.GetString("EjecutarFicheroRutaIncorrecta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El dato actual es de sistema y no se puede editar.
        /// </summary>
        public static string ElDatoActualEsDeSistemaYNoSePuedeEditar {
            get {
                return ResourceManager.GetString("ElDatoActualEsDeSistemaYNoSePuedeEditar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El dato actual es de sistema y no se puede eliminar.
        /// </summary>
        public static string ElDatoActualEsDeSistemaYNoSePuedeEliminar {
            get {
                return ResourceManager.GetString("ElDatoActualEsDeSistemaYNoSePuedeEliminar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El recurso que desea anexar a la zona no se puede instalar en zonas de este tipo..
        /// </summary>
        public static string ElRecursoNoSePuedeInstalarEnZonasDeEsteTipo {
            get {
                return ResourceManager.GetString("ElRecursoNoSePuedeInstalarEnZonasDeEsteTipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El tiempo de migración debe ser mayor que cero..
        /// </summary>
        public static string ElTiempoDeMigraciónDebeSerMayorQueCero {
            get {
                return ResourceManager.GetString("ElTiempoDeMigraciónDebeSerMayorQueCero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized object similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Enfermera {
            get {
                object obj = ResourceManager.GetObject("Enfermera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca numero de documento de Identificación.
        /// </summary>
        public static string Entidad_Cliente_IntroduzaDocumentoIdentificacion {
            get {
                return ResourceManager.GetString("Entidad_Cliente_IntroduzaDocumentoIdentificacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca parte del nombre para realizar la búsqueda.
        /// </summary>
        public static string Entidad_Cliente_IntroduzcaParteNombrePersona {
            get {
                return ResourceManager.GetString("Entidad_Cliente_IntroduzcaParteNombrePersona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccione al menos un Estado de Persona.
        /// </summary>
        public static string Entidad_Cliente_SeleccioneEstadoClientes {
            get {
                return ResourceManager.GetString("Entidad_Cliente_SeleccioneEstadoClientes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccione un rango de fechas para la situacion de persona o cliente.
        /// </summary>
        public static string Entidad_Cliente_SeleccioneRangoFechasSituacion {
            get {
                return ResourceManager.GetString("Entidad_Cliente_SeleccioneRangoFechasSituacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccione una situación de persona o cliente.
        /// </summary>
        public static string Entidad_Cliente_SeleccioneSituacionCliente {
            get {
                return ResourceManager.GetString("Entidad_Cliente_SeleccioneSituacionCliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccione al menos un Tipo de Documento.
        /// </summary>
        public static string Entidad_Cliente_SeleccioneTipoDocumento {
            get {
                return ResourceManager.GetString("Entidad_Cliente_SeleccioneTipoDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicar si desea buscar un cliente.
        /// </summary>
        public static string Entidad_Contacto_IndicarSiDeseaBuscarUnCliente {
            get {
                return ResourceManager.GetString("Entidad_Contacto_IndicarSiDeseaBuscarUnCliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indicar si desea buscar un empleado.
        /// </summary>
        public static string Entidad_Contacto_IndicarSiDeseaBuscarUnTrabajador {
            get {
                return ResourceManager.GetString("Entidad_Contacto_IndicarSiDeseaBuscarUnTrabajador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Perfiles de presencia.
        /// </summary>
        public static string Entidad_PerfilDePresencia {
            get {
                return ResourceManager.GetString("Entidad_PerfilDePresencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descripción:.
        /// </summary>
        public static string Entidad_PerfilPresencia_Descripcion {
            get {
                return ResourceManager.GetString("Entidad_PerfilPresencia_Descripcion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nombre:.
        /// </summary>
        public static string Entidad_PerfilPresencia_Nombre {
            get {
                return ResourceManager.GetString("Entidad_PerfilPresencia_Nombre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sede:.
        /// </summary>
        public static string Entidad_PerfilPresencia_Sede {
            get {
                return ResourceManager.GetString("Entidad_PerfilPresencia_Sede", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviar un mensaje a un dispositivo notificador..
        /// </summary>
        public static string EnviarADispositivoDeNotificaciónMóvil {
            get {
                return ResourceManager.GetString("EnviarADispositivoDeNotificaciónMóvil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviar mensaje a dispositivo móvil..
        /// </summary>
        public static string EnviarADispositivoMóvil {
            get {
                return ResourceManager.GetString("EnviarADispositivoMóvil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El informe contiene caracteres incorrectos, estos son = {0}.
        /// </summary>
        public static string Error_InformeFicheroCaracteresIncorrectos {
            get {
                return ResourceManager.GetString("Error_InformeFicheroCaracteresIncorrectos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El informe {0} no tiene asignado destinatarios.
        /// </summary>
        public static string Error_InformeSinDestinatarios {
            get {
                return ResourceManager.GetString("Error_InformeSinDestinatarios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El informe {0} no tiene asignado el nombre de fichero.
        /// </summary>
        public static string Error_InformeSinNombreFichero {
            get {
                return ResourceManager.GetString("Error_InformeSinNombreFichero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El informe {0} no tiene asignada la ruta donde se almacenar.
        /// </summary>
        public static string Error_InformeSinRutaFichero {
            get {
                return ResourceManager.GetString("Error_InformeSinRutaFichero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El informe {0} está vacío..
        /// </summary>
        public static string Error_InformeVacio {
            get {
                return ResourceManager.GetString("Error_InformeVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Error) Cadena de conexión.
        /// </summary>
        public static string ErrorCadenaConexion {
            get {
                return ResourceManager.GetString("ErrorCadenaConexion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La cadena de conexión no es válida o el servidor no administra ninguna base de datos.
        /// </summary>
        public static string ErrorConectandoBD {
            get {
                return ResourceManager.GetString("ErrorConectandoBD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error iniciando el servidor = .
        /// </summary>
        public static string ErrorIniciandoElServidor {
            get {
                return ResourceManager.GetString("ErrorIniciandoElServidor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha superado el número máximo de proyectos con soporte de recursos que es de {0}.
        /// </summary>
        public static string ErrorLicenciaExcedida {
            get {
                return ResourceManager.GetString("ErrorLicenciaExcedida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El nombre de la  base de datos no puede estar vacío.
        /// </summary>
        public static string ErrorNombreBDVacio {
            get {
                return ResourceManager.GetString("ErrorNombreBDVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El nombre del Servidor no puede estar vacío.
        /// </summary>
        public static string ErrorNombreServidorBDVacio {
            get {
                return ResourceManager.GetString("ErrorNombreServidorBDVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El usuario no puede estar vacío.
        /// </summary>
        public static string ErrorUsuarioBDVacio {
            get {
                return ResourceManager.GetString("ErrorUsuarioBDVacio", resourceCulture);
            }
        }
    }
}
