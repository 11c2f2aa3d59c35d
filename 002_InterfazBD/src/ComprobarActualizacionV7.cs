/*
 * For schema version 6, runs the stored procedure PREA_MigrarPRE directly on the database. No
 * tracked entities change, so nothing is submitted.
 */
using System;
using System.Linq.Expressions;
using BD;
using System.Data.Linq.SqlClient;
using System.Data.Linq;

namespace InterfazBD
{
    public class ComprobarActualizacionV7 : ComprobarBD
    {
        public override int Version
        {
            get { return 6; }
        }

        public override void EjecutarCodigoPOST(BD.BDDataContext DC)
        {
            DC.ExecuteCommand("EXECUTE PREA_MigrarPRE");
        }
    }
}
