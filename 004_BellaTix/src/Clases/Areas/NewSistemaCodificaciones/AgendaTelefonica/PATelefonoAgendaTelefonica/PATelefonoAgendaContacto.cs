/*
 * Agenda entry for a phone belonging to a client's contact, adding the contact ID and a phone type
 * to the base fields. GetTipoTelefonoFromIDTipo turns a stored int into the type.
 * GetNombreCompuesto builds the label that shows the type after the name.
 */
namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.PATelefonoAgendaTelefonica
{
    public class PATelefonoAgendaContacto : PATelefonoAgenda
    {

        public int IdContacto { get; set; }
        /// <summary>
        /// The values are negative. Stored ints are compared against them directly, so changing a
        /// value changes how existing rows are read.
        /// </summary>
        public enum TipoTelefono
        {
            Fijo=-1,
            Movil=-2,
            Trabajo=-3,
            Otros=-4,
        }
        public TipoTelefono Tipo { get; set; }

        public PATelefonoAgendaContacto(string telefono, string nombre, int idContacto, TipoTelefono tipo) : base(telefono, nombre)
        {

            IdContacto = idContacto;
            Tipo = tipo;
        }

        /// <summary>
        /// Only -1, -2 and -3 map to their own types; every other int, including 0 or 5, yields
        /// Otros. For example, -2 gives Movil.
        /// </summary>
        public static TipoTelefono GetTipoTelefonoFromIDTipo(int idTipo)
        {
            if (idTipo == (int)TipoTelefono.Fijo)
                return TipoTelefono.Fijo;
            else if(idTipo == (int)TipoTelefono.Movil)
                return TipoTelefono.Movil;
            else if (idTipo == (int)TipoTelefono.Trabajo)
                return TipoTelefono.Trabajo;
            else
                return TipoTelefono.Otros;
        }

        /// <summary>
        /// For example, ("Recepción", Movil) gives "Recepción (Móvil)". A type outside the enum
        /// leaves nombreTipo empty and gives "Recepción ()".
        /// </summary>
        public static string GetNombreCompuesto(string nombre, TipoTelefono tipo)
        {
            string nombreTipo = "";
            switch (tipo)
            {
                case TipoTelefono.Fijo:
                    nombreTipo = "Fijo";
                    break;
                case TipoTelefono.Movil:
                    nombreTipo = "Móvil";
                    break;
                case TipoTelefono.Trabajo:
                    nombreTipo = "Trabajo";
                    break;
                case TipoTelefono.Otros:
                    nombreTipo = "Otros";
                    break;
            }

            return nombre + " (" + nombreTipo + ")";
        }
    }
}
