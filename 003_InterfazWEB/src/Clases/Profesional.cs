/*
 * Objeto subtype bound to the Profesional form, with Nombre redeclared and the modified flag
 * cleared at construction.
 */
namespace InterfazWEB.Clases
{
    public class Profesional : Objeto
    {
        public override string Nombre { set; get; }

        #region Constructor
        public Profesional()
            : base()
        {
            Formulario = "Profesional";
            Inicializar();
        }
        #endregion

    }
}
