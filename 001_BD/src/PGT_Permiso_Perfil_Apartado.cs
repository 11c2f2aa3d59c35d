/*
 * Queues this permission row for deletion; the database changes only when the context's
 * SubmitChanges runs.
 */
namespace BD
{
    public partial class PGT_Permiso_Perfil_Apartado
    {
        public void EliminarDeBD(BDDataContext DC)
        {
            DC.PGT_Permiso_Perfil_Apartados.DeleteOnSubmit(this);
        }
    }
}
