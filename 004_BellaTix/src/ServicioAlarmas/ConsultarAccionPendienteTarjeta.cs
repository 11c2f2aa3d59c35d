/*
 * Declares the PGEvento messages for asking whether a card has a pending action in a zone or for a
 * person at a given date, and the reply that says which kind of pending item, if any, was found.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioAlarmas
{
	public class ConsultarAccionPendienteTarjeta : PGEvento
	{
		public int IDZona { get; set; }
		public int? IDPersona { get; set; }
        public DateTime Fecha { get; set; }
    }

	public class RespuestaConsultaTarjeta : PGEvento
	{
		public Guid Referencia { get; set; }
		public ResultadoConsulta Resultado { get; set; }
		public int? IDAviso { get; set; }
		public string Texto { get; set; }
		public int? IDZona { get; set; }
		public int? IDPersona { get; set; }
		/// <summary>
		/// NO_PENDIENTES is the first member, so a reply whose Resultado is never set reads as
		/// having nothing pending.
		/// </summary>
		public enum ResultadoConsulta
		{
			NO_PENDIENTES,
			FIN_ALARMA,
			INICIO_TAREA,
			FIN_TAREA,
			TAREA_PUNTUAL
		}
	}
	public class ConsultarTareasPendientesTarjeta : PGEvento
	{
		public int? IDZona { get; set; }
		public int? IDPersona { get; set; }
        public DateTime Fecha { get; set; }
    }
}
