/*
 * Pairs a real clock-in record with a theoretical one by integer identifiers, plus an untyped
 * parameter; every property is a plain getter and setter without checks.
 */
namespace ProcesadorFichajesLib
{
	public class RelacionFichajes
	{
		#region Atributs

		private int _Identificador;
		private int _IdFichajeReal;
		private int _IdFichajeTeorico;

		private object _Parametro;

		#endregion

		#region Propietats

		public int Identificador { get { return _Identificador; } set { _Identificador = value; } }
		public int IdFichajeReal { get { return _IdFichajeReal; } set { _IdFichajeReal = value; } }
		public int IdFichajeTeorico { get { return _IdFichajeTeorico; } set { _IdFichajeTeorico = value; } }

		public object Parametro { get { return _Parametro; } set { _Parametro = value; } }

		#endregion

		#region Constructors

		public RelacionFichajes()
		{
			// Parametro starts as a boxed int 0 rather than null.
			_Parametro = 0;

			_Identificador = 0;

			_IdFichajeReal = 0;
			_IdFichajeTeorico = 0;
		}

		#endregion
	}
}
