/*
 * Represents a worker group as a notice actor, where ID is the TRA_GrupoTrabajadors key. EsPersona
 * is false, so SAAviso does not add the ID itself; it looks the group up and adds the members from
 * GetListaTrabajadores(true).
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Linq.SqlClient;
using PelveBex;
using System.ComponentModel;
using BD;


namespace BellaTix.SistemaAvisos
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class SAActorAviso_GrupoTrabajador : SAActorAviso
    {
        public override int IDTipoActor
        {
            get
            {
                return (int)SATipoActor.GrupoTrabajador;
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
                if (mostrarTipo)
                {
                    rtn.Append(Properties.Resources.Buscadores_GrupoTrabajadores);
                    rtn.Append(" ");
                }
                // An unknown group ID makes FirstOrDefault return null and throw here, so the
                // caller gets the base "Tipo:…, ID:…" text instead.
                rtn.Append(dc.TRA_GrupoTrabajadors.FirstOrDefault(x => x.ID == this.ID).Nombre);
                return rtn.ToString();
            }
            catch (Exception exc)
            {
                return this.ToString();
            }
        }
    }

}
