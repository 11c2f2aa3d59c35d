using System;
using System.ComponentModel;

namespace BellaTix.SistemaAvisos
{
    /// <summary>
    /// A single firing of a notice. The parameterless constructor exists for serialization and
    /// leaves NotificarDisparo false.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    /// <summary>
    /// Clase que representa un disparo de un aviso.
    /// </summary>
    public class SADisparoAviso
    {
        /// <summary>
        /// ID del disparo, generado por la base de datos.
        /// </summary>
        public int IDDisparoAviso
        {
            get;
            set;
        }
        /// <summary>
        /// Aviso que disparó.
        /// </summary>
        public int IDAviso
        {
            get;
            set;
        }
        /// <summary>
        /// Fecha de disparo.
        /// </summary>
        public DateTime Fecha
        {
            get;
            set;
        }

        public bool NotificarDisparo
        {
            get;
            set;
        }

        public SADisparoAviso() { }
        public SADisparoAviso(DateTime fecha, int idAviso, int idDisparo)
        {
            Fecha = fecha;
            IDAviso = idAviso;
            IDDisparoAviso = idDisparo;
        }

    }

}
