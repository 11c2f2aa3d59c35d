using System;
using System.Linq;
using System.Xml.Serialization;
using BD;
using BellaTix.Clases.NewSistemaCodificaciones.Eventos;
using BellaTix.ServicioTelefonia;

namespace BellaTix.Clases.NewSistemaCodificaciones.Presencia
{
    /// <summary>
    /// Presencia de un trabajador (o de una identificación anónima) en una zona, tomada en un
    /// terminal. Se guarda en SBA_Presencia y viaja en los eventos de presencia.
    /// </summary>
    public class SAPresencia
    {
        public int ID { get; set; }

        /// <summary>
        /// Identifica la presencia en el sistema y en SBA_Presencia.UUIDPresencia.
        /// </summary>
        public Guid UUIDInternoPresencia { get; set; }

        /// <summary>
        /// Trabajador identificado; null en las presencias anónimas.
        /// </summary>
        public int? IdTrabajador { get; set; }

        public SBA_TipoTrabajador.EnumTipoSistema? TipoTrabajador { get; set; }

        /// <summary>
        /// Minutos tras los que la presencia caduca (los del tipo de trabajador); 0 si no caduca.
        /// </summary>
        public int MinutosTimeout { get; set; }

        public int IdTerminal { get; set; }
        public int IDTipoTerminal { get; set; }
        public int IdZonaTerminal { get; set; }
        public int IdZonaInicio { get; set; }
        public int TipoIdentificacionInicio { get; set; }

        /// <summary>
        /// La identificación se hizo con el terminal en línea.
        /// </summary>
        public bool Online { get; set; }

        public DateTime FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }

        /// <summary>
        /// La presencia abierta ha superado el tiempo del tipo de trabajador.
        /// </summary>
        [XmlIgnore]
        public bool PresenciaExpirada
        {
            get { return FechaFin == null && MinutosTimeout > 0 && FechaInicio.AddMinutes(MinutosTimeout) < DateTime.Now; }
        }

        public static SAPresencia DeBD(SBA_Presencia presencia)
        {
            return new SAPresencia
            {
                ID = presencia.ID,
                UUIDInternoPresencia = presencia.UUIDPresencia ?? Guid.Empty,
                IdTrabajador = presencia.IDPersonal,
                IdZonaInicio = presencia.IDZona ?? 0,
                IdZonaTerminal = presencia.IDZonaTerminal ?? 0,
                FechaInicio = presencia.FechaInicio,
                FechaFin = presencia.FechaFin
            };
        }

        /// <summary>
        /// Toma el tipo del trabajador identificado y el tiempo de caducidad de su tipo.
        /// </summary>
        public void AsociarInfoTipoTrabajador(BDDataContext dc)
        {
            SBA_TipoTrabajador tipo = null;
            if (IdTrabajador != null)
            {
                var trabajador = dc.TRA_Trabajadors.FirstOrDefault(x => x.IDPersona == IdTrabajador);
                tipo = trabajador?.GetTipoTrabajador();
                if (tipo != null)
                    TipoTrabajador = (SBA_TipoTrabajador.EnumTipoSistema)tipo.ID;
            }
            if (tipo != null)
                MinutosTimeout = tipo.TiempoTimeoutEnTerminal;
            else if (TipoTrabajador != null)
            {
                // El tipo vino de fuera (no del trabajador): su fila se busca por ID.
                int idTipo = (int)TipoTrabajador;
                MinutosTimeout = dc.SBA_TipoTrabajadors.FirstOrDefault(x => x.ID == idTipo)?.TiempoTimeoutEnTerminal ?? 0;
            }
        }

        /// <summary>
        /// Escribe la presencia en su fila de SBA_Presencia (la crea si no existe); no hace SubmitChanges.
        /// </summary>
        public void GuardarPresenciaEnBD(BDDataContext dc)
        {
            if (UUIDInternoPresencia == Guid.Empty)
                UUIDInternoPresencia = Guid.NewGuid();
            SBA_Presencia fila = dc.GetChangeSet().Inserts.OfType<SBA_Presencia>().FirstOrDefault(x => x.UUIDPresencia == UUIDInternoPresencia)
                ?? dc.SBA_Presencias.FirstOrDefault(x => x.UUIDPresencia == UUIDInternoPresencia);
            if (fila == null)
            {
                fila = new SBA_Presencia();
                dc.SBA_Presencias.InsertOnSubmit(fila);
            }
            fila.UUIDPresencia = UUIDInternoPresencia;
            fila.IDPersonal = IdTrabajador;
            fila.IDZona = IdZonaInicio;
            fila.IDZonaTerminal = IdZonaTerminal;
            fila.FechaInicio = FechaInicio;
            fila.FechaFin = FechaFin;
        }

        /// <summary>
        /// Copia los datos de la presencia recibida (la misma presencia, actualizada).
        /// </summary>
        public void ActualizarPresencia(SAPresencia presencia)
        {
            IdTrabajador = presencia.IdTrabajador;
            TipoTrabajador = presencia.TipoTrabajador;
            MinutosTimeout = presencia.MinutosTimeout;
            IdTerminal = presencia.IdTerminal;
            IDTipoTerminal = presencia.IDTipoTerminal;
            IdZonaTerminal = presencia.IdZonaTerminal;
            IdZonaInicio = presencia.IdZonaInicio;
            TipoIdentificacionInicio = presencia.TipoIdentificacionInicio;
            Online = presencia.Online;
            FechaInicio = presencia.FechaInicio;
            FechaFin = presencia.FechaFin;
        }

        /// <summary>
        /// Pone el fin de la presencia que trae el evento.
        /// </summary>
        public void FinalizarPresencia(NewEventoPresencia evento)
        {
            FechaFin = evento.Presencia.FechaFin ?? DateTime.Now;
        }

        /// <summary>
        /// Aviso de fin de presencia para la centralita (zona del terminal).
        /// </summary>
        public NotificarAccionAlarmaTerminal CrearEventoFinPresencia()
        {
            return new NotificarAccionAlarmaTerminal
            {
                IDTerminal = IdTerminal,
                ZonaTerminal = IdZonaTerminal,
                Accion = NotificarAccionAlarmaTerminal.TipoAccion.FIN_PRESENCIA,
                GuidPresencia = UUIDInternoPresencia
            };
        }
    }
}
