/*
 * Describes an hour type with an identifier, description, abbreviation, an untyped parameter and a
 * float Factor that starts at 1. It also holds a two-slot colour array that is read and written by
 * index through GetColor and SetColor.
 */
using System.Drawing;
using System.Linq;

namespace ProcesadorFichajesLib
{
	public class TipoHora
	{
		#region Atributs

		private int _Identificador;
		private string _Descripcion;
		private string _Abreviatura;

		private object _Parametro;
		private Color[] _Color;

		#endregion

		#region Propietats

		public int Identificador { get { return _Identificador; } set { _Identificador = value; } }

		public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }
		public string Abreviatura { get { return _Abreviatura; } set { _Abreviatura = value; } }

		public object Parametro { get { return _Parametro; } set { _Parametro = value; } }

		public float Factor { get; set; }

		#endregion

		#region Constructors

		public TipoHora()
		{
			_Identificador = 0;

			// Exactly two slots, both black at start; GetColor and SetColor check indices against
			// this length.
			_Color = new Color[2];
			_Color[0] = Color.FromArgb(0,0,0);
			_Color[1] = Color.FromArgb(0,0,0);

			Factor = 1.0f;
		}

		#endregion

		#region Getters / Setters

		public Color? GetColor(int indice)
		{
			// An index of 2 or above returns null rather than throwing.
			if (indice >= _Color.Count())
				return null;

			return _Color[indice];
		}

		public void SetColor(int indice, Color color)
		{
			// Out-of-range indices are ignored without error.
			if (indice >= _Color.Count())
				return ;

			_Color[indice] = color;
		}

		#endregion
	}
}
