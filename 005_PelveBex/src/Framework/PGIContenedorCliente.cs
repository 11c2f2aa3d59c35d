using System;
using System.Collections.Generic;
using System.Drawing;

namespace PelveBex
{
    /// <summary>
    /// What the client's main window (PGFContenedorCliente) offers the windows and modules it
    /// hosts: the session and licence, opening and searching entities, progress of long actions
    /// and sending events to the server.
    /// </summary>
    public interface PGIContenedorCliente
    {
        PGSesion Sesion { get; }
        PGLicencia Licencia { get; }
        PGConfiguracionNucleo ConfiguracionNucleo { get; }
        IEnumerable<PGModulo> ModulosLicenciados { get; }
        IEnumerable<PGSeccion> SeccionesLicenciadas { get; }

        int? CrearEntidadModal(Type claseEntidad);
        int? CrearEntidadModal(Type claseEntidad, object parametro);
        int? CrearEntidadModal(Type claseEntidad, BD.BDDataContext bd);
        int? AbrirEntidadModal(Type claseEntidad, int? id);
        int? AbrirEntidadModal(Type claseEntidad, int? id, object parametro);
        int? AbrirEntidadModal(Type claseEntidad, int? id, BD.BDDataContext bd);
        int? AbrirEntidadModalStatic(Type claseEntidad, int? id);
        int? AbrirEntidadModalDesdeArbolZonas(Type claseEntidad, int? id, BD.BDDataContext bd, object listaConfiguracionRecursos);
        void AbrirVentanaEntidad(Type claseEntidad, int? id);
        void AbrirVentanaEntidad(Type claseEntidad, int? id, object parametro);
        void CerrarVentanaEntidad(Type claseEntidad, int? id);
        void AbrirBuscadorEntidad(Type claseEntidad);
        void OnEntidadEliminada(Type claseEntidad, int id);
        Type ClaseDeEntidad(string tipoEntidad);

        int? BuscarElementoModal(PGConfigBuscador configuracion);
        List<int> BuscarElementosModal(PGConfigBuscador configuracion);
        int? BuscarEntidadModal(Type claseEntidad);
        List<int> BuscarEntidadesModal(Type claseEntidad);

        void ActualizarBarraHerramientas();
        void ComenzarProgresoAccion(string accion);
        void ActualizarProgresoAccion(int porcentaje);
        void ActualizarProgresoAccion(int porcentaje, string accion);
        void FinalizarProgresoAccion();

        void EnviarEventoAlServidor(PGEvento evento);
        void ActualizarInformesSesion();
        void EnviarEmailNotificacion(string cabecera, string cuerpo);
        Bitmap CrearIconoCompuesto(Image imagen, PGTipoIcono tipoIcono, Size tamaño);
    }

    /// <summary>A window that receives the server's events of the classes it names.</summary>
    public interface PGIReceptorEventos
    {
        List<Type> ClasesEventoRecepcion { get; }
        void ProcesarEvento(PGEvento evento);
    }

    /// <summary>What the server's window offers its panels (PGFControlServicios).</summary>
    public interface PGIContenedorServidor
    {
        PGConfiguracionNucleo ConfiguracionNucleo { get; }
        PGLicencia Licencia { get; }
        /// <summary>Sends the event to the client at that address, or to every client when it is null.</summary>
        void EnviarEvento(PGDireccionTCP? direccion, PGEvento evento);
    }
}
