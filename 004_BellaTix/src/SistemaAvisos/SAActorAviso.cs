using System;
using System.Data.Linq.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;
using BD;
namespace BellaTix.SistemaAvisos
{
    /// <summary>
    /// Every concrete subclass must be listed in XmlInclude. Otherwise the Destinos list, which is
    /// serialized as the base type, cannot be read or written.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [XmlInclude(typeof(SAActorAviso_Cliente))]
    [XmlInclude(typeof(SAActorAviso_Trabajador))]
    [XmlInclude(typeof(SAActorAviso_GrupoTrabajador))]
    [XmlInclude(typeof(SAActorAviso_Recurso))]
    [XmlInclude(typeof(SAActorAviso_Zona))]
    [XmlInclude(typeof(SAActorAviso_TodosTrabajadores))]
    [XmlInclude(typeof(SAActorAviso_Sistema))]
    /// <summary>
    /// Clase genérica para generar los actores de los avisos. Se supone que al crear los avisos, desde el constructor se generará
    /// una clase concreta: SAActorAviso_Cliente o bien SAActorAviso_Trabajador.
    /// </summary>
    public abstract class SAActorAviso
    {
        /// <summary>
        /// Tipo de actor del aviso.
        /// </summary>
        public abstract int IDTipoActor
        {
            get;
        }

        /// <summary>
        /// ID del actor del aviso: Si es un trabajador, el ID del trabajador
        /// </summary>
        public virtual int ID { get; set; }

        /// <summary>
        /// Devuelve si es una persona
        /// </summary>
        public abstract bool EsPersona
        {
            get;
        }
        /// <summary>
        /// Devuelve el nombre legible del actor, opcionalmente precedido de su tipo.
        /// </summary>
        public abstract string ToStringCompleto(BDDataContext dc, bool mostrarTipo);

        /// <summary>
        /// Se supone que el constructor generará una clase concreta en vez de esta clase
        /// </summary>
        protected SAActorAviso() { }

        /// <summary>
        /// Maps a stored actor type to its concrete class. A type not handled here leaves rtn null,
        /// and the ID assignment then throws NullReferenceException.
        /// </summary>
        public static SAActorAviso De(SATipoActor tipo, int id)
        {
            SAActorAviso rtn = null;
            if (tipo == SATipoActor.Cliente)
            {
                rtn = new SAActorAviso_Cliente();
            }
            else if (tipo == SATipoActor.Trabajador)
            {
                rtn = new SAActorAviso_Trabajador();
            }
            else if (tipo == SATipoActor.Recurso)
            {
                rtn = new SAActorAviso_Recurso();
            }
            else if (tipo == SATipoActor.GrupoTrabajador)
            {
                rtn = new SAActorAviso_GrupoTrabajador();
            }
            else if (tipo == SATipoActor.TodosTrabajadores)
            {
                rtn = new SAActorAviso_TodosTrabajadores();
            }
            else if (tipo == SATipoActor.Zona)
            {
                rtn = new SAActorAviso_Zona();
            }
            else if (tipo == SATipoActor.Sistema)
            {
                rtn = new SAActorAviso_Sistema();
            }
            rtn.ID = id;
            return rtn;
        }
        public override string ToString()
        {
            return "Tipo:" + IDTipoActor + ", ID:" + ID;
        }
        /// <summary>
        /// Two actors are equal when both the ID and the actor type match. For example, Cliente 7
        /// and Trabajador 7 are different.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj is SAActorAviso)
            {
                if (((SAActorAviso)obj).ID != ID || ((SAActorAviso)obj).IDTipoActor != IDTipoActor)
                {
                    return false;
                }
                return true;
            }
            else
            {
                return base.Equals(obj);
            }
        }

        /// <summary>
        /// The hash code combines the ID and the actor type, consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return unchecked((ID * 397) ^ IDTipoActor);
        }
    }
}
