namespace BellaTix.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
		public static string Buscadores_BusqueYSeleccioneLasZonasQueDeseaIncluirEnLaLi_Etc {
			get {
				return ResourceManager.GetString("Buscadores_BusqueYSeleccioneLasZonasQueDeseaIncluirEnLaLi_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Busque y seleccione los recursos que desea incluir en la lista de resultados para poder imprimir los PIN&apos;s..
		/// </summary>
		public static string Buscadores_BusqueYSeleccioneLosRecursosQueDeseaIncluirEnL_Etc {
			get {
				return ResourceManager.GetString("Buscadores_BusqueYSeleccioneLosRecursosQueDeseaIncluirEnL_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Busque y seleccione un perfil de localización para abrirlo en una ventana maximizada..
		/// </summary>
		public static string Buscadores_BusqueYSeleccioneUnPerfilDeLocalizacionParaAbr_Etc {
			get {
				return ResourceManager.GetString("Buscadores_BusqueYSeleccioneUnPerfilDeLocalizacionParaAbr_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Código de Alta.
		/// </summary>
		public static string Buscadores_CodigoDeAlta {
			get {
				return ResourceManager.GetString("Buscadores_CodigoDeAlta", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Código Postal.
		/// </summary>
		public static string Buscadores_CodigoPostal {
			get {
				return ResourceManager.GetString("Buscadores_CodigoPostal", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Contador.
		/// </summary>
		public static string Buscadores_Contador {
			get {
				return ResourceManager.GetString("Buscadores_Contador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Contador que tiene que tener valor para que el registro aparezca en la lista de resultados..
		/// </summary>
		public static string Buscadores_ContadorQueTieneQueTenerValorParaQueElRegistro_Etc {
			get {
				return ResourceManager.GetString("Buscadores_ContadorQueTieneQueTenerValorParaQueElRegistro_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to ¿Debería estar en el centro?.
		/// </summary>
		public static string Buscadores_DeberiaEstarEnElCentro {
			get {
				return ResourceManager.GetString("Buscadores_DeberiaEstarEnElCentro", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Dentro del centro.
		/// </summary>
		public static string Buscadores_DentroDelCentro {
			get {
				return ResourceManager.GetString("Buscadores_DentroDelCentro", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Descripción del perfil.
		/// </summary>
		public static string Buscadores_DescripcionDelPerfil {
			get {
				return ResourceManager.GetString("Buscadores_DescripcionDelPerfil", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Descripción del recurso.
		/// </summary>
		public static string Buscadores_DescripcionDelRecurso {
			get {
				return ResourceManager.GetString("Buscadores_DescripcionDelRecurso", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Día semana.
		/// </summary>
		public static string Buscadores_DiaSemana {
			get {
				return ResourceManager.GetString("Buscadores_DiaSemana", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Días trabajados por tipo de jornada.
		/// </summary>
		public static string Buscadores_DiasTrabajadosPorTipoDeJornada {
			get {
				return ResourceManager.GetString("Buscadores_DiasTrabajadosPorTipoDeJornada", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Documento de Identificación.
		/// </summary>
		public static string Buscadores_DocumentoDeIdentificación {
			get {
				return ResourceManager.GetString("Buscadores_DocumentoDeIdentificación", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Empleado externo.
		/// </summary>
		public static string Buscadores_EmpleadoExterno {
			get {
				return ResourceManager.GetString("Buscadores_EmpleadoExterno", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Empresa.
		/// </summary>
		public static string Buscadores_Empresa {
			get {
				return ResourceManager.GetString("Buscadores_Empresa", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Empresa a la que pertenece el trabajador.
		/// </summary>
		public static string Buscadores_EmpresaALaQuePerteneceElTrabajador {
			get {
				return ResourceManager.GetString("Buscadores_EmpresaALaQuePerteneceElTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Es cliente.
		/// </summary>
		public static string Buscadores_EsCliente {
			get {
				return ResourceManager.GetString("Buscadores_EsCliente", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Es contacto.
		/// </summary>
		public static string Buscadores_EsContacto {
			get {
				return ResourceManager.GetString("Buscadores_EsContacto", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Está asignado.
		/// </summary>
		public static string Buscadores_EstaAsignado {
			get {
				return ResourceManager.GetString("Buscadores_EstaAsignado", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Está asignado a un vehículo.
		/// </summary>
		public static string Buscadores_EstaAsignadoAVehiculo {
			get {
				return ResourceManager.GetString("Buscadores_EstaAsignadoAVehiculo", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Estado.
		/// </summary>
		public static string Buscadores_Estado {
			get {
				return ResourceManager.GetString("Buscadores_Estado", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Está instalado.
		/// </summary>
		public static string Buscadores_EstaInstalado {
			get {
				return ResourceManager.GetString("Buscadores_EstaInstalado", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Es trabajador.
		/// </summary>
		public static string Buscadores_EsTrabajador {
			get {
				return ResourceManager.GetString("Buscadores_EsTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fecha.
		/// </summary>
		public static string Buscadores_Fecha {
			get {
				return ResourceManager.GetString("Buscadores_Fecha", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fecha del fichaje.
		/// </summary>
		public static string Buscadores_FechaDelFichaje {
			get {
				return ResourceManager.GetString("Buscadores_FechaDelFichaje", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fecha en la que buscar si un trabajador debe estar en el centro..
		/// </summary>
		public static string Buscadores_FechaEnLaQueBuscarSiUnTrabajadorDebeEstarEnElC_Etc {
			get {
				return ResourceManager.GetString("Buscadores_FechaEnLaQueBuscarSiUnTrabajadorDebeEstarEnElC_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fecha último acceso.
		/// </summary>
		public static string Buscadores_FechaÚltimoAcceso {
			get {
				return ResourceManager.GetString("Buscadores_FechaÚltimoAcceso", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fichajes.
		/// </summary>
		public static string Buscadores_Fichajes {
			get {
				return ResourceManager.GetString("Buscadores_Fichajes", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fichajes anuales.
		/// </summary>
		public static string Buscadores_FichajesAnuales {
			get {
				return ResourceManager.GetString("Buscadores_FichajesAnuales", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fichajes con error.
		/// </summary>
		public static string Buscadores_FichajesConError {
			get {
				return ResourceManager.GetString("Buscadores_FichajesConError", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fichajes diarios.
		/// </summary>
		public static string Buscadores_FichajesDiarios {
			get {
				return ResourceManager.GetString("Buscadores_FichajesDiarios", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fichajes mensuales.
		/// </summary>
		public static string Buscadores_FichajesMensuales {
			get {
				return ResourceManager.GetString("Buscadores_FichajesMensuales", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fichajes semanales.
		/// </summary>
		public static string Buscadores_FichajesSemanales {
			get {
				return ResourceManager.GetString("Buscadores_FichajesSemanales", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fuera del centro.
		/// </summary>
		public static string Buscadores_FueraDelCentro {
			get {
				return ResourceManager.GetString("Buscadores_FueraDelCentro", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Grupo de presencia a buscar.
		/// </summary>
		public static string Buscadores_GrupoDePresenciaABuscar {
			get {
				return ResourceManager.GetString("Buscadores_GrupoDePresenciaABuscar", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Grupo de presencia con el que realizará la búsqueda.
		/// </summary>
		public static string Buscadores_GrupoDePresenciaConElQueRealizaraLaBpsqueda {
			get {
				return ResourceManager.GetString("Buscadores_GrupoDePresenciaConElQueRealizaraLaBpsqueda", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Grupo de trabajadores al que pertenece el trabajador.
		/// </summary>
		public static string Buscadores_GrupoDeTrabajadoresAlQuePerteneceElTrabajador {
			get {
				return ResourceManager.GetString("Buscadores_GrupoDeTrabajadoresAlQuePerteneceElTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Grupo trabajadores.
		/// </summary>
		public static string Buscadores_GrupoTrabajadores {
			get {
				return ResourceManager.GetString("Buscadores_GrupoTrabajadores", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Horario teórico.
		/// </summary>
		public static string Buscadores_HorarioTeorico {
			get {
				return ResourceManager.GetString("Buscadores_HorarioTeorico", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Imagen.
		/// </summary>
		public static string Buscadores_Imagen {
			get {
				return ResourceManager.GetString("Buscadores_Imagen", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Indica si un trabajador ha fichado indicando que está dentro del centro..
		/// </summary>
		public static string Buscadores_IndicaSiUnTrabajadorHaFichadoIndicandoQueEstaD_Etc {
			get {
				return ResourceManager.GetString("Buscadores_IndicaSiUnTrabajadorHaFichadoIndicandoQueEstaD_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Indique si desea obtener los recursos que están instalados, no instalados o traslados pendientes de realizar..
		/// </summary>
		public static string Buscadores_IndiqueSiDeseaObtenerLosRecursosQueEstanInstal_Etc {
			get {
				return ResourceManager.GetString("Buscadores_IndiqueSiDeseaObtenerLosRecursosQueEstanInstal_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Indique si desea obtener los recursos que están ya asignados, sin asignar o todos..
		/// </summary>
		public static string Buscadores_IndiqueSiDeseaObtenerLosRecursosQueEstanYaAsig_Etc {
			get {
				return ResourceManager.GetString("Buscadores_IndiqueSiDeseaObtenerLosRecursosQueEstanYaAsig_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Indique si desea obtener los recursos que ya están asignados, los que no o todos..
		/// </summary>
		public static string Buscadores_IndiqueSiDeseaObtenerLosRecursosQueYaEstanAsig_Etc {
			get {
				return ResourceManager.GetString("Buscadores_IndiqueSiDeseaObtenerLosRecursosQueYaEstanAsig_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Informe de entradas y salidas.
		/// </summary>
		public static string Buscadores_InformeDeEntradasYSalidas {
			get {
				return ResourceManager.GetString("Buscadores_InformeDeEntradasYSalidas", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Muestra los fichajes de acceso a la entidad según criterios de búsqueda..
		/// </summary>
		public static string Buscadores_InformeDeEntradasYSalidas_Desc {
			get {
				return ResourceManager.GetString("Buscadores_InformeDeEntradasYSalidas_Desc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Instalado en.
		/// </summary>
		public static string Buscadores_InstaladoEn {
			get {
				return ResourceManager.GetString("Buscadores_InstaladoEn", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca el Código Postal de la dirección del trabajador..
		/// </summary>
		public static string Buscadores_IntroduzcaElCodigoPostalDeLaDireccionDelTrabaj_Etc {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaElCodigoPostalDeLaDireccionDelTrabaj_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca el nombre de la persona..
		/// </summary>
		public static string Buscadores_IntroduzcaElNombreDeLaPersona {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaElNombreDeLaPersona", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca el nombre de la persona que tiene asignado este recurso..
		/// </summary>
		public static string Buscadores_IntroduzcaElNombreDeLaPersonaQueTieneAsignadoE_Etc {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaElNombreDeLaPersonaQueTieneAsignadoE_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca el nombre de la zona..
		/// </summary>
		public static string Buscadores_IntroduzcaElNombreDeLaZona {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaElNombreDeLaZona", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca el nombre de la zona donde están instalados los lectores RFID que están fuera del centro..
		/// </summary>
		public static string Buscadores_IntroduzcaElNombreDeLaZonaDondeEstanInstalados_Etc {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaElNombreDeLaZonaDondeEstanInstalados_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca el puesto de trabajo actual de trabajador..
		/// </summary>
		public static string Buscadores_IntroduzcaElPuestoDeTrabajoActualDeTrabajador {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaElPuestoDeTrabajoActualDeTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca el teléfono fijo del trabajador..
		/// </summary>
		public static string Buscadores_IntroduzcaElTelefonoFijoDelTrabajador {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaElTelefonoFijoDelTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca el teléfono móvil del trabajador..
		/// </summary>
		public static string Buscadores_IntroduzcaElTelefonoMovilDelTrabajador {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaElTelefonoMovilDelTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca la dirección del trabajador.
		/// </summary>
		public static string Buscadores_IntroduzcaLaDireccionDelTrabajador {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaLaDireccionDelTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca la localidad de la dirección del trabajador..
		/// </summary>
		public static string Buscadores_IntroduzcaLaLocalidadDeLaDireccionDelTrabajado_Etc {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaLaLocalidadDeLaDireccionDelTrabajado_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca la matrícula del vehículo que tiene asignado el trabajador en su sede..
		/// </summary>
		public static string Buscadores_IntroduzcaLaMatriculaDelVehiculoQueTieneAsigna_Etc {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaLaMatriculaDelVehiculoQueTieneAsigna_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca la provincia de la dirección del trabajador..
		/// </summary>
		public static string Buscadores_IntroduzcaLaProvinciaDeLaDireccionDelTrabajado_Etc {
			get {
				return ResourceManager.GetString("Buscadores_IntroduzcaLaProvinciaDeLaDireccionDelTrabajado_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Jornadas trabajadas.
		/// </summary>
		public static string Buscadores_JornadasTrabajadas {
			get {
				return ResourceManager.GetString("Buscadores_JornadasTrabajadas", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Lector último acceso.
		/// </summary>
		public static string Buscadores_LectorÚltimoAcceso {
			get {
				return ResourceManager.GetString("Buscadores_LectorÚltimoAcceso", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Lector utilizado.
		/// </summary>
		public static string Buscadores_LectorUtilizado {
			get {
				return ResourceManager.GetString("Buscadores_LectorUtilizado", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Leyendo fichajes.
		/// </summary>
		public static string Buscadores_LeyendoFichajes {
			get {
				return ResourceManager.GetString("Buscadores_LeyendoFichajes", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Leyendo información.
		/// </summary>
		public static string Buscadores_LeyendoInformacion {
			get {
				return ResourceManager.GetString("Buscadores_LeyendoInformacion", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Localidad.
		/// </summary>
		public static string Buscadores_Localidad {
			get {
				return ResourceManager.GetString("Buscadores_Localidad", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Marcar para buscar los trabajadores que están de alta en la aplicación.
		/// </summary>
		public static string Buscadores_MarcarParaBuscarLosTrabajadoresQueEstanDeAltaE_Etc {
			get {
				return ResourceManager.GetString("Buscadores_MarcarParaBuscarLosTrabajadoresQueEstanDeAltaE_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Marque esta casilla para mostrar sólo las personas de categoría D3T..
		/// </summary>
		public static string Buscadores_MarqueEstaCasillaParaMostrarSoloLasPersonasD3T_Etc {
			get {
				return ResourceManager.GetString("Buscadores_MarqueEstaCasillaParaMostrarSoloLasPersonasD3T_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Marque esta casilla para mostrar sólo las personas de 2 categoría y personal externo..
		/// </summary>
		public static string Buscadores_MarqueEstaCasillaParaMostrarSoloLasPersonasDe2_Etc {
			get {
				return ResourceManager.GetString("Buscadores_MarqueEstaCasillaParaMostrarSoloLasPersonasDe2_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Marque esta casilla para mostrar sólo las personas de tipo TRAB y ADM..
		/// </summary>
		public static string Buscadores_MarqueEstaCasillaParaMostrarSoloLasPersonasDeT_Etc {
			get {
				return ResourceManager.GetString("Buscadores_MarqueEstaCasillaParaMostrarSoloLasPersonasDeT_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Muestra las altas diferidas pendientes de realizar en la aplicación..
		/// </summary>
		public static string Buscadores_MuestraLasAltasDiferidasPendientesDeRealizarEn_Etc {
			get {
				return ResourceManager.GetString("Buscadores_MuestraLasAltasDiferidasPendientesDeRealizarEn_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Muestra un informe con los fichajes corregidos indicando el defecto que presentaban y el valor que se les ha asignado..
		/// </summary>
		public static string Buscadores_MuestraUnInformeConLosFichajesCorregidosIndica_Etc {
			get {
				return ResourceManager.GetString("Buscadores_MuestraUnInformeConLosFichajesCorregidosIndica_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Muestra un informe con los trabajadores que han trabajado esta semana, el mes actual o que se encuentran en el centro en este momento. (Le rugamos no entorpecer el acceso de los fichajes programados en esta ventana).
		/// </summary>
		public static string Buscadores_MuestraUnInformeConLosTrabajadoresQueHanTrabaj_Etc {
			get {
				return ResourceManager.GetString("Buscadores_MuestraUnInformeConLosTrabajadoresQueHanTrabaj_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Nº de serie.
		/// </summary>
		public static string Buscadores_NDeSerie {
			get {
				return ResourceManager.GetString("Buscadores_NDeSerie", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to NIF.
		/// </summary>
		public static string Buscadores_NIF {
			get {
				return ResourceManager.GetString("Buscadores_NIF", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Nombre.
		/// </summary>
		public static string Buscadores_Nombre {
			get {
				return ResourceManager.GetString("Buscadores_Nombre", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Nombre de la persona.
		/// </summary>
		public static string Buscadores_NombreDeLaPersona {
			get {
				return ResourceManager.GetString("Buscadores_NombreDeLaPersona", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Nombre de la zona.
		/// </summary>
		public static string Buscadores_NombreDeLaZona {
			get {
				return ResourceManager.GetString("Buscadores_NombreDeLaZona", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Nombre del perfil.
		/// </summary>
		public static string Buscadores_NombreDelPerfil {
			get {
				return ResourceManager.GetString("Buscadores_NombreDelPerfil", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Nº de serie del recurso.
		/// </summary>
		public static string Buscadores_NpmeroDeSerieDelRecurso {
			get {
				return ResourceManager.GetString("Buscadores_NpmeroDeSerieDelRecurso", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to NSS.
		/// </summary>
		public static string Buscadores_NSS {
			get {
				return ResourceManager.GetString("Buscadores_NSS", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Perfil.
		/// </summary>
		public static string Buscadores_Perfil {
			get {
				return ResourceManager.GetString("Buscadores_Perfil", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Perfil de presencia a buscar.
		/// </summary>
		public static string Buscadores_PerfilDePresenciaABuscar {
			get {
				return ResourceManager.GetString("Buscadores_PerfilDePresenciaABuscar", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Perfil de presencia con el que realizará la búsqueda.
		/// </summary>
		public static string Buscadores_PerfilDePresenciaConElQueRealizaraLaBpsqueda {
			get {
				return ResourceManager.GetString("Buscadores_PerfilDePresenciaConElQueRealizaraLaBpsqueda", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to PIN del trabajador.
		/// </summary>
		public static string Buscadores_PINDelTrabajador {
			get {
				return ResourceManager.GetString("Buscadores_PINDelTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Presencia por periodo.
		/// </summary>
		public static string Buscadores_PresenciaPorPeriodo {
			get {
				return ResourceManager.GetString("Buscadores_PresenciaPorPeriodo", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Procesando información.
		/// </summary>
		public static string Buscadores_ProcesandoInformacion {
			get {
				return ResourceManager.GetString("Buscadores_ProcesandoInformacion", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Provincia.
		/// </summary>
		public static string Buscadores_Provincia {
			get {
				return ResourceManager.GetString("Buscadores_Provincia", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Puesto de trabajo.
		/// </summary>
		public static string Buscadores_PuestoDeTrabajo {
			get {
				return ResourceManager.GetString("Buscadores_PuestoDeTrabajo", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sede a la que pertenece el trabajador.
		/// </summary>
		public static string Buscadores_SedeALaQuePerteneceElTrabajador {
			get {
				return ResourceManager.GetString("Buscadores_SedeALaQuePerteneceElTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sede con la que realizará la búsqueda.
		/// </summary>
		public static string Buscadores_SedeConLaQueRealizaraLaBpsqueda {
			get {
				return ResourceManager.GetString("Buscadores_SedeConLaQueRealizaraLaBpsqueda", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Selecciona si se buscan trabajadores de alta o de baja..
		/// </summary>
		public static string Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja {
			get {
				return ResourceManager.GetString("Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Seleccione el documento: DNI/PASAPORTE..
		/// </summary>
		public static string Buscadores_SeleccioneElDocumentoDNIPASAPORTE {
			get {
				return ResourceManager.GetString("Buscadores_SeleccioneElDocumentoDNIPASAPORTE", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Seleccione el estado de los recursos que desea obtener..
		/// </summary>
		public static string Buscadores_SeleccioneElEstadoDeLosRecursosQueDeseaObtener {
			get {
				return ResourceManager.GetString("Buscadores_SeleccioneElEstadoDeLosRecursosQueDeseaObtener", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Seleccione el tipo de documento..
		/// </summary>
		public static string Buscadores_SeleccioneElTipoDeDocumento {
			get {
				return ResourceManager.GetString("Buscadores_SeleccioneElTipoDeDocumento", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Seleccione los grupos de trabajadores a los que debe pertenecer el trabajador..
		/// </summary>
		public static string Buscadores_SeleccioneLosGruposDeTrabajadoresALosQueDebePe_Etc {
			get {
				return ResourceManager.GetString("Buscadores_SeleccioneLosGruposDeTrabajadoresALosQueDebePe_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Seleccione los tipos de recursos que desea obtener..
		/// </summary>
		public static string Buscadores_SeleccioneLosTiposDeRecursosQueDeseaObtener {
			get {
				return ResourceManager.GetString("Buscadores_SeleccioneLosTiposDeRecursosQueDeseaObtener", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Seleccione los tipos de zona por los que desea filtrar las zonas que se mostrarán en la lista de resultados..
		/// </summary>
		public static string Buscadores_SeleccioneLosTiposDeZonaPorLosQueDeseaFiltrar {
			get {
				return ResourceManager.GetString("Buscadores_SeleccioneLosTiposDeZonaPorLosQueDeseaFiltrar", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Seleccione uno de los criterios para realizar la búsqueda (Nombre, fecha o grupo)..
		/// </summary>
		public static string Buscadores_SeleccioneUnoDeLosCriteriosParaRealizarLaBpsqu_Etc {
			get {
				return ResourceManager.GetString("Buscadores_SeleccioneUnoDeLosCriteriosParaRealizarLaBpsqu_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Tarjeta con la que se realizó el acceso.
		/// </summary>
		public static string Buscadores_TarjetaConLaQueSeRealizóElAcceso {
			get {
				return ResourceManager.GetString("Buscadores_TarjetaConLaQueSeRealizóElAcceso", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Telefono fijo.
		/// </summary>
		public static string Buscadores_TelefonoFijo {
			get {
				return ResourceManager.GetString("Buscadores_TelefonoFijo", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Tipo.
		/// </summary>
		public static string Buscadores_Tipo {
			get {
				return ResourceManager.GetString("Buscadores_Tipo", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Tipo de hora.
		/// </summary>
		public static string Buscadores_TipoDeHora {
			get {
				return ResourceManager.GetString("Buscadores_TipoDeHora", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Tipo de hora que tiene que tener valor para que el registro aparezca en la lista de resultados..
		/// </summary>
		public static string Buscadores_TipoDeHoraQueTieneQueTenerValorParaQueElRegist_Etc {
			get {
				return ResourceManager.GetString("Buscadores_TipoDeHoraQueTieneQueTenerValorParaQueElRegist_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Tipo de Jornada que tiene que tener valor para que el registro aparezca en la lista de resultados..
		/// </summary>
		public static string Buscadores_TipoDeJornadaQueTieneQueTenerValorParaQueElReg_Etc {
			get {
				return ResourceManager.GetString("Buscadores_TipoDeJornadaQueTieneQueTenerValorParaQueElReg_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Tipo de recurso.
		/// </summary>
		public static string Buscadores_TipoDeRecurso {
			get {
				return ResourceManager.GetString("Buscadores_TipoDeRecurso", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Tipo de zona.
		/// </summary>
		public static string Buscadores_TipoDeZona {
			get {
				return ResourceManager.GetString("Buscadores_TipoDeZona", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Trabajador supervisor.
		/// </summary>
		public static string Buscadores_TrabajadorSupervisor {
			get {
				return ResourceManager.GetString("Buscadores_TrabajadorSupervisor", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vista con los días trabajados agrupados por tipo de jornada.
		/// </summary>
		public static string Buscadores_VistaConLosDiasTrabajadosAgrupadosPorTipoDeJor_Etc {
			get {
				return ResourceManager.GetString("Buscadores_VistaConLosDiasTrabajadosAgrupadosPorTipoDeJor_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vista con los fichajes diarios.
		/// </summary>
		public static string Buscadores_VistaConLosFichajesDiarios {
			get {
				return ResourceManager.GetString("Buscadores_VistaConLosFichajesDiarios", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vista con los fichajes incorrectos y no realizados. Indica en qué formatos se pueden exportar estos datos..
		/// </summary>
		public static string Buscadores_VistaConLosFichajesIncorrectosNoRealizados {
			get {
				return ResourceManager.GetString("Buscadores_VistaConLosFichajesIncorrectosNoRealizados", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vista de los fichajes agrupados por meses.
		/// </summary>
		public static string Buscadores_VistaDeLosFichajesAgrupadosPorMeses {
			get {
				return ResourceManager.GetString("Buscadores_VistaDeLosFichajesAgrupadosPorMeses", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vista de los fichajes con la información agrupada.
		/// </summary>
		public static string Buscadores_VistaDeLosFichajesConLaInformacionAgrupada {
			get {
				return ResourceManager.GetString("Buscadores_VistaDeLosFichajesConLaInformacionAgrupada", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vista de los fichajes con la información agrupada por abonos (días redondeados, media jornada y horas extras)..
		/// </summary>
		public static string Buscadores_VistaDeLosFichajesConLaInformacionAgrupadaPorA_Etc {
			get {
				return ResourceManager.GetString("Buscadores_VistaDeLosFichajesConLaInformacionAgrupadaPorA_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Vista que enumera el tipo de jornada asociado a cada día trabajado..
		/// </summary>
		public static string Buscadores_VistaQueEnumeraElTipoDeJornadaAsociadoACadaDia {
			get {
				return ResourceManager.GetString("Buscadores_VistaQueEnumeraElTipoDeJornadaAsociadoACadaDia", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Zona.
		/// </summary>
		public static string Buscadores_Zona {
			get {
				return ResourceManager.GetString("Buscadores_Zona", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Zona actual.
		/// </summary>
		public static string Buscadores_ZonaActual {
			get {
				return ResourceManager.GetString("Buscadores_ZonaActual", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Mes de búsqueda.
		/// </summary>
		public static string BuscadoresAccesos_MesDeBpsqueda {
			get {
				return ResourceManager.GetString("BuscadoresAccesos_MesDeBpsqueda", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Mes para el que se realizará la búsqueda.
		/// </summary>
		public static string BuscadoresAccesos_MesParaElQueSeRealizaraLaBpsqueda {
			get {
				return ResourceManager.GetString("BuscadoresAccesos_MesParaElQueSeRealizaraLaBpsqueda", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Muestra el tiempo total mensual que los trabajadores han estado en la oficina para el mes que ha seleccionado..
		/// </summary>
		public static string BuscadoresAccesos_MuestraElTiempoTotalMensualQueLosTrabajadoresH_Etc {
			get {
				return ResourceManager.GetString("BuscadoresAccesos_MuestraElTiempoTotalMensualQueLosTrabajadoresH_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Tiempo mensual en la oficina.
		/// </summary>
		public static string BuscadoresAccesos_TiempoMensualEnLaOficina {
			get {
				return ResourceManager.GetString("BuscadoresAccesos_TiempoMensualEnLaOficina", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buscador de Fichajes.
		/// </summary>
		public static string BuscadorFichajes {
			get {
				return ResourceManager.GetString("BuscadorFichajes", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Informe de Fichajes.
		/// </summary>
		public static string BuscadorFichajes_D {
			get {
				return ResourceManager.GetString("BuscadorFichajes_D", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buscador de Intercambio de turnos.
		/// </summary>
		public static string BuscadorIntercambioTurnos {
			get {
				return ResourceManager.GetString("BuscadorIntercambioTurnos", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Informe de Intercambios de turnos.
		/// </summary>
		public static string BuscadorIntercambioTurnos_D {
			get {
				return ResourceManager.GetString("BuscadorIntercambioTurnos_D", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Usuario.
		/// </summary>
		public static string BuscadorPresencia_Usuario {
			get {
				return ResourceManager.GetString("BuscadorPresencia_Usuario", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Usuario.
		/// </summary>
		public static string BuscadorPresencia_UsuarioDesc {
			get {
				return ResourceManager.GetString("BuscadorPresencia_UsuarioDesc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buscador de trabajadores.
		/// </summary>
		public static string BuscadorTrabajador_BuscadorTitulo {
			get {
				return ResourceManager.GetString("BuscadorTrabajador_BuscadorTitulo", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Grupos de trabajadores a los que pertenece.
		/// </summary>
		public static string BuscadorTrabajador_CampoGruposPertenece {
			get {
				return ResourceManager.GetString("BuscadorTrabajador_CampoGruposPertenece", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca el documento de identificación en función de su tipo (DNI o PASAPORTE)..
		/// </summary>
		public static string BuscadorTrabajador_IntroduzaElDocumentoDeIdentificacionEnFuncionD_Etc {
			get {
				return ResourceManager.GetString("BuscadorTrabajador_IntroduzaElDocumentoDeIdentificacionEnFuncionD_Etc", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Introduzca el nombre del trabajador o una parte del mismo, el cual está definido en el campo de nombre completo o aparece separado en los campos de nombre, apellido1 y apellido2..
		/// </summary>
		public static string BuscadorTrabajador_IntroduzcaElNombreDelTrabajadorOUnaParte {
			get {
				return ResourceManager.GetString("BuscadorTrabajador_IntroduzcaElNombreDelTrabajadorOUnaParte", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Número de Identificación Personal del Trabajador..
		/// </summary>
		public static string BuscadorTrabajador_NpmeroDeIdentificacionPersonalDelTrabajador {
			get {
				return ResourceManager.GetString("BuscadorTrabajador_NpmeroDeIdentificacionPersonalDelTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to PIN.
		/// </summary>
		public static string BuscadorTrabajador_PIN {
			get {
				return ResourceManager.GetString("BuscadorTrabajador_PIN", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Seleccione el tipo de documento de identificación..
		/// </summary>
		public static string BuscadorTrabajador_SeleccioneElTipoDeDocumentoDeIdentificacion {
			get {
				return ResourceManager.GetString("BuscadorTrabajador_SeleccioneElTipoDeDocumentoDeIdentificacion", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Sin finalizar.
		/// </summary>
		public static string BuscadorVisitas_SinFinalizar {
			get {
				return ResourceManager.GetString("BuscadorVisitas_SinFinalizar", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Tarjeta RFID.
		/// </summary>
		public static string BuscadorVisitas_TarjetaRFID {
			get {
				return ResourceManager.GetString("BuscadorVisitas_TarjetaRFID", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Informe de Visitas.
		/// </summary>
		public static string BuscadorVisitas_TarjetaRFID_D {
			get {
				return ResourceManager.GetString("BuscadorVisitas_TarjetaRFID_D", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buscar ficheros.
		/// </summary>
		public static string BuscarFicheros {
			get {
				return ResourceManager.GetString("BuscarFicheros", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to No ha seleccionado ningún directorio donde buscar los ficheros. ¿Desea continuar?.
		/// </summary>
		public static string BuscarFicherosNoDirectorio {
			get {
				return ResourceManager.GetString("BuscarFicherosNoDirectorio", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to La cadena de conexión de la base de datos está vacía. Tiene que indicar una cadena de conexión válida para la base de datos a la que se desea conectar..
		/// </summary>
		public static string CadenaConexionVacia {
			get {
				return ResourceManager.GetString("CadenaConexionVacia", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Debe introducir n días..
		/// </summary>
		public static string CalendarioPresencia_DebeIntroducirNDias {
			get {
				return ResourceManager.GetString("CalendarioPresencia_DebeIntroducirNDias", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fichero.
		/// </summary>
		public static string Categoria_Fichero {
			get {
				return ResourceManager.GetString("Categoria_Fichero", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Periodicidad.
		/// </summary>
		public static string Categoria_Periodicidad {
			get {
				return ResourceManager.GetString("Categoria_Periodicidad", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Acumulado trabajado.
		/// </summary>
		public static string Clases_AcumuladoTrabajado {
			get {
				return ResourceManager.GetString("Clases_AcumuladoTrabajado", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Acumulado transcurrido.
		/// </summary>
		public static string Clases_AcumuladoTranscurrido {
			get {
				return ResourceManager.GetString("Clases_AcumuladoTranscurrido", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Apellidos.
		/// </summary>
		public static string Clases_Apellidos {
			get {
				return ResourceManager.GetString("Clases_Apellidos", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buscador de asignaciones de perfiles de presencia.
		/// </summary>
		public static string Clases_BuscadorDeAsignacionesDePerfilesDePresencia {
			get {
				return ResourceManager.GetString("Clases_BuscadorDeAsignacionesDePerfilesDePresencia", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buscador de fichajes manuales.
		/// </summary>
		public static string Clases_BuscadorDeFichajesManuales {
			get {
				return ResourceManager.GetString("Clases_BuscadorDeFichajesManuales", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buscador de trabajadores por perfil.
		/// </summary>
		public static string Clases_BuscadorDeTrabajadoresPorPerfil {
			get {
				return ResourceManager.GetString("Clases_BuscadorDeTrabajadoresPorPerfil", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Buscador de vacaciones.
		/// </summary>
		public static string Clases_BuscadorDeVacaciones {
			get {
				return ResourceManager.GetString("Clases_BuscadorDeVacaciones", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Contactos asociados al perfil.
		/// </summary>
		public static string Clases_ContactosAsociadosAlPerfil {
			get {
				return ResourceManager.GetString("Clases_ContactosAsociadosAlPerfil", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to ¿Debería estar en el centro?.
		/// </summary>
		public static string Clases_DeberiaEstarEnElCentro {
			get {
				return ResourceManager.GetString("Clases_DeberiaEstarEnElCentro", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Del trabajador.
		/// </summary>
		public static string Clases_DelTrabajador {
			get {
				return ResourceManager.GetString("Clases_DelTrabajador", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Día de la semana.
		/// </summary>
		public static string Clases_DiaDeLaSemana {
			get {
				return ResourceManager.GetString("Clases_DiaDeLaSemana", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Es contacto.
		/// </summary>
		public static string Clases_EsContacto {
			get {
				return ResourceManager.GetString("Clases_EsContacto", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Está dentro del centro.
		/// </summary>
		public static string Clases_EstaDentroDelCentro {
			get {
				return ResourceManager.GetString("Clases_EstaDentroDelCentro", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Está fuera del centro.
		/// </summary>
		public static string Clases_EstaFueraDelCentro {
			get {
				return ResourceManager.GetString("Clases_EstaFueraDelCentro", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fecha de asignación.
		/// </summary>
		public static string Clases_FechaDeAsignacion {
			get {
				return ResourceManager.GetString("Clases_FechaDeAsignacion", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fecha de entrada.
		/// </summary>
		public static string Clases_FechaDeEntrada {
			get {
				return ResourceManager.GetString("Clases_FechaDeEntrada", resourceCulture);
			}
		}
		
		/// <summary>
		///   Looks up a localized string similar to Fecha de fin.
		/// </summary>
		public static string Clases_FechaDeFin {
			get {
				return ResourceManager.GetString("Clases_FechaDeFin", resourceCulture);
			}
		}
	}
}
