/*
 * Configures a device wired to a terminal or to one of its modules, given by module and position,
 * with alarm priority and supervision flags. Orden turns module and position into a single number,
 * and the compatibility check passes both to ValidarPosicionCableada. Dispositivo_CableadoGenerico
 * extends it with a display name that its validation requires. The XmlInclude list lets
 * XmlSerializer write and read the three subclasses when they are handled through this base type.
 */
namespace BellaTix.ConfiguracionRecursosXML
{
    using BD;
    using PelveBex;
    using static PelveBex.GestorClase;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [XmlInclude(typeof(Dispositivo_CableadoGenerico))]
    [XmlInclude(typeof(Boton_Atencion))]
    [XmlInclude(typeof(Tirador_NX0062))]
    public class Dispositivo_Cableado : ConfiguracionRecursoXML
    {
        #region  ENUMS
        /// <summary>
        /// Numbering is not contiguous: 0 is the terminal itself, 1 to 31 are modules and
        /// MODULO_IN_1 to MODULO_IN_16 take 128 to 143, so casting to int gives these raw values,
        /// not an index.
        /// </summary>
        public enum ModuloCableado
        {
            TERMINAL = 0,
            MODULO_1 = 1,
            MODULO_2 = 2,
            MODULO_3 = 3,
            MODULO_4 = 4,
            MODULO_5 = 5,
            MODULO_6 = 6,
            MODULO_7 = 7,
            MODULO_8 = 8,
            MODULO_9 = 9,
            MODULO_10 = 10,
            MODULO_11 = 11,
            MODULO_12 = 12,
            MODULO_13 = 13,
            MODULO_14 = 14,
            MODULO_15 = 15,
            MODULO_16 = 16,
            MODULO_17 = 17,
            MODULO_18 = 18,
            MODULO_19 = 19,
            MODULO_20 = 20,
            MODULO_21 = 21,
            MODULO_22 = 22,
            MODULO_23 = 23,
            MODULO_24 = 24,
            MODULO_25 = 25,
            MODULO_26 = 26,
            MODULO_27 = 27,
            MODULO_28 = 28,
            MODULO_29 = 29,
            MODULO_30 = 30,
            MODULO_31 = 31,
            MODULO_IN_1 = 128,
            MODULO_IN_2 = 129,
            MODULO_IN_3 = 130,
            MODULO_IN_4 = 131,
            MODULO_IN_5 = 132,
            MODULO_IN_6 = 133,
            MODULO_IN_7 = 134,
            MODULO_IN_8 = 135,
            MODULO_IN_9 = 136,
            MODULO_IN_10 = 137,
            MODULO_IN_11 = 138,
            MODULO_IN_12 = 139,
            MODULO_IN_13 = 140,
            MODULO_IN_14 = 141,
            MODULO_IN_15 = 142,
            MODULO_IN_16 = 143
        }

        public enum TipoPolarida
        {
            NORMAL = 0,
            INVERSA = 1,
            CAMBIO = 2,
            DESACTIVADA = 3
        }

        public enum TipoPrioridadAlarma
        {
            NORMAL = 0,
            BAÑO = 1,
            MONITOR = 2,
            MEDICO = 3,
            ALARMASOLONOCHE = 4,
            ALARMASINAUDIO = 5,
            ALARMASINAUDIOSOLONOCHE = 6,
            ATENDERPRESENCIA = 7,
            BANOSILENCIOSA = 8
        }
        #endregion

        #region Atributos
        ModuloCableado _Modulo;
        int? _Posicion;
        TipoPrioridadAlarma _Prioridad;
        bool _Supervisado;
        int _Zona = 1; 
        TipoPolarida _TipoPolarida =TipoPolarida.INVERSA;
        int _TiempoFiltrado=1;
        bool _LeerConfiguracionDeTerminal=false;
        #endregion
        #region Propiedades
        [PelveBex.GestorClase.Obligatorio(true)]
        [Category("1ConfiguracionAlarma")]
        public ModuloCableado Modulo { get => _Modulo; set => _Modulo = value; }
        /// <summary>
        /// Nullable so it can be left unset; the Min(1) attribute sets its lower bound and Orden
        /// counts a null position as 0.
        /// </summary>
        [PelveBex.GestorClase.Obligatorio(true)]
        [Category("1ConfiguracionAlarma")]
        [Min(1)]
        public int? Posicion { get => _Posicion; set => _Posicion = value; }
        [Category("1ConfiguracionAlarma")]
        public TipoPrioridadAlarma Prioridad { get => _Prioridad; set => _Prioridad = value; }
        [Category("1ConfiguracionAlarma")]
        public bool Supervisado { get => _Supervisado; set => _Supervisado = value; }

        /// <summary>
        /// Computed as module value times 100 plus position, e.g. MODULO_3 at position 7 gives 307
        /// and MODULO_IN_1 at position 2 gives 12802; a null position gives 300 for MODULO_3.
        /// XmlIgnore keeps this derived value out of the XML.
        /// </summary>
        [Browsable(false),XmlIgnore]
        public int Orden 
        {
            get
            {
                return ((int)_Modulo * 100) + ((_Posicion==null)?0:(int)_Posicion);
            }
        }

        [Browsable(false)]
        public int Zona { get; set; }
        [Browsable(false)]
        TipoPolarida TipoPolaridad { get; set; }
        [Browsable(false)]
        int TiempoFiltrado { get; set; }
        [Browsable(false)]
        public bool LeerConfiguracionDeTerminal { get; set; }
        #endregion
        #region Validaciones
        /// <summary>
        /// Performs no checks, so subclasses that call base.Validar() get nothing from it before
        /// their own checks.
        /// </summary>
        internal override void Validar()
        {
            
        }
        #endregion
        #region Sobrecarga Propiedades
        /// <summary>
        /// Returns false for every wired device and every subclass that does not override it again.
        /// </summary>
        [Browsable(false)]
        public override bool ValidarSiNoInstalado
        {
            get
            {
                return false;
            }
        }
        #endregion
        #region Validaciones
        /// <summary>
        /// Delegates the whole check to ValidarPosicionCableada, passing this device's position
        /// (possibly null) and the module as its raw int, e.g. 128 for MODULO_IN_1.
        /// </summary>
        public override void EsCompatibleConRecurso(REC_Recurso recurso_actual, REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, PLA_Zona zona_actual, REC_Recurso recursoPadre_Actual)
        {
            ValidarPosicionCableada(recurso_actual, recursoAValidar, configAValidar, zona_actual, recursoPadre_Actual, _Posicion,(int) _Modulo);
        }
        #endregion
        #region Generar claves
        /// <summary>
        /// Produces no programming for wired devices; the override is empty.
        /// </summary>
        public override void GenerarProgramacion(REC_Recurso terminal, REC_Recurso periferico)
        {
        }
        #endregion
    }

    /// <summary>
    /// Wired device with a free display name, shown under its own property category.
    /// </summary>
    public class Dispositivo_CableadoGenerico : Dispositivo_Cableado
    {
        string _NombreAMostrar;
        [Category("ConfigDispGenerico")]
        public string NombreAMostrar { get => _NombreAMostrar; set => _NombreAMostrar = value; }
        internal override void Validar()
        {
            base.Validar();
            // Runs after the base checks; a null or empty name throws an Exception whose text
            // comes from the resources.
            if (string.IsNullOrEmpty(_NombreAMostrar))
            {
                throw new Exception(BellaTix.Properties.Resources.ConfiguracionRecursoXML_ElNombreDelDispositivoEsObligatorio);
            }
        }
    }
}
