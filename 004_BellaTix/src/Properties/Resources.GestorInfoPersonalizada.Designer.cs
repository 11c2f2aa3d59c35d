namespace BellaTix.Properties {
    
    
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Se han detectado lectores de huellas digitales que no son de tipo NX942x.
        ///
        ///Por favor, desinstale manualmente las anteriores versiones de los lectores de huellas digitales para que estos nuevos tipos puedan completar la instalación de los dispositivos..
        /// </summary>
        public static string ErrorValidacionRecursosInstalados {
            get {
                return ResourceManager.GetString("ErrorValidacionRecursosInstalados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha encontrado un tipo de campo desconocido y no se ha rellenado.
        ///
        ///Contacte con el servicio técnico para resolver este problema..
        /// </summary>
        public static string ErrorVentanaCampo {
            get {
                return ResourceManager.GetString("ErrorVentanaCampo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap expanded {
            get {
                object obj = ResourceManager.GetObject("expanded", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Observaciones de la relacion.
        /// </summary>
        public static string ExtensionBD_ObservacionesDeLaRelacion {
            get {
                return ResourceManager.GetString("ExtensionBD_ObservacionesDeLaRelacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relacion.
        /// </summary>
        public static string ExtensionBD_Relacion {
            get {
                return ResourceManager.GetString("ExtensionBD_Relacion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Telefonos de contacto.
        /// </summary>
        public static string ExtensionBD_TelefonosDeContacto {
            get {
                return ResourceManager.GetString("ExtensionBD_TelefonosDeContacto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El recurso está asignado a otra persona.
        ///
        ///¿Desea continuar con la asignación?.
        /// </summary>
        public static string FAsignarRecursoRFID_ElRecursoEstaAsignadoAOtraPersonaDeseaContinua_Etc {
            get {
                return ResourceManager.GetString("FAsignarRecursoRFID_ElRecursoEstaAsignadoAOtraPersonaDeseaContinua_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Breve descripción del grupo para ayudar a su identificación y definir sus contenidos y objetivo..
        /// </summary>
        public static string FConfiguracion_BreveDescripcionDelGrupoParaAyudarASuIdenficac_Etc {
            get {
                return ResourceManager.GetString("FConfiguracion_BreveDescripcionDelGrupoParaAyudarASuIdenficac_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crea un nuevo grupo de presencia que será hijo del nodo seleccionado en la zona izquierda.
        ///
        ///Los grupos creados permiten organizar los trabajadores, permitiendo acceder a informes independientes de cada uno de ellos..
        /// </summary>
        public static string FConfiguracion_CreaUnNuevoGrupoDePresenciaQueSeraHijoDelNodoS_Etc {
            get {
                return ResourceManager.GetString("FConfiguracion_CreaUnNuevoGrupoDePresenciaQueSeraHijoDelNodoS_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editando grupo de presencia.
        /// </summary>
        public static string FConfiguracion_EditandoGrupoDePresencia {
            get {
                return ResourceManager.GetString("FConfiguracion_EditandoGrupoDePresencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editar grupo.
        /// </summary>
        public static string FConfiguracion_EditarGrupo {
            get {
                return ResourceManager.GetString("FConfiguracion_EditarGrupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El grupo seleccionado o alguno de sus grupos hijo tiene asignado trabajadores.
        ///
        ///No se puede eliminar ningún grupo cuando alguno contiene trabajadores..
        /// </summary>
        public static string FConfiguracion_ElGrupoSeleccionadoOAlgunoDeSusGruposHijoTiene_Etc {
            get {
                return ResourceManager.GetString("FConfiguracion_ElGrupoSeleccionadoOAlgunoDeSusGruposHijoTiene_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elimina el grupo de presencia seleccionado.
        /// </summary>
        public static string FConfiguracion_EliminaElGrupoDePresenciaSeleccionado {
            get {
                return ResourceManager.GetString("FConfiguracion_EliminaElGrupoDePresenciaSeleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminar grupo.
        /// </summary>
        public static string FConfiguracion_EliminarGrupo {
            get {
                return ResourceManager.GetString("FConfiguracion_EliminarGrupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Esta acción eliminará el grupo seleccionado y todos sus grupos hijo.
        ///
        ///Los trabajadores asociados a estos grupos no se eliminarán y los informes que estén relacionados con estos grupos ya no podrán acceder a la información del mismo..
        /// </summary>
        public static string FConfiguracion_EstaAccionEliminaraElGrupoSeleccionadoYTodosSu_Etc {
            get {
                return ResourceManager.GetString("FConfiguracion_EstaAccionEliminaraElGrupoSeleccionadoYTodosSu_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G.Presencia - Gestión de Grupos de Presencia.
        /// </summary>
        public static string FConfiguracion_GestionDeGruposDePresencia {
            get {
                return ResourceManager.GetString("FConfiguracion_GestionDeGruposDePresencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nombre por el que se identificara al grupo de presencia.
        /// </summary>
        public static string FConfiguracion_NombrePorElQueSeIdentificaraAlGrupoDePresencia {
            get {
                return ResourceManager.GetString("FConfiguracion_NombrePorElQueSeIdentificaraAlGrupoDePresencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se pueden editar los trabajadores asignados a este grupo.
        ///
        ///Para acceder a estos, utilice la gestión de trabajadores..
        /// </summary>
        public static string FConfiguracion_NoSePuedenEditarLosTrabajadoresAsignadosAEsteG_Etc {
            get {
                return ResourceManager.GetString("FConfiguracion_NoSePuedenEditarLosTrabajadoresAsignadosAEsteG_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se pueden eliminar los trabajadores asignados a este grupo.
        ///
        ///Para eliminarlos, utilice la gestión de trabajadores..
        /// </summary>
        public static string FConfiguracion_NoSePuedenEliminarLosTrabajadoresAsignadosAEst_Etc {
            get {
                return ResourceManager.GetString("FConfiguracion_NoSePuedenEliminarLosTrabajadoresAsignadosAEst_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo grupo.
        /// </summary>
        public static string FConfiguracion_NuevoGrupo {
            get {
                return ResourceManager.GetString("FConfiguracion_NuevoGrupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo grupo de presencia.
        /// </summary>
        public static string FConfiguracion_NuevoGrupoDePresencia {
            get {
                return ResourceManager.GetString("FConfiguracion_NuevoGrupoDePresencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permite modificar el nombre y la descripción del grupo definido, así como el responsable de este..
        /// </summary>
        public static string FConfiguracion_PermiteModificarElNombreYLaDescripcionDelGrupo_Etc {
            get {
                return ResourceManager.GetString("FConfiguracion_PermiteModificarElNombreYLaDescripcionDelGrupo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Responsable del grupo.
        /// </summary>
        public static string FConfiguracion_ResponsableDelGrupo {
            get {
                return ResourceManager.GetString("FConfiguracion_ResponsableDelGrupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Si desea eliminar la asociación del trabajador y el grupo, utilice el botón &quot;Quitar asociación&quot;..
        /// </summary>
        public static string FConfiguracion_SiDeseaEliminarLaAsociacionDelTrabajadorYElGru_Etc {
            get {
                return ResourceManager.GetString("FConfiguracion_SiDeseaEliminarLaAsociacionDelTrabajadorYElGru_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ya existe un grupo de presencia con ese nombre.
        ///
        ///Debe cambiar el nombre que muestra el campo Nombre..
        /// </summary>
        public static string FConfiguracion_YaExisteUnGrupoDePresenciaConEseNombre {
            get {
                return ResourceManager.GetString("FConfiguracion_YaExisteUnGrupoDePresenciaConEseNombre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actualmente se han detectados recursos físicos que no están vinculados a trabajadores..
        ///
        ///¿Desea asignarlos a los trabajdores que estan viendo los recursos que tienen libres?.
        /// </summary>
        public static string FConfiguracionZonas_PreguntarAsignarRecursosLibres {
            get {
                return ResourceManager.GetString("FConfiguracionZonas_PreguntarAsignarRecursosLibres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha turno a realizar.
        /// </summary>
        public static string FecharTurnoRealizar {
            get {
                return ResourceManager.GetString("FecharTurnoRealizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha de la peticion.
        /// </summary>
        public static string FechaSolicitud {
            get {
                return ResourceManager.GetString("FechaSolicitud", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha turno original.
        /// </summary>
        public static string FechaTurnoOriginal {
            get {
                return ResourceManager.GetString("FechaTurnoOriginal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G.Presencia - Gestión de Lista de Valores.
        /// </summary>
        public static string FEditarCampo_GestionDeListaDeValores {
            get {
                return ResourceManager.GetString("FEditarCampo_GestionDeListaDeValores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo de jornada.
        /// </summary>
        public static string FGestionRuedaTurnos_TipoDeJornada {
            get {
                return ResourceManager.GetString("FGestionRuedaTurnos_TipoDeJornada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fichaje deshabilitado.
        /// </summary>
        public static string FichajeDeshabilitado {
            get {
                return ResourceManager.GetString("FichajeDeshabilitado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fichaje manual.
        /// </summary>
        public static string FichajeManual {
            get {
                return ResourceManager.GetString("FichajeManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap FondoAlarma {
            get {
                object obj = ResourceManager.GetObject("FondoAlarma", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descripción.
        /// </summary>
        public static string GestorInfoPer_Descripcion {
            get {
                return ResourceManager.GetString("GestorInfoPer_Descripcion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descripción del campo (opcional).
        /// </summary>
        public static string GestorInfoPer_Descripcion_Desc {
            get {
                return ResourceManager.GetString("GestorInfoPer_Descripcion_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ???Editar valor???.
        /// </summary>
        public static string GestorInfoPer_EditarValor {
            get {
                return ResourceManager.GetString("GestorInfoPer_EditarValor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ejecutar cambios.
        /// </summary>
        public static string GestorInfoPer_EjecutarCambios {
            get {
                return ResourceManager.GetString("GestorInfoPer_EjecutarCambios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se han podido ejecutar los cambios..
        /// </summary>
        public static string GestorInfoPer_EjecutarCambiosError {
            get {
                return ResourceManager.GetString("GestorInfoPer_EjecutarCambiosError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha producido un error en la ejecución de la sentencia &quot;{0}&quot;.
        ///
        ///Detalles del último error: {1}?code={2}.
        /// </summary>
        public static string GestorInfoPer_EjecutarCambiosErrorSQL {
            get {
                return ResourceManager.GetString("GestorInfoPer_EjecutarCambiosErrorSQL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No es posible leer los campos de la tabla &quot;campossad&quot;. Seguramente falta la relación en la cabecera..
        /// </summary>
        public static string GestorInfoPer_ErrorNoDC {
            get {
                return ResourceManager.GetString("GestorInfoPer_ErrorNoDC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valor por defecto incorrecto. El valor debe de ser correspondiente a la lista que se indica abajo en formato &quot;0|&apos;Lo que en la lista es el valor cero&apos;||1|&apos;Lo que en la lista es el valor uno&apos;&quot; .
        /// </summary>
        public static string GestorInfoPer_ErrorValorDefectoListaIncorrecto {
            get {
                return ResourceManager.GetString("GestorInfoPer_ErrorValorDefectoListaIncorrecto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La longitud del texto proporcionado para el valor por defecto es de {0} y excede la longitud máxima permitida {1}.
        /// </summary>
        public static string GestorInfoPer_ErrorValorDefectoTextoLongitudSuperada {
            get {
                return ResourceManager.GetString("GestorInfoPer_ErrorValorDefectoTextoLongitudSuperada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El valor por defecto está vacío y no puede estar vacío en un campo obligatorio..
        /// </summary>
        public static string GestorInfoPer_ErrorValorVacio {
            get {
                return ResourceManager.GetString("GestorInfoPer_ErrorValorVacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Información del campo.
        /// </summary>
        public static string GestorInfoPer_InformacionCampo {
            get {
                return ResourceManager.GetString("GestorInfoPer_InformacionCampo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Información personalizada.
        /// </summary>
        public static string GestorInfoPer_InformacionPersonalizada {
            get {
                return ResourceManager.GetString("GestorInfoPer_InformacionPersonalizada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se han podido leer los datos del campo &quot;{0}&quot;..
        /// </summary>
        public static string GestorInfoPer_LeerInfoError {
            get {
                return ResourceManager.GetString("GestorInfoPer_LeerInfoError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha producido un error en la ejecución de la sentencia &quot;{0}&quot;.
        ///
        ///Detalles del último error: {1}?code={2}.
        /// </summary>
        public static string GestorInfoPer_LeerInfoErrorSQL {
            get {
                return ResourceManager.GetString("GestorInfoPer_LeerInfoErrorSQL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Veces repetido.
        /// </summary>
        public static string GestorInfoPer_NombreParam {
            get {
                return ResourceManager.GetString("GestorInfoPer_NombreParam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El número de veces que el valor concreto se ha introducido en el alzado de fichajes de forma manual..
        /// </summary>
        public static string GestorInfoPer_NombreParam_Desc {
            get {
                return ResourceManager.GetString("GestorInfoPer_NombreParam_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parámetros.
        /// </summary>
        public static string GestorInfoPer_Parametros {
            get {
                return ResourceManager.GetString("GestorInfoPer_Parametros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parámetros (Necesario &quot;Lista de valores&quot; para utilizar esta consulta).
        /// </summary>
        public static string GestorInfoPer_Parametros_Desc {
            get {
                return ResourceManager.GetString("GestorInfoPer_Parametros_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Necesario &quot;Lista de valores&quot; para utilizar esta consulta.
        ///
        ///Lista de todos los parámetros posibles y reservados :
        ///$CentroID
        ///$TrabajadorID
        ///$IdiomaExpediente
        ///$NombreTrabajador
        ///$NombreCentro
        ///$CodigoCentro
        ///$CodigoTrabajador
        ///$CampoValor (Usado para devolver el valor de este campo)
        ///$CampoID (Usado para devolver el ID de este campo) 
        ///$HuecoHorarioID (Usado para devolver el hueco horario sobre el que estamos trabajando).
        /// </summary>
        public static string GestorInfoPer_ParametrosTodos_Desc {
            get {
                return ResourceManager.GetString("GestorInfoPer_ParametrosTodos_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo.
        /// </summary>
        public static string GestorInfoPer_Tipo {
            get {
                return ResourceManager.GetString("GestorInfoPer_Tipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tipo de información (Lista de valores, texto, booleano, etc).
        /// </summary>
        public static string GestorInfoPer_Tipo_Desc {
            get {
                return ResourceManager.GetString("GestorInfoPer_Tipo_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Si/No.
        /// </summary>
        public static string GestorInfoPer_TipoBooleano {
            get {
                return ResourceManager.GetString("GestorInfoPer_TipoBooleano", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Número decimal.
        /// </summary>
        public static string GestorInfoPer_TipoDecimal {
            get {
                return ResourceManager.GetString("GestorInfoPer_TipoDecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Número entero.
        /// </summary>
        public static string GestorInfoPer_TipoEntero {
            get {
                return ResourceManager.GetString("GestorInfoPer_TipoEntero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha y hora.
        /// </summary>
        public static string GestorInfoPer_TipoFechaHora {
            get {
                return ResourceManager.GetString("GestorInfoPer_TipoFechaHora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lista de valores.
        /// </summary>
        public static string GestorInfoPer_TipoLista {
            get {
                return ResourceManager.GetString("GestorInfoPer_TipoLista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  El número de parámetros de valores debe de ser múltiplo de 2..
        /// </summary>
        public static string GestorInfoPer_TipoListaValoresError {
            get {
                return ResourceManager.GetString("GestorInfoPer_TipoListaValoresError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Campo obligatorio.
        /// </summary>
        public static string GestorInfoPer_TipoObligatorio {
            get {
                return ResourceManager.GetString("GestorInfoPer_TipoObligatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Texto.
        /// </summary>
        public static string GestorInfoPer_TipoTexto {
            get {
                return ResourceManager.GetString("GestorInfoPer_TipoTexto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Texto con longitud.
        /// </summary>
        public static string GestorInfoPer_TipoTextoLongitud {
            get {
                return ResourceManager.GetString("GestorInfoPer_TipoTextoLongitud", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gestión de información personalizada.
        /// </summary>
        public static string GestorInfoPer_TituloGestion {
            get {
                return ResourceManager.GetString("GestorInfoPer_TituloGestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nueva entrada de información.
        /// </summary>
        public static string GestorInfoPer_TituloNuevoCampo {
            get {
                return ResourceManager.GetString("GestorInfoPer_TituloNuevoCampo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valor por defecto.
        /// </summary>
        public static string GestorInfoPer_ValorDefecto {
            get {
                return ResourceManager.GetString("GestorInfoPer_ValorDefecto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valor por defecto una vez se complete la información (Fecha actual : $CurrentDate) (Para lista de valores indicar el número correspondiente a la lista).
        /// </summary>
        public static string GestorInfoPer_ValorDefecto_Desc {
            get {
                return ResourceManager.GetString("GestorInfoPer_ValorDefecto_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valores de la lista (Formato &apos;valorDeLaLista&apos;|&apos;TextoAMostrar&apos;...).
        /// </summary>
        public static string GestorInfoPer_ValoresLista {
            get {
                return ResourceManager.GetString("GestorInfoPer_ValoresLista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valor.
        /// </summary>
        public static string GestorInfoPer_ValorLista {
            get {
                return ResourceManager.GetString("GestorInfoPer_ValorLista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valor al que apuntará esta entrada del listado en el alzado de fichajes cuando se haya guardado.
        ///
        ///Como, valor uno del listado, nosé, Hombre, etc..
        /// </summary>
        public static string GestorInfoPer_ValorLista_Desc {
            get {
                return ResourceManager.GetString("GestorInfoPer_ValorLista_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hay un valor repetido en la lista, revise el listado e introduzca de nuevo sus valores..
        /// </summary>
        public static string GestorInfoPer_ValorListaRepetido {
            get {
                return ResourceManager.GetString("GestorInfoPer_ValorListaRepetido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string GestorInfoPer_ValorNo {
            get {
                return ResourceManager.GetString("GestorInfoPer_ValorNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Si.
        /// </summary>
        public static string GestorInfoPer_ValorSi {
            get {
                return ResourceManager.GetString("GestorInfoPer_ValorSi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Campo de búsqueda en informes.
        /// </summary>
        public static string GestorInfoPersonalizada_CampoBpsquedaEnInformes {
            get {
                return ResourceManager.GetString("GestorInfoPersonalizada_CampoBpsquedaEnInformes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Campo resultado en informes.
        /// </summary>
        public static string GestorInfoPersonalizada_CampoResultadoEnInformes {
            get {
                return ResourceManager.GetString("GestorInfoPersonalizada_CampoResultadoEnInformes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¿Desea continuar y eliminar el campo seleccionado?.
        /// </summary>
        public static string GestorInfoPersonalizada_DeseaContinuarYEliminarElCampoSeleccionado {
            get {
                return ResourceManager.GetString("GestorInfoPersonalizada_DeseaContinuarYEliminarElCampoSeleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indica si el campo aparecerá como una columna de resultado en los informes..
        /// </summary>
        public static string GestorInfoPersonalizada_IndicaSiElCampoApareceraComoUnaColumnaDeResult_Etc {
            get {
                return ResourceManager.GetString("GestorInfoPersonalizada_IndicaSiElCampoApareceraComoUnaColumnaDeResult_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indica si el campo aparecerá como un campo de búsqueda en los informes..
        /// </summary>
        public static string GestorInfoPersonalizada_IndicaSiElCampoApareceraComoUnCampoDeBpsquedaE_Etc {
            get {
                return ResourceManager.GetString("GestorInfoPersonalizada_IndicaSiElCampoApareceraComoUnCampoDeBpsquedaE_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso adaptado de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hard_Hat {
            get {
                object obj = ResourceManager.GetObject("Hard_Hat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hay campos de configuración sin rellenar..
        /// </summary>
        public static string HayCamposDeConfiguraciónSinRellenar {
            get {
                return ResourceManager.GetString("HayCamposDeConfiguraciónSinRellenar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indique si busca asignaciones de perfiles que estén vigentes actualmente.
        /// </summary>
        public static string IndiqueSiBuscaAsignacionesDePerfilesQueEstenVigentesActualmente {
            get {
                return ResourceManager.GetString("IndiqueSiBuscaAsignacionesDePerfilesQueEstenVigentesActualmente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Informe de última zona accedida..
        /// </summary>
        public static string InformeDeUltimaZonaAccedida {
            get {
                return ResourceManager.GetString("InformeDeUltimaZonaAccedida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Informe visitas contratas dentro..
        /// </summary>
        public static string InformeVisitasContratasDentro {
            get {
                return ResourceManager.GetString("InformeVisitasContratasDentro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muestra una lista en la que se indica si hay empresas externas dentro del centro.
        /// </summary>
        public static string InformeVisitasContratasDentro_Desc {
            get {
                return ResourceManager.GetString("InformeVisitasContratasDentro_Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca el nombre del perfil de accesos.
        /// </summary>
        public static string IntroduzcaElNombreDelPerfilDeAccesos {
            get {
                return ResourceManager.GetString("IntroduzcaElNombreDelPerfilDeAccesos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calendario.
        /// </summary>
        public static string LabelRangoHorario_Calendario {
            get {
                return ResourceManager.GetString("LabelRangoHorario_Calendario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No hay rangos horarios en este calendario..
        /// </summary>
        public static string LabelRangoHorario_NoHayRangosHorariosEnEsteCalendario {
            get {
                return ResourceManager.GetString("LabelRangoHorario_NoHayRangosHorariosEnEsteCalendario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Las contraseñas del cliente no coinciden.
        /// </summary>
        public static string LasContraseñasDelClienteNoCoinciden {
            get {
                return ResourceManager.GetString("LasContraseñasDelClienteNoCoinciden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Las contraseñas del servidor no coinciden.
        /// </summary>
        public static string LasContraseñasDelServidorNoCoinciden {
            get {
                return ResourceManager.GetString("LasContraseñasDelServidorNoCoinciden", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Captura de huella.
        /// </summary>
        public static string Lector_Virdi_FOH02_CapturaDeHuella {
            get {
                return ResourceManager.GetString("Lector_Virdi_FOH02_CapturaDeHuella", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Está seguro de que desea cancelar la captura de huella.
        /// </summary>
        public static string Lector_Virdi_FOH02_EstaSeguroDeQueDeseaCancelarLaCapturaDeHuella {
            get {
                return ResourceManager.GetString("Lector_Virdi_FOH02_EstaSeguroDeQueDeseaCancelarLaCapturaDeHuella", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La librería de huella no ha sido inicializada.
        /// </summary>
        public static string Lector_Virdi_FOH02_LaLibreriaDeHuellaNoHaSidoIniciliazada {
            get {
                return ResourceManager.GetString("Lector_Virdi_FOH02_LaLibreriaDeHuellaNoHaSidoIniciliazada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se han detectado lectores NX942x conectados..
        /// </summary>
        public static string Lector_Virdi_FOH02_NoSeHanDetectadoLectoresNX942xConectados {
            get {
                return ResourceManager.GetString("Lector_Virdi_FOH02_NoSeHanDetectadoLectoresNX942xConectados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha producido un error leyendo la huella.
        /// </summary>
        public static string Lector_Virdi_FOH02_SeHaProducidoUnErrorLeyendoLaHuella {
            get {
                return ResourceManager.GetString("Lector_Virdi_FOH02_SeHaProducidoUnErrorLeyendoLaHuella", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leyendo todas.
        /// </summary>
        public static string LeerTodasBD {
            get {
                return ResourceManager.GetString("LeerTodasBD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leendo todas - Error..
        /// </summary>
        public static string LeerTodasBDError {
            get {
                return ResourceManager.GetString("LeerTodasBDError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leyendo versión BD.
        /// </summary>
        public static string LeerVersionBD {
            get {
                return ResourceManager.GetString("LeerVersionBD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error leyendo la versión de la base de datos..
        /// </summary>
        public static string LeerVersionBDError {
            get {
                return ResourceManager.GetString("LeerVersionBDError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha detectado estructura de base de datos..
        /// </summary>
        public static string LeerVersionBDNoEstructura {
            get {
                return ResourceManager.GetString("LeerVersionBDNoEstructura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha detectado ninguna versión en la estructura de base de datos conectada.
        /// </summary>
        public static string LeerVersionBDNoVersion {
            get {
                return ResourceManager.GetString("LeerVersionBDNoVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No dispone de licencias suficientes para poder añadir el recurso indicado.
        /// </summary>
        public static string LicenciaExcedidaTipoRecurso {
            get {
                return ResourceManager.GetString("LicenciaExcedidaTipoRecurso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Limpieza {
            get {
                object obj = ResourceManager.GetObject("Limpieza", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LlamadaEntrante {
            get {
                object obj = ResourceManager.GetObject("LlamadaEntrante", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap LlamadaSaliente {
            get {
                object obj = ResourceManager.GetObject("LlamadaSaliente", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La luminosidad debe de estar entre 0 y 100.
        /// </summary>
        public static string LuminosidadEntre0y100 {
            get {
                return ResourceManager.GetString("LuminosidadEntre0y100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Mantenimiento {
            get {
                object obj = ResourceManager.GetObject("Mantenimiento", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Medico {
            get {
                object obj = ResourceManager.GetObject("Medico", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Mensaje {
            get {
                object obj = ResourceManager.GetObject("Mensaje", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error en el nº de serie del módulo ES-NX-0361.
        /// </summary>
        public static string MensajeError_NSerieModuloESNX0361 {
            get {
                return ResourceManager.GetString("MensajeError_NSerieModuloESNX0361", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La salida del módulo CA-NX0361 no está disponible.
        ///
        ///Es necesario actualizar la tarjeta CA-NX0361 a la versión 1.5.8.22 o posterior.
        ///
        ///El nº de serie de esta tarjeta (NSerie) es : {0}  (Copie el texto por si necesita facilitarlo al servicio técnico).
        /// </summary>
        public static string MensajeError_SalidaModuloCANX0361 {
            get {
                return ResourceManager.GetString("MensajeError_SalidaModuloCANX0361", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detección automatica.
        /// </summary>
        public static string ModoDescarga_DeteccionAutomatico {
            get {
                return ResourceManager.GetString("ModoDescarga_DeteccionAutomatico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Periodico.
        /// </summary>
        public static string ModoDescarga_Periodico {
            get {
                return ResourceManager.GetString("ModoDescarga_Periodico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tiempo real.
        /// </summary>
        public static string ModoDescarga_TiempoReal {
            get {
                return ResourceManager.GetString("ModoDescarga_TiempoReal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ModoVisualizacion_Planning {
            get {
                object obj = ResourceManager.GetObject("ModoVisualizacion_Planning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muestra el tiempo diario que los usuarios han permanecido dentro del centro..
        /// </summary>
        public static string Modulo_ControlAccesos_MuestraElTiempoDiarioQueLosUsuariosHanPermanec_Etc {
            get {
                return ResourceManager.GetString("Modulo_ControlAccesos_MuestraElTiempoDiarioQueLosUsuariosHanPermanec_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muestra el tiempo mensual que los trabajadores han permanecido dentro del cento..
        /// </summary>
        public static string Modulo_ControlAccesos_MuestraElTiempoMensualQueLosTrabajadoresHanPer_Etc {
            get {
                return ResourceManager.GetString("Modulo_ControlAccesos_MuestraElTiempoMensualQueLosTrabajadoresHanPer_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muestra el tiempo que los usuarios permanecen en cada zona del centro..
        /// </summary>
        public static string Modulo_ControlAccesos_MuestraElTiempoQueLosUsuariosPermanecenEnCadaZ_Etc {
            get {
                return ResourceManager.GetString("Modulo_ControlAccesos_MuestraElTiempoQueLosUsuariosPermanecenEnCadaZ_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muestra los errores de antiPassback detectados cada vez que un usuario a efectuado un acceso..
        /// </summary>
        public static string Modulo_ControlAccesos_MuestraLosErroresDeAntiPassbackDetectadosCadaV_Etc {
            get {
                return ResourceManager.GetString("Modulo_ControlAccesos_MuestraLosErroresDeAntiPassbackDetectadosCadaV_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Muestra un informe detallado con los accesos registrados en el sistema.
        /// </summary>
        public static string Modulo_ControlAccesos_MuestraUnInformeDetalladoConLosAccesosRegistradosEnElSistema {
            get {
                return ResourceManager.GetString("Modulo_ControlAccesos_MuestraUnInformeDetalladoConLosAccesosRegistradosEnElSistema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vista de detección antiPassback.
        /// </summary>
        public static string Modulo_ControlAccesos_VistaDeDeteccionAntiPassback {
            get {
                return ResourceManager.GetString("Modulo_ControlAccesos_VistaDeDeteccionAntiPassback", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vista de tiempo de permanencia en zona.
        /// </summary>
        public static string Modulo_ControlAccesos_VistaDeTiempoDePermanenciaEnZona {
            get {
                return ResourceManager.GetString("Modulo_ControlAccesos_VistaDeTiempoDePermanenciaEnZona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vista de tiempo diario en oficinas.
        /// </summary>
        public static string Modulo_ControlAccesos_VistaDeTiempoDiarioEnOficinas {
            get {
                return ResourceManager.GetString("Modulo_ControlAccesos_VistaDeTiempoDiarioEnOficinas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vista de tiempo mensual en oficinas.
        /// </summary>
        public static string Modulo_ControlAccesos_VistaDeTiempoMensualEnOficinas {
            get {
                return ResourceManager.GetString("Modulo_ControlAccesos_VistaDeTiempoMensualEnOficinas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Modulo_GestionAvisos {
            get {
                object obj = ResourceManager.GetObject("Modulo_GestionAvisos", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Busque y seleccione una vehiculo para abrir su ficha correspondiente..
        /// </summary>
        public static string Modulo_GestionVisitas_BusqueYSeleccioneUnaVehiculoParaAbrirSuFichaCo_Etc {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_BusqueYSeleccioneUnaVehiculoParaAbrirSuFichaCo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Busque y seleccione una visita para abrir su ficha correspondiente..
        /// </summary>
        public static string Modulo_GestionVisitas_BusqueYSeleccioneUnaVisitaParaAbrirSuFichaCorr_Etc {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_BusqueYSeleccioneUnaVisitaParaAbrirSuFichaCorr_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Código.
        /// </summary>
        public static string Modulo_GestionVisitas_Codigo {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Codigo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color.
        /// </summary>
        public static string Modulo_GestionVisitas_Color {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conductor.
        /// </summary>
        public static string Modulo_GestionVisitas_Conductor {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Conductor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control de llegadas y salidas de personas y vehiculos al centro, así como gestión de vehiculos.
        /// </summary>
        public static string Modulo_GestionVisitas_ControlDeLlegadasYSalidasDePersonasYVehiculosA_Etc {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_ControlDeLlegadasYSalidasDePersonasYVehiculosA_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dentro.
        /// </summary>
        public static string Modulo_GestionVisitas_Dentro {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Dentro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empresa relacionada con la visita.
        /// </summary>
        public static string Modulo_GestionVisitas_EmpresaRelacionadaConLaVisita {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_EmpresaRelacionadaConLaVisita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha de llegada de la visita.
        /// </summary>
        public static string Modulo_GestionVisitas_FechaDeLlegadaDeLaVisita {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_FechaDeLlegadaDeLaVisita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecha de salida de la visita.
        /// </summary>
        public static string Modulo_GestionVisitas_FechaDeSalidaDeLaVisita {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_FechaDeSalidaDeLaVisita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G.Presencia - Gestión de Visitas.
        /// </summary>
        public static string Modulo_GestionVisitas_GestionDeVisitas {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_GestionDeVisitas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficha de conductores del vehiculo.
        /// </summary>
        public static string Modulo_GestionVisitas_HistoricoDeConductoresDelVehiculo {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_HistoricoDeConductoresDelVehiculo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Histórico de conductores de vehiculos.
        /// </summary>
        public static string Modulo_GestionVisitas_HistoricoDeConductoresDeVehiculos {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_HistoricoDeConductoresDeVehiculos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Indica si la visita sigue en el centro o ya ha salido.
        /// </summary>
        public static string Modulo_GestionVisitas_IndicaSiLaVisitaSigueEnElCentroOYaHaSalido {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_IndicaSiLaVisitaSigueEnElCentroOYaHaSalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca el código de la visita que busca..
        /// </summary>
        public static string Modulo_GestionVisitas_IntroduzcaElCodigoDeLaVisitaQueBusca {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_IntroduzcaElCodigoDeLaVisitaQueBusca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca el color del vehiculo.
        /// </summary>
        public static string Modulo_GestionVisitas_IntroduzcaElColorDelVehiculo {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_IntroduzcaElColorDelVehiculo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca el modelo del vehiculo.
        /// </summary>
        public static string Modulo_GestionVisitas_IntroduzcaElModeloDelVehiculo {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_IntroduzcaElModeloDelVehiculo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca el nombre del conductor del vehiculo.
        /// </summary>
        public static string Modulo_GestionVisitas_IntroduzcaElNombreDelConductorDelVehiculo {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_IntroduzcaElNombreDelConductorDelVehiculo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca el nombre de una persona que pertenezca a la visita..
        /// </summary>
        public static string Modulo_GestionVisitas_IntroduzcaElNombreDeUnaPersonaQuePertenezcaALa_Etc {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_IntroduzcaElNombreDeUnaPersonaQuePertenezcaALa_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca el rango de fechas para buscar las asignaciones de conductores de un vehiculo..
        /// </summary>
        public static string Modulo_GestionVisitas_IntroduzcaElRangoDeFechasParaBuscarLasAsignaci_Etc {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_IntroduzcaElRangoDeFechasParaBuscarLasAsignaci_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca la matricula del vehiculo.
        /// </summary>
        public static string Modulo_GestionVisitas_IntroduzcaLaMatriculaDelVehiculo {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_IntroduzcaLaMatriculaDelVehiculo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introduzca la matricula del vehiculo que busca.
        /// </summary>
        public static string Modulo_GestionVisitas_IntroduzcaLaMatriculaDelVehiculoQueBusca {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_IntroduzcaLaMatriculaDelVehiculoQueBusca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listado de las personas que han conducido los vehiculos..
        /// </summary>
        public static string Modulo_GestionVisitas_ListadoDeLasPersonasQueHanConducidoLosVehiculo_Etc {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_ListadoDeLasPersonasQueHanConducidoLosVehiculo_Etc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listado de vehiculos registrados.
        /// </summary>
        public static string Modulo_GestionVisitas_ListadoDeVehiculosRegistrados {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_ListadoDeVehiculosRegistrados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Listado de visitas al centro.
        /// </summary>
        public static string Modulo_GestionVisitas_ListadoDeVisitasAlCentro {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_ListadoDeVisitasAlCentro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Llegada.
        /// </summary>
        public static string Modulo_GestionVisitas_Llegada {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Llegada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Matricula.
        /// </summary>
        public static string Modulo_GestionVisitas_Matricula {
            get {
                return ResourceManager.GetString("Modulo_GestionVisitas_Matricula", resourceCulture);
            }
        }
    }
}
