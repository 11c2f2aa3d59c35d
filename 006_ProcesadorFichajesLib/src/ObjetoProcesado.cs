/*
 * Gives every processed object a sequential Identificador from one static counter shared by all
 * subclasses.
 */
namespace ProcesadorFichajesLib
{
    public class ObjetoProcesado
    {
        protected int _Identificador;

        public int Identificador
        {
            get { return _Identificador; }
        }

        /// <summary>
        /// Reading this property uses up a value: the first read returns 1, the next returns 2, and
        /// so on.
        /// </summary>
        public static int NextIdentificador
        {
            get { return _NextIdentificador++; }
        }

        public ObjetoProcesado()
        {
            _Identificador = NextIdentificador;
        }

        static private int _NextIdentificador = 1;


    }
}
