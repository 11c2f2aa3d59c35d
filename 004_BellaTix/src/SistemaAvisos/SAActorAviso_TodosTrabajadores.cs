/*
 * Stands for every worker as a notice actor. If any destination of a SAAviso is of this type, the
 * destination worker list becomes every active person with a worker type, and all other
 * destinations are skipped.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Linq.SqlClient;
using System.ComponentModel;
using BD;

namespace BellaTix.SistemaAvisos
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SAActorAviso_TodosTrabajadores : SAActorAviso
    {
        public override int IDTipoActor
        {
            get
            {
                return (int)SATipoActor.TodosTrabajadores;
            }
        }

        public override bool EsPersona
        {
            get
            {
                return false;
            }
        }

        public override string ToStringCompleto(BDDataContext dc, bool mostrarTipo)
        {
            try
            {
                StringBuilder rtn = new StringBuilder("");
                // ID and mostrarTipo are not used; no database lookup is made.
                rtn.Append(Properties.Resources.TodosLosTrabajadores);
                return rtn.ToString();
            }
            catch (Exception exc)
            {
                return this.ToString();
            }
        }
    }
}
