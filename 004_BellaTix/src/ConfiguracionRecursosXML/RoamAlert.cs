using PelveBex;
using PelveBex.Controles;
using PelveBex.Controles.UserControls;
using PelveBex.Controles.EstructurasDatos;
using PelveBex.Controles.Formularios;
using PelveBex.GestionVersion;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using static PelveBex.GestorClase;
using System.Xml.Serialization;
using BellaTix.Properties;
using System.Globalization;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración compatible con tags activos y dispositivos emisores
    /// </summary>
    public abstract class DispositivoRoamAlert : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Six hex digits (24 bits); the top hex digit identifies the device type, and each
        /// subclass checks it in Validar.
        /// </summary>
        protected string _Codigo;
        /// <summary>
        /// Codigo del tag
        /// </summary>
        [CategoryAttribute("01_Codigo")]
        [StringLength(6)]
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

        protected byte _PotenciaBase;
        /// <summary>
        /// Potencia base del dispositivo
        /// </summary>
        [Browsable(false)]
        public byte PotenciaBase
        {
            get 
            { 
                // An unset (0) power reads back as 150. A byte can never be below 0, so this only
                // ever applies to 0.
                if(_PotenciaBase <= 0)
                    return 150;
                return _PotenciaBase;
            }
            set { _PotenciaBase = value; }
        }

        /// <summary>
        /// Codigo como uint
        /// </summary>
        [Browsable(false)]
        [ReadOnly(true)]
        public uint Codigo_UInt
        {
            get
            {
                uint retorno;
                // Parsed as hex; an empty, null or non-hex code gives 0, and Validar then rejects
                // it.
                if (uint.TryParse(_Codigo, NumberStyles.HexNumber,null, out retorno))
                    return retorno;
                return 0;
            }
        }
        internal override void Validar()
        {

            if (string.IsNullOrEmpty(_Codigo))
                throw new Excepcion_Propiedad("Codigo", string.Format(Resources.ControlDireccion_ElCampo0EsObligatorioYNoPuedeDejarseVacio, Resources.Modulo_GestionVisitas_Codigo));

            // Six characters is the minimum; StringLength limits the editor to 6, and longer codes
            // set in code fail the ≤ 0xFFFFFF check only if their value exceeds 24 bits.
            if (_Codigo.Length < 6)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursosXML_ElCodigoDebeTener6Digitos);
            }

            // 0 covers both unparseable text and an all-zero code.
            if (Codigo_UInt == 0 || Codigo_UInt > 0xFFFFFF)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoEsValido);
            }
        }

        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, BellaTix.ConfiguracionRecursosXML.ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
            if (configAValidar == null)
                return;

            // The first test already matches subclasses, so any two RoamAlert-family
            // configurations are compared, even of different types.
            if (configAValidar is DispositivoRoamAlert || configAValidar.GetType().IsSubclassOf(typeof(DispositivoRoamAlert)))
            {                
                // Codes are compared as strings, so "00A1B2" and "00a1b2" are not treated as the
                // same.
                if (!string.IsNullOrEmpty(this.Codigo) && this.Codigo == ((DispositivoRoamAlert)configAValidar).Codigo)
                    EnviarExcepcionErrorValidacionRecurso(Resources.Recursos_ExistenVariosDispositivosRoamAlertConElMismoCo_Etc + ((DispositivoRoamAlert)configAValidar).Codigo, recursoAValidar.Nombre);
            }
        }

        /// <summary>
        /// Devuelve una copia de la configuración vacía dejando únicamente aquellos campos necesarios para que la configuración sea compatible con el recurso de la misma clase
        /// </summary>
        /// <returns></returns>
        public override ConfiguracionRecursoXML CopiarConfiguracion()
        {
            var baseRetorno = (ConfiguracionRecursoXML)this.Clone();
            //borrar campos del dispositivo
            ((DispositivoRoamAlert)baseRetorno).Codigo = "";
            return baseRetorno;
        }
    }

    public class TagRoamAlertResidentes : DispositivoRoamAlert
    {
        public TagRoamAlertResidentes()
        {
           
        }

        internal override void Validar()
        {
            base.Validar();

            // Bits 20..23 hold the type digit, e.g. code F12345 gives 0xF, which is what a
            // resident tag needs.
            if (((Codigo_UInt >> 20) & 0xF) != 0xF)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDeReside_Etc);
            }
        }
    }
    public class TagRoamAlertPersonal : DispositivoRoamAlert
    {
        [Flags]
        public enum TipoAccionBotonTag
        {
            ALARMAS = 0,
            ACCESOS = 1
        }

        TipoAccionBotonTag _AccionBoton;
        /// <summary>
        /// Indica lo que debe hacer el dispositivo cuando se pulsa el botón del tag
        /// </summary>
        [CategoryAttribute("02_Accion")]
        public TipoAccionBotonTag AccionBoton
        {
            get { return _AccionBoton; }
            set { _AccionBoton = value; }
        }

        public TagRoamAlertPersonal()
        {
            
        }

        internal override void Validar()
        {
            base.Validar();

            if (((Codigo_UInt >> 20) & 0xF) != 0xA)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDePerson_Etc);
            }
        }
    }
    public class TagRoamAlertSensorPiel : DispositivoRoamAlert
    {
        public TagRoamAlertSensorPiel()
        {
           
        }

        internal override void Validar()
        {
            base.Validar();

            if (((Codigo_UInt >> 20) & 0xF) != 0xD)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDeSeguri_Etc);
            }
        }
    }
    /// <summary>
    /// Configuración general para los dispositivos Roam Alert Tag Bienes
    /// </summary>
    public class TagRoamAlertBienes : DispositivoRoamAlert
    {
        public TagRoamAlertBienes()
        {
           
        }

        internal override void Validar()
        {
            base.Validar();

            // Asset tags accept type digit 0xB and also 0xA, the personal-tag digit, so a
            // personal-tag code also passes here.
            if (((Codigo_UInt >> 20) & 0xF) != 0xB &&
                ((Codigo_UInt >> 20) & 0xF) != 0xA)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnTagDeBienes);
            }
        }
    }

    public class TagUHFErrantesVirtual : DispositivoRoamAlert
    {
        public TagUHFErrantesVirtual()
        {
        }

        internal override void Validar()
        {
            base.Validar();
           

            // Checks the text, not the number, so a lowercase code would need the same leading
            // "00". Codes starting "00" have type digit 0.
            if (!Codigo.StartsWith("00"))
            {
                throw new Excepcion_Propiedad("Codigo", "El codigo no corresponde con un tag UHF virtual");
            }
        }
    }

    /// <summary>
    /// Configuración compatible con los receivers de RoamAlert
    /// </summary>
    public class ReceiverRoamAlert : DispositivoRoamAlert
    {
        /// <summary>
        /// Potencia máxima que puede tener este lector
        /// </summary>
        [Browsable(false)]
        public byte PotenciaMaxima { get; set; }

        /// <summary>
        /// Indica si el receptor es un NX050
        /// </summary>
        [CategoryAttribute("Categoria_0007Avanzada")]
        public bool EsNX050 { get; set; }

        internal override void Validar()
        {
            base.Validar();

            // Receivers accept type digit 0x6 or 0x2.
            if (((Codigo_UInt >> 20) & 0xF) != 0x6 &&
                ((Codigo_UInt >> 20) & 0xF) != 0x2)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnReceiver);
            }
        }
    }
    /// <summary>
    /// Configuración compatible con los NX0355
    /// </summary>
    public class DoorControllerRoamAlert : DispositivoRoamAlert
    {
        public DoorControllerRoamAlert()
        {

        }

        internal override void Validar()
        {
            base.Validar();

            if (((Codigo_UInt >> 20) & 0xF) != 0x1)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnDoorControl_Etc);
            }
        }
    }
    /// <summary>
    /// Configuración compatible con WTR
    /// </summary>
    public class WTRRoamAlert : DispositivoRoamAlert
    {
        int _Direccion;
        /// <summary>
        /// Dirección configurada en el dispositivo
        /// </summary>
        public int Direccion
        {
            get { return _Direccion; }
            set { _Direccion = value; }
        }

        internal override void Validar()
        {
            base.Validar();

            if (((Codigo_UInt >> 20) & 0xF) != 0x8)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnWirelessTag_Etc);
            }

            // Address range 0..255, inclusive on both ends.
            if (_Direccion < 0 || _Direccion > 255)
            {
                throw new Excepcion_Propiedad("Direccion", Resources.ConfiguracionRecursoXML_LaDireccionDebeEstarEntre0Y255);
            }
        }
    }

    /// <summary>
    /// Configuración de la antena NX0360
    /// </summary>
    public class NX0360 : DispositivoRoamAlert
    {
        bool _UtilizarSensorPuerta;
        bool _ActivarLuzAuxiliar;
        bool _UtilizarBypass;

        /// <summary>
        /// Hides the base code from the grid; users edit the decimal serial number instead, and the
        /// stored code stays hex.
        /// </summary>
        [Browsable(false)]
        public new string Codigo
        {
            get { return _Codigo; }
            set
            {
                _Codigo = value;
            }
        }

        [CategoryAttribute("01_Codigo")]
        public string NSerie
        {
            get
            {
                // Shows the low 20 bits with 0x20000000 added, read as decimal, e.g. code 300010
                // gives 16 + 536870912 = 536870928.
                return (Codigo_UInt & 0xFFFFF | 0x20000000).ToString();                
            }
            set
            {
                uint valor = 0;
                if (uint.TryParse(value, out valor))
                {
                    // Keeps the low 20 bits of the decimal input and forces type digit 3, e.g.
                    // "16" is stored as "300010". Text that does not parse stores "000000", which
                    // then fails Validar.
                    valor = valor & 0xFFFFF;
                    valor |= 3 << 20; 
                }
                _Codigo = valor.ToString("X6");
            }
        }

        /// <summary>Indica si se utilizará el sensor de puerta</summary>
        [CategoryAttribute("03_SensorPuerta")]
        public bool UtilizarSensorPuerta
        {
            get { return _UtilizarSensorPuerta; }
            set { _UtilizarSensorPuerta = value; }
        }

        /// <summary>
        /// Default input and output numbers are 2 for the door sensor and the auxiliary light and 1
        /// for bypass; Validar never range-checks them.
        /// </summary>
        int _EntradaSensorPuerta = 2;
        /// <summary>Indica la entrada que se utilizará como sensor de puerta</summary>
        [CategoryAttribute("03_SensorPuerta")]
        public int EntradaSensorPuerta
        {
            get { return _EntradaSensorPuerta; }
            set { _EntradaSensorPuerta = value; }
        }

        /// <summary>Indica si se utilizará la luz auxiliar</summary>
        [CategoryAttribute("04_LuzNotificacion")]
        public bool ActivarLuzAuxiliar
        {
            get { return _ActivarLuzAuxiliar; }
            set { _ActivarLuzAuxiliar = value; }
        }

        int _SalidaLuzAuxiliar = 2;
        /// <summary>Indica la salida que se utilizará como luz auxiliar</summary>
        [CategoryAttribute("04_LuzNotificacion")]
        public int SalidaLuzAuxiliar
        {
            get { return _SalidaLuzAuxiliar; }
            set { _SalidaLuzAuxiliar = value; }
        }

        /// <summary>Indica si se utilizará la entrada de ByPass</summary>
        [CategoryAttribute("05_ByPass")]
        public bool UtilizarBypass
        {
            get { return _UtilizarBypass; }
            set { _UtilizarBypass = value; }
        }

        /// <summary>Indica la entrada que se utilizará como ByPass</summary>
         [CategoryAttribute("05_ByPass")]
        public int EntradaBypass
        {
            get { return _EntradaBypass; }
            set { _EntradaBypass = value; }
        }

        int _EntradaBypass = 1;
        /// <summary>Indica los segundos activos de cada pulso de ByPass</summary>
         [CategoryAttribute("05_ByPass")]
        public int SegundosBypass
        {
            get { return _SegundosBypass; }
            set { _SegundosBypass = value; }
        }

        int _SegundosBypass = 15;

        internal override void Validar()
        {
            base.Validar();

            if (((Codigo_UInt >> 20) & 0xF) != 0x3)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX03_Etc);
            }
        }
    }

    /// <summary>
    /// Tirador NX0362
    /// </summary>
    public class NX0362 : DispositivoRoamAlert
    {
        [Browsable(false)]
        public new string Codigo
        {
            get { return _Codigo; }
            set
            {
                _Codigo = value;
            }
        }

        [CategoryAttribute("01_Codigo")]
        public string NSerie
        {
            get
            {
                // Same scheme with base 0x22000000, e.g. code 500010 gives 16 + 570425344 =
                // 570425360.
                return (Codigo_UInt & 0xFFFFF | 0x22000000).ToString();                
            }
            set
            {
                uint valor = 0;
                if (uint.TryParse(value, out valor))
                {
                    valor = valor & 0xFFFFF;
                    // Forces type digit 5, which Validar requires; text that does not parse stores
                    // "000000", which then fails Validar.
                    valor |= 5 << 20; 
                }
                _Codigo = valor.ToString("X6");
            }
        }

        internal override void Validar()
        {
            base.Validar();

            if (((Codigo_UInt >> 20) & 0xF) != 0x5)
            {
                throw new Excepcion_Propiedad("Codigo", Resources.ConfiguracionRecursoXML_ElCodigoIntroducidoNoCorrespondeAUnaAntenaNX0362);
            }
        }
    }

}
