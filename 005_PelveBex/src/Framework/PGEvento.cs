using System.Collections.Generic;

namespace PelveBex
{
    /// <summary>An event exchanged between the clients and the server over TCP, as XML.</summary>
    public class PGEvento : PGObjetoSerializableXML
    {
        public string NombreEvento
        {
            get { return GetType().Name; }
        }
    }

    /// <summary>Client asks the server for the database connection string.</summary>
    public class PGEvento_SolicitarConexionBD : PGEvento
    {
    }

    /// <summary>Server's answer to PGEvento_SolicitarConexionBD.</summary>
    public class PGEvento_InformarConexionBD : PGEvento
    {
        public string CadenaConexion { get; set; }
    }

    /// <summary>A client tells which section (apartado) it has open and the events it wants.</summary>
    public class PGEvento_InformarActivacionApartado : PGEvento
    {
        public int IDApartado { get; set; }
        public int IDUsuario { get; set; }
        public int? IDRecurso { get; set; }
        public bool Activo { get; set; }
        public List<int> Perfiles { get; set; }
        public List<string> ListaRecepcionEventos { get; set; }
    }
}

namespace Eventos
{
    using PelveBex;

    /// <summary>An event addressed to the server's IP services.</summary>
    public class PGEventoIP : PGEvento
    {
    }

    /// <summary>An event addressed to the users' client applications.</summary>
    public class PGEventoUsuario : PGEvento
    {
    }

    /// <summary>Asks the server to restart.</summary>
    public class PGEvento_ReiniciarServidor : PGEvento
    {
    }

    /// <summary>Tells the server the system's initialisation code has changed.</summary>
    public class PGEvento_CodigoInicializacionSistema : PGEvento
    {
    }
}
