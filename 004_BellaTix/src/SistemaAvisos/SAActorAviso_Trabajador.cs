/*
 * Represents a single worker as a notice actor, where ID is the worker's person ID in
 * PAC_Personas. EsPersona true makes SAAviso add the ID directly to its destination worker list,
 * where it may be the one whose worker type selects the supervisor groups also added.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Linq.SqlClient;
using BD;
using System.ComponentModel;


namespace BellaTix.SistemaAvisos
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SAActorAviso_Trabajador : SAActorAviso
    {
        public override int IDTipoActor
        {
            get
            {
                return (int)SATipoActor.Trabajador;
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
                    rtn.Append(Properties.Resources.Clases_Trabajador);
                    rtn.Append(" ");
                }
                // A person ID with no row throws here and yields the base "Tipo:…, ID:…" text.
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
