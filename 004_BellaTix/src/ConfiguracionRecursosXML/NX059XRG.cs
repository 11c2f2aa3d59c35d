/*
 * Declares eight variants of the 059X configuration that differ only in which inherited flags they
 * expose for editing and in their bus position. Each property reads and writes a protected field
 * of NewNX059X, so the value set here is what GetConfiguracion packs into the first hex digit of
 * parameter 1350 plus the position. The 0590 classes keep the base position 18. Every 0591 class
 * sets 19 in its constructor, after the base constructor has created the bus device, which moves
 * all four of its parameter IDs up by one. Within the classes shown, a flag that a variant does
 * not expose keeps the false given by the base constructor.
 */
using BD;
using PelveBex;
using static PelveBex.GestorClase;
using Protocolo.Configuracion;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Contiene la configuración del recurso 0590RG
    /// </summary>
    public class NewNX0590RG : NewNX059X
    {
        #region Constructor
        /// <summary>
        /// Adds nothing to the base constructor, so this variant stays at position 18 and writes
        /// parameters 1368, 1468, 1518 and 1568.
        /// </summary>
        public NewNX0590RG()
            :
            base()
        {
        }
        #endregion

        #region Propiedades programables
        /// <summary>
        /// Adds 1 to the packed flag digit when true.
        /// </summary>
        [Category("0050General")]
        [Programable()]
        public bool AtenuarLedRojo
        {
            get { return _AtenuarLedRojo; }
            set { _AtenuarLedRojo = value; }
        }

        /// <summary>
        /// Adds 4 to the packed flag digit when true.
        /// </summary>
        [Category("0050General")]
        [Programable()]
        public bool AlarmaSinAudio
        {
            get { return _AlarmaSinAudio; }
            set { _AlarmaSinAudio = value; }
        }

        /// <summary>
        /// Adds 8 when true; with all three properties of this class on, the digit is 1 + 4 + 8 =
        /// D.
        /// </summary>
        [Category("0050General")]
        [Programable()]
        public bool AtenderAlarmasTodasZonas
        {
            get { return _AtenderAlarmasTodasZonas; }
            set { _AtenderAlarmasTodasZonas = value; }
        }
        #endregion
    }

    /// <summary>
    /// Contiene la configuración del recurso 0590GB
    /// </summary>
    public class NewNX0590GB : NewNX059X
    {
        #region Constructor
        /// <summary>
        /// Keeps position 18, like the other 0590 variants.
        /// </summary>
        public NewNX0590GB()
            :
            base()
        {
        }
        #endregion

        #region Propiedades programables
        /// <summary>
        /// Only the 4 and 8 bits can be set here, so the flag digit is 0, 4, 8 or C.
        /// </summary>
        [Category("0050General")]
        [Programable()]
        public bool AlarmaSinAudio
        {
            get { return _AlarmaSinAudio; }
            set { _AlarmaSinAudio = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool AtenderAlarmasTodasZonas
        {
            get { return _AtenderAlarmasTodasZonas; }
            set { _AtenderAlarmasTodasZonas = value; }
        }
        #endregion
    }

    /// <summary>
    /// Contiene la configuración del recurso 0590RB
    /// </summary>
    public class NewNX0590RB : NewNX059X
    {
        #region Constructor
        public NewNX0590RB()
            :
            base()
        {
        }
        #endregion

        #region Propiedades programables
        /// <summary>
        /// With only the 1 and 4 bits available, the flag digit is 0, 1, 4 or 5.
        /// </summary>
        [Category("0050General")]
        [Programable()]
        public bool AtenuarLedRojo
        {
            get { return _AtenuarLedRojo; }
            set { _AtenuarLedRojo = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool AlarmaSinAudio
        {
            get { return _AlarmaSinAudio; }
            set { _AlarmaSinAudio = value; }
        }

        #endregion
    }

    /// <summary>
    /// Contiene la configuración del recurso 0591R
    /// </summary>
    public class NewNX0591R : NewNX059X
    {
        #region Constructor
        public NewNX0591R()
            :
            base()
        {
            // Overwrites the 18 just set by the base constructor, which has already built
            // DispositivoBus before this line runs, so it is not null here; the parameters become
            // 1369, 1469, 1519 and 1569.
            DispositivoBus.Posicion = 19;
        }
        #endregion

        #region Propiedades programables
        [Category("0050General")]
        [Programable()]
        public bool AtenuarLedRojo
        {
            get { return _AtenuarLedRojo; }
            set { _AtenuarLedRojo = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool AlarmaSinAudio
        {
            get { return _AlarmaSinAudio; }
            set { _AlarmaSinAudio = value; }
        }

        /// <summary>
        /// Adds 2 to the packed flag digit when true.
        /// </summary>
        [Category("0050General")]
        [Programable()]
        public bool SoloPresenciaTarjeta
        {
            get { return _SoloPresenciaTarjeta; }
            set { _SoloPresenciaTarjeta = value; }
        }
        #endregion
    }

    /// <summary>
    /// Contiene la configuración del recurso 0591G
    /// </summary>
    public class NewNX0591G : NewNX059X
    {
        #region Constructor
        public NewNX0591G()
            :
            base()
        {
            // Makes the same position change as the other 0591 variants.
            DispositivoBus.Posicion = 19;
        }
        #endregion

        #region Propiedades programables

        /// <summary>
        /// Only the 2 and 8 bits can be set here, so the digit is 0, 2, 8 or A.
        /// </summary>
        [Category("0050General")]
        [Programable()]
        public bool SoloPresenciaTarjeta
        {
            get { return _SoloPresenciaTarjeta; }
            set { _SoloPresenciaTarjeta = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool AtenderAlarmasTodasZonas
        {
            get { return _AtenderAlarmasTodasZonas; }
            set { _AtenderAlarmasTodasZonas = value; }
        }
        #endregion
    }

    /// <summary>
    /// Contiene la configuración del recurso 0591B
    /// </summary>
    public class NewNX0591B : NewNX059X
    {
        #region Constructor
        public NewNX0591B()
            :
            base()
        {
            DispositivoBus.Posicion = 19;
        }
        #endregion

        #region Propiedades programables
        /// <summary>
        /// Only the 2 and 4 bits can be set here, so the digit is 0, 2, 4 or 6.
        /// </summary>
        [Category("0050General")]
        [Programable()]
        public bool SoloPresenciaTarjeta
        {
            get { return _SoloPresenciaTarjeta; }
            set { _SoloPresenciaTarjeta = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool AlarmaSinAudio
        {
            get { return _AlarmaSinAudio; }
            set { _AlarmaSinAudio = value; }
        }
        #endregion
    }
    
    /// <summary>
    /// Contiene la configuración del recurso 0591RG
    /// </summary>
    public class NewNX0591RG : NewNX059X
    {
        #region Constructor
        public NewNX0591RG()
            :
            base()
        {
            DispositivoBus.Posicion = 19;
        }
        #endregion

        #region Propiedades programables
        /// <summary>
        /// This variant exposes all four flags, so the digit spans 0 to F; with all of them on it
        /// is 1 + 2 + 4 + 8 = F.
        /// </summary>
        [Category("0050General")]
        [Programable()]
        public bool AtenuarLedRojo
        {
            get { return _AtenuarLedRojo; }
            set { _AtenuarLedRojo = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool SoloPresenciaTarjeta
        {
            get { return _SoloPresenciaTarjeta; }
            set { _SoloPresenciaTarjeta = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool AlarmaSinAudio
        {
            get { return _AlarmaSinAudio; }
            set { _AlarmaSinAudio = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool AtenderAlarmasTodasZonas
        {
            get { return _AtenderAlarmasTodasZonas; }
            set { _AtenderAlarmasTodasZonas = value; }
        }
        #endregion
    }

    /// <summary>
    /// Contiene la configuración del recurso 0591GB
    /// </summary>
    public class NewNX0591GB : NewNX059X
    {
        #region Constructor
        public NewNX0591GB()
            :
            base()
        {
            DispositivoBus.Posicion = 19;
        }
        #endregion

        #region Propiedades programables
        /// <summary>
        /// The 2, 4 and 8 bits can be set here, so with all of them on the digit is E.
        /// </summary>
        [Category("0050General")]
        [Programable()]
        public bool SoloPresenciaTarjeta
        {
            get { return _SoloPresenciaTarjeta; }
            set { _SoloPresenciaTarjeta = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool AlarmaSinAudio
        {
            get { return _AlarmaSinAudio; }
            set { _AlarmaSinAudio = value; }
        }

        [Category("0050General")]
        [Programable()]
        public bool AtenderAlarmasTodasZonas
        {
            get { return _AtenderAlarmasTodasZonas; }
            set { _AtenderAlarmasTodasZonas = value; }
        }
        #endregion
    }
}
