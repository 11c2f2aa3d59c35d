/*
 * Describes one element that carries permissions: its id, name, description, icon, default
 * expansion and display style, plus its own list of Permiso entries and an optional parent element
 * id.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace BellaTix.Controles.ControlPermisos
{
    public class ElementoConPermisos
    {
        public Int32 IDElemento { get; set; }
        public String Nombre { get; set; }
        public String Descripcion { get; set; }
        public Image Icono { get; set; }
        public Boolean ExtendidoPorDefecto { get; set; }
        public EstiloElementoPermiso Estilo { get; set; }

        /// <summary>
        /// Starts empty rather than null, so callers can add permissions directly.
        /// </summary>
        public List<Permiso> ListaPermisos { get; set; } = new List<Permiso>();
        public Int32? IDElementoPadre { get; set; }

        public ElementoConPermisos()
        {
        }
    }
}
