/*
 * Represents a zone as a notice actor, with ID as the PLA_Zonas key; SAActorAviso.De builds it for
 * SATipoActor.Zona, for instance when a stored notice's origin or reference type is Zona.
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
    public class SAActorAviso_Zona : SAActorAviso
    {
        public override int IDTipoActor
        {
            get
            {
                return (int)SATipoActor.Zona;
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
                    rtn.Append(Properties.Resources.Buscadores_Zona);
                    rtn.Append(" ");
                }
                // An unknown zone ID gives a null from FirstOrDefault and throws, so the catch
                // returns the base "Tipo:…, ID:…" text.
                rtn.Append(dc.PLA_Zonas.FirstOrDefault(x => x.ID == this.ID).Nombre);
                return rtn.ToString();
            }
            catch (Exception exc)
            {
                return this.ToString();
            }
        }
    }
}
