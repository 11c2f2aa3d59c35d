/*
 * Declares the alert system's event messages. PGEventoIP types carry requests to create, edit,
 * finish or delete alerts and to perform or list actions, while the PGEventoUsuario types, marked
 * as going to users, report results. Most are single-property carriers.
 */
using System.Collections.Generic;
using System.Linq;
using Eventos;
using System.Xml.Serialization;

namespace BellaTix.SistemaAvisos
{
    public class SAEvento_CrearNuevoAviso : PGEventoIP
    {
        public SAAviso Aviso { get; set; }
    }

    public class SAEvento_NuevoAvisoCreado : PGEventoIP
    {
        public SAAviso Aviso { get; set; }
    }

    public class SAEvento_EditarAviso : PGEventoIP
    {
        public SAAviso Aviso { get; set; }
    }

    public class SAEvento_AvisoEditado : PGEventoIP
    {
        public SAAviso Aviso { get; set; }
    }

    public class SAEvento_RealizarAccion : PGEventoIP
    {
        public SAAccion_Realizada AccionRealizada { get; set; }
        public List<int> tareasProgramadas { get; set; }
    }

    public class SAEvento_SolicitarAccionesPendientes : PGEventoIP
    {
        /// <summary>
        /// Nullable, so a request can omit the alert type.
        /// </summary>
        public SATipoAviso? TipoAviso { get; set; }
    }

    public class SAEvento_EliminarAviso : PGEventoIP
    {
        public int IDAviso { get; set; }
    }

    public class SAEvento_FinalizarAviso : PGEventoIP
    {
        public int IDAviso { get; set; }
    }

    //A los usuarios
    public class SAEvento_NuevaAccionPendiente : PGEventoUsuario
    {
        public SAAccion_Pendiente AccionPendiente { get; set; }
        public SAAviso Aviso { get; set; }

        /// <summary>
        /// Reads and writes the public field below, which starts as an empty list; assigning null
        /// makes UltimaAccionRealizada throw when read.
        /// </summary>
        public List<SAAccion_Realizada> AccionesRealizadas
        {
            get
            {
                return _AccionesRealizadas;
            }
            set
            {
                _AccionesRealizadas = value;
            }
        }

        /// <summary>
        /// Excluded from XML serialization because it is derived: the last element of the list, or
        /// null when the list is empty.
        /// </summary>
        [XmlIgnoreAttribute()]
        public SAAccion_Realizada UltimaAccionRealizada
        {
            get
            {
                if (_AccionesRealizadas.Count > 0)
                    return _AccionesRealizadas.Last();
                else
                    return null;
            }
        }

        /// <summary>
        /// Starts empty, so a new event reports no last action.
        /// </summary>
        public List<SAAccion_Realizada> _AccionesRealizadas = new List<SAAccion_Realizada>();
    }

    public class SAEvento_AccionRealizada : PGEventoUsuario
    {
        public SAAccion_Realizada AccionRealizada { get; set; }

        public SAAviso Aviso { get; set; }
    }

    public class SAEvento_AccionRealizadaExt : PGEventoUsuario
    {
        public int IdAlarma { get; set; }
    }

    public class SAEvento_InformacionAccionesPendientes : PGEventoUsuario
    {
        public List<SAEvento_NuevaAccionPendiente> ListaEventosAccionPendientes
        {
            get
            {
                return _ListaEventosAccionPendientes;
            }
            set
            {
                _ListaEventosAccionPendientes = value;
            }
        }

        /// <summary>
        /// Starts empty, so the list is not null unless a caller assigns null.
        /// </summary>
        private List<SAEvento_NuevaAccionPendiente> _ListaEventosAccionPendientes = new List<SAEvento_NuevaAccionPendiente>();
    }

    public class SAEvento_AvisoEliminado : PGEventoUsuario
    {
        public SAAviso Aviso { get; set; }
    }

    public class SAEvento_FechaFinEsperadaSuperada : PGEventoUsuario
    { 
        public SAAccion_Pendiente AccionPendiente { get; set; }
    }
}
