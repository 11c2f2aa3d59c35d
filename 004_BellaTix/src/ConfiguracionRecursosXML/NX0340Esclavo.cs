/*
 * Configures a slave unit on a bus. It stores the unit's module address (1 to 15) and an
 * access-control action: a target module or the terminal, one of four outputs, pulse duration and
 * count, and an optional opening calendar picked from the database. Validar and
 * EsCompatibleConRecurso are both empty, so nothing in this class rejects a configuration.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;
using BD;
using static PelveBex.GestorClase;

namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0340Esclavo : ConfiguracionRecursoXML
    {
        /// <summary>
        /// Outputs are zero-based: SALIDA1 is 0 and SALIDA4 is 3.
        /// </summary>
        public enum SalidaModulo
        {
            SALIDA1 = 0,
            SALIDA2 = 1,
            SALIDA3 = 2,
            SALIDA4 = 3
        }

        /// <summary>
        /// Inside this class, ModuloCableado means the nested enum below, not
        /// Dispositivo_Cableado's. This enum copies its values 1 to 15 and leaves out TERMINAL, so
        /// a fresh instance holds 0, which has no name here.
        /// </summary>
        public enum ModuloCableadoBus
        {
            MODULO_1 = ModuloCableado.MODULO_1,
            MODULO_2 = ModuloCableado.MODULO_2,
            MODULO_3 = ModuloCableado.MODULO_3,
            MODULO_4 = ModuloCableado.MODULO_4,
            MODULO_5 = ModuloCableado.MODULO_5,
            MODULO_6 = ModuloCableado.MODULO_6,
            MODULO_7 = ModuloCableado.MODULO_7,
            MODULO_8 = ModuloCableado.MODULO_8,
            MODULO_9 = ModuloCableado.MODULO_9,
            MODULO_10 = ModuloCableado.MODULO_10,
            MODULO_11 = ModuloCableado.MODULO_11,
            MODULO_12 = ModuloCableado.MODULO_12,
            MODULO_13 = ModuloCableado.MODULO_13,
            MODULO_14 = ModuloCableado.MODULO_14,
            MODULO_15 = ModuloCableado.MODULO_15
        }

        /// <summary>
        /// Unlike Dispositivo_Cableado.ModuloCableado, this enum stops at 15 and has no MODULO_IN
        /// values; TERMINAL (0) is the default target.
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
            MODULO_15 = 15
        }

        ModuloCableadoBus _Modulo;

        ModuloCableado _ModuloDestinoCA;
        SalidaModulo _SalidaModuloCA;
        /// <summary>
        /// The action defaults to one pulse of duration 1.0.
        /// </summary>
        double _DuracionPulso = 1.0;
        int _NumeroPulsos = 1;
        int? _CalendarioApertura;

        [Category("1Bus")]
        public ModuloCableadoBus ModuloBus { get => _Modulo; set => _Modulo = value; }

        [Category("2AccionCA")]
        public ModuloCableado ModuloDestinoCA { get => _ModuloDestinoCA; set => _ModuloDestinoCA = value; }

        [Category("2AccionCA")]

        public SalidaModulo SalidaModuloCA { get => _SalidaModuloCA; set => _SalidaModuloCA = value; }

        [Category("2AccionCA")]
        public double DuracionPulso { get => _DuracionPulso; set => _DuracionPulso = value; }

        [Category("2AccionCA")]

        public int NumeroPulsos { get => _NumeroPulsos; set => _NumeroPulsos = value; }

        /// <summary>
        /// Same lookup as in SubConfiguracionNX0340: a new data context on each read, with calendar
        /// names shown and their IDs as values.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public List<PelveBex.ParCombo> Datasource_CalendarioApertura
        {
            get
            {
                BDDataContext bd = new BDDataContext();
                return bd.PAC_Calendarios.Select(x => new PelveBex.ParCombo(x.Nombre, x.ID)).ToList();
            }
        }
        [Category("2AccionCA")]
        [Combo("Datasource_CalendarioApertura", "Texto", "Valor")]
        public int? CalendarioApertura { get => _CalendarioApertura; set => _CalendarioApertura = value; }

        /// <summary>
        /// Performs no checks.
        /// </summary>
        internal override void Validar()
        {
        }

        /// <summary>
        /// Accepts every combination; no compatibility rule is checked for this device.
        /// </summary>
        public override void EsCompatibleConRecurso(BD.REC_Recurso recurso_actual, BD.REC_Recurso recursoAValidar, ConfiguracionRecursoXML configAValidar, BD.PLA_Zona zona_actual, BD.REC_Recurso recursoPadre_Actual)
        {
        }
    }
}
