/*
 * Models an absence justification with a path, description and attached file object; construction
 * binds it to its form, blanks both texts and clears the modified flag.
 */
using System;

namespace InterfazWEB.Clases
{
    public class JustificacionAusencia : Objeto
    {
        public string Ruta { get; set; }
        public string Descripcion { get; set; }
        public Object Fichero { get; set; }

        public JustificacionAusencia() : base()
        {
            Formulario = "JustificacionAusencia";
            Ruta = "";
            Descripcion = "";
            Inicializar();
        }
    }
}
