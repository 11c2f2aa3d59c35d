/*
 * Holds configuration for operator stations, keyed by a string, each with an IP and a sound flag
 * that defaults to true; Validar accepts any content.
 */
using PelveBex;

namespace BellaTix.Clases
{
    public class Configuracion_ModuloGestionAvisoss : PGConfiguracion
    {
        public PGSortedList<string, Configuracion_PuestoOperador> Puestos = new PGSortedList<string, Configuracion_PuestoOperador>();
        public class Configuracion_PuestoOperador
        {
            public string IP;
            public bool SonidosActivados = true;
        }
        public override void Validar()
        {
            
        }
    }
}
