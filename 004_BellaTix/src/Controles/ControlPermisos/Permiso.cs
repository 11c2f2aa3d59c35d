/*
 * Pairs a permission name with whether it is granted, and is marked serializable.
 */
using System;

namespace BellaTix.Controles.ControlPermisos
{
    [Serializable]
    public class Permiso
    {
        public string NombrePermiso { get; set; }
        public bool Permitido { get; set; }
    }
}
