using System;
using System.Collections.Generic;

namespace PelveBex
{
    /// <summary>Reads the public, non-abstract subclasses of a class from a DLL.</summary>
    public static class PGEnsamblado
    {
        public static SortedDictionary<string, Type> LeerSubClasesFichero(string fichero, Type clasePadre)
        {
            return InterfazBD.LeerEnsamblado.LeerSubClasesFichero(fichero, clasePadre);
        }
    }
}
