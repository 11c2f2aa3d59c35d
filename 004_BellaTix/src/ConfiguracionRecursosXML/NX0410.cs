using BD;
using BellaTix;
using BellaTix.Properties;
using PelveBex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Implementación del dispositivo NX0410
    /// </summary>
    public class NX0410 : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Enumerado de los tipos de buses 
        /// </summary>
        public enum TTipoDeBus
        {
            /// <summary>
            /// Mediante el bus fenbenia 485.
            /// </summary>
            Bus_Fenbenia,
            /// <summary>
            /// Mediante el bus antenas 485.
            /// </summary>
            Bus_Antenas
        }

		/// <summary>
		/// Accion: Una entrada de la central.
		/// </summary>
		public class Accion
		{

            /// <summary>
            /// Nomenclatura del dispositivo.
            /// </summary>
            public string Origen { get; set; }

            /// <summary>
            /// Numero de la entrada del dispositivo.
            /// </summary>
            public int Entrada { get; set; }

            /// <summary>
            /// Nomenclatura del dispositivo.
            /// </summary>
            public string Destino { get; set; } 

            /// <summary>
            /// Número de la salida del dispositivo.
            /// </summary>
            public int Salida { get; set; }

            /// <summary>
            /// Tiempo abierto.
            /// </summary>
            public int TiempoAbierto { get; set; }

            /// <summary>
            /// Tiempo cerrado.
            /// </summary>
            public int TiempoCerrado { get; set; }

            /// <summary>
            /// Número de ciclos.
            /// </summary>
            public int NumCiclos { get; set; }

            /// <summary>
            /// Descripción legible de la acción.
            /// </summary>
            /// <returns>Texto con el origen y la acción.</returns>
            public override string ToString()
            {
                return string.Format("Origen: Modulo {0} entrada {1}. Acción: Módulo {2} Salida {3}, Activada {4} segundos Desactivada {5} segundos. Repetir {6} veces",
                    Origen, Entrada, Destino, Salida, TiempoAbierto, TiempoCerrado, NumCiclos);
            }

            /// <summary>
            /// Lista de entradas del módulo de destino.
            /// </summary>
            [Browsable(false)]
            public List<ParCombo> ListaEntradas { get { return _ListaEntradas; } }
            private List<ParCombo> _ListaEntradas = new List<ParCombo>();

            /// <summary>
            /// Se llama para actualizar el combo del dispositivo de destino tras cambiar  este.
            /// </summary>
            /// <param name="objeto"> El dispositivo de destino </param>
            public void SetPadre(object objeto)
            {
                using (BDDataContext bd = new BDDataContext())
                {    
                    NX0410 dispositivo = ((NX0410)objeto);
                    List<REC_Recurso> recursos = bd.REC_Recursos
                        .Where(x => x.IDTipoRecurso == Recurso.TipoRecurso.DispositivoControlAccesos.ComoInt() &&
                                    x.Configuracion != null)
                        .ToList();

                    // Every access-control device configuration is deserialized and cast to
                    // NX0410, so a device of that type stored with another configuration class
                    // would make the cast throw.
                    var recurso = recursos.
                        FirstOrDefault(x => ((NX0410)x.LeerConfiguracion()).DireccionMAC == dispositivo.DireccionMAC);

                    if(recurso == null)
                    {
                        // No stored device matches this MAC address, so the input list is left
                        // empty.
                        ListaEntradas.Clear();
                        return;
                    }    

                    List<REC_Recurso> entradas = bd.REC_Recursos
                        .Where(r => r.IDTipoRecurso == Recurso.TipoRecurso.EntradaDispControlDeAcceso.ComoInt()
                            && r.IDRecursoPadre == recurso.ID)
                        .ToList();

                    // Entries are appended without clearing first, so calling SetPadre again for a
                    // matching device adds the same inputs a second time. The serial number is
                    // used both as the shown text and as the value.
                    foreach (REC_Recurso r in entradas)
                    {
                        ListaEntradas.Add(new ParCombo(r.NSerie, r.NSerie));
                    }
                }
            }
		}

        //variable que permite saber si se ha configurado aún esta configuración con el módulo
        //ya que para ello se necesita una antena conectada.
        private Boolean _ConfiguradoCOM;

        //variable que recuerda que la configuración ya fue leída. En caso contrario de que no
        //lo ha sido creará una por defecto.
        private Boolean _Configurado;

        //variable que activa un flag que le dice a la configurácion de este dispositivo que se ha
        //cambiado algo en la vista de este dispositivo.
        private Boolean _ModificadaConfiguracion;

        //tipo de los cuatro buses en el dispositivo NX0410.
        private TTipoDeBus _TipoDeBus1;
        private TTipoDeBus _TipoDeBus2;
        private TTipoDeBus _TipoDeBus3;
        private TTipoDeBus _TipoDeBus4;

        //dirección MAC del dispositivo.
        private string _DireccionMAC;
        //dirección IP del dispositivo.
        private String _DireccionIP;
        //mascara de red del dispositivo.
        private String _MascaraRed;
        //gateway del dispositivo.
        private String _Gateway;

        /// <summary>
        /// Se obtiene o establece si la configuración con el modulo se ha realizado.
        /// </summary>
        [Browsable(false)]
        public Boolean ConfiguradoCOM
        {
            get { return _ConfiguradoCOM; }
            set { _ConfiguradoCOM = value; }
        }

        /// <summary>
        /// Si se ha configurado el módulo.
        /// </summary>
        [Browsable(false)]
        public Boolean Configurado
        {
            get { return _Configurado; }
            set { _Configurado = value; }
        }

        /// <summary>
        /// Si se ha modificado la configuración.
        /// </summary>
        [Browsable(false)]
        public Boolean ModificadaConfiguracion
        {
            get { return _ModificadaConfiguracion; }
            set { _ModificadaConfiguracion = value; }
        }
        /// <summary>
        /// Obtiene o establece la dirección MAC del dispositivo.
        /// </summary>
        public string DireccionMAC
        {
            get { return _DireccionMAC; }
            set { _DireccionMAC = value; }
        }

        /// <summary>
        /// Se obtiene o establece la dirección IP del dispositivo en sus antenas.
        /// </summary>
        public String DireccionIP
        {
            get { return _DireccionIP; }
            set { _DireccionIP = value; }
        }

        /// <summary>
        /// Se obtiene o establece la máscara de red del dispositivo.
        /// </summary>
        public String MascaraRed
        {
            get { return _MascaraRed; }
            set { _MascaraRed = value; }
        }

        /// <summary>
        /// Se obtiene o establece el gateway del dispositivo.
        /// </summary>
        public String Gateway
        {
            get { return _Gateway; }
            set { _Gateway = value; }
        }


        /// <summary>
        /// Obtiene o estblece el tipo del primer bus del dispositivo
        /// </summary>
        public TTipoDeBus TipoDeBus1
        {
            get { return _TipoDeBus1; }
            set { _TipoDeBus1 = value; }
        }

        /// <summary>
        /// Obtiene o estblece el tipo del segundo bus del dispositivo
        /// </summary>
        public TTipoDeBus TipoDeBus2
        {
            get { return _TipoDeBus2; }
            set { _TipoDeBus2 = value; }
        }

        /// <summary>
        /// Obtiene o estblece el tipo del tercer bus del dispositivo
        /// </summary>
        public TTipoDeBus TipoDeBus3
        {
            get { return _TipoDeBus3; }
            set { _TipoDeBus3 = value; }
        }

        /// <summary>
        /// Obtiene o estblece el tipo del cuarto bus del dispositivo
        /// </summary>
        public TTipoDeBus TipoDeBus4
        {
            get { return _TipoDeBus4; }
            set { _TipoDeBus4 = value; }
        }
        
        /// <summary>
        /// Versión del firmware del módulo.
        /// </summary>
        [ReadOnly(true)]
        public String VersionFW { get; set; }

        /// <summary>
        /// Obtiene o establece la acciones de este dispositivo
        /// </summary>
        public List<Accion> Acciones
        {
            get { return _Acciones; }
            set { _Acciones = value; }
        }
        private List<Accion> _Acciones = new List<Accion>();    //Array con todas las acciones

        /// <summary>
        /// Constructor
        /// </summary>
        public NX0410() : base()
        {
        }

        /// <summary>
        /// Lanza excepción en caso de que no los datos de esta configuración no sean válidos.
        /// </summary>
        internal override void Validar()
        {
            // IPAddress.TryParse also accepts IPv6 and short forms such as "1", so these checks
            // only ensure the text parses as an address, not that it is a dotted IPv4 address.
            IPAddress direccion;

            //valida la dirección IP.
            if (string.IsNullOrEmpty(DireccionIP) || !IPAddress.TryParse(DireccionIP, out direccion))
            {
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionIPIntroducidaEstaVaciaONoTieneForma_Etc);
            }

            //valida la máscara de red
            if (string.IsNullOrEmpty(MascaraRed) || !IPAddress.TryParse(MascaraRed, out direccion))
            {
                throw new Exception(Resources.ConfiguracionRecursoXML_LaMascaraDeRedNoPuedeEstarVaciaONoTieneElForma_Etc);
            }

            //valida el gateway
            if (string.IsNullOrEmpty(Gateway) || !IPAddress.TryParse(Gateway, out direccion))
            {
                throw new Exception(Resources.ConfiguracionRecursoXML_ElGatewayNoPuedeEstarVacioONoTieneElFormatoAde_Etc);
            }

            //valida la dirección MAC
            bool error = false;
            // A MAC address has to be exactly 17 characters: six two-digit hex groups and five
            // separators, as in 00:1A:2B:3C:4D:5E.
            if (String.IsNullOrEmpty(_DireccionMAC) || _DireccionMAC.Length != 17)
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc);
            char[] caracteres = _DireccionMAC.ToCharArray();
            for (int i = 0; i < 17; i++)
            {
                // Positions 2, 5, 8, 11 and 14 (i % 3 == 2) are separators, either '.' or ':';
                // every other position must be 0-9 or an uppercase A-F, so lowercase hex is
                // rejected.
                if (i % 3 == 2)
                {
                    if (caracteres[i] != '.' && caracteres[i] != ':')
                        error = true;
                }
                else
                {
                    if ((caracteres[i] < '0' || caracteres[i] > '9') && (caracteres[i] < 'A' || caracteres[i] > 'F'))
                        error = true;
                }
            }
            if (error)
                throw new Exception(Resources.ConfiguracionRecursoXML_LaDireccionMACOEstaVaciaONoTieneElFormatoAdecu_Etc);
            // After passing the checks the address is normalized to colons, so 00.1A.2B.3C.4D.5E
            // is stored as 00:1A:2B:3C:4D:5E, and later MAC comparisons see one format.
            _DireccionMAC = _DireccionMAC.Replace('.', ':');
        }

        /// <summary>
        /// Evento el cual ejecuta más trabajo antes de guardar.
        /// </summary>
        /// <param name="configModificada">True si son necesarios los cambios.</param>
        /// <param name="mensajeError">Mensaje de error a mostrar si configModificada es true.</param>
        /// <returns>False para aplicar configModificada.</returns>
        public override bool OnPreGuardar(out bool configModificada, out String mensajeError)
        {
            // Clearing these flags on every save marks the device as not yet configured with the
            // module, so the configuration has to be sent again after any change.
            this.ConfiguradoCOM = false;
            this.Configurado = false;
            this.ModificadaConfiguracion = false;

            // configModificada is always reported as true with an empty message, and the method
            // always returns true.
            configModificada = true;
            mensajeError = "";

            return true;
        }

        /// <summary>
        ///  Devuelve si es compatible la configuración de un recurso con la configuración actual.
        /// </summary>
        /// <param name="recurso_actual">Recurso al que ira conectado.</param>
        /// <param name="recursoAValidar">Dispositivo a validar.</param>
        /// <param name="configAValidar">Configuracion del dispositivo a validar.</param>
        /// <param name="zona_actual">Zona actual.</param>
        /// <param name="recursoPadre_Actual">Padre del recurso actual.</param>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            // The IP and MAC of this device are checked against the configuration of the other
            // resource, which is named in any error.
            ValidarIP(_DireccionIP, configAValidar, recursoAValidar.Nombre);
            ValidarMAC(this.DireccionMAC, configAValidar, recursoAValidar.Nombre);
        }

        /// <summary>
        /// Copia de la configuración del dispositivo
        /// </summary>
        /// <returns>Configuración nueva.</returns>
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            // The copy gets an empty IP and MAC so that duplicating a device does not reuse its
            // network identity; it still has to be filled in before it can pass Validar.
            ConfiguracionRecursoXML C = (ConfiguracionRecursoXML)this.Clone();

            ((NX0410)C).DireccionIP = "";
            ((NX0410)C).DireccionMAC = "";

            return C;
        }
    }
}
