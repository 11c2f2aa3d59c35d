/*
 * Keeps an ordered list of Objeto items and reads them like a table: Get(i) picks the row and
 * Get(i, j) asks that item for the property it registered under column j.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace InterfazWEB.Clases
{
    public class ListaObjetos
    {
        List<Objeto> _Contenido;
        Dictionary<int, string> _NombreAtributos;

        public ListaObjetos()
        {
            _Contenido = new List<Objeto>();
            _NombreAtributos = new Dictionary<int, string>();
        }
     
        public void Set(Objeto objeto)
        {
            _Contenido.Add(objeto);
        }

        public Objeto Get(int indice)
        {
            // Out-of-range rows return null instead of throwing, e.g. index 3 or -1 in a list of
            // three items.
            if (indice < 0 || _Contenido.Count <= indice)
                return null;
            return _Contenido[indice];
        }

        public Object Get(int i, int j)
        {
            Objeto objeto = this.Get(i);
            if (objeto == null)
                return null;
            // Yields null when the item has no property mapped to column j, so callers see the
            // same result as for a missing row.
            return objeto.GetAtributo(j);
        }

        public int Count()
        {
            return _Contenido.Count();
        }
    }
}
