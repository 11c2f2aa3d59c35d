/*
 * A PGEvento message carrying one terminal ID as a public field.
 */
using PelveBex;

namespace BellaTix.ServicioTelefonia
{
	public class NotificarEliminarConfiguracionTerminalIP : PGEvento
	{
		public int idTerminal;
	}
}
