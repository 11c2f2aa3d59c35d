/*
 * Data migration step for schema version 11. Before the update, one raw SQL command moves every
 * resource of type -38, -39 or -40 to type -36. After the update, one row pairing site -1 with
 * each profile ID is inserted into PREA_Perfil_Sede. Both commands run straight on the database.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using BD;
using System.Data.Linq.SqlClient;
using System.Data.Linq;

namespace InterfazBD
{
    public class ComprobarActualizacionV12 : ComprobarBD
    {
        public override int Version
        {
            get { return 11; }
        }

        public override void EjecutarCodigoPRE(BD.BDDataContext DC)
        {
            int IDTipoHora = -36;
            string query = String.Format("UPDATE REC_Recurso SET IDTipoRecurso = {0} " +
                      "WHERE IDTipoRecurso = -38 OR IDTipoRecurso = -39 OR IDTipoRecurso = -40", IDTipoHora);
            DC.ExecuteCommand(query);
            
            DC.SubmitChanges();
        }

        public override void EjecutarCodigoPOST(BD.BDDataContext DC)
        {
            PREA_Sede s = DC.PREA_Sedes.FirstOrDefault(x => x.ID == -1);

            DC.ExecuteCommand("INSERT PREA_Perfil_Sede " +
                       "SELECT -1, ID FROM PREA_Perfil");
           
            DC.SubmitChanges();
        }
    }
}
