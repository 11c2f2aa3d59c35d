/*
 * For schema version 26, gives a name to every mark group whose name is empty. The name is the
 * group's day type name, then "_", then the first counter from 1 that is not already a name in the
 * loaded list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BD;
using System.Data.Linq.SqlClient;
using System.Data.Linq;

namespace InterfazBD
{
    public class ComprobarActualizacionV27 : ComprobarBD
    {
        public override int Version
        {
            get { return 26; }
        }

        public override void EjecutarCodigoPRE(BD.BDDataContext DC)
        {
            List<PREA_GrupoMarcaPeriodoTipoJornada> l = DC.PREA_GrupoMarcaPeriodoTipoJornadas.ToList();
            foreach (PREA_GrupoMarcaPeriodoTipoJornada d in l)
            {

                if (String.IsNullOrEmpty(d.Nombre))
                { 
                    // Names given earlier in the loop are already in l, so two unnamed groups of
                    // day type Noche become Noche_1 and Noche_2. Nothing is submitted here.
                    int c=1;
                    string nuevoNombre = "";
                    do
                    {
                        nuevoNombre = d.PREA_TipoJornada.Nombre + "_" + c.ToString();
                        c++;
                    } while (l.Select(x => x.Nombre).Contains(nuevoNombre));
                    d.Nombre = nuevoNombre;
                }
            }
        }
    }
}
