/*
 * Adds one AtenderDesbloquear flag to the wired device settings, shown under DatosAtencion and
 * stored in a plain backing field.
 */
using PelveBex;
using static PelveBex.GestorClase;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
	public class Boton_Enclavamiento : Dispositivo_Cableado
	{
       
        private bool _AtenderDesbloquear;

		#region Propiedades
		[Category("DatosAtencion")]
		public bool AtenderDesbloquear
		{
			get
			{
				return _AtenderDesbloquear;
			}

			set
			{
				_AtenderDesbloquear = value;
			}
		}
		#endregion

	}
}
