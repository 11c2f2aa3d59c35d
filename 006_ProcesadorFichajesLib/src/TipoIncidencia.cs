/*
 * Describes an incident type with an identifier, a name, the action it triggers, a linked
 * TipoHora, a notify flag, an untyped parameter and two colours accessed by index. A new instance
 * is an unnamed Entrada action with notification off, no hour type and both colours black.
 */
using System.Drawing;
using System.Linq;

namespace ProcesadorFichajesLib
{
	public class TipoIncidencia
	{
		#region Enums

		/// <summary>
		/// Action kinds an incident can represent; the constructor picks Entrada as the default.
		/// </summary>
		public enum TipoAccion
		{
			InicioPeriodo,
			Entrada,
			Salida,
			CambioTipoHora,
			FinPeriodo,
			AccionPorDefecto,
			ForzadoEntrada
		}

		#endregion

		#region Atributs

		private int _Identificador;
		private TipoAccion _Accion;
		private TipoHora _TipoHora;
		private bool _Notificar;

		private Color[] _Color;

		private string _Nombre;

		private object _Parametro;

		#endregion

		#region Propietats

		public int Identificador { get { return _Identificador; } set { _Identificador = value; } }
		public TipoAccion Accion { get { return _Accion; } set { _Accion = value; } }
		public TipoHora TipoHora { get { return _TipoHora; } set { _TipoHora = value; } }
		public bool Notificar { get { return _Notificar; } set { _Notificar = value; } }
		public string Nombre { get { return _Nombre; } set { _Nombre = value; } }

		public object Parametro { get { return _Parametro; } set { _Parametro = value; } }

		#endregion

		#region Constructors

		public TipoIncidencia()
		{
			_Identificador = 0;
			_Nombre = "";

			_Accion = TipoAccion.Entrada;
			_Notificar = false;

			_Color = new Color[2];

			_Color[0] = Color.FromArgb(0,0,0);
			_Color[1] = Color.FromArgb(0,0,0);
		}

		#endregion

		#region Getters / Setters

		public Color? GetColor(int indice)
		{
			// Indices from 2 up return null instead of throwing.
			if (indice >= _Color.Count())
				return null;

			return _Color[indice];
		}

		public void SetColor(int indice, Color color)
		{
			// Out-of-range writes are dropped without error.
			if (indice >= _Color.Count())
				return;

			_Color[indice] = color;
		}

		#endregion
	}
}
