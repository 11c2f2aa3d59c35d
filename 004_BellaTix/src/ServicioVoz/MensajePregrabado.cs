/*
 * Data holder for a prerecorded message identified by number, with a description and optional
 * text; the two-argument constructor leaves Texto null, and the parameterless one sets nothing.
 */
using System;

namespace BellaTix.ServicioVoz
{
    public class MensajePregrabado
    {
        public Int32 IDMensaje;
        public string Descripcion;
        public string Texto;

        public MensajePregrabado(Int32 idMensaje, string descripcion)
        {
            IDMensaje = idMensaje;
            Descripcion = descripcion;
            Texto = null;
        }

        public MensajePregrabado(Int32 idMensaje, string descripcion, string texto)
        {
            IDMensaje = idMensaje;
            Descripcion = descripcion;
            Texto = texto;
        }

        public MensajePregrabado()
        {
        }

    }
}
