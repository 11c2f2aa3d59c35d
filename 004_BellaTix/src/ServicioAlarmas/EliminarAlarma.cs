/*
 * Declares an event asking to remove an alarm, identified by zone, alarm date, minutes and an
 * optional notice id, and the reply carrying a success flag.
 */
using PelveBex;
using System;

namespace BellaTix.ServicioAlarmas
{
	public class EliminarAlarma : PGEvento
	{
		public int IDZona { get; set; }
        public DateTime FechaAlarma { get; set; }
		public int Minutos { get; set; }
		public int? IDAviso { get; set; }
	}
	public class RespuestaEliminacion : PGEvento
	{
		public Guid Referencia { get; set; }
		public bool Resultado { get; set; }
		public int? IDAviso { get; set; }
	}
}
