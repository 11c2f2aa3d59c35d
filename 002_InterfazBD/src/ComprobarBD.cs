using System;
using System.Collections.Generic;
using BD;

namespace InterfazBD {
	public abstract class ComprobarBD {
		/// <summary>
		/// Shared list, the caller reads it through DaListaMensajes.
		/// </summary>
		internal List<string> _ListaMensajes = new List<string>();
		public List<string> DaListaMensajes() {
			return _ListaMensajes;
		}
		/// <summary>
		/// Number of the version this step upgrades from: the key of the script it runs with.
		/// </summary>
		public abstract int Version {
			get;
		}
		public virtual void EjecutarCodigoPRE(BDDataContext DC) {
		}
		public virtual void EjecutarCodigoPOST(BDDataContext DC) {
		}
	}
}
