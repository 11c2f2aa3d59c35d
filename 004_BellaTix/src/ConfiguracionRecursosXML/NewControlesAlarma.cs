using System.ComponentModel;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Generador de alarma de los dispositivos New* (NewTiradorAseo...): el mismo que GeneradorAlarma.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class NewGeneradorAlarma : GeneradorAlarma
    {
    }

    /// <summary>
    /// Control del LED de alarma de los dispositivos New*: el mismo que ControlLEDAlarma.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class NewControlLEDAlarma : ControlLEDAlarma
    {
    }

    /// <summary>
    /// Control de una salida a partir de una entrada (origen -> destino): el mismo que EjecutarAccion.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class NewControlSalidaConEntrada : EjecutarAccion
    {
    }
}
