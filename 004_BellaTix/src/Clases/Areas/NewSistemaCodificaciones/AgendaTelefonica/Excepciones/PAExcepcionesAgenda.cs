/*
 * Four exception types report conflicts in the phone agenda: a number that does not exist, a
 * repeated extension name, a repeated number, or both repeated at once. Each carries the offending
 * number and/or name as read-only properties set only by its constructor. None passes a message to
 * the base Exception, so Message holds the default text.
 */
using System;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.AgendaTelefonica.Excepciones
{
    public class PAExcepcionAgenda_TelefonoNoExiste : Exception
    {
        public string Telefono { get; }
        public string NombreExtension { get; }

        public PAExcepcionAgenda_TelefonoNoExiste(string telefono, string nombre)
        {
            Telefono = telefono;
            NombreExtension = nombre;
        }
    }

    public class PAExcepcionAgenda_NombreTelefonoRepetido : Exception
    {
        public string NombreExtension { get; }

        public PAExcepcionAgenda_NombreTelefonoRepetido(string nombre)
        {
            NombreExtension = nombre;
        }
    }

    public class PAExcepcionAgenda_TelefonoRepetido : Exception
    {
        public string Telefono { get; }

        public PAExcepcionAgenda_TelefonoRepetido(string telefono)
        {
            Telefono = telefono;
        }
    }

    public class PAExcepcionAgenda_TelefonoYNombreRepetidos : Exception
    {
        public string NombreExtension { get; }
        public string Telefono { get; }

        /// <summary>
        /// Arguments come in the same order as in PAExcepcionAgenda_TelefonoNoExiste, number first
        /// and name second, even though the properties are assigned the other way round.
        /// </summary>
        public PAExcepcionAgenda_TelefonoYNombreRepetidos(string telefono, string nombre)
        {
            NombreExtension = nombre;
            Telefono = telefono;
        }
    }
}
