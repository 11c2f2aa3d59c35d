/*
 * Holds the access-management module's settings and an event carrying the IDs of people whose
 * access changed. The settings live in a nested configuration class whose call-behaviour option is
 * a nullable enum.
 */
using BD;
using Newtonsoft.Json;
using PelveBex;
using static PelveBex.GestorClase;
using System.Collections.Generic;

namespace BellaTix.ModuloGestionAccesos
{
    public class ModuloGestionAccesos
    {
        public class Configuracion_ModuloAccesos : PGConfiguracion
        {
            /// <summary>
            /// Starts as NoAbrir, but the setter also accepts null, so any code reading
            /// ComportamientosLlamada must handle a missing value.
            /// </summary>
            private ComportamientosdeLlamada? _ComportamientosLlamada = ComportamientosdeLlamada.NoAbrir;

            public ComportamientosdeLlamada? ComportamientosLlamada
            {
                get { return _ComportamientosLlamada; }
                set { _ComportamientosLlamada = value; }
            }
            public bool IniciarStreamVideoSinLlamada { get; set; }
            public bool UtilizarGruposPresencia { get; set; }

            public override void Validar()
            {
            }

            public enum ComportamientosdeLlamada
            {
                AbrirVideo,
                NoAbrir,
                AbrirSola
            }
        }
    }


    public class Evento_CambioAccesosPersonas : PelveBex.PGEvento
    {
        public List<int> IDPersonas { get; set; }
    }
}
