/*
 * Holds the network and FTP settings of a CAB label printer. Validar checks only that IPImpresora
 * is a valid IPv4 address, and compatibility with other resources is never restricted.
 */
using PelveBex;
using static PelveBex.GestorClase;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
	/// <summary>
	/// Configura el trabajo de impresión de un ticket de etiqueta con un código de barras
	/// en una impresora CAB
	/// </summary>
	public class ImpresoraTags_Cab_Eos2 : ConfiguracionRecursoXML
	{
		#region Métodos básicos
		internal override void Validar()
		{
			if (!EsIPValida(IPImpresora))
			{
				throw new Excepcion_Propiedad("IP Impresora",
										"La dirección IP indicada no es válida.");
			}
		}

		public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar,
			ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
		{
		}

		/// <summary>
		/// Works the same way as the concentrator's check: only IPv4 returns true.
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
		#endregion

		#region Propiedades
		[Category("2ConfiguracionRed")]
		public string IPImpresora { get; set; } = "192.168.10.10";

		/// <summary>
		/// Hidden from the editor, so it keeps this default unless the XML sets it.
		/// </summary>
		[Category("2ConfiguracionRed"), Browsable(false)]
		public string UsuarioFtp { get; set; } = "ftpprint";

		[Category("2ConfiguracionRed")]
		public string PasswordFtp { get; set; } = "print";
		#endregion
	}
}
