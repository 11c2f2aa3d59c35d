/*
 * A PGEvento message describing one IP terminal's configuration state. It holds name, MAC, model,
 * firmware version, status text and date, network settings and a set of pending-check flags.
 */
using PelveBex;

namespace BellaTix.ServicioTelefonia
{
    public class NotificarEstadoConfiguracionTerminalIP : PGEvento
	{
		public int IdTerminal { get; set; }
		public string Nombre { get; set; }
		public string DireccionMAC { get; set; }
		/// <summary>
		/// Address, gateway and mask each come twice, as a BD value and an HW value, so both can
		/// travel side by side.
		/// </summary>
		public string BDDireccionIP { get; set; }
		public string HWDireccionIP { get; set; }
		public string BDGateway { get; set; }
		public string HWGateway { get; set; }
		public string BDMascaraRed { get; set; }
		public string HWMascaraRed { get; set; }
		public string Modelo { get; set; }
		public string VersionFirmwareHW { get; set; }
		public string Estado { get; set; }
		public string FechaEstado;
		public bool PendienteComprobarParametrosRed { get; set; }
		public bool PendienteComprobarVersionFirmware { get; set; }
		public bool PendienteComprobarConfiguracion { get; set; }
		public bool PendienteComprobarTarjetas { get; set; }
		public bool PendienteComprobarUCR { get; set; }
		public bool PendienteComprobarMotivosCodificacion { get; set; }
		public bool PendienteComprobarClientes { get; set; }

		/// <summary>
		/// Sets nothing, so every Pendiente flag starts false and every string starts null.
		/// </summary>
		public NotificarEstadoConfiguracionTerminalIP()
		{
		}
	}
}
