/*
 * For schema version 12, creates one counter per hour type. Each counter's name is "Contador "
 * plus the hour type's name, its description is copied, and its code is the hour type's code
 * prefixed with "C_". Each counter is added both to its hour type's collection and to the pending
 * inserts. The whole step is skipped when any counter already belongs to the hour type with ID -1,
 * which serves as the sign that the counters exist.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using BD;
using System.Data.Linq.SqlClient;
using System.Data.Linq;

namespace InterfazBD
{
    //// Modificación creación del contador para las horas por comptes personalizados
    public class ComprobarActualizacionV13 : ComprobarBD
    {
        public override int Version
        {
            get { return 12; }
        }

        public override void EjecutarCodigoPOST(BD.BDDataContext DC)
        {
            bool contadoresCreados =
                DC.PREA_Contadors.Any(x => x.PREA_TipoHora != null && x.PREA_TipoHora.ID == -1);

            if (!contadoresCreados)
            {
                foreach (PREA_TipoHora th in DC.PREA_TipoHoras)
                {
                    PREA_Contador c = new PREA_Contador();
                    c.Nombre = "Contador " + th.Nombre;
                    c.Descripcion = th.Descripcion;
                    c.Codigo = "C_" + th.Codigo;
                    c.Posicion = null;
                    th.PREA_Contadors.Add(c);
                    DC.PREA_Contadors.InsertOnSubmit(c);
                }
            }
            DC.SubmitChanges();
        }
    }
}
