/*
 * Collects the non-abstract public subclasses of a given type from an assembly, sorted by simple
 * type name.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace InterfazBD {
	public class LeerEnsamblado {
		public static SortedDictionary<string, System.Type> LeerSubClasesFichero(string fichero, Type clasePadre) {
			return LeerSubClasesEnsamblado(Assembly.LoadFrom(fichero), clasePadre);
		}

		public static SortedDictionary<string, System.Type> LeerSubClasesEnsamblado(Assembly ensamblado, Type clasePadre) {
			SortedDictionary<string, System.Type> ss = new SortedDictionary<string, System.Type>();
			foreach (Type exportedTypeIte in ensamblado.GetExportedTypes()) {
				// A second type with the same simple name in another namespace is skipped, so Add
				// never throws on duplicates.
				if (exportedTypeIte.IsSubclassOf(clasePadre) && !exportedTypeIte.IsAbstract && !ss.ContainsKey(exportedTypeIte.Name)) {
					ss.Add(exportedTypeIte.Name, exportedTypeIte);
				}
			}
			return ss;
		}
	}
}
