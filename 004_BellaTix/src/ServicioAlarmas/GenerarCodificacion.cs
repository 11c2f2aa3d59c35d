/*
 * Declares the event that carries a Codificacion to be generated and the reply that says whether
 * an alarm was coded or a task was created or finished.
 */
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Clases;
using PelveBex;
using System;

namespace BellaTix.ServicioAlarmas
{
	public class GenerarCodificacion : PGEvento
	{
		public Codificacion Codificacion { get; set; }
	}
	public class RespuestaCodificacion : PGEvento
	{
		public Guid Referencia { get; set; }
		public ResultadoCodificacion Resultado { get; set; }
		public int? IDAviso { get; set; }
		public string GuidAlarma { get; set; }

		/// <summary>
		/// ERROR is the first member, so a reply whose Resultado is never set reads as an error.
		/// </summary>
		public enum ResultadoCodificacion
		{
			ERROR,
			ALARMA_CODIFICADA,
			TAREA_CREADA,
			TAREA_FINALIZADA
		}
	}
}
