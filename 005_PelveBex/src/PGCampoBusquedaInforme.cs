namespace PelveBex
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlInclude lets XmlSerializer write and read PGRangoFecha and TipoRangoEspecial values held
    /// in the object-typed Valores list.
    /// </summary>
    [System.Serializable]
    [XmlInclude(typeof(PGRangoFecha))]
    [XmlInclude(typeof(PGConfigInforme.TipoRangoEspecial))]
    public class PGCampoBusquedaInforme
    {
        public PGCampoBusquedaInforme()
        { 
        }

        public PGCampoBusquedaInforme(string campo, PGCampoBusqueda.TipoOperadorCampoBusqueda operador, object valor, bool configurable)
        {
            Campo = campo;
            Operador = operador;
            // This overload always makes the field optional.
            Obligatorio = false;
            Configurable = configurable;

            // Any IList is copied element by element into Valores. Anything else, including a
            // string or null, becomes a one-element list, so null gives [null].
            if (valor is IList)
                Valores = new List<object>((valor as IList).Cast<object>());
            else
                Valores = new List<object>() { valor };
        }

        public PGCampoBusquedaInforme(string campo, PGCampoBusqueda.TipoOperadorCampoBusqueda operador, object valor, bool configurable, bool obligatorio)
        {
            Campo = campo;
            Operador = operador;
            Obligatorio = obligatorio;
            Configurable = configurable;

            if (valor is IList)
                Valores = new List<object>((valor as IList).Cast<object>());
            else
                Valores = new List<object>() { valor };
        }

        /// <summary>
        /// Matched against config field names with exact, case-sensitive string equality.
        /// </summary>
        private string _Campo = "";
        /// <summary>
        /// Campo de PGConfigBuscador.CamposBusqueda. Es de tipo string para facilitar el guardado y despliegue de las PGConfigInforme en BBDD
        /// y que del mismo modo no obligara a existir en el nivel de presentación, la clase PGBuscador. Si originalmente hubiéramos
        /// guardado este campo en la propia PGCampoBusqueda en teoría estaríamos considerando un formulario de busqueda
        /// o la propia aplicación que haga uso de PelveBex, pero este caso los informes se crean con la intención de 
        /// poder usar el buscador PGBuscador de cualquier modo posible.
        /// </summary>
        public string Campo { get { return _Campo; } set { _Campo = value; } }

        private string _Titulo;
        /// <summary>
        /// Campo que como el resto de su clase padre es tan solo de configuración de informe
        /// pero en este caso lo necesitamos para identificar el campo de forma legible, ya que
        /// no facilitaríamos mucho el usario al tener que indicar el nombre del campo, mejor usar
        /// el título como antes.
        /// </summary>
        public string Titulo { get { return _Titulo; } set { _Titulo = value; } }

        /// <summary>
        /// Copied onto the cloned search field in AplicarEnBusqueda, together with Obligatorio.
        /// </summary>
        private bool _Configurable = true;
        /// <summary>
        /// Si un campo es configurable (true) tendrá que ser tenido en cuenta en el momento de crear el objeto PGConfigBuscador, para poder configurarlo a través del PGBuscador.
        /// Si es un campo fijo (false) no será tenido en cuenta en el momento de la creación del objeto PGConfigBuscador que se le pasará por parámetro a PGBuscador con la configuración
        /// </summary>
        public bool Configurable { get { return _Configurable; } set { _Configurable = value; } }

        private bool _Obligatorio = false;
        /// <summary>
        /// Indica si el campo es de entrada obligatoria
        /// </summary>
        [Browsable(false)]
        public bool Obligatorio { get { return _Obligatorio; } set { _Obligatorio = value; } }

        private bool _Mostrar = false;
        /// <summary>
        /// Utilizado por el buscador web, para especificar Si el campo se debe mostrar o no
        /// </summary>
        [Browsable(false)]
        public bool Mostrar { get { return _Mostrar; } set { _Mostrar = value; } }

        private bool _Personalizado = false;
        /// <summary>
        /// Indica que el campo es «Cliente web»
        /// </summary>
        public bool Personalizado { get { return _Personalizado; } set { _Personalizado = value; } }


        /// <summary>
        /// Valores is null when the object is created with the parameterless constructor and none
        /// is assigned.
        /// </summary>
        private List<object> _Valores;
        public List<object> Valores { get { return _Valores; } set { _Valores = value; } }
        

        /// <summary>
        /// With the default Contiene, a ComboBox field has its values translated from ValueMember
        /// to DisplayMember in AplicarEnBusqueda.
        /// </summary>
        private PGCampoBusqueda.TipoOperadorCampoBusqueda _Operador = PGCampoBusqueda.TipoOperadorCampoBusqueda.Contiene;
        public PGCampoBusqueda.TipoOperadorCampoBusqueda Operador { get { return _Operador; } set { _Operador = value; } }
    }
}
