using System.Collections.Generic;
using System.Linq;

using BD;

namespace InterfazWEB.Utilidades
{
    /// <summary>
    /// Datos que el portal lee una vez al empezar.
    /// </summary>
    public static class Inicio
    {
        /// <summary>
        /// Tablas de tipos de los módulos (PGT_Modulo_TablaTipo)
        /// </summary>
        public static List<PGT_Modulo_TablaTipo> TablaTipos { get; private set; }

        /// <summary>
        /// Lee la tabla de tipos de la BD la primera vez que se pide
        /// </summary>
        public static void CargarTablaTipos()
        {
            if (TablaTipos != null) { return; }

            using (BDDataContext ct = new BDDataContext())
            {
                TablaTipos = ct.PGT_Modulo_TablaTipos.ToList();
            }
        }
    }
}
