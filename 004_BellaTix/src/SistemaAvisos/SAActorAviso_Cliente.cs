/*
 * Represents a client as a notice actor, built by SAActorAviso.De for SATipoActor.Cliente and
 * compared on ID plus this type code. EsPersona true makes SAAviso add its ID directly to the
 * destination worker IDs.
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
    public class SAActorAviso_Cliente : SAActorAviso
    {
        public override int IDTipoActor
        {
            get
            {
                return (int)SATipoActor.Cliente;
            }
        }

        public override bool EsPersona
        {
            get
            {
                return true;
            }
        }

        public override string ToStringCompleto(BDDataContext dc, bool mostrarTipo)
        {
            try
            {
                StringBuilder rtn = new StringBuilder("");
                if (mostrarTipo)
                {
                    rtn.Append(Properties.Resources.Cliente);
                    rtn.Append(" ");
                }
                // If no person has this ID, FirstOrDefault yields null and the access throws; the
                // catch then returns the base form "Tipo:…, ID:…".
                rtn.Append(dc.PAC_Personas.FirstOrDefault(x => x.ID == this.ID).NombreCompleto);
                return rtn.ToString();
            }
            catch (Exception exc)
            {
                return this.ToString();
            }
        }
    }
}
