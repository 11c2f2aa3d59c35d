using System;
using System.ComponentModel;
using System.Drawing;
using PelveBex.GestorClase_Design;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;

namespace PelveBex
{
    public partial class GestorClase
    {
        /// <summary>
        /// Clase de los campos del GestorClase. Cada campo representa una propiedad. Esta
        /// propiedad se encarga de crearse y destruirse en función del Campo.
        /// </summary>
        [Serializable] // Permite serializar los campos.
    
        // A los campos derivados se les da esta visibilidad buscando
        // que el serializador de xml pueda almacenarlos.
        [XmlInclude(typeof(CampoCheck))]
        [XmlInclude(typeof(CampoTexto))]
        [XmlInclude(typeof(CampoRotulo))]
        [XmlInclude(typeof(CampoFecha))]
        [XmlInclude(typeof(CampoSaltoColumna))]
        [XmlInclude(typeof(CampoCombo))]
        [XmlInclude(typeof(CampoBoton))]
        [XmlInclude(typeof(CampoSiNo))]
        [XmlInclude(typeof(CampoRangoFecha))]
        [XmlInclude(typeof(CampoNumero))]
        [XmlInclude(typeof(CampoComboCheck))]
        [XmlInclude(typeof(CampoGestorClase))]
        [XmlInclude(typeof(CampoColor))]
        [XmlInclude(typeof(CampoEtiqueta))]
        [XmlInclude(typeof(CampoRadioButtons))]
        [XmlInclude(typeof(CampoLista))]
        [XmlInclude(typeof(CampoImagen))]
        [XmlInclude(typeof(CampoLista))]
        [XmlInclude(typeof(CampoCustomControl))]
        [XmlInclude(typeof(CampoTextoAutoCompletar))]
        [XmlInclude(typeof(CampoComboAutoCompletar))]
        [PropertyTab(typeof(EventsTab), PropertyTabScope.Document)]
        public abstract partial class Campo : ICustomTypeDescriptor
        {
            #region Variables

            #region Var.Int.

            /// <summary>
            /// Tamaño máximo del errorProvider.
            /// </summary>
            protected const int TamanoErrorProvider = 25;

            /// <summary>
            /// Separacion vertical que tendra el campo al crearse sus controles.
            /// </summary>
            private int _SeparacionVertical = 3;

            #endregion Var.Int.

            #region Var.String

            /// <summary>
            /// Nombre de la propiedad del objeto.
            /// </summary>
            protected string _Nombre;

            /// <summary>
            /// Etiqueta que se muestra en el control.
            /// </summary>
            protected string _Etiqueta = "(Nuevo Campo)";

            /// <summary>
            /// Texto que muestra el globo de ayuda del campo.
            /// </summary>
            protected string _TextoAyuda = "";

            #endregion Var.String

            #region Var.Bool.

            /// <summary>
            /// Si es cierto el campo es obligatorio.
            /// Si ValidarControl es cierto se comprueba que no este en blanco el campo si es obligatorio.
            /// </summary>
            protected bool _Obligatorio;

            /// <summary>
            /// Si es cierto el campo de texto es solo lectura.
            /// </summary>
            protected bool _SoloLectura;

            /// <summary>
            /// Si es cierto el campo será visible en el control.
            /// </summary>
            protected bool _Visible = true;

            /// <summary>
            /// Si está en cierto, es un campo que está en el origen de datos.
            /// </summary>
            protected bool _EnOrigenDatos;

            /// <summary>
            /// Forzar a mostrar la etiqueta, es un campo solo para la exportación.
            /// </summary>
            protected bool _MostrarEtiqueta = true;

            #endregion Var.Bool.

            #region Var.Otras

            /// <summary>
            /// GestorClase al cuál pertenece el campo.
            /// </summary>
            protected GestorClase _Contenedor;

            /// <summary>
            /// Tipo base del campo. Si el campo no acepta el tipo se genera una excepción.
            /// </summary>
            protected Type _TipoBase;

            /// <summary>
            /// Mensaje de error del GestorClase. Se muestra en la validacion del campo.
            /// </summary>
            protected string _Error;

            /// <summary>
            /// Valor incial del campo. En el método destruir se recoge el último valor del control
            /// y se recoge aquí. Puede usarse la siguiente llamada:
            /// 
            /// Campo c....
            /// object o = null;
            /// 
            /// if (c.Visible && c.Valor == null)
            /// {
            ///    o = c.ValorInicial;
            /// }
            /// </summary>
            protected object _ValorInicial;

            /// <summary>
            /// Altura del campo. A no ser que sea el campo de varias líneas el resto de campos serán de
            /// altura estandar (COMUN_ALTURA_SIMPLE_PANTALLA).
            /// </summary>
            protected int _Altura = -1;

            /// <summary>
            /// Posición en la que se ha creado el campo en la tabla del control.
            /// </summary>
            protected Point _Posicion;

            /// <summary>
            /// Propiedad de usuario para que pueda agregar a los campos publicos cualquier dato
            /// que necesite.
            /// </summary>
            protected object _Tag;

            #endregion Var.Otras

            #endregion Variables

            #region Método Abstracto

            #region Crear Controles

            /// <summary>
            /// Método de creación de los controles necesarios para que el campo pueda mostrar sus datos
            /// en el control.
            /// </summary>
            internal abstract Point CrearControles(GestorClase contenedor, Point pos);

            #endregion Crear Controles

            #endregion Método Abstracto

            #region Eventos Públicos

            #region Eventos Campo

            /// <summary>
            /// Evento cuando cambia el valor del campo.
            /// </summary>
            public event Delegate_ValorCambiado ValorCambiado;

            /// <summary>
            /// Evento cuando introduce un nuevo objeto. Solo los campos de tablas pueden disparar este
            /// evento.
            /// </summary>
            public event Delegate_NuevoElemento NuevoElemento;

            #endregion Eventos Campo

            #endregion Eventos Públicos

            #region Propiedades

            #region Campos GestorClase

            /// <summary>
            /// Si es cierto el campo se ha creado en el GestorClase.
            /// </summary>
            internal bool EstaCreado
            {
                // True once either the label or the value control exists. Destruir disposes both
                // but keeps the references, so a destroyed field still reports true.
                get { return _LEtiqueta != null || _Valor != null; }
            }

            #region LEtiqueta

            /// <summary>
            /// Etiqueta del control.
            /// </summary>
            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [XmlIgnore]
            protected KryptonLabel _LEtiqueta { get; set; }

            #endregion LEtiqueta

            #region Valor

            /// <summary>
            /// Valor del objeto del GestorClase (Control en el cuál se muestra el dato).
            /// </summary>
            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [XmlIgnore]
            public abstract object Valor { get; set; }

            /// <summary>
            /// Control en el que se muestra el valor del campo.
            /// </summary>
            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [XmlIgnore]
            protected Control _Valor { get; set; }

            #endregion Valor

            #region SeparacionVertical

            /// <summary>
            /// Separacion vertical que tendra el campo al crearse sus controles
            /// </summary>
            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [Description("Separación vertical que tendran los elementos del campo.")]
            [XmlIgnore]
            public int SeparacionVertical
            {
                // Stored only; changing it does not move controls that already exist.
                get { return _SeparacionVertical; }
                set { _SeparacionVertical = value;}
            }

            #endregion SeparacionVertical

            #endregion Campos GestorClase

            #region Campos Públicos

            #region Etiqueta

            /// <summary>
            /// Etiqueta del control.
            /// </summary>
            [Browsable(true)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [Category("General")]
            [Description("Etiqueta del control.")]
            [Localizable(true)]
            public virtual string Etiqueta
            {
                get { return _Etiqueta; }

                set
                {
                    // Always stored, even before creation. Once the label exists, its text and
                    // tooltip title follow every change.
                    _Etiqueta = value;
                    if (_LEtiqueta != null && _Contenedor != null)
                    {
                        _LEtiqueta.Text = value;
                        _Contenedor.ToolTip.SetTitulo(_LEtiqueta, value);
                    }
                }
            }

            #endregion Etiqueta

            #region MostrarEtiqueta

            /// <summary>
            /// Si es cierto el campo muestra la etiqueta
            /// </summary>
            /// <filterpriority>1</filterpriority>
            [Browsable(true)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [DefaultValue(true)]
            [Category("General")]
            [Description("Si es cierto el campo muestra su etiqueta.")]
            public bool MostrarEtiqueta
            {
                get { return _MostrarEtiqueta; }
                // Stored only; no created control changes when it is set.
                set { _MostrarEtiqueta = value; }
            }

            #endregion MostrarEtiqueta

            #region Nombre

            /// <summary>
            /// Nombre de la propiedad del objeto. Puede tener '\'.
            /// </summary>
            [Browsable(true)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [Category("General")]
            [Description("Nombre de la propiedad.")]
            [TypeConverter(typeof (SelectorListaCampos))]
            public virtual string Nombre
            {
                get { return _Nombre; }

                // Plain storage: renaming does not rebind existing controls. ActualizarEstructura
                // and the write-back go by this name, and a non-empty name with no matching
                // property or column gets the field removed there.
                set { _Nombre = value; }
            }

            #endregion Nombre

            #region MostrarErrorProvider

            /// <summary>
            /// Infica si se muestra el ErrorProvider como contenedor de los errorres del gestorClase
            /// (cierto) o no (falso).
            /// </summary>
            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [Category("General")]
            [Description("Indica si se muestra el ErrorProvider como contenedor de los errorres del gestorClase" +
                         "(cierto) o no (falso)")]
            protected bool MostrarErrorProvider
            {
                // A field with no container counts as using the ErrorProvider. Combined with a
                // missing value control, this makes Error read "" and drop assignments.
                get { return ( _Contenedor == null || _Contenedor._MostrarErrorProvider); }
            }

            #endregion MostrarErrorProvider

            #region Obligatorio

            /// <summary>
            /// Si es cierto el campo es obligatorio.
            /// </summary>
            [Browsable(true)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [DefaultValue(false)]
            [Category("General")]
            [Description("Si es cierto el campo es obligatorio.")]
            public virtual bool Obligatorio
            {
                get { return _Obligatorio; }

                // ValidarConversion rejects a null or empty value only when this is set.
                set { _Obligatorio = value; }
            }

            #endregion Obligatorio

            #region Visible

            /// <summary>
            /// Si es cierto el campo será visible en el control.
            /// </summary>
            [Browsable(true)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [DefaultValue(true)]
            [Category("General")]
            [Description("Si es cierto el campo será visible en el control.")]
            public virtual bool Visible
            {
                get { return _Visible; }

                set
                {
                    // Hidden fields are skipped by validation, by the DatoActualizado path and by
                    // LeerDatosDeControles, so their source values are not overwritten from the
                    // control.
                    _Visible = value;

                    // Before creation only the flag is stored.
                    if (EstaCreado)
                    {
                        _LEtiqueta.Visible = value;
                        // A field may have a label but no value control.
                        if (_Valor != null)
                        {
                            _Valor.Visible = value;
                        }
                    }
                }
            }

            #endregion Visible

            #region SoloLectura

            /// <summary>
            /// Si es cierto el campo es de solo lectura.
            /// </summary>
            [Browsable(true)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [Description("Si es cierto el campo es de solo lectura.")]
            [Category("General")]
            [DefaultValue(false)]
            public virtual bool SoloLectura
            {
                get { return _SoloLectura; }

                set
                {
                    // Applied at once to an existing value control; before creation it is only
                    // stored.
                    _SoloLectura = value;

                    if (_Valor != null)
                    {
                        PGUtilidades.SoloLecturaControl(_Valor, value);
                    }
                }
            }

            #endregion SoloLectura

            #region Altura

            /// <summary>
            /// Altura del control; por defecto: -1. Altura simple.
            /// A no ser que sea el campo de varias líneas el resto de campos serán de
            /// altura estandar (COMUN_ALTURA_SIMPLE_PANTALLA).
            /// </summary>
            [Browsable(true)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [Description("Altura del control; por defecto: -1. Altura simple.")]
            [Category("General")]
            [DefaultValue(-1)]
            public virtual int Altura
            {
                get { return _Altura; }

                // -1 stands for the standard single-line height.
                set { _Altura = value; }
            }

            #endregion Altura

            #region TextoAyuda

            /// <summary>
            /// Descripción del campo.
            /// </summary>
            [Browsable(true)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [Category("General")]
            [Description("Descripción del campo.")]
            [Localizable(true)]
            public string TextoAyuda
            {
                get { return _TextoAyuda; }

                set
                {
                    _TextoAyuda = value;

                    // The tooltip text follows only while the label exists; before that the value
                    // is only stored.
                    if (_LEtiqueta != null)
                    {
                        _Contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);
                    }
                }
            }

            #endregion TextoAyuda

            #region EnOrigenDatos

            /// <summary>
            /// Si es cierto se asigna el dato al objeto asociado. Solo valido con Origen de Datos = Objeto.
            /// </summary>
            [Browsable(true)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            [Description("Si es cierto se asigna el dato al objeto asociado. Solo valido con Origen de Datos = Objeto.")]
            [Category("General")]
            [DefaultValue(false)]
            public bool EnOrigenDatos
            {
                get { return _EnOrigenDatos; }

                // Bound fields are the ones LeerDatosDeControles writes back and
                // ComprobarTamañosPropiedades sizes. ValidarCampos skips their type-conversion
                // check.
                set { _EnOrigenDatos = value; }
            }

            #endregion EnOrigenDatos

            #region Error

            /// <summary>
            /// Muestra el error en el control.
            /// </summary>
            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [XmlIgnore]
            public virtual string Error
            {
                // With the ErrorProvider, the message lives in the provider, keyed by the value
                // control, so QuitarErrores clears it. Otherwise it is kept in _Error.
                get
                {
                    if (MostrarErrorProvider && _Valor != null)
                        return _Contenedor.ErrorProvider.GetError(_Valor);
                    if (!MostrarErrorProvider)
                        return _Error;
                    // With the ErrorProvider in use but no value control, no message can exist.
                    return "";
                }

                set
                {
                    // The alignment is set on every assignment, before the message, so the icon
                    // always sits at the top right of the control.
                    if (MostrarErrorProvider && _Valor != null)
                    {
                        _Contenedor.ErrorProvider.SetIconAlignment(_Valor, ErrorIconAlignment.TopRight);
                        _Contenedor.ErrorProvider.SetError(_Valor, value);
                    }

                    // An error assigned while the ErrorProvider is in use but no value control
                    // exists is not kept anywhere.
                    if(!MostrarErrorProvider)
                        _Error = value;
                }
            }

            #endregion Error

            #region TipoBase

            /// <summary>
            /// Tipo base al que se puede asociar este tipo de campo. Si se desea asociar a otro se
            /// os genera una excepción.
            /// </summary>
            [Browsable(false)]
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            [XmlIgnore]
            public Type TipoBase
            {
                get { return _TipoBase; }

                // ValidarCampos converts unbound values to this type. Null disables that check.
                set { _TipoBase = value; }
            }

            #endregion TipoBase

            #region Tag

            /// <summary>
            /// Propiedad para que se pueda guarar por parte del usuario cualquier
            /// elemento al que se le pueda dar valor.
            /// </summary>
            /// <filterpriority>1</filterpriority>
            public object Tag
            {
                get { return _Tag; }
                // Not copied by the copy constructor.
                set { _Tag = value; }
            }

            #endregion Tag

        #region Posicion

        /// <summary>
        /// Posición en la que se ha creado el campo en la tabla del control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [XmlIgnore]
        public Point Posicion
        {
            // Read-only from outside. EstaMarcado and Marcar use X / 2 as the column table index
            // and Y as the row.
            get { return _Posicion;}
        }

        #endregion Posicion

        #region Contenedor

        /// <summary>
        /// GestorClase al que está asociado el control.
        /// </summary>
        public GestorClase Contenedor
        {
            // Null once Destruir has run.
            get { return _Contenedor; }
        }

        #endregion Contenedor

        #endregion Campos Públicos

        #endregion Propiedades

        #region Constructor

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public Campo()
        {
            // Both controls start null, so EstaCreado is false until CrearControles runs.
            _LEtiqueta = null;
            _Valor = null;
        }

        /// <summary>
        /// Constructor para la copia de campos.
        /// </summary>
        /// <param name="c">Campo a copiar.</param>
        public Campo(Campo c) : this()
        {
            // Copies configuration and the container only. Controls, Tag, errors, ValorInicial,
            // MostrarEtiqueta, SeparacionVertical, Posicion and event handlers are not copied, so
            // the copy starts uncreated with those at their defaults.
            _Nombre = c._Nombre;
            _Etiqueta = c._Etiqueta;
            _Obligatorio = c._Obligatorio;
            _SoloLectura = c._SoloLectura;
            _TextoAyuda = c._TextoAyuda;
            _Visible = c._Visible;
            _Contenedor = c._Contenedor;
            _Altura = c._Altura;
            _EnOrigenDatos = c._EnOrigenDatos;
            _TipoBase = c._TipoBase;
        }

        #endregion Constructor

        /// <summary>
        /// Devuelve la etiqueta del campo seguida de su nombre.
        /// </summary>
        public override string ToString()
        {
            // Example: Etiqueta "Fecha" and Nombre "FechaAlta" give "Fecha (FechaAlta)". A new
            // field with no name gives "(Nuevo Campo) ()".
            return Etiqueta + " (" + Nombre + ")";
        }

        #region Métodos Privados

        #region Funciones Campos

        /// <summary>
        /// Obtiene el valor del control.
        /// </summary>
        internal virtual void AsignarValor()
        {
        }

        #region Destruir

        /// <summary>
        /// Destruye los controles del campo e intenta guardar su último valor.
        /// </summary>
        internal virtual void Destruir()
        {
            // The last value is read first, then the controls are disposed and the container is
            // cleared.
            // Any exception raised while reading Valor leaves ValorInicial null instead of
            // propagating.
            try
            {
                if (_Valor != null)
                {
                    _ValorInicial = Valor;
                }
            }
            catch (Exception)
            {
                _ValorInicial = null;
            }

            if (_LEtiqueta != null)
            {
                _LEtiqueta.Dispose();
            }

            if (_Valor != null)
            {
                _Valor.Dispose();
            }
            _Contenedor = null;
        }
        #endregion Destruir

        #endregion Funciones Campos

        #region Implementación ICustomTypeDescriptor

        /// <summary>
        /// Devuelve la colección de atributos de la clase (no de las propiedades).
        /// </summary>
        /// <returns>La colección de atributos de la clase.</returns>
        AttributeCollection ICustomTypeDescriptor.GetAttributes()
        {
            // Every member here passes GetType() rather than this. TypeDescriptor therefore
            // answers from the runtime class without calling back into this implementation, and
            // derived field types expose their own metadata.
            return TypeDescriptor.GetAttributes(GetType());
        }

        /// <summary>
        /// Devuelve el nombre de la clase.
        /// </summary>
        /// <returns>Nombre de la clase.</returns>
        string ICustomTypeDescriptor.GetClassName()
        {
            return TypeDescriptor.GetClassName(GetType());
        }

        /// <summary>
        /// Devuelve el nombre de la componente.
        /// </summary>
        /// <returns>Nombre de la componente.</returns>
        string ICustomTypeDescriptor.GetComponentName()
        {
            // The component name is the class name too, so all fields of one type share it.
            return TypeDescriptor.GetClassName(GetType());
        }

        /// <summary>
        /// Devuelve el convertidor definido por el usuario para el campo.
        /// </summary>
        /// <returns>El convertidor definido por el usuario para el campo.</returns>
        TypeConverter ICustomTypeDescriptor.GetConverter()
        {
            // The converter is looked up for the derived field type, not for Campo.
            return TypeDescriptor.GetConverter(GetType());
        }

        /// <summary>
        /// Devuelve el evento por defecto del campo.
        /// </summary>
        /// <returns>El evento por defecto del campo.</returns>
        EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(GetType());
        }

        /// <summary>
        /// Devuelve la propiedad por defecto del campo.
        /// </summary>
        /// <returns>La propiedad por defecto del campo.</returns>
        PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(GetType());
        }

        /// <summary>
        /// Devuelve el editor por defecto del campo.
        /// </summary>
        /// <returns>El editor por defecto del campo</returns>
        object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
        {
            // Editors are resolved by the runtime type of the field.
            return TypeDescriptor.GetEditor(GetType(), editorBaseType);
        }

        /// <summary>
        /// Devuelve la colección de eventos del campo para un array determinado.
        /// </summary>
        /// <returns> La colección de eventos del campo. </returns>
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
        {
            // Only events carrying the given attributes are returned.
            return TypeDescriptor.GetEvents(GetType(), attributes);
        }

        /// <summary>
        /// Devuelve la colección de eventos del campo.
        /// </summary>
        /// <returns> La colección de eventos del campo. </returns>
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(GetType());
        }

        #endregion Implementación ICustomTypeDescriptor

        #region Repintado de dato

        /// <summary>
        /// Cuando el valor se considere actualizado se llama al método que asigna el valor
        /// a la propiedad del objeto.
        /// </summary>
        /// <param name="sender">GestorClase, ComboBox, CheckBox.</param>
        /// <param name="e">Argumentos del evento.</param>
        internal void ActualizaDato(object sender, EventArgs e)
        {
            // AutoValidate is set to Disable in InitializeComponent; with that setting nothing is
            // written here, and values reach the source only through LeerDatosDeControles. Hidden
            // fields are skipped as well. A container is required.
            if (Visible && _Contenedor.AutoValidate != AutoValidate.Disable)
            {
                // The value is assigned before DatoActualizado is raised, so handlers see it.
                AsignarValor();

                _Contenedor.GenerarDatoActualizado(this, e);
            }
        }

        #endregion Repintado de dato

        #region Validacion

        /// <summary>
        /// Comprueba que el campo este correcto según las funciones de validacion.
        /// </summary>
        internal virtual void Validar(object sender, CancelEventArgs e)
        {
            // Hidden fields neither raise ValidarCampo nor can cancel validation.
            if (!Visible)
            {
                return;
            }

            // Requires a container; handlers decide the outcome through e.Cancel.
            _Contenedor.GenerarEventoValidar(this, e);
        }

        #endregion Validacion

        #region Repintado Campos Tipo Tabla

        /// <summary>
        /// Únicamente para los campos tipo tabla.
        /// </summary>
        internal void ForzarCrearControles()
        {
            // Forces creation of the value control's handle and its visible children. A field
            // without a value control does nothing.
            if (_Valor != null)
            {
                _Valor.CreateControl();
            }
        }

        #endregion Repintado Campos Tipo Tabla

        #region Generación de Eventos

        /// <summary>
        /// Genera el evento de valor cambiado.
        /// </summary>
        internal void OnValorCambiado()
        {
            // A field with no container raises nothing, neither its own event nor the container's.
            if (_Contenedor != null)
            {
                // The field's own event honours SuspenderActualizaciones, and its sender is the
                // container, not the field. The container's event is checked separately in
                // GenerarValorCambiado.
                if (ValorCambiado != null && !_Contenedor.SuspenderActualizaciones)
                {
                    ValorCambiado(_Contenedor, this, EventArgs.Empty);
                }

                // Raised after the field's own handlers.
                _Contenedor.GenerarValorCambiado(this);
            }
        }

        /// <summary>
        /// Genera el evento del GestorClase NuevoElemento.
        /// </summary>
        /// <param name="nuevoElemento">Elemento nuevo creado.</param>
        internal void OnNuevoElemento(object nuevoElemento)
        {
            // Same rules as OnValorCambiado: nothing without a container, and the field's handlers
            // run before the container's.
            if (_Contenedor != null)
            {
                // El campo ha generado el evento
                if (NuevoElemento != null && !_Contenedor.SuspenderActualizaciones)
                {
                    // The sender is the container, not the field.
                    NuevoElemento(_Contenedor, this, nuevoElemento);
                }

                // El GestorClase genereta su evento
                _Contenedor.GenerarNuevoElemento(this, nuevoElemento);
            }
        }
        #endregion Generación de Eventos

        #endregion Métodos Privados
        }
    }
}
