/*
 * Holds a group's permissions as a plain list of Objeto items that callers read and replace
 * directly.
 */
using System.Collections.Generic;

using System.Web.Security;

namespace InterfazWEB.Clases
{
    public class GrupoUsuarios : Objeto
    {
        List<Objeto> _Permisos;

        public List<Objeto> Permisos
        {
            get { return _Permisos; }
            set { _Permisos = value; }
        }
    }
}
