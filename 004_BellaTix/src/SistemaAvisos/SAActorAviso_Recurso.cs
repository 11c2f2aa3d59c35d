/*
 * Represents a resource as a notice actor, with ID as the REC_Recursos key. As a notice origin,
 * SAAviso uses it to find a terminal: the resource itself if it is a terminal, otherwise its
 * parent if that one is.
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
    public class SAActorAviso_Recurso : SAActorAviso
    {
        /// <summary>
        /// El id del tipo de recurso
        /// </summary>
        public int IDTipoRecurso
        {
            // SAActorAviso.De does not set this, so actors it builds keep 0 here.
            get;
            set;
        }
		public override int IDTipoActor
        {
            get
            {
                return (int)SATipoActor.Recurso;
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
                    rtn.Append(Properties.Resources.Recurso);
                    rtn.Append(" ");
                }
                // A missing resource row throws here and falls back to the base "Tipo:…, ID:…"
                // text.
                rtn.Append(dc.REC_Recursos.FirstOrDefault(x => x.ID == this.ID).Nombre);
                return rtn.ToString();
            }
            catch (Exception exc)
            {
                return this.ToString();
            }
        }
    }
}
