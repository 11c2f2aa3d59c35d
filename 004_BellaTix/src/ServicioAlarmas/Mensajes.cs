/*
 * Declares event messages, each a PGEvento subclass that carries data in auto-properties. They
 * cover presence, pending tasks, alarms and actions, and alarm notifications to displays, consoles
 * and devices. None has behaviour except NotificarPresencia, whose constructor sets its timestamp.
 * Consultar types carry a single key, such as a tag code, resource, person or zone. Respuesta
 * types carry lists of nested item classes, and some also carry a Guid Referencia. List properties
 * are not initialised, so they stay null until assigned.
 */
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Clases;
using BellaTix.SistemaAvisos;
using PelveBex;
using System;
using System.Collections.Generic;

namespace BellaTix.ServicioAlarmas
{
    public class RespuestaTareasPendientesTarjeta : PelveBex.PGEvento
    {
        /// <summary>
        /// ID and IDZona are nullable, while Fecha is a plain DateTime.
        /// </summary>
        public class Tarea
        {
            public int? ID { get; set; }
            public string Texto { get; set; }
            public int? IDZona { get; set; }
            public DateTime Fecha { get; set; }
        }
        public List<Tarea> Tareas { get; set; }
    }
    public class NotificarPresencia : PelveBex.PGEvento
    {
        public int? IDTrabajador { get; set; }
        public int IDTerminal { get; set; }
        public string Extension { get; set; }
        public string Tarjeta { get; set; }
        public bool Presencia { get; set; }
        public int IDTipoTerminal { get; set; }
        public string IP { get; set; }
        public DateTime Fecha { get; private set; }
        public BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Clases.Atencion Atencion { get; set; }
        public int ZonaTerminal { get; set; }
        public bool EsPresenciaBotonMedico { get; set; }
        /// <summary>
        /// Fecha takes the local clock time when the object is built, and its setter is private. It
        /// therefore records creation time, not the time the event is handled.
        /// </summary>
        public NotificarPresencia()
        {
            Fecha = DateTime.Now;
        }
    }
    public class ErrorEjecucionAcciones : PelveBex.PGEvento
    {
        public int IDAviso { get; set; }
        public Guid? LineaOrigen { get; set; }
    }
    public class ComprobarCoherenciaTareasTerminal : PelveBex.PGEvento
    {
        public int IDTerminal { get; set; }
        public bool Estado { get; set; }
    }
    public class ComprobarCoherenciaPresenciaTerminal : PelveBex.PGEvento
    {
        public int IDTerminal { get; set; }
        public bool Estado { get; set; }
    }
    public class NotificarCambioTarjetasAtencion : PelveBex.PGEvento
    {

    }
    public class ConsultarAlarmasPendientesLocalizacion : PelveBex.PGEvento
    {
        public string CodigoTag { get; set; }
    }
    public class RespuestaAlarmasPendientesLocalizacion : PelveBex.PGEvento
    {
        public class AlarmaPendienteLocalizacion
        {
            public int IDAviso { get; set; }
            public int IDCliente { get; set; }
            public int? IDZona { get; set; }
        }

        public Guid Referencia { get; set; }
        public List<AlarmaPendienteLocalizacion> AlarmasPendientesLocalizacion { get; set; }
    }


    public class ConsultarAlarmasPendientesConsola : PelveBex.PGEvento
    {
        public int IDRecurso { get; set; }
    }
    /// <summary>
    /// Reuses NotificarAlarmaEnConsolaEnfermera as the item type, so each pending alarm carries the
    /// same fields as a console notification, including its own IDConsolas list.
    /// </summary>
    public class RespuestaAlarmasPendientesConsola : PelveBex.PGEvento
    {
        public int IDConsola { get; set; }
        public List<NotificarAlarmaEnConsolaEnfermera> AlarmasPendientesConsola { get; set; }
    }


    public class ConsultarAccionesPendientesPersona : PelveBex.PGEvento
    {
        public int IDPersona { get; set; }
        public DateTime Fecha { get; set; }
    }
    public class ConsultarAccionesPendientesZona : PelveBex.PGEvento
    {
        public int IDZona { get; set; }
        public DateTime Fecha { get; set; }
    }
    public class RespuestaAccionesPendientes : PelveBex.PGEvento
    {
        /// <summary>
        /// IDZona and IDPersona are both nullable, so either can be left unset on an item.
        /// </summary>
        public class AccionPendiente
        {
            public int IDAviso { get; set; }
            public string Texto { get; set; }
            public int? IDZona { get; set; }
            public int? IDPersona { get; set; }
            public SATipoAviso Tipo { get; set; }
            public DateTime Fecha { get; set; }
        }
        public List<AccionPendiente> AccionesPendientes { get; set; }
        public Guid Referencia { get; set; }
    }


    /// <summary>
    /// Carries the alarm text in three variants, plus the target display ids and GuidAlarma as a
    /// string.
    /// </summary>
    public class NotificarAlarmaEnDisplay : PelveBex.PGEvento
    {
        public int IDAviso { get; set; }
        public int? IDZona { get; set; }
        public string TextoAlarma { get; set; }
        public string TextoMedio { get; set; }
        public string TextoCorto { get; set; }
        public List<int> IDDisplays { get; set; }
        public string GuidAlarma { get; set; }
    }
    public class NotificarAlarmaEnBusca : PelveBex.PGEvento
    {
        public int IDAviso { get; set; }
        public int? IDZona { get; set; }
        public string TextoAlarma { get; set; }
        public string TextoMedio { get; set; }
        public string TextoCorto { get; set; }
        public List<int> IDBuscas { get; set; }
        public string GuidAlarma { get; set; }
    }
    public class NotificarAlarmaEnDispositivoAndroid : PelveBex.PGEvento
    {
        public int IDAviso { get; set; }
        public string GuidAlarma { get; set; }
        public List<int> IDDispositivos { get; set; }
    }
    /// <summary>
    /// Unlike the other notifications, the device ids here are strings. The alarm travels as whole
    /// SAAviso and SADisparoAviso objects, together with the actions done so far, one pending
    /// action, and separate visual and sound flags.
    /// </summary>
    public class NotificarAlarmaEnDispositivoMovil : PelveBex.PGEvento
    {
        public SAAviso Aviso { get; set; }
        public SADisparoAviso DisparoAviso { get; set; }
        public string GuidAlarma { get; set; }
        public List<string> IDDispositivos { get; set; }
        public List<SAAccion_Realizada> AccionesRealizadas { get; set; }
        public bool NotificacionVisual { get; set; }
        public bool NotificacionSonora { get; set; }
        public SAAccion_Pendiente AccionPendiente { get; set; }
    }
    /// <summary>
    /// FechaDisparo is required, while FechaAceptacion and FechaAtencion are nullable.
    /// </summary>
    public class NotificarAlarmaEnConsolaEnfermera : PelveBex.PGEvento
    {
        public int IDAviso { get; set; }
        public int? IDZona { get; set; }
        public int? IDEstado { get; set; }
        public int? IDCliente { get; set; }
        public int PrioridadAlarma { get; set; }
        public string TextoAlarma { get; set; }
        public string TextoMedio { get; set; }
        public string TextoCorto { get; set; }
        public DateTime FechaDisparo { get; set; }
        public DateTime? FechaAceptacion { get; set; }
        public DateTime? FechaAtencion { get; set; }
        public string GuidAlarma { get; set; }
        public List<int> IDConsolas { get; set; }
    }
    /// <summary>
    /// Se lanza cuando se quiere realizar una accion sobre una alarma
    /// Se utiliza para que los dispositivos que muestran la alarma, se entere y podan actualizar su mostrar
    /// </summary>
    public class NotificarAccionRealizadaAlarma : PelveBex.PGEvento
    {
        /// <summary>
        /// The values are 0, 1 and 2, so Aceptar is also the default value of Accion.
        /// </summary>
        [Flags]
        public enum TAccion
        {
            Aceptar = 0,
            Atender = 1,
            Codificar = 2,
        }

        public int IDAviso { get; set; }
        public TAccion Accion { get; set; }
    }


    public class SolicitarListaNotificacionesActivas : PelveBex.PGEvento
    {
        /// <summary>
        /// Typed as a string, while ListaNotificacionesActivas has a property of the same name
        /// typed System.Type.
        /// </summary>
        public string TipoNotificacion { get; set; }
    }
    public class ListaNotificacionesActivas : PelveBex.PGEvento
    {
        /// <summary>
        /// Each entry groups an alarm, its firing record, the actions done on it and the ids of the
        /// devices that notified it.
        /// </summary>
        public class NotificacionAviso
        {
            public SAAviso InfoAviso { get; set; }
            public SADisparoAviso InfoDisparoAviso { get; set; }
            public List<SAAccion_Realizada> ListaAccionesRealizadas { get; set; }
            public List<string> IDDispositivosNotificadores { get; set; }
        }

        public Type TipoNotificacion { get; set; }
        public List<NotificacionAviso> ListaNotificaciones { get; set; }
    }
}
