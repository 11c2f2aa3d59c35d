/*
 * A numbered, named group of FichajeTeorico entries.
 */
using System.Collections.Generic;

namespace ProcesadorFichajesLib
{
    public class FichajesTeoricos
    {
        private int _Identificador = 0;
        private string _Nombre = null;
        /// <summary>
        /// Lista starts as null, so a caller must assign a list before adding punches to it.
        /// </summary>
        private List<FichajeTeorico> _Lista = null;        

        public int Identificador
        {
            get { return _Identificador; }
            set { _Identificador = value; }
        }

        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        public List<FichajeTeorico> Lista
        {
            get { return _Lista; }
            set { _Lista = value; }
        }
    }
}
