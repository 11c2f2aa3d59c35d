// Stand-in for the device protocol library (namespace Protocolo.Configuracion): the parameter
// pair and the parameter/mode enums that the 004_BellaTix configuration classes use, written
// from those callers. It sends nothing to any device.
namespace Protocolo.Configuracion
{
    /// <summary>
    /// One device parameter: its tag and its value as text.
    /// </summary>
    public class ParConfig
    {
        public int IDParametro { get; set; }
        public string Valor { get; set; }

        public ParConfig()
        {
        }

        public ParConfig(int idParametro, string valor)
        {
            IDParametro = idParametro;
            Valor = valor;
        }
    }

    /// <summary>
    /// Parameter tags named by the configuration classes. The network tags are the ones NX0418
    /// writes as numbers (8002-8004). The peripheral tags are bases to which the bus position is
    /// added, and NX0056_TEXTO_1..NX0056_TEXTO_TARJETAS is a range of text slots; their numbers
    /// here only keep those ranges apart.
    /// </summary>
    public enum TipoParametroConfiguracion
    {
        Terminal_DireccionIP = 8002,
        Terminal_Mascara = 8003,
        Terminal_Gateway = 8004,
        ALIAS_PER_BASE = 1000,
        REFUERZO_PERIFERICO = 1100,
        SET_TIPO_PERIFERICO = 1200,
        RFCMD_ESTADO_PULSADOR = 1300,
        TGT_RF_ZONA = 1400,
        NX0056_TEXTO_1 = 1500,
        NX0056_TEXTO_TARJETAS = 1600
    }

    /// <summary>
    /// Operating mode of an alarm input.
    /// </summary>
    public enum TipoModoFuncion
    {
        NO_MODIFICAR = 0,
        ALARMA,
        ALARMA_NOCHE,
        ALARMA_SIN_AUDIO,
        ALARMA_SIN_AUDIO_NOCHE,
        NOTIFICACION,
        PRESENCIA_EN_MODO_HOSPITAL,
        BANO,
        BANO_SILENCIOSA,
        MONITOR,
        MEDICO
    }

    /// <summary>
    /// Monitoring mode of a reader.
    /// </summary>
    public enum TipoModoMonitorizacion
    {
        SÓLO_L_BLANCA = 0
    }

    /// <summary>
    /// Action of a peripheral input.
    /// </summary>
    public enum TipoAccionAlarmaPeriferico
    {
        NoActuar = 0,
        AlarmaYEmision,
        AlarmaYEmisionSoloNoche,
        AlarmaYEmisionSinAudio,
        AlarmaYEmisionSinAudioSoloNoche,
        NotificarEmision,
        EmitirAtencion,
        EmitirBano,
        EmitirBanoAudioDesactivado,
        EmitirMedico,
        EmitirMonitor,
        PulsadorDeEntrada
    }

    /// <summary>
    /// Polarity of a peripheral input (same order as Dispositivo_Cableado.TipoPolarida).
    /// </summary>
    public enum TipoEntradaAlarma
    {
        NormalmenteAbierto = 0,
        NormalmenteCerrado = 1,
        Cambio_AbreCierra = 2,
        Desactivada = 3
    }
}
