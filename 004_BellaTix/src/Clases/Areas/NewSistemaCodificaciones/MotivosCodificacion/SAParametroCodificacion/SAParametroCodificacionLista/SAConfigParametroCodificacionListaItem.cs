/*
 * Holds one selectable item: Browsable(false) hides every property but Texto from property grids,
 * and ToString returns Texto, which list controls display by default.
 */
using System.ComponentModel;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.MotivosCodificacion.SAParametroCodificacion.SAParametroCodificacionLista
{
    public class SAConfigParametroCodificacionListaItem
    {
        [Browsable(false)]
        public int ID { get; set; }

        public string Texto { get; set; }

        [Browsable(false)]
        public int Prioridad { get; set; }

        [Browsable(false)]
        public bool Eliminado { get; set; } = false;

        public override string ToString()
        {
            return Texto;
        }
    } 
}
