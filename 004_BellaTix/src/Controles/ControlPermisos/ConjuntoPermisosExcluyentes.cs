/*
 * Keeps a copy of a set of mutually exclusive permission ids, answers whether an id belongs to it,
 * and returns the other ids in the set for a given one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.Controles.ControlPermisos
{
    public class ConjuntoPermisosExcluyentes
    {
        private List<int> _ConjuntoPermisos = new List<int>();

        public ConjuntoPermisosExcluyentes(List<int> IdPermisosExcluyentes)
        {
            // ToList copies the caller's list, so later changes to that list do not alter this
            // set.
            _ConjuntoPermisos = IdPermisosExcluyentes.ToList();
        }

        public bool ContienePermiso(int idPermiso)
        {
            return _ConjuntoPermisos.Contains(idPermiso);
        }

        public List<int> DevuelveRestoPermisos(int idPermiso)
        {
            List<int> CopiaLista = _ConjuntoPermisos.ToList();
            // Remove drops only the first match; an id not in the set leaves the copy unchanged.
            CopiaLista.Remove(idPermiso);
            return CopiaLista;
        }
    }
}
