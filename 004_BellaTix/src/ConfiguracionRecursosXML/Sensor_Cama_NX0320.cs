using PelveBex;
using static PelveBex.GestorClase;
using BellaTix.Properties;
using System.ComponentModel;
namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Configuración del dispositivo Sensor de Cama NX0320
    /// </summary>
    public class Sensor_Cama_NX0320 : Tirador_Inalambrico
    {
        /// <summary>
        /// Opciones de alarma de tirador
        /// </summary>
        public enum ModoAlarma
        {
            /// <summary>
            /// No notifica la pulsación del tirador
            /// </summary>
            NUNCA,
            /// <summary>
            /// Avisa de la pulsación del tirador
            /// </summary>
            SIEMPRE,
            /// <summary>
            /// Avisa de la pulsación del tirador en un rango de fechas configurado
            /// </summary>
            RANGO
        }
        bool _AbrirCanalAudio = true;
        /// <summary>
        /// Indica si se debe abrir el canal o no
        /// </summary>
        [CategoryAttribute("Alarmas")]
        public bool AbrirCanalAudio
        {
            get { return _AbrirCanalAudio; }
            set { _AbrirCanalAudio = value; }
        }

        ModoAlarma _ModoAlarma = ModoAlarma.SIEMPRE;
        /// <summary>
        /// Indica el modo en que se notificará la llamada
        /// </summary>
        [CategoryAttribute("Alarmas")]
        public ModoAlarma ModoGeneracionAlarma
        {
            get { return _ModoAlarma; }
            set { _ModoAlarma = value; }
        }

        /// <summary>
        /// Runs the inherited radio-code checks first, then the checks that apply only to this
        /// sensor.
        /// </summary>
        internal override void Validar()
        {
            base.Validar();

            // The top byte of the RF code must be 0x45 for this device family, e.g. 0x45123456
            // passes and 0x44123456 fails. A code of 0 is let through so the configuration can be
            // saved before a code is assigned.
            if ((CodigoRF_Int & 0xFF000000) != 0x45000000 && CodigoRF_Int != 0)
            {
                throw new Excepcion_Propiedad("CodigoRF", Resources.ConfiguracionRecursoXML_ElCodigoEspecificadoNoCorrespondeAUnSensorDeCa_Etc);
            }

            // Range 0..120 minutes, inclusive on both ends.
            if (_MinutosFuera > 120 || _MinutosFuera < 0)
            {
                throw new Excepcion_Propiedad("MinutosFuera", Resources.ConfiguracionRecursoXML_ElTiempoDeAusenciaDebeEstarEntre0Y120Minutos);
            }

            // XOR fails when exactly one end of the time window is set; both set or both empty are
            // accepted. An unset Rango1 is accepted.
            if (Rango1.HasValue && (Rango1.Value.Desde != null ^ Rango1.Value.Hasta != null))
            {
                throw new Excepcion_Propiedad("Rango1", Resources.ConfiguracionRecursoXML_AmbasCasillasDeLaHoraDebenEstarMarcadasODesmar_Etc);
            }

            // Same both-or-neither rule for the second window; an unset Rango2 is likewise
            // accepted.
            if (Rango2.HasValue && (Rango2.Value.Desde != null ^ Rango2.Value.Hasta != null))
            {
                throw new Excepcion_Propiedad("Rango2", Resources.ConfiguracionRecursoXML_AmbasCasillasDeLaHoraDebenEstarMarcadasODesmar_Etc);
            }
        }

        int _MinutosFuera;
        /// <summary>
        /// Indica en cuanto tiempo se notificará la alarma de presencia desde que el colchón inalámbrico deja de estar pisado. Mín: 0 Máx: 120 Minutos
        /// </summary>
        [CategoryAttribute("Alarmas")]
        public int MinutosFuera
        {
            get { return _MinutosFuera; }
            set { _MinutosFuera = value; }
        }

        /// <summary>
        /// Gets or sets el rango de funcionamiento
        /// </summary>
        [CategoryAttribute("Alarmas")]
        [FormatoFechaAttribute(PGFormatoFecha.HorasYminutos)]
        public PGRangoFecha? Rango1
        {
            get { return _Rango1; }
            set { _Rango1 = value; }
        }
        PGRangoFecha? _Rango1 = null;

        /// <summary>
        /// Rango en el que se ejecutará la acción
        /// </summary>
            [CategoryAttribute("Alarmas")]
        [FormatoFechaAttribute(PGFormatoFecha.HorasYminutos)]
        public PGRangoFecha? Rango2
        {
            get { return _Rango2; }
            set { _Rango2 = value; }
        }
        PGRangoFecha? _Rango2 = null;
        
    }
}
