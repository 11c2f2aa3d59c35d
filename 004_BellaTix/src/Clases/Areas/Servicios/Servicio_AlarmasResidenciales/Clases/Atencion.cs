/*
 * Data carrier for an alarm attendance, derived from PGObjetoSerializableXML. It carries room,
 * optional person, terminal, resource and warning ids, and timestamps. It also carries flags for
 * how the attendance may be treated, an activity action, person groups, the worker's activity
 * configuration, the alarm GUID and button-colour flags. Copiar is its only method and gives a
 * member-by-member copy.
 */
using PelveBex;
using System;
using System.Collections.Generic;




using BellaTix.ServicioAlarmas;
using System.IO.Compression;
using System.IO.Ports;

namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Clases
{
    public class Atencion : PGObjetoSerializableXML
    {
        /// <summary>
        /// Builds a new instance by assigning every listed property from this one, so the copy
        /// shares the same GruposPersona list instance. Adding or removing groups through either
        /// object is seen by both. IdPresenciaFin and GuidAlarma are not among the assigned
        /// members, so on the copy they stay null. Any property added later must be added here too
        /// or it will be dropped from copies.
        /// </summary>
        public Atencion Copiar()
        {
            return new Atencion()
            {
                AccionActividad = this.AccionActividad,

                AtenderTodo = this.AtenderTodo,

                EncolarSiNoPendientes = this.EncolarSiNoPendientes,

                FechaAtencion = this.FechaAtencion,

                FechaRecepcion = this.FechaRecepcion,

                GruposPersona = this.GruposPersona,

                IDAviso = this.IDAviso,

                IDHabitacion = this.IDHabitacion,

                IDPersona = this.IDPersona,

                IDRecursoMedio = this.IDRecursoMedio,

                IDTerminal = this.IDTerminal,

                IDTiempoEnHabitacion = this.IDTiempoEnHabitacion,

                NoIdentifica = this.NoIdentifica,

                PuedeSerActividad = this.PuedeSerActividad,

                PuedeSerAtencion = this.PuedeSerAtencion,

                SinRango = this.SinRango,

                ConfiguracionActividadesTrabajador = this.ConfiguracionActividadesTrabajador,

                EsPulsacionBotonVerde = this.EsPulsacionBotonVerde,

                EsPulsacionBotonAzul = this.EsPulsacionBotonAzul

            };
        }
        public DateTime FechaAtencion
        {
            get; set;
        }
        public Int32 IDHabitacion
        {
            get; set;
        }
        public Int32? IDPersona
        {
            get; set;
        }
        public Int32? IDTerminal
        {
            get; set;
        }
        public Int32? IDRecursoMedio
        {
            get; set;
        }
        public DateTime FechaRecepcion
        {
            get; set;
        }
        public int? IDAviso
        {
            get; set;
        }

        public string IdPresenciaFin
        {
            get; set;
        }

        public bool EncolarSiNoPendientes
        {
            get; set;
        }
        public bool PuedeSerActividad
        {
            get; set;
        }
        public bool PuedeSerAtencion
        {
            get; set;
        }

        public ServicioAlarmas.TipoAccionActividad AccionActividad
        {
            get; set;
        }


        public bool AtenderTodo
        {
            get; set;
        }
        public bool SinRango
        {
            get; set;
        }

        /// <summary>
        /// Null unless set by a caller; Copiar hands the same list reference to the copy.
        /// </summary>
        public List<int> GruposPersona
        {
            get; set;
        }

        public bool NoIdentifica
        {
            get; set;
        }

        /// <summary>
        /// Nullable; null means no time-in-room record is attached.
        /// </summary>
        public int? IDTiempoEnHabitacion
        {
            get; set;
        }

        public ConfiguracionGrupoTrabajador ConfiguracionActividadesTrabajador
        {
            get; set;
        }

        public string GuidAlarma
        {
            get; set;
        }

        public bool EsPulsacionBotonVerde
        {
            get; set;
        }
        public bool EsPulsacionBotonAzul
        {
            get; set;
        }

    }
}
