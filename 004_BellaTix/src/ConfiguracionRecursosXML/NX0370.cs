/*
 * A distinct serialized device type with no members beyond Dispositivo_IP.
 */
namespace BellaTix.ConfiguracionRecursosXML
{
    public class NX0370 : Dispositivo_IP
    {        
    }
}
