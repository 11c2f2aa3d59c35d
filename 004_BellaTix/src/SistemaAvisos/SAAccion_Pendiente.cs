/*
 * Models an alert's pending action and a performed action as plain property bags, which
 * ExpandableObjectConverter lets a property grid expand. A pending action can also compute whether
 * its expected end time has passed.
 */
using System;
using System.Collections.Generic;
using BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using System.ComponentModel;

namespace BellaTix.SistemaAvisos
{
    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class SAAccion_Pendiente
    {
        public int? IDAccionPendiente { get; set; }

        public SADisparoAviso DisparoAviso { get; set; }

        public int IDTipoAccion { get; set; }

        public List<SAActorAviso> Destinos { get; set; }

        /// <summary>
        /// Defaults to the local time at construction, until a caller or deserializer overwrites
        /// it.
        /// </summary>
        private DateTime _Fecha = DateTime.Now;
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        public DateTime? FechaFinEsperada { get; set; }

        public Boolean NotificadoFechaFinEsperadaSuperada { get; set; }

        /// <summary>
        /// False when no expected end is set; otherwise true once the local clock reaches it, so
        /// the result changes over time without any setter. NotificadoFechaFinEsperadaSuperada is
        /// stored separately and is not updated here.
        /// </summary>
        public bool FechaFinEsperadaSuperada
        {
            get
            {
                if (!FechaFinEsperada.HasValue)
                    return false;

                return FechaFinEsperada.Value <= DateTime.Now;
            }

        }

    }

    [TypeConverterAttribute(typeof(ExpandableObjectConverter))]
    public class SAAccion_Realizada
    {
        public int? IDAccionRealizada { get; set; }

        public int? IDAccionPendiente { get; set; }

        /// <summary>
        /// Same default as the pending action: the local time at construction.
        /// </summary>
        private DateTime _Fecha = DateTime.Now;
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        public SADisparoAviso DisparoAviso { get; set; }

        public int IDTipoAccion { get; set; }

        public SAActorAviso Realizador { get; set; }

        public int? IDRecursoMedio { get; set; }

        public SAActorAviso Referencia { get; set; }

        public int? IDMotivoAccion { get; set; }

        public string Observaciones { get; set; }

        public DateTime? FechaFinEsperada { get; set; }

        public SAMotivoCodificacion Motivo { get; set; }
    }


}
