namespace InterfazWEB.Clases
{
    /// <summary>
    /// Plain object used for list rows.
    /// </summary>
    public class Listado : Objeto
    {
        public Listado()
            : base()
        { }
    }
}
