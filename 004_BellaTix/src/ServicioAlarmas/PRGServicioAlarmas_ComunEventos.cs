using System;
using System.Collections.Generic;
using PelveBex;
using BellaTix.SistemaAvisos;

namespace BellaTix.ServicioAlarmas
{
    /// <summary>
    /// Evento que se envía cuando el servicio confirma que se ha guardado en base de datos
    /// información de la Codificación.
    /// </summary>
    public class Codificacion : PGObjetoSerializableXML
    {
        private string _Observaciones;

        /// <summary>
        /// IDHabitacion and FechaCodificacion are value types and always hold a value,
        /// DateTime.MinValue for an unset date. The nullable IDs may be absent.
        /// </summary>
        public int IDHabitacion { get; set; }
        public int? Cama { get; set; }
        public int? IDPersonaReferencia { get; set; }
        public int? IDPersona { get; set; }
        public int? IDAccion { get; set; }
        public int? IDRecursoMedio { get; set; }
        public DateTime FechaCodificacion { get; set; }
        public int? IDAviso { get; set; }
        public bool SoloAlarmas { get; set; }
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        /// <summary>
        /// The alarm identifier is a string in every message here, unlike the Guid-typed Referencia
        /// and LineaOrigen members, so it is matched by text.
        /// </summary>
        public string GuidAlarma { get; set; }
    }

    /// <summary>
    /// Evento que se envía cuando el servicio confirma que se ha guardado en base de datos
    /// información de una Atención.
    /// </summary>
    public class Atencion : PGObjetoSerializableXML
    {
        /// <summary>
        /// Atencion and Aceptacion repeat many of the same fields without a shared base type, so a
        /// change to a shared field must be made in both. Their dates are DateTime.MinValue if the
        /// sender leaves them unset.
        /// </summary>
        public DateTime FechaAtencion { get; set; }
        public int IDHabitacion { get; set; }
        public int? IDPersona { get; set; }
        public int? IDTerminal { get; set; }
        public int? IDRecursoMedio { get; set; }
        public DateTime FechaRecepcion { get; set; }
        public int? IDAviso { get; set; }
        public bool EncolarSiNoPendientes { get; set; }
        public bool PuedeSerActividad { get; set; }
        public bool PuedeSerAtencion { get; set; }
        public TipoAccionActividad AccionActividad { get; set; }
        public bool AtenderTodo { get; set; }
        public bool SinRango { get; set; }
        /// <summary>
        /// This has no initializer, so it is null unless the sender fills it.
        /// </summary>
        public List<int> GruposPersona { get; set; }
        public bool NoIdentifica { get; set; }
        public int? IDTiempoEnHabitacion { get; set; }
        public ConfiguracionGrupoTrabajador ConfiguracionActividadesTrabajador { get; set; }
        public string GuidAlarma { get; set; }
    }

    /// <summary>
    /// Evento que se envía cuando el servicio confirma que se ha guardado en base de datos
    /// información de una aceptación.
    /// </summary>
    public class Aceptacion : PGObjetoSerializableXML
    {
        public DateTime FechaAceptacion { get; set; }

        public int IDHabitacion { get; set; }

        public int? IDPersona { get; set; }

        public int? IDTerminal { get; set; }

        public int? IDRecursoMedio { get; set; }

        public DateTime FechaRecepcion { get; set; }

        public int? IDAviso { get; set; }

        public bool EncolarSiNoPendientes { get; set; }

        public bool SinRango { get; set; }

        public string GuidAlarma { get; set; }
    }

    /// <summary>
    /// Every reference-type member starts null. Nothing here creates IDRecursosDestino, so readers
    /// must allow for a null list.
    /// </summary>
    public class CrearAlarma : PGEvento
    {
        /// <summary>
        /// Aviso generador de la alarma
        /// </summary>
        public SAAviso Aviso
        {
            get;
            set;
        }

        /// <summary>
        /// Si true, permite comprobar si hay códigos de acción asignados
        /// para poder crear la alarma. En caso de no tenerlos asignados, falla. 
        /// </summary>
        public bool EjecutarAcciones
        {
            get;
            set;
        }

        public Nullable<Guid> LineaOrigen
        {
            get;
            set;
        }

        public bool EsRedisparo
        {
            get;
            set;
        }

        public bool SinAudio
        {
            get;
            set;
        }

        public string TextoCorto
        {
            get;
            set;
        }

        public string TextoMedio
        {
            get;
            set;
        }

        public string ExtensionOrigen
        {
            get;
            set;
        }

        public int? IDTerminalOrigen
        {
            get;
            set;
        }

        public List<int> IDRecursosDestino
        {
            get;
            set;
        }

        public BD.SBA_TipoAlarma.EnumTipoSistema TipoAlarma
        {
            get;
            set;
        }

        public bool Solo1Disparo
        {
            get;
            set;
        }

        public string NombreOrigen { get; set; }

        // Almacena el GUID que se utiliza como identificador de la alarma en todo el sistema
        public string GuidAlarma
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Evento enviado por el servicio cuando se ha creado una alarma en el GESTOR DE ALARMAS.
    /// </summary>
    public class AlarmaCreada : PGEvento
    {
        /// <summary>
        /// Origen is a public field rather than a property, so tools that read only properties,
        /// such as a PropertyGrid, do not show it. XmlSerializer does include public fields.
        /// </summary>
        public SAActorAviso Origen;

        /// <summary>
        /// Es la referencia recibida cuando se inició el proceso.
        /// </summary>
        public Guid Referencia
        {
            get;
            set;
        }

        /// <summary>
        /// Es el código de la alarma creada en la base de datos.
        /// </summary>
        public Nullable<int> IDAviso
        {
            get;
            set;
        }

        /// <summary>
        /// Es el resultado de si el programa ha sido capaz de cumplir su cometido
        /// o no. No indica si el programa ha distribuido la alarma correctamente,
        /// únicamente si ha sido almacenada en base de datos. 
        /// </summary>
        public bool Resultado
        {
            get;
            set;
        }

        /// <summary>
        /// Mensaje con los detalles pertinentes.
        /// </summary>
        public string Texto
        {
            get;
            set;
        }

        public string TextoMedio
        {
            get;
            set;
        }

        public string TextoCorto
        {
            get;
            set;
        }

        /// <summary>
        /// Aviso almacenado en el momento de crear la alarma.
        /// </summary>
        public SAAviso Aviso
        {
            get;
            set;
        }

        public string NombreOrigen
        {
            get;
            set;
        }

        public string GuidAlarma { get; set; }
    }

    /// <summary>
    /// Evento enviado desde el gestor de disparos de alarmas cuando
    /// algún módulo del sistema crea una aceptación, se ejecuta.
    /// </summary>
    public class GenerarAceptacion : PGEvento
    {
        /// <summary>
        /// Contiene todos los datos de la aceptación a generar.
        /// </summary>
        public Aceptacion Aceptacion
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Evento enviado desde el servicio tras generar una aceptación.
    /// </summary>
    public class RespuestaAceptacion : PGEvento
    {
        /// <summary>
        /// Referencia is Guid.Empty, IDAviso null and Resultado false unless the service sets them.
        /// </summary>
        public Guid Referencia
        {
            get;
            set;
        }

        public bool Resultado
        {
            get;
            set;
        }

        public Nullable<int> IDAviso
        {
            get;
            set;
        }

        public string GuidAlarma { get; set; }
    }

    /// <summary>
    /// Evento enviado desde la ventana maestra para obtener el estado de las presencias.
    /// </summary>
    public class SolicitarEstadoPresencias : PGEvento
    {
    }

    /// <summary>
    /// Evento enviado desde el servicio con el estado de las presencias que controla.
    /// </summary>
    public class NotificarEstadoPresencias : PGEvento
    {
        /// <summary>
        /// Listado de las presencias que se están controlando en estos momentos.
        /// </summary>
        public List<Presencia> ListaPresencias
        {
            // The list is null until set, not empty.
            get;
            set;
        }

        public enum TipoAccion
        {
            RESET,      // recarga completa de todas las presencias
            INSERTAR,   // se ha añadido una presencia al sistema
            ELIMINAR, // se ha eliminado una presencia del sistema
            MODIFICAR, // se ha modificado una presencia del sistema
        }

        /// <summary>
        /// Tipo de acción que ha ocurrido. 
        /// </summary>
        public TipoAccion Accion
        {
            get;
            set;
        }

        /// <summary>
        /// Presencia que se ha añadido.
        /// </summary>
        public Presencia PresenciaModificada
        {
            get;
            set;
        }

        public class Presencia
        {
            public Nullable<int> IDTrabajador { get; set; }

            public int IDTerminal { get; set; }

            public int IDZona { get; set; }

            /// <summary>
            /// XmlSerializer needs a public parameterless constructor to rebuild the object, so
            /// keep it.
            /// </summary>
            public Presencia()
            { }

            /// <summary>
            /// A null worker is accepted; terminal and zone are plain ints and always get a value
            /// here.
            /// </summary>
            public Presencia(Nullable<int> trab, int idTerminal, int idZona)
            {
                IDTrabajador = trab;
                IDTerminal = idTerminal;
                IDZona = idZona;
            }
        }
    }
}
