/*
 * Declares PGEvento messages that ask for an Atencion to be generated, optionally tagged with a
 * presence Guid when it comes from a terminal, and the reply with result, notice id and alarm
 * guid.
 */
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Clases;
using PelveBex;
using System;

namespace BellaTix.ServicioAlarmas
{
	public class GenerarAtencion : PGEvento
	{
		public Atencion Atencion { get; set; }
	}
	public class GenerarAtencionTerminal : PGEvento
	{
		public Atencion Atencion { get; set; }
		/// <summary>
		/// Nullable, so a terminal request may carry no presence Guid.
		/// </summary>
		public Guid? GuidPresencia { get; set; }
	}
	public class RespuestaAtencion : PGEvento
	{
		public Guid Referencia { get; set; }
		public bool Resultado { get; set; }
		public int? IDAviso { get; set; }
		public string GuidAlarma { get; set; }
	}
}
