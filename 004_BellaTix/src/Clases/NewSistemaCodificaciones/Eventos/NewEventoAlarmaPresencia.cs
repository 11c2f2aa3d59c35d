/*
 * Defines the payloads that terminals raise as PGEvento subclasses: an alarm event, a presence
 * event wrapping an SAPresencia, and a coding event carrying a list of SACodificacion. An alarm
 * event holds its identifiers, zone, type bit flags, audio mode, and long, medium and short texts
 * for the alarm, its origin and its zone. It also holds up to three stage records: trigger,
 * acceptance and attention. Its state is derived from which stage records are non-null. Each stage
 * time is given as a count of seconds from the Unix epoch.
 */
using BellaTix.Clases.NewSistemaCodificaciones.CodificacionActividad;
using PelveBex;
using System;
using System.Collections.Generic;
using BellaTix.Clases.NewSistemaCodificaciones.Presencia;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.OrigenesAcciones;

namespace BellaTix.Clases.NewSistemaCodificaciones.Eventos
{
    public class NewInfoDisparoAlarma
    {
        public OrigenAccion Origen;

        private DateTime _Fecha;
        private DateTime? _FechaRedisparo;

        /// <summary>
        /// The result has DateTimeKind.Unspecified, and no time-zone conversion is applied to the
        /// seconds count.
        /// </summary>
        public void SetFecha(int numSegundos)
        {
            _Fecha = new DateTime(1970, 1, 1, 0, 0, 0);
            _Fecha = _Fecha.AddSeconds(numSegundos);
        }

        public void SetFechaRedisparo(int numSegundos)
        {
            _FechaRedisparo = new DateTime(1970, 1, 1, 0, 0, 0);
            _FechaRedisparo = _FechaRedisparo.Value.AddSeconds(numSegundos);
        }

        /// <summary>
        /// True once SetFechaRedisparo has been called, whatever seconds value it was given.
        /// </summary>
        public bool EsRedisparo
        {
            get
            {
                return _FechaRedisparo != null;
            }
        }
    }

    public class NewInfoAceptacionAlarma
    {
        public OrigenAccion Origen;

        private DateTime _Fecha;

        public void SetFecha(int numSegundos)
        {
            _Fecha = new DateTime(1970, 1, 1, 0, 0, 0);
            _Fecha = _Fecha.AddSeconds(numSegundos);
        }
    }

    public class NewInfoAtencionAlarma
    {
        public OrigenAccion Origen;

        private DateTime _Fecha;

        public void SetFecha(int numSegundos)
        {
            _Fecha = new DateTime(1970, 1, 1, 0, 0, 0);
            _Fecha = _Fecha.AddSeconds(numSegundos);
        }
    }

    public class NewEventoAlarmaTerminal : PGEvento
    {
        public enum EnumTipoAudio
        {
            SinAudio = 0,
            ConAudio = 1,
            TratadaSinAudio = 2
        }
        /// <summary>
        /// Values are powers of two so they can be combined as bits in TipoAlarma.
        /// </summary>
        public enum EnumTipoAlarma
        {
            Normal = 1,
            Aseo = 2,
            Urgencia = 4,
            Medico = 8,
        }
        public enum EnumTipoEstadoAlarma
        {
            Disparada = 1,
            Aceptada = 2,
            Atendida = 3
        }

        public string IdentificadorHardware;
        public int? IdentificadorSoftware;
        public int IdZonaTerminal;
        public int? IdZona;
        public int TipoAlarmaHardware;
        public int TipoAlarma;
        public EnumTipoAudio TipoAudio;
        public string TextoLargoAlarma;
        public string TextoMedioAlarma;
        public string TextoCortoAlarma;
        public string TextoLargoOrigen;
        public string TextoMedioOrigen;
        public string TextoCortoOrigen;
        public string TextoLargoZona;
        public string TextoMedioZona;
        public string TextoCortoZona;

        public NewInfoDisparoAlarma InfoDisparoAlarma;
        public NewInfoAceptacionAlarma InfoAceptacionAlarma;
        public NewInfoAtencionAlarma InfoAtencionAlarma;

        /// <summary>
        /// The most advanced stage present wins. An attention record alone gives Atendida even if
        /// no acceptance record exists.
        /// </summary>
        public EnumTipoEstadoAlarma EstadoAlarma
        {
            get
            {
                if (InfoAtencionAlarma != null)
                {
                    return EnumTipoEstadoAlarma.Atendida;
                }
                if (InfoAceptacionAlarma != null)
                {
                    return EnumTipoEstadoAlarma.Aceptada;
                }
                return EnumTipoEstadoAlarma.Disparada;
            }
        }
        /// <summary>
        /// ORs the flag into TipoAlarma and keeps bits already set. SetTipoAlarma replaces all bits
        /// instead.
        /// </summary>
        public void SetTipoAlarmaHardware(EnumTipoAlarma tipoAlarmaHardware)
        {
            TipoAlarma |= (int)tipoAlarmaHardware;
        }
        public void SetTipoAlarma(int tipoAlarma)
        {
            TipoAlarma = tipoAlarma;
        }
        public bool EsAlarmaNormal
        {
            get
            {
                return (TipoAlarma & (int)EnumTipoAlarma.Normal) != 0;
            }
        }
        public bool EsAlarmaAseo
        {
            get
            {
                return (TipoAlarma & (int)EnumTipoAlarma.Aseo) != 0;
            }
        }
        public bool EsAlarmaUrgencia
        {
            get
            {
                return (TipoAlarma & (int)EnumTipoAlarma.Urgencia) != 0;
            }
        }
        public bool EsAlarmaMedico
        {
            get
            {
                return (TipoAlarma & (int)EnumTipoAlarma.Medico) != 0;
            }
        }
        /// <summary>
        /// Priority is Medico, then Urgencia, then Aseo, then Normal. Example: TipoAlarma 6
        /// (Aseo|Urgencia) returns Urgencia. TipoAlarma 0 returns Normal even though EsAlarmaNormal
        /// is false.
        /// </summary>
        public EnumTipoAlarma GetTipoAlarma()
        {
            if (EsAlarmaMedico)
            {
                return EnumTipoAlarma.Medico;
            }
            if (EsAlarmaUrgencia)
            {
                return EnumTipoAlarma.Urgencia;
            }
            if (EsAlarmaAseo)
            {
                return EnumTipoAlarma.Aseo;
            }
            return EnumTipoAlarma.Normal;
        }
    }

    public class NewEventoPresencia : PGEvento
    {
        public SAPresencia Presencia { get; set; }
    }

    public class NewEventoCodificacionTerminal : PGEvento
    {
        public NewEventoCodificacionTerminal()
        {

        }
        /// <summary>
        /// Starts as an empty list, so codings can be added without a null check.
        /// </summary>
        public List<SACodificacion> Codificaciones { get; set; } = new List<SACodificacion>();
    }
}
