/*
 * A wireless pull-cord device that also has a display name, and the name is required.
 */
using BellaTix.Properties;
using System;
using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
	/// <summary>
	/// Dispositivo inalámbrico genérico con un nombre a mostrar
	/// </summary>
	public class Dispositivo_InalambricoGenerico : Tirador_Inalambrico
	{
		private string _NombreAMostrar;

		#region Propiedades
		[Category("ConfigDispGenerico")]
		public string NombreAMostrar
		{
			get
			{
				return _NombreAMostrar;
			}

			set
			{
				_NombreAMostrar = value;
			}
		}
		#endregion

		#region Metodos
		internal override void Validar()
		{
			// Runs the Tirador_Inalambrico position checks first. A missing name then throws a
			// plain Exception rather than Excepcion_Propiedad.
			base.Validar();
			if (String.IsNullOrEmpty(_NombreAMostrar))
			{
				throw new Exception(Resources.ConfiguracionRecursoXML_ElNombreDelDispositivoEsObligatorio);
			}
		}
		#endregion
	}
}
