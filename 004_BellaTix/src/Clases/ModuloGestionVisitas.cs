/*
 * Holds the visit module's settings and the event raised when a visit changes.
 * Configuracion_ModuloVisitas keeps three day counts, each required, bounded below by zero and
 * defaulting to 1. It also keeps two required flags that default to true.
 * PGEvento_ActualizacionVisita carries the affected visit's ID and whether it was created, updated
 * or deleted.
 */
using static PelveBex.GestorClase;

namespace BellaTix.Clases
{
    public class ModuloGestionVisitas
    {
        public class Configuracion_ModuloVisitas : PelveBex.PGConfiguracion
        {
            /// <summary>
            /// Min(0) accepts zero days as a valid value.
            /// </summary>
            [Obligatorio(true)]
            [Min(0)]
            public int DiasMostrarVisitasFinalizadas { get { return _DiasMostrarVisitasFinalizadas; } set { _DiasMostrarVisitasFinalizadas = value; } }

            [Obligatorio(true)]
            [Min(0)]
            public int DiasAnterioresMostrarVisitasSinIniciar { get { return _DiasAnterioresMostrarVisitasSinIniciar; } set { _DiasAnterioresMostrarVisitasSinIniciar = value; } }

            [Obligatorio(true)]
            [Min(0)]
            public int DiasPosterioresMostrarVisitasSinIniciar { get { return _DiasPosterioresMostrarVisitasSinIniciar; } set { _DiasPosterioresMostrarVisitasSinIniciar = value; } }
            
            [Obligatorio(true)]            
            public bool SoloVisitasHoy { get { return _SoloVisitasHoy; } set { _SoloVisitasHoy = value; } }

            [Obligatorio(true)]            
            public bool AnadirLectoresInOut { get { return _AnadirLectoresInOut; } set { _AnadirLectoresInOut = value; } }

            private int _DiasMostrarVisitasFinalizadas = 1;
            private int _DiasAnterioresMostrarVisitasSinIniciar = 1;
            private int _DiasPosterioresMostrarVisitasSinIniciar = 1;
            private bool _SoloVisitasHoy = true;
            private bool _AnadirLectoresInOut = true;

            /// <summary>
            /// Validar adds no checks of its own, so only the Obligatorio and Min attributes
            /// constrain these values.
            /// </summary>
            public override void Validar()
            {
            }
        }

        public class PGEvento_ActualizacionVisita : PelveBex.PGEvento
        {
            public enum Accion { Crear, Actualizar, Eliminar }
           
            public int IDVisita { get; set; }
            public Accion AccionRealizada { get; set; }
        }
    }
}
