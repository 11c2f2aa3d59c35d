using System;
using System.Drawing;
using System.Windows.Forms;


using System.DirectoryServices;
using System.Xml.Serialization;

using log4net;

using BD;
namespace PelveBex
{ 
	/// <summary>
	/// Clase que implementa el contenedor para los clientes
	/// </summary>
	public partial class PGFContenedorCliente : ComponentFactory.Krypton.Toolkit.KryptonForm, PGIContenedorCliente
	{
        /// <summary>
        /// Constructor estatico
        /// </summary>
        static PGFContenedorCliente()
        {
        }

#if OTRA_VERSION // copy from another version; the fuller ConfiguracionContenedorCliente is in PGFContenedorCliente.cs
        #region Tipos
        public class ConfiguracionContenedorCliente
        {
            public string Version
            {
                get { return this._Version; }
                set { this._Version = value; }
            }
            private string _Version = "1.0.0.0";
        }
        #endregion
#endif

        #region Tipos
        /// <summary>
        /// Tipo para almacenar la informacion de las ventanas a mostrar
        /// </summary>
        internal struct InfoVentanaCliente
        {
            /// <summary>
            /// As a struct, each copy keeps its own property values, so changing one on a copy read
            /// from a collection leaves the stored entry unchanged. Both copies still point to the
            /// same Image objects.
            /// </summary>
            public Type ClaseVentana { get; set; }
            public Image Imagen { get; set; }
            public Image ImagenBuscador { get; set; }
            public int IDApartado { get; set; }
            public PGApartado Apartado { get; set; }
            public PGConfigBuscador ConfigBuscador { get; set; }
            public bool PermitirMultiplesInstancias { get; set; }
            public Type ClaseEntidad { get; set; }
            public string NombreTipoEntidad { get; set; }
        }
        #endregion

        #region Delegados
        /// <summary>
        /// Delegado para llamar al metodo que informa de los cambios en el estado de la conexion
        /// </summary>
        private delegate void Delegate_ClienteEventosTCP_EstadoConexionModificado(PGClienteEventosTCP.TEstadoConexion estado);

        /// <summary>
        /// Delegado para llamar al metodo que recibe eventos para disparar
        /// </summary>
        private delegate void Delegate_EventoRecibido(PGEvento evento);
        #endregion

        #region Tipos
        /// <summary>
        /// Tipo de estado del label de conexion al servidor utilizado
        /// para el caso del control remoto
        /// </summary>
        private enum TModoLabelConexionServidor
        {
            /// <summary>
            /// Set to 0 explicitly, so a field of this type that is never assigned starts as
            /// No_Conectado.
            /// </summary>
            No_Conectado    = 0,
            Conectado,
            /// <summary>
            /// Takes the value 2 by following Conectado, which is 1.
            /// </summary>
            Contectando,
        }
        #endregion  
    }
}
