/*
 * Holds and validates the network and server settings of an ID-ISC concentrator. Validar checks
 * the IP, the concentrator port, the buffer size, the KeepAlive timing and the notification port
 * in that order, and throws at the first failure. Several fields are hidden from the editor with
 * Browsable(false), so they keep their defaults unless set in the XML. EsCompatibleConRecurso
 * allows every pairing.
 */
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
	/// <summary>
	/// Configura un Interface que se ha configurado previamente
	/// en un Concentrador ID-ISC.LR1002-EU
	/// </summary>
	public class Concentrador_ID_ISC_LRU1002_EU : ConfiguracionRecursoXML
	{
		#region Enumeraciones
		/// <summary>
		/// Antena_ABGSystems uses this same type for its own Servicio field, and shows laundry
		/// fields only for Lavanderia.
		/// </summary>
		public enum ServicioConcentrador
		{
			ControlErrantes,
			Lavanderia
		}
		#endregion

		#region Propiedades
		[Category("1DatosBasicos")]
		public int SerialNumber { get; set; }

		[Category("1DatosBasicos")]
		public ServicioConcentrador Servicio { get; set; }

		[Category("2ConfiguracionRed")]
		public string IPConcentrador { get; set; } = "192.168.10.10";

		[Category("2ConfiguracionRed")]
		public int PuertoConcentrador { get; set; } = 10001;

		[Browsable(false), Category("2ConfiguracionRed")]
		public bool EnableKeepalive { get; set; } = true;

		[Browsable(false), Category("2ConfiguracionRed")]
		public int KeepAlive_Frecuencia { get; set; } = 30;

		[Browsable(false), Category("2ConfiguracionRed")]
		public int KeepAlive_Reintentos { get; set; } = 2;

		[Browsable(false), Category("2ConfiguracionRed")]
		public int KeepAlive_TiempoEntreReintentos { get; set; } = 10;

		[Category("2ConfiguracionRed")]
		public string MAC { get; set; }

		[Browsable(false), Category("3ParametrosInternos")]
		public int BufferSize { get; set; } = 2048;

		/// <summary>
		/// Defaults to 0, which EsPuertoValido rejects, so it must be set before Validar can pass.
		/// </summary>
		[Category("4ConfiguracionServidor")]
		public int PuertoNotificacion { get; set; }
		#endregion

		#region Métodos
		internal override void Validar()
		{
			if (!EsIPValida(IPConcentrador))
			{
				throw new Excepcion_Propiedad("IP Concentrador",
										"La dirección IP indicada no es válida.");
			}
			if (!EsPuertoValido(PuertoConcentrador))
			{
				throw new Excepcion_Propiedad("Puerto Concentrador",
							"Configure un puerto válido (no se permiten puertos menores a 1024).");
			}
			if (BufferSize < 1 || BufferSize > 2048)
			{
				throw new Excepcion_Propiedad("Tamaño de buffer",
					"El tamaño de buffer debe estar comprendido entre 1 y 2048");
			}
			if (EnableKeepalive)
			{
				// All retries must fit within one KeepAlive period. With the defaults, (2+1)*10 =
				// 30 is not above 30, so it passes. A frequency of 25 would throw.
				if (((KeepAlive_Reintentos + 1) * KeepAlive_TiempoEntreReintentos) > KeepAlive_Frecuencia)
				{
					String sMsg = "Revise los parámetros temporales de los mensajes KeepAlive." + Environment.NewLine +
						"El tiempo de reintentos no puede ser mayor que la frecuencia de KeepAlive";
					throw new Excepcion_Propiedad("Keep Alive", sMsg);
				}
			}
			if (!EsPuertoValido(PuertoNotificacion))
			{
				throw new Excepcion_Propiedad("Puerto Notificación",
							"Configure un puerto válido (no se permiten puertos menores a 1024).");
			}
		}

		public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar,
			ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
		{
			//Solo hay un concentrador por cliente.
		}

		/// <summary>
		/// Accepts only IPv4. IPv6 addresses and strings that fail TryParse, null included, return
		/// false.
		/// </summary>
		private bool EsIPValida(String ipstring)
		{
			Boolean bRes = false;
			System.Net.IPAddress iptest;
			if (System.Net.IPAddress.TryParse(ipstring, out iptest))
			{
				switch (iptest.AddressFamily)
				{
					case System.Net.Sockets.AddressFamily.InterNetwork:
						bRes = true;
						break;
					case System.Net.Sockets.AddressFamily.InterNetworkV6:
					default:
						break;
				}
			}
			return bRes;
		}

		private Boolean EsPuertoValido(int puerto)
		{
			// Accepts 1025 to 65535. The limit is strict, so 1024 is rejected too.
			return (puerto > 1024) && (puerto < 65536);
		}
		#endregion
	}
}
