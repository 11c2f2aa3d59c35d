/*
 * Holds one activity coding (for an alarm, a task or a scheduled task) read from a terminal and
 * turns it into events for the notice system. GenerarEvento_CrearNuevoAviso builds a new
 * one-assignee notice whose origin and only destination are both the coding worker.
 * GenerarEvento_RealizarAccion_Codificacion builds a performed-action record tied to a given
 * trigger and pending action. SetNotasDeVozYObservaciones should run before the action event is
 * built, because that event copies Observaciones as it stands.
 */
using BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using BellaTix.SistemaAvisos;
using System;
using System.Collections.Generic;

namespace BellaTix.Clases.NewSistemaCodificaciones.CodificacionActividad
{
    public class SACodificacion
    {
        public enum TipoElementoCodificado
        {
            Alarma,
            Tarea,
            TareaProgramada
        }

        private int? _IDRecursoRealizador;

        public TipoElementoCodificado Tipo { get; set; }

        public Guid? UUIDInternoCodificacion { get; set; }

        public int? IdentificadorHelpnex { get; set; }

        public Guid? UUIDInternoAlarma { get; set; }
        public Guid? UUIDInternoPresencia { get; set; }

        public DateTime FechaCodificacion { get; set; }

        public int IDPersonalCodificador { get; set; }

        public int? IDPaciente { get; set; }

        public SAMotivoCodificacion MotivoCodificacion { get; set; }

        public int? IDTerminal { get; set; }

        public int? IDZona { get; set; }

        public string Observaciones { get; set; }

        public string NotaDeVoz { get; set; }

        /// <summary>
        /// Falls back to IDTerminal while no realizer was set. Assigning null restores the
        /// fallback, so the getter can still return a value after null was set.
        /// </summary>
        public int? IDRecursoRealizador
        {
            get
            {
                return _IDRecursoRealizador ?? IDTerminal;
            }
            set
            {
                _IDRecursoRealizador = value;
            }
        }

        /// <summary>
        /// Reads MotivoCodificacion.Nombre to build the text, so the motive must be set before this
        /// is called.
        /// </summary>
        public SAEvento_CrearNuevoAviso GenerarEvento_CrearNuevoAviso()
        {
            SAEvento_CrearNuevoAviso evento = new SAEvento_CrearNuevoAviso();
            SAAviso aviso = new SAAviso();
            aviso.TipoAsignacion = SATipoAsignacionAviso.Uno;
            aviso.IDTipoAviso = 2;
            aviso.Prioridad = 0;
            // Any patient ID is used here, including 0.
            if (IDPaciente.HasValue)
            {
                aviso.Referencia = SAActorAviso.De(SATipoActor.Cliente, IDPaciente.Value);
            }

            SAActorAviso codificador = SAActorAviso.De(SATipoActor.Trabajador, IDPersonalCodificador);

            aviso.Origen = codificador;
            aviso.Destinos = new List<SAActorAviso>() { codificador };
            aviso.IDZona = IDZona;
            aviso.FechaCreacion = FechaCodificacion;
            aviso.Motivo = MotivoCodificacion;
            aviso.Texto = "Tarea de " + aviso.Motivo.Nombre + " realizada";

            evento.Aviso = aviso;
            return evento;
        }

        /// <summary>
        /// The disparo and idAccionPendiente come from the caller. Everything else is copied from
        /// this coding, with IDRecursoRealizador already resolved to the terminal when no realizer
        /// was set.
        /// </summary>
        public SAEvento_RealizarAccion GenerarEvento_RealizarAccion_Codificacion(SADisparoAviso disparo, int? idAccionPendiente)
        {
            SAAccion_Realizada accionRealizada = new SAAccion_Realizada();

            accionRealizada.DisparoAviso = disparo;
            accionRealizada.Fecha = FechaCodificacion;
            accionRealizada.IDAccionPendiente = idAccionPendiente;
            accionRealizada.IDRecursoMedio = IDRecursoRealizador;
            accionRealizada.Motivo = MotivoCodificacion;
            accionRealizada.Observaciones = Observaciones;
            accionRealizada.Realizador = SAActorAviso.De(SATipoActor.Trabajador, IDPersonalCodificador);
            // Unlike the notice event, patient ID 0 counts as no patient here and leaves
            // Referencia unset.
            if(IDPaciente.HasValue && IDPaciente != 0)
            {
                accionRealizada.Referencia = SAActorAviso.De(SATipoActor.Cliente, IDPaciente.Value);
            }
            // Only Alarma maps to action type 5. Tarea, TareaProgramada and any other value all
            // take type 2.
            switch (Tipo)
            {
                case TipoElementoCodificado.Alarma:
                    accionRealizada.IDTipoAccion = 5;
                    break;
                default: 
                    accionRealizada.IDTipoAccion = 2;
                    break;
            }
            

            return new SAEvento_RealizarAccion()
            {
                AccionRealizada = accionRealizada
            };
        }

        public void SetNotasDeVozYObservaciones(string observacionesRecibidasDeTerminal)
        {
            if(string.IsNullOrEmpty(observacionesRecibidasDeTerminal))
            {
                return;
            }

            // A voice note is the text between a leading '[' and the last ']'. Example:
            // "[abc]rest" gives LastIndexOf = 4, NotaDeVoz = Substring(1, 3) = "abc" and
            // Observaciones = Substring(5) = "rest". Because the last ']' is used, any ']' inside
            // the note stays in NotaDeVoz.
            if(this.ObservacionesContieneNotasDeVoz(observacionesRecibidasDeTerminal))
            {
                int i2 = observacionesRecibidasDeTerminal.LastIndexOf(']');
                NotaDeVoz = observacionesRecibidasDeTerminal.Substring(1, i2 - 1);
                // i2 is always a valid index, so this branch always runs. When nothing follows the
                // bracket, Observaciones becomes an empty string.
                if (observacionesRecibidasDeTerminal.Length > i2)
                {
                    Observaciones = observacionesRecibidasDeTerminal.Substring(i2 + 1);
                }
            }
            else
            {
                Observaciones = observacionesRecibidasDeTerminal;
            }
        }

        /// <summary>
        /// The caller has already rejected null and empty input, so reading index 0 is in range.
        /// </summary>
        private bool ObservacionesContieneNotasDeVoz(string observaciones)
        {
            if (observaciones[0] == '[')
            {
                if (observaciones.LastIndexOf(']') == -1)
                    return false;

                return true;
            }
            return false;
        }
    }
}
