/*
 * Declares PGEvento messages that ask whether a coding is pending, either by zone, person and date
 * or by person alone, and the reply reporting the kind of pending item found.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioAlarmas
{
	public class ConsultarCodificacionPendiente : PGEvento
	{
		public int IDZona { get; set; }
		public int? IDPersona { get; set; }
        public DateTime Fecha { get; set; }
    }
    /// <summary>
    /// IDPersonal is a plain int here, so this query always names a person, unlike the nullable
    /// IDPersona above.
    /// </summary>
    public class ConsultarCodificacionPendientePersona : PGEvento
    {
        public int IDPersonal { get; set; }
    }

    public class RespuestaConsultaCodificacion : PGEvento
	{
		public Guid Referencia { get; set; }
		public ResultadoConsulta Resultado { get; set; }
		public int? IDAviso { get; set; }
		public enum ResultadoConsulta
		{
			NO_PENDIENTES,
			FIN_ALARMA,
			INICIO_TAREA,
			FIN_TAREA,
			TAREA_PUNTUAL
		}
	}
}
