/*
 * Represents the system itself as a notice actor; its ID plays no part in the text it gives.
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
    public class SAActorAviso_Sistema : SAActorAviso
    {
        public override int IDTipoActor
        {
            get
            {
                return (int)SATipoActor.Sistema;
            }
        }

        public override bool EsPersona
        {
            get
            {
                // Not a person, so SAAviso never adds its ID to the destination worker list.
                return false;
            }
        }

        public override string ToStringCompleto(BDDataContext dc, bool mostrarTipo)
        {
            try
            {
                StringBuilder rtn = new StringBuilder("");
                // Unlike most actors, mostrarTipo and dc are ignored: the text is the Sistema
                // resource, with no lookup.
                rtn.Append(Properties.Resources.Sistema);
                return rtn.ToString();
            }
            catch (Exception exc)
            {
                return this.ToString();
            }
        }
    }

}
