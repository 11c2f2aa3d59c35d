using System;
using System.Collections.Generic;
using BellaTix.Properties;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// Error de validación de una propiedad de la configuración.
    /// </summary>
    public class Excepcion_Propiedad : Exception
    {
        /// <summary>
        /// Nombre de la propiedad con el valor incorrecto.
        /// </summary>
        public string Propiedad { get; private set; }

        public Excepcion_Propiedad(string nombrePropiedad, string mensaje)
            : base(mensaje)
        {
            Propiedad = nombrePropiedad;
        }
    }

    /// <summary>
    /// Error de validación: una propiedad obligatoria está vacía.
    /// </summary>
    public class Excepcion_PropiedadVacia : Excepcion_Propiedad
    {
        public Excepcion_PropiedadVacia(string propiedad)
            : base(propiedad, Resources.NombreCampoObligatorio + ": " + propiedad)
        {
        }
    }

    /// <summary>
    /// Agrupa varios errores de validación en una excepción.
    /// </summary>
    public class Excepcion_ListaErrores : Exception
    {
        public List<string> Lista { get; private set; }

        public Excepcion_ListaErrores(List<string> lista)
            : base(string.Join(Environment.NewLine, lista))
        {
            Lista = lista;
        }
    }
}
