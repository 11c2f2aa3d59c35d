// Stand-in for the generated resource class of PelveBex (the first commit has no Resources.Designer.cs):
// strongly typed access to src/Properties/Resources.resx.
namespace PelveBex.Properties {
    using System;
    using System.Drawing;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("PelveBex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static Bitmap Aceptar {
            get { return ((Bitmap)(ResourceManager.GetObject("Aceptar", resourceCulture))); }
        }

        public static Bitmap AplicacionCliente {
            get { return ((Bitmap)(ResourceManager.GetObject("AplicacionCliente", resourceCulture))); }
        }

        public static Bitmap AplicacionServidor {
            get { return ((Bitmap)(ResourceManager.GetObject("AplicacionServidor", resourceCulture))); }
        }

        public static string AplicarCambiosReiniciar {
            get { return ResourceManager.GetString("AplicarCambiosReiniciar", resourceCulture); }
        }

        public static Bitmap Asignar {
            get { return ((Bitmap)(ResourceManager.GetObject("Asignar", resourceCulture))); }
        }

        public static Bitmap Book {
            get { return ((Bitmap)(ResourceManager.GetObject("Book", resourceCulture))); }
        }

        public static Bitmap BotonEliminar {
            get { return ((Bitmap)(ResourceManager.GetObject("BotonEliminar", resourceCulture))); }
        }

        public static Bitmap BotonNuevo {
            get { return ((Bitmap)(ResourceManager.GetObject("BotonNuevo", resourceCulture))); }
        }

        public static Bitmap Cancelar {
            get { return ((Bitmap)(ResourceManager.GetObject("Cancelar", resourceCulture))); }
        }

        public static Bitmap Carpeta {
            get { return ((Bitmap)(ResourceManager.GetObject("Carpeta", resourceCulture))); }
        }

        public static Bitmap Deshacer {
            get { return ((Bitmap)(ResourceManager.GetObject("Deshacer", resourceCulture))); }
        }

        public static Bitmap DobleFlechaAbajo {
            get { return ((Bitmap)(ResourceManager.GetObject("DobleFlechaAbajo", resourceCulture))); }
        }

        public static string EditorListas_Eliminar {
            get { return ResourceManager.GetString("EditorListas_Eliminar", resourceCulture); }
        }

        public static string EditorListas_EliminarElElementoActual {
            get { return ResourceManager.GetString("EditorListas_EliminarElElementoActual", resourceCulture); }
        }

        public static string EditorListas_Propiedades {
            get { return ResourceManager.GetString("EditorListas_Propiedades", resourceCulture); }
        }

        public static string EditorListas_Valor {
            get { return ResourceManager.GetString("EditorListas_Valor", resourceCulture); }
        }

        public static string EjecucionAplicacion {
            get { return ResourceManager.GetString("EjecucionAplicacion", resourceCulture); }
        }

        public static string EjecucionModo {
            get { return ResourceManager.GetString("EjecucionModo", resourceCulture); }
        }

        public static string EjecucionPAServidor {
            get { return ResourceManager.GetString("EjecucionPAServidor", resourceCulture); }
        }

        public static string EjecucionPAServidor_Aplicacion {
            get { return ResourceManager.GetString("EjecucionPAServidor_Aplicacion", resourceCulture); }
        }

        public static string EjecucionPAServidor_Descripcion {
            get { return ResourceManager.GetString("EjecucionPAServidor_Descripcion", resourceCulture); }
        }

        public static string EjecucionPAServidor_DesinstalarServicio {
            get { return ResourceManager.GetString("EjecucionPAServidor_DesinstalarServicio", resourceCulture); }
        }

        public static string EjecucionPAServidor_InstalarServicio {
            get { return ResourceManager.GetString("EjecucionPAServidor_InstalarServicio", resourceCulture); }
        }

        public static string EjecucionPAServidor_InstalarServicioError {
            get { return ResourceManager.GetString("EjecucionPAServidor_InstalarServicioError", resourceCulture); }
        }

        public static string EjecucionPAServidor_ServicioDesinstaladoError {
            get { return ResourceManager.GetString("EjecucionPAServidor_ServicioDesinstaladoError", resourceCulture); }
        }

        public static string EjecucionPAServidor_ServicioDesinstaladoOK {
            get { return ResourceManager.GetString("EjecucionPAServidor_ServicioDesinstaladoOK", resourceCulture); }
        }

        public static string EjecucionPAServidor_Servidor {
            get { return ResourceManager.GetString("EjecucionPAServidor_Servidor", resourceCulture); }
        }

        public static string EjecucionServicio {
            get { return ResourceManager.GetString("EjecucionServicio", resourceCulture); }
        }

        public static string ErrorAlEjecutarComando {
            get { return ResourceManager.GetString("ErrorAlEjecutarComando", resourceCulture); }
        }

        public static string FContenedorCliente_AbriendoBuscador {
            get { return ResourceManager.GetString("FContenedorCliente_AbriendoBuscador", resourceCulture); }
        }

        public static string FContenedorCliente_AbriendoElemento {
            get { return ResourceManager.GetString("FContenedorCliente_AbriendoElemento", resourceCulture); }
        }

        public static string FContenedorCliente_AbriendoVentana {
            get { return ResourceManager.GetString("FContenedorCliente_AbriendoVentana", resourceCulture); }
        }

        public static string FContenedorCliente_ActivandoEventos {
            get { return ResourceManager.GetString("FContenedorCliente_ActivandoEventos", resourceCulture); }
        }

        public static string FContenedorCliente_ActualizandoDatos {
            get { return ResourceManager.GetString("FContenedorCliente_ActualizandoDatos", resourceCulture); }
        }

        public static string FContenedorCliente_ActualizandoSecciones {
            get { return ResourceManager.GetString("FContenedorCliente_ActualizandoSecciones", resourceCulture); }
        }

        public static string FContenedorCliente_AplicacionCerrada {
            get { return ResourceManager.GetString("FContenedorCliente_AplicacionCerrada", resourceCulture); }
        }

        public static string FContenedorCliente_CambioConexionServidor {
            get { return ResourceManager.GetString("FContenedorCliente_CambioConexionServidor", resourceCulture); }
        }

        public static string FContenedorCliente_CambioContraseña {
            get { return ResourceManager.GetString("FContenedorCliente_CambioContraseña", resourceCulture); }
        }

        public static string FContenedorCliente_CambioLicenciaExito {
            get { return ResourceManager.GetString("FContenedorCliente_CambioLicenciaExito", resourceCulture); }
        }

        public static string FContenedorCliente_CargandoApartados {
            get { return ResourceManager.GetString("FContenedorCliente_CargandoApartados", resourceCulture); }
        }

        public static string FContenedorCliente_CerrandoVentana {
            get { return ResourceManager.GetString("FContenedorCliente_CerrandoVentana", resourceCulture); }
        }

        public static string FContenedorCliente_ComprobandoConexionServidor {
            get { return ResourceManager.GetString("FContenedorCliente_ComprobandoConexionServidor", resourceCulture); }
        }

        public static string FContenedorCliente_ComprobarBD {
            get { return ResourceManager.GetString("FContenedorCliente_ComprobarBD", resourceCulture); }
        }

        public static string FContenedorCliente_ComprobarLicencia {
            get { return ResourceManager.GetString("FContenedorCliente_ComprobarLicencia", resourceCulture); }
        }

        public static string FContenedorCliente_ConfiguracionAplicacion {
            get { return ResourceManager.GetString("FContenedorCliente_ConfiguracionAplicacion", resourceCulture); }
        }

        public static string FContenedorCliente_ConfiguracionAplicacion_D {
            get { return ResourceManager.GetString("FContenedorCliente_ConfiguracionAplicacion_D", resourceCulture); }
        }

        public static string FContenedorCliente_ContraseñaAnterior {
            get { return ResourceManager.GetString("FContenedorCliente_ContraseñaAnterior", resourceCulture); }
        }

        public static string FContenedorCliente_ContraseñaAnteriorIncorrecta {
            get { return ResourceManager.GetString("FContenedorCliente_ContraseñaAnteriorIncorrecta", resourceCulture); }
        }

        public static string FContenedorCliente_ContraseñaAnterior_D {
            get { return ResourceManager.GetString("FContenedorCliente_ContraseñaAnterior_D", resourceCulture); }
        }

        public static string FContenedorCliente_ContraseñaNueva {
            get { return ResourceManager.GetString("FContenedorCliente_ContraseñaNueva", resourceCulture); }
        }

        public static string FContenedorCliente_ContraseñaNuevaIncorrecta {
            get { return ResourceManager.GetString("FContenedorCliente_ContraseñaNuevaIncorrecta", resourceCulture); }
        }

        public static string FContenedorCliente_ContraseñaNueva_D {
            get { return ResourceManager.GetString("FContenedorCliente_ContraseñaNueva_D", resourceCulture); }
        }

        public static string FContenedorCliente_DescartandoCambios {
            get { return ResourceManager.GetString("FContenedorCliente_DescartandoCambios", resourceCulture); }
        }

        public static string FContenedorCliente_ErrorBD {
            get { return ResourceManager.GetString("FContenedorCliente_ErrorBD", resourceCulture); }
        }

        public static string FContenedorCliente_ErrorEnvioInforme {
            get { return ResourceManager.GetString("FContenedorCliente_ErrorEnvioInforme", resourceCulture); }
        }

        public static string FContenedorCliente_ExitoEnvioInforme {
            get { return ResourceManager.GetString("FContenedorCliente_ExitoEnvioInforme", resourceCulture); }
        }

        public static string FContenedorCliente_FalloInicioAplicacion {
            get { return ResourceManager.GetString("FContenedorCliente_FalloInicioAplicacion", resourceCulture); }
        }

        public static string FContenedorCliente_FicherosLicencia {
            get { return ResourceManager.GetString("FContenedorCliente_FicherosLicencia", resourceCulture); }
        }

        public static string FContenedorCliente_GuardandoDatos {
            get { return ResourceManager.GetString("FContenedorCliente_GuardandoDatos", resourceCulture); }
        }

        public static string FContenedorCliente_ImposibleConexion {
            get { return ResourceManager.GetString("FContenedorCliente_ImposibleConexion", resourceCulture); }
        }

        public static string FContenedorCliente_ImprimendoDatos {
            get { return ResourceManager.GetString("FContenedorCliente_ImprimendoDatos", resourceCulture); }
        }

        public static string FContenedorCliente_LicenciaNoValida {
            get { return ResourceManager.GetString("FContenedorCliente_LicenciaNoValida", resourceCulture); }
        }

        public static string FContenedorCliente_NotificacionProveedor {
            get { return ResourceManager.GetString("FContenedorCliente_NotificacionProveedor", resourceCulture); }
        }

        public static string FContenedorCliente_NotificacionProveedor_D {
            get { return ResourceManager.GetString("FContenedorCliente_NotificacionProveedor_D", resourceCulture); }
        }

        public static string FContenedorCliente_OpcionesSesion {
            get { return ResourceManager.GetString("FContenedorCliente_OpcionesSesion", resourceCulture); }
        }

        public static string FContenedorCliente_OpcionesSesion_D {
            get { return ResourceManager.GetString("FContenedorCliente_OpcionesSesion_D", resourceCulture); }
        }

        public static string FContenedorCliente_ParametrosServidor {
            get { return ResourceManager.GetString("FContenedorCliente_ParametrosServidor", resourceCulture); }
        }

        public static string FContenedorCliente_PreguntaConexionBD {
            get { return ResourceManager.GetString("FContenedorCliente_PreguntaConexionBD", resourceCulture); }
        }

        public static string FContenedorCliente_RepitaContraseña {
            get { return ResourceManager.GetString("FContenedorCliente_RepitaContraseña", resourceCulture); }
        }

        public static string FContenedorCliente_RepitaContraseña_D {
            get { return ResourceManager.GetString("FContenedorCliente_RepitaContraseña_D", resourceCulture); }
        }

        public static string FContenedorCliente_SeleccionLicencia {
            get { return ResourceManager.GetString("FContenedorCliente_SeleccionLicencia", resourceCulture); }
        }

        public static string FContenedorCliente_VentanaSinServidor {
            get { return ResourceManager.GetString("FContenedorCliente_VentanaSinServidor", resourceCulture); }
        }

        public static string GestorClase_CampoSiNo_No {
            get { return ResourceManager.GetString("GestorClase_CampoSiNo_No", resourceCulture); }
        }

        public static string GestorClase_CampoSiNo_Si {
            get { return ResourceManager.GetString("GestorClase_CampoSiNo_Si", resourceCulture); }
        }

        public static string GestorClase_CategoriaVarios {
            get { return ResourceManager.GetString("GestorClase_CategoriaVarios", resourceCulture); }
        }

        public static string GestorClase_DireccionIPincorrecta {
            get { return ResourceManager.GetString("GestorClase_DireccionIPincorrecta", resourceCulture); }
        }

        public static string GestorClase_DireccionMACincorrecta {
            get { return ResourceManager.GetString("GestorClase_DireccionMACincorrecta", resourceCulture); }
        }

        public static string GestorClase_ElCampoContieneValoresIncorrectos {
            get { return ResourceManager.GetString("GestorClase_ElCampoContieneValoresIncorrectos", resourceCulture); }
        }

        public static string GestorClase_FormatoCampoIncorrecto {
            get { return ResourceManager.GetString("GestorClase_FormatoCampoIncorrecto", resourceCulture); }
        }

        public static string GestorClase_Obligatorio {
            get { return ResourceManager.GetString("GestorClase_Obligatorio", resourceCulture); }
        }

        public static string GestorClase_ValorIncorrecto {
            get { return ResourceManager.GetString("GestorClase_ValorIncorrecto", resourceCulture); }
        }

        public static string GestorClase_ValorMaximoSuperado {
            get { return ResourceManager.GetString("GestorClase_ValorMaximoSuperado", resourceCulture); }
        }

        public static string GestorClase_ValorMinimoSuperado {
            get { return ResourceManager.GetString("GestorClase_ValorMinimoSuperado", resourceCulture); }
        }

        public static Bitmap Iteracion {
            get { return ((Bitmap)(ResourceManager.GetObject("Iteracion", resourceCulture))); }
        }

        public static Bitmap Logo_FENBENIA {
            get { return ((Bitmap)(ResourceManager.GetObject("Logo_FENBENIA", resourceCulture))); }
        }

        public static Bitmap Lupa {
            get { return ((Bitmap)(ResourceManager.GetObject("Lupa", resourceCulture))); }
        }

        public static Bitmap MI_Abrir {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Abrir", resourceCulture))); }
        }

        public static Bitmap MI_AccionGenerica {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_AccionGenerica", resourceCulture))); }
        }

        public static Bitmap MI_Asignar {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Asignar", resourceCulture))); }
        }

        public static Bitmap MI_Añadir {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Añadir", resourceCulture))); }
        }

        public static Bitmap MI_Bloquear {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Bloquear", resourceCulture))); }
        }

        public static Bitmap MI_Buscar {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Buscar", resourceCulture))); }
        }

        public static Bitmap MI_Configurar {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Configurar", resourceCulture))); }
        }

        public static Bitmap MI_Desasignar {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Desasignar", resourceCulture))); }
        }

        public static Bitmap MI_Editar {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Editar", resourceCulture))); }
        }

        public static Bitmap MI_Eliminar {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Eliminar", resourceCulture))); }
        }

        public static Bitmap MI_Informar {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Informar", resourceCulture))); }
        }

        public static Bitmap MI_Informe {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Informe", resourceCulture))); }
        }

        public static Bitmap MI_Intercambiar {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Intercambiar", resourceCulture))); }
        }

        public static Bitmap MI_Preguntar {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Preguntar", resourceCulture))); }
        }

        public static Bitmap MI_Verificar {
            get { return ((Bitmap)(ResourceManager.GetObject("MI_Verificar", resourceCulture))); }
        }

        public static Bitmap Nuevo {
            get { return ((Bitmap)(ResourceManager.GetObject("Nuevo", resourceCulture))); }
        }

        public static string PGBuscador_DescripcionModoReport {
            get { return ResourceManager.GetString("PGBuscador_DescripcionModoReport", resourceCulture); }
        }

        public static string PGBuscador_DescripcionModoTabla {
            get { return ResourceManager.GetString("PGBuscador_DescripcionModoTabla", resourceCulture); }
        }

        public static string PGBuscador_Error {
            get { return ResourceManager.GetString("PGBuscador_Error", resourceCulture); }
        }

        public static string PGBuscador_ErrorImprimiendoInformeVacio {
            get { return ResourceManager.GetString("PGBuscador_ErrorImprimiendoInformeVacio", resourceCulture); }
        }

        public static string PGBuscador_NoSePuedeImprimirInforme {
            get { return ResourceManager.GetString("PGBuscador_NoSePuedeImprimirInforme", resourceCulture); }
        }

        public static string PGBuscador_NombreModoReport {
            get { return ResourceManager.GetString("PGBuscador_NombreModoReport", resourceCulture); }
        }

        public static string PGBuscador_NombreModoTabla {
            get { return ResourceManager.GetString("PGBuscador_NombreModoTabla", resourceCulture); }
        }

        public static string PGFContenedorCliente_ActualizandoInformacionDeEventos {
            get { return ResourceManager.GetString("PGFContenedorCliente_ActualizandoInformacionDeEventos", resourceCulture); }
        }

        public static string PGFContenedorCliente_Apartado {
            get { return ResourceManager.GetString("PGFContenedorCliente_Apartado", resourceCulture); }
        }

        public static string PGFContenedorCliente_ElTiempoDeAutoBloqueoDebeSerMayorOIgualQue1Min_Etc {
            get { return ResourceManager.GetString("PGFContenedorCliente_ElTiempoDeAutoBloqueoDebeSerMayorOIgualQue1Min_Etc", resourceCulture); }
        }

        public static string PGFContenedorCliente_Enviar {
            get { return ResourceManager.GetString("PGFContenedorCliente_Enviar", resourceCulture); }
        }

        public static string PGFContenedorCliente_ExisteUnaActualizacionDeBaseDeDatosDisponibleS_Etc {
            get { return ResourceManager.GetString("PGFContenedorCliente_ExisteUnaActualizacionDeBaseDeDatosDisponibleS_Etc", resourceCulture); }
        }

        public static string PGFContenedorCliente_LaSesionDeUsuarioSeAutobloquearaCuandoNoSeUseL_Etc {
            get { return ResourceManager.GetString("PGFContenedorCliente_LaSesionDeUsuarioSeAutobloquearaCuandoNoSeUseL_Etc", resourceCulture); }
        }

        public static string PGFContenedorCliente_MinutosParaAutoBloqueoDeSesion {
            get { return ResourceManager.GetString("PGFContenedorCliente_MinutosParaAutoBloqueoDeSesion", resourceCulture); }
        }

        public static string PGFContenedorCliente_ModulosDeLaAplicacion {
            get { return ResourceManager.GetString("PGFContenedorCliente_ModulosDeLaAplicacion", resourceCulture); }
        }

        public static string PGFContenedorCliente_NoSeEncuentraElFicheroDeAyudaSolicitado {
            get { return ResourceManager.GetString("PGFContenedorCliente_NoSeEncuentraElFicheroDeAyudaSolicitado", resourceCulture); }
        }

        public static string PGFContenedorCliente_ParaAplicarLosCambiosRealizadosLaAplicacionDeb_Etc {
            get { return ResourceManager.GetString("PGFContenedorCliente_ParaAplicarLosCambiosRealizadosLaAplicacionDeb_Etc", resourceCulture); }
        }

        public static string PGFContenedorCliente_Preparado {
            get { return ResourceManager.GetString("PGFContenedorCliente_Preparado", resourceCulture); }
        }

        public static string PGFContenedorCliente_Ventana {
            get { return ResourceManager.GetString("PGFContenedorCliente_Ventana", resourceCulture); }
        }

        public static string PGFControlServicios_BaseDeDatos {
            get { return ResourceManager.GetString("PGFControlServicios_BaseDeDatos", resourceCulture); }
        }

        public static string PGFControlServicios_ComandoAceptado {
            get { return ResourceManager.GetString("PGFControlServicios_ComandoAceptado", resourceCulture); }
        }

        public static string PGFControlServicios_ComandoDesconocido {
            get { return ResourceManager.GetString("PGFControlServicios_ComandoDesconocido", resourceCulture); }
        }

        public static string PGFControlServicios_Desconocido {
            get { return ResourceManager.GetString("PGFControlServicios_Desconocido", resourceCulture); }
        }

        public static string PGFControlServicios_LaConexionConLaBDHaCambiadoLaAplicacionSeReinc_Etc {
            get { return ResourceManager.GetString("PGFControlServicios_LaConexionConLaBDHaCambiadoLaAplicacionSeReinc_Etc", resourceCulture); }
        }

        public static string PGFControlServicios_LaLicenciaDelSistemaHaCambiadoLaAplicacionSeRe_Etc {
            get { return ResourceManager.GetString("PGFControlServicios_LaLicenciaDelSistemaHaCambiadoLaAplicacionSeRe_Etc", resourceCulture); }
        }

        public static string PGFControlServicios_ServidorSQL {
            get { return ResourceManager.GetString("PGFControlServicios_ServidorSQL", resourceCulture); }
        }

        public static string PGFControlServicios_Usuario {
            get { return ResourceManager.GetString("PGFControlServicios_Usuario", resourceCulture); }
        }

        public static string PGVentana_ErrorEliminar {
            get { return ResourceManager.GetString("PGVentana_ErrorEliminar", resourceCulture); }
        }

        public static string PGVisorInformes_TextoDescripcion {
            get { return ResourceManager.GetString("PGVisorInformes_TextoDescripcion", resourceCulture); }
        }

        public static string PGVisorInformes_TextoNPagina {
            get { return ResourceManager.GetString("PGVisorInformes_TextoNPagina", resourceCulture); }
        }

        public static string PGVisorInformes_TextoParametrosBuscador {
            get { return ResourceManager.GetString("PGVisorInformes_TextoParametrosBuscador", resourceCulture); }
        }

        public static string PGVisorInformes_TextoParametrosInforme {
            get { return ResourceManager.GetString("PGVisorInformes_TextoParametrosInforme", resourceCulture); }
        }

        public static string PGVisorInformes_TextoTabla {
            get { return ResourceManager.GetString("PGVisorInformes_TextoTabla", resourceCulture); }
        }

        public static string PGVisorInformes_TextoTotales {
            get { return ResourceManager.GetString("PGVisorInformes_TextoTotales", resourceCulture); }
        }

        public static Bitmap TablaResultados {
            get { return ((Bitmap)(ResourceManager.GetObject("TablaResultados", resourceCulture))); }
        }

        public static string TextoModo {
            get { return ResourceManager.GetString("TextoModo", resourceCulture); }
        }

        public static string TituloMensaje_Error {
            get { return ResourceManager.GetString("TituloMensaje_Error", resourceCulture); }
        }

        public static Bitmap VistaPrevia {
            get { return ((Bitmap)(ResourceManager.GetObject("VistaPrevia", resourceCulture))); }
        }

        public static Bitmap Warning {
            get { return ((Bitmap)(ResourceManager.GetObject("Warning", resourceCulture))); }
        }
    }
}
