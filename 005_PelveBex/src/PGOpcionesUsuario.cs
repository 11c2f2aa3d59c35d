/*
 * Holds three user options: two menu flags, which start false, and TAutoBloqueSesionMinutos, which
 * the constructor sets to 5.
 */
using System;

namespace PelveBex
{
    public class PGOpcionesUsuario
    {
        public Boolean MenuHerramientasVisible { get; set; }
        public Boolean MenuNavegacionVisible { get; set; }
        public Int32 TAutoBloqueSesionMinutos { get; set; }

        public PGOpcionesUsuario()
        {
            this.TAutoBloqueSesionMinutos = 5;
        }
    }
}
