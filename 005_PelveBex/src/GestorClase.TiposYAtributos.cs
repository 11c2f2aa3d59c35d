/*
 * Defines the nested types that a GestorClase form builder relies on: event delegates, a field
 * list that re-lays out its owner on insertion, and data-source wrappers around a plain object or
 * a DataRow. It also defines attribute classes, most of which only store their constructor
 * arguments, and three Campo subclasses. The field list and the data sources keep a back-reference
 * to the owning GestorClase. Assigning a new object or a non-null row through a data source calls
 * EscribirDatosEnControles so the controls show it. While _Valor is null, the Campo subclasses
 * keep a value in _ValorInicial; once CrearControles stores the editing control in _Valor, Valor
 * reads and writes that control. Two of them then write the value back into the data source by
 * field name in AsignarValor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms.Design;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using System.Xml.Xsl;
using System.Data;
using PelveBex.GestorClase_Design;
using PelveBex.Controles;

namespace PelveBex
{
    public partial class GestorClase : UserControl, ISupportInitialize
    {
        #region Tipos
        /// <summary>
        /// Handlers receive the Campo whose value changed, so a single handler can serve every
        /// field of a GestorClase.
        /// </summary>
        public delegate void Delegate_ValorCambiado(object sender, Campo campo, EventArgs e);
        public delegate void Delegate_BotonClick(object sender, CampoBoton campo, EventArgs e);
        /// <summary>
        /// Carries a CancelEventArgs, so a handler can mark the field as failing validation by
        /// setting Cancel.
        /// </summary>
        public delegate void Delegate_ValidarCampo(object sender, Campo campo, CancelEventArgs e);
        /// <summary>
        /// The new element is passed as object, so the handler has to cast it to the expected type
        /// itself.
        /// </summary>
        public delegate void Delegate_NuevoElemento(object sender, Campo campo, object nuevoElemento);
        /// <summary>
        /// Internal, so code outside the assembly cannot subscribe with this signature.
        /// </summary>
        internal delegate void Delegate_DatoActualizado(object sender, Campo campo, EventArgs e);

        /// <summary>
        /// Add and Insert are hidden with new, not overridden, because List&lt;T&gt; has no virtual
        /// members. The layout refresh therefore only happens when calls go through a
        /// TListaConfiguracion reference. Calls through a List&lt;Campo&gt; or IList&lt;Campo&gt;
        /// reference skip it, and so do Remove and AddRange.
        /// </summary>
        [Serializable]
        public class TListaConfiguracion : List<Campo>
        {
            /// <summary>
            /// Stays null until Asociar is called, and while it is null, additions do not trigger a
            /// re-layout.
            /// </summary>
            private GestorClase _Contenedor = null;
            public TListaConfiguracion() : base()
            {
            }

            internal void Asociar(GestorClase contenedor)
            {
                _Contenedor = contenedor;
            }

            public new void Add(Campo c)
            {
                base.Add(c);
                // Each single insertion re-lays out the owner, so adding n fields one by one
                // triggers n refreshes.
                if (_Contenedor != null) _Contenedor.ActualizarPosicionCampos();
            }

            public new void Insert(int index, Campo c)
            {
                base.Insert(index, c);
                if (_Contenedor != null) _Contenedor.ActualizarPosicionCampos();
            }

            /// <summary>
            /// Puts nuevo where original was and returns true. When original is absent, nuevo is
            /// appended at the end and false is returned, so the caller learns whether the position
            /// was kept. Example: with [A,B,C], Replace(B,X) gives [A,X,C] and true, while
            /// Replace(D,X) gives [A,B,C,X] and false.
            /// </summary>
            public bool Replace(Campo original, Campo nuevo)
            {
                if (!Contains(original))
                {
                    Add(nuevo);
                    return false;
                }

                // The index is taken before Remove, because removal shifts later items down.
                // Inserting at the saved index then places nuevo exactly where original stood: B
                // at index 1 is removed, and X goes back in at index 1.
                int indice = FindIndex(new Predicate<Campo>(
                    delegate(Campo c)
                    {
                        return c == original;
                    }));

                // Remove is List's own method and triggers no refresh; the Insert that follows
                // performs the single re-layout.
                Remove(original);
                Insert(indice, nuevo);

                return true;
            }
        }

        /// <summary>
        /// Base class for data sources; it holds the owning GestorClase. Contenedor is virtual so a
        /// subclass can react at the moment it gets attached to an owner.
        /// </summary>
        public class TOrigenDatos
        {
            protected GestorClase _Contenedor;
            internal virtual GestorClase Contenedor
            {
                get { return _Contenedor; }
                set { _Contenedor = value; }
            }
        }
        /// <summary>
        /// Data source backed by a plain object: it holds the type ClaseOrigen and the instance
        /// Objeto being shown.
        /// </summary>
        public class OrigenDatos_Objeto : TOrigenDatos
        {
            private Type _ClaseOrigen = null;
            private object _Objeto = null;
            /// <summary>
            /// Keeps a type name received while no owner is attached; the Contenedor setter replays
            /// it.
            /// </summary>
            private string _ClaseStr = null;
            public OrigenDatos_Objeto() : base()
            { }
            public OrigenDatos_Objeto(Type claseOrigen) : base()
            {
                _ClaseOrigen = claseOrigen;
                _Objeto = null;
            }
            public OrigenDatos_Objeto(Type claseOrigen, object objeto) : base()
            {
                _ClaseOrigen = claseOrigen;
                _Objeto = objeto;
            }
            /// <summary>
            /// Takes the type from the instance, so objeto must not be null or GetType throws.
            /// </summary>
            public OrigenDatos_Objeto(object objeto) : base()
            {
                _ClaseOrigen = objeto.GetType();
                _Objeto = objeto;
            } 

            /// <summary>
            /// Excluded from designer serialization; the type is persisted instead through
            /// ClaseOrigenString, which is a plain string.
            /// </summary>
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public Type ClaseOrigen
            {
                get { return _ClaseOrigen; }
                set { _ClaseOrigen = value; }
            }
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
            public string ClaseOrigenString
            {
                // Builds "FullName,AssemblyName" without version or key, a form that Type.GetType
                // accepts. For example, type Ns.Pedido in assembly Ventas gives
                // "Ns.Pedido,Ventas". With no type set the result is an empty string.
                get 
                {
                    if (_ClaseOrigen != null)
                        return _ClaseOrigen.FullName + "," + _ClaseOrigen.Assembly.GetName().Name;
                    return "";
                }
                // Resolving the name needs the owner's Site to tell design mode from run time.
                // With no owner yet, the string is parked in _ClaseStr and ClaseOrigen stays
                // unchanged until an owner is assigned.
                set
                {
                    if (Contenedor != null)    // Comprobar si la clase es válida
                    {
                        // Clears any parked name first, so a later Contenedor assignment will not
                        // resolve it a second time.
                        _ClaseStr = null;
                        // In design mode the name is resolved through the site's
                        // ITypeResolutionService, and at run time through Type.GetType. Both calls
                        // pass throwOnError false, so an unknown name sets ClaseOrigen to null
                        // instead of throwing.
                        if (Contenedor.Site != null && Contenedor.Site.DesignMode)
                        {
                            System.ComponentModel.Design.ITypeResolutionService rs = (System.ComponentModel.Design.ITypeResolutionService)Contenedor.Site.GetService(typeof(System.ComponentModel.Design.ITypeResolutionService));
                            _ClaseOrigen = rs.GetType(value, false);
                        }
                        else
                            _ClaseOrigen = Type.GetType(value, false);
                    }
                    else
                        _ClaseStr = value;
                }
            }
            /// <summary>
            /// Attaching an owner replays a parked name through ClaseOrigenString, which now
            /// resolves it and clears _ClaseStr.
            /// </summary>
            internal override GestorClase Contenedor
            {
                get { return _Contenedor; }
                set
                {
                    _Contenedor = value;
                    if (_ClaseStr != null)
                        ClaseOrigenString = _ClaseStr;
                }
            }
            public object Objeto   // Objeto seleccionado
            {
                get { return _Objeto; }
                set
                {
                    _Objeto = value; // si ya se ha creado los literales hay que volver a pintarlos
                    // Without an owner only the reference is stored and no control is touched.
                    if (Contenedor != null) // actualizar los literales
                        Contenedor.EscribirDatosEnControles();
                }
            }

            public override string ToString()
            {
                return "Clase " + ClaseOrigen.FullName;
            }

        }
        /// <summary>
        /// Data source backed by a DataTable: TablaOrigen is the table, and Fila is the row whose
        /// values are shown.
        /// </summary>
        public class OrigenDatos_DataTable : TOrigenDatos
        {
            private DataTable _TablaOrigen = null;
            private DataRow _Fila = null;
            public OrigenDatos_DataTable() : base()
            { }
            public OrigenDatos_DataTable(DataTable tablaOrigen) : base()
            {
                _TablaOrigen = tablaOrigen;
                _Fila = null;
            }
            public OrigenDatos_DataTable(DataTable tablaOrigen, DataRow fila) : base()
            {
                _TablaOrigen = tablaOrigen;
                _Fila = fila;
            }
            public DataTable TablaOrigen
            {
                get { return _TablaOrigen; }
                set { _TablaOrigen = value; }
            }
            public DataRow Fila   // Datarow seleccionado
            {
                get { return _Fila; }
                set
                {
                    _Fila = value; // si ya se ha creado los literales hay que volver a pintarlos
                    // Assigning null stores null but does not refresh, so the controls keep
                    // showing the previous row's values.
                    if (Contenedor != null && _Fila!=null) // actualizar los literales
                        Contenedor.EscribirDatosEnControles();
                }
            }

            public override string ToString()
            {
                return "DataTable " + TablaOrigen.TableName;
            }

        }

        #endregion

        #region Attributos
        #region Propiedad
        [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
        public sealed class SaltoColumnaAttribute : Attribute
        {
            /// <summary>
            /// Null when the parameterless constructor is used; otherwise it holds the width passed
            /// in, which the constructor's parameter calls a percentage.
            /// </summary>
            public float? TamColumna { get; private set; }

            public SaltoColumnaAttribute() : base()
            {
                TamColumna = null;
            }

            public SaltoColumnaAttribute(float porcentajeAncho)
                : base()
            {
                TamColumna = porcentajeAncho;
            }
        }
        [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
        public sealed class DescripcionElementoAttribute : Attribute
        {
            public string Descripcion { get; private set; }
            public string Nombre { get; private set; }

            /// <summary>
            /// Both strings are stored exactly as given, null included.
            /// </summary>
            public DescripcionElementoAttribute(string nombre, string descripcion)
                : base()
            {
                Nombre = nombre;
                Descripcion = descripcion;
            }
        }
        [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
        public sealed class MostrarEtiquetaAttribute : Attribute
        {
            public bool MostrarEtiqueta { get; private set; }
            public MostrarEtiquetaAttribute(bool mostrar)
                : base()
            {
                MostrarEtiqueta = mostrar;
            }
        }
        [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
        public sealed class FormatoFechaAttribute : Attribute
        {
            public PGFormatoFecha Formato { get; }

            public FormatoFechaAttribute(PGFormatoFecha formato)
                : base()
            {
                Formato = formato;
            }
        }
        /// <summary>
        /// Has no data; only its presence on a class carries meaning.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
        public sealed class InsertarHijasEnListas : Attribute
        {
        }
        /// <summary>
        /// Has no data; only its presence on a property carries meaning.
        /// </summary>
        [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
        public sealed class Password : Attribute
        {
        }
        #region Atributos controles especiales   ( combo, boton,...)
        [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
        public sealed class ComboCheckAttribute : Attribute
        {
            public string PropiedadListaValores { get; private set; }
            public string DisplayMember { get; private set; }
            public string ValueMember { get; private set; }

            public ComboCheckAttribute(string propiedadListaValores, string displayMember, string valueMember)
                : base()
            {
                PropiedadListaValores = propiedadListaValores;
                DisplayMember = displayMember;
                ValueMember = valueMember;
            }
        }
        [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
        public sealed class ComboAttribute : Attribute
        {
            public string PropiedadListaValores { get; private set; }
            public string DisplayMember { get; private set; }
            public string ValueMember { get; private set; }

            /// <summary>
            /// The display and value member names are optional and stay null when they are omitted.
            /// </summary>
            public ComboAttribute(string propiedadListaValores, string alCampoMostrar = null, string alCampoValor = null)
                : base()
            {
                PropiedadListaValores = propiedadListaValores;
                DisplayMember = alCampoMostrar;
                ValueMember = alCampoValor;
            }
        }
        [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
        public sealed class BotonAttribute : Attribute
        {
            public BotonAttribute()
                : base()
            {
            }
        }
        #endregion 
        #endregion
        #region Validar Campos
        /// <summary>
        /// Takes a bool, so a property can carry the attribute with false as well as with true.
        /// </summary>
        [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class ObligatorioAttribute : Attribute
            {
                public bool EsObligatorio { get; private set; }

                public ObligatorioAttribute(bool valor)
                    : base()
                {
                    EsObligatorio = valor;
                }
            }
            [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class MaxAttribute : Attribute
            {
                public int Maximo { get; private set; }

                public MaxAttribute(int max)
                    : base()
                {
                    Maximo = max;
                }
            }
            [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class MinAttribute : Attribute
            {
                public int Minimo { get; private set; }

                public MinAttribute(int min)
                    : base()
                {
                    Minimo = min;
                }
            }
            /// <summary>The value a number takes when it is outside its Min..Max range.</summary>
            [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class ValorFueraDeRangoAttribute : Attribute
            {
                public int Valor { get; private set; }

                public ValorFueraDeRangoAttribute(int valor)
                    : base()
                {
                    Valor = valor;
                }
            }
            [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class StringLengthAttribute : Attribute
            {
                public int StringLength { get; private set; }

                public StringLengthAttribute(int length)
                    : base()
                {
                    StringLength = length;
                }
            }

            #region Direccion Mac
            [System.AttributeUsage(System.AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class DireccionMACAttribute : Attribute
            {
                public char Separador { get; private set; }
                /// <summary>
                /// Accepts only '.', ':' or '-'. Any other character throws ArgumentException when
                /// the attribute is instantiated, which happens when reflection reads it with
                /// GetCustomAttributes, not at compile time.
                /// </summary>
                public DireccionMACAttribute( char separador)
                    : base()
                {
                    List<char> c = new List<char>();
                    c.Add('.');c.Add(':');c.Add('-');
                    if (c.Contains(separador))
                        Separador = separador;
                    else
                        throw new System.ArgumentException("El separador de una dirección MAC sólo puede ser '.', ':' o '-'");
                }

                /// <summary>
                /// Falls back to ':' when no separator is given.
                /// </summary>
                public DireccionMACAttribute()
                    : base()
                {
                    Separador = ':';
                }
            }
            #endregion
            #region Dirección IP
            [System.AttributeUsage(System.AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class DireccionIPAttribute : Attribute
            {
                public bool PermitirPuerto { get; private set; }
                public bool PermitirNombreMaquina { get; private set; }
                /// <summary>
                /// Both options are false by default, so a port and a machine name are disallowed
                /// unless the two-argument constructor enables them.
                /// </summary>
                public DireccionIPAttribute() : base()
                {
                    PermitirPuerto = false;
                    PermitirNombreMaquina = false;
                }
                public DireccionIPAttribute(bool permitirPuerto, bool permitirNombreMaquina) : base()
                {
                    PermitirPuerto = permitirPuerto;
                    PermitirNombreMaquina = permitirNombreMaquina;
                }

            }
            #endregion
        #endregion

        #region Attribitos para programación células
            /// <summary>
            /// Unlike the other attributes here, this one may be placed on any kind of target.
            /// </summary>
            [System.AttributeUsage(System.AttributeTargets.All, Inherited = false, AllowMultiple = false)]
            public sealed class TagParametroAttribute : Attribute
            {
                /// <summary>
                /// The value is typed object, but attribute arguments must still be constants,
                /// typeof expressions or arrays of them, so only such values can reach Tag, TagBase
                /// or TagOffset.
                /// </summary>
                public object Tag { get; private set; }
                public TagParametroAttribute( object tag)
                    : base()
                {
                    Tag = tag;
                }
            }
            [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class TagBaseParametroAttribute : Attribute
            {
                public object TagBase { get; private set; }
                public TagBaseParametroAttribute(object tag)
                    : base()
                {
                    TagBase = tag;
                }
            }
            [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class TagOffsetParametroAttribute : Attribute
            {
                public object TagOffset { get; private set; }
                public TagOffsetParametroAttribute(object tag)
                    : base()
                {
                    TagOffset = tag;
                }
            }
            [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class ProgramableAttribute : Attribute
            {
                public ProgramableAttribute()
                    : base()
                {
                }
            }
            [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
            public sealed class ColorAttribute : Attribute
            {
                public ColorAttribute()
                    : base()
                {
                }
            }
        #endregion
        #endregion
        #region Clases aplicacion 
          #region Campo - y clases de campo que representa cada tipo de dato
        /// <summary>
        /// Field that hosts a control created by the caller and reads and writes its value by
        /// reflection on the property named in the constructor.
        /// </summary>
        public class CampoCustomControl : Campo
        {
            private Control _Control;
            private PropertyInfo _PropiedadValor;

            /// <summary>
            /// String view of Valor. Reading gives Valor.ToString(), or null when there is no
            /// value. Writing stores the string itself as the value, so after CrearControles the
            /// control's target property must accept a string, or reflection throws.
            /// </summary>
            public string ValorInicial
            {
                get
                {
                    if (Valor == null) return null;
                    return Valor.ToString();
                }
                set
                {
                    Valor = value;
                }
            }

            public CampoCustomControl(Campo c) : base(c)
            {
            }
            public CampoCustomControl() : base()
            {
            }
            /// <summary>
            /// propiedadValor must name a public property of the control's type. Otherwise
            /// GetProperty returns null, and Valor cannot reach the control once it has been
            /// created.
            /// </summary>
            public CampoCustomControl(Control control, string propiedadValor, string rotulo, string propiedad, string textoAyuda, bool enOrigenDatos)
                : base()
            {
                this.Etiqueta = rotulo;
                this.Nombre = propiedad;
                this.TextoAyuda = textoAyuda;
                this.EnOrigenDatos = enOrigenDatos;

                _PropiedadValor = control.GetType().GetProperty(propiedadValor);
                _Control = control;
            }
            /// <summary>
            /// Places the label and the supplied control in the owner's table at pos and returns
            /// pos unchanged.
            /// </summary>
            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                _Contenedor = contenedor;

                #region Label
                _LEtiqueta = new KryptonLabel();

                _LEtiqueta.Location = new System.Drawing.Point(0, 0);
                _LEtiqueta.AutoSize = true;
                if (_MostrarEtiqueta)
                    _LEtiqueta.Text = Etiqueta;
                else
                    _LEtiqueta.Text = "";
                _LEtiqueta.Visible = Visible;
                // The label is docked right with far-aligned text, so it sits against the control
                // in the next column.
                _LEtiqueta.Dock = DockStyle.Right;
                _LEtiqueta.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
                _LEtiqueta.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
                _LEtiqueta.Margin = MargenEtiqueta;
                #endregion
                #region Controles
                // Clears the control's Text before any buffered value is applied below.
                _Control.Text = "";
                _Control.Location = new System.Drawing.Point(0, 0);
                _Control.Visible = Visible;
                _Control.Dock = DockStyle.Fill;
                _Control.Margin = MargenControl;
                #endregion

                contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
                contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);

                // Replaces the margin just taken from MargenControl, keeping only its left side.
                // Top and bottom become SeparacionVertical, and the right side is 25 when
                // MostrarErrorProvider is true and 0 otherwise.
                _Control.Margin = new Padding(_Control.Margin.Left, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
                _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);
                // Must come before the ValorInicial block: once _Valor is non-null, the Valor
                // setter writes through reflection instead of buffering again.
                _Valor = _Control;

                if (_MostrarEtiqueta)
                    AnadirControl(_LEtiqueta, _Control, pos.X, pos.Y);
                else
                {
                    // Without a label, the control spans both columns and is indented by the
                    // label's left margin plus its own left margin plus 15. For example, a label
                    // left margin of 3 and a control left margin of 5 give 23.
                    _Control.Margin = new Padding(_LEtiqueta.Margin.Left + _Control.Margin.Left + 15, _Control.Margin.Top, _Control.Margin.Right, _Control.Margin.Bottom);
                    AnadirControl(_Control, pos.X, pos.Y);
                    contenedor.TLPanel.SetColumnSpan(_Control, 2);
                }
                #region ValorInicial
                    // Applies a value assigned before the control existed. _ValorInicial keeps
                    // that value afterwards.
                    if (_ValorInicial != null)
                        Valor = _ValorInicial;
                #endregion

                return pos;

            }

            #region Propiedad Valor
                [XmlIgnore]
                public override object Valor
                {
                    // Before CrearControles, _Valor is null and the buffered value is returned;
                    // afterwards the control's property is read live on each access.
                    get
                    {
                        if (_Valor == null)
                            return _ValorInicial;
                         return _PropiedadValor.GetValue(_Control,null);
                    }
                    set
                    {
                        // A value set before the control exists is only buffered and is applied
                        // later by CrearControles.
                        if (_Valor == null)
                        {
                            _ValorInicial = value;
                            return;
                        }
                        _PropiedadValor.SetValue(_Control, value, null);
                    }
                }
            #endregion 

            /// <summary>
            /// After the base handling, copies the current value into the data source property that
            /// has the field's name, but only when EnOrigenDatos is set.
            /// </summary>
            internal override void AsignarValor()
            {
                base.AsignarValor();
                if (EnOrigenDatos)
                    _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
            }


        }
        /// <summary>
        /// Field whose editor is a nested GestorClase configured from an XML string; its value is
        /// the object that the nested manager shows.
        /// </summary>
        public class CampoGestorClaseDeCfg : Campo
        {
            private string _ConfiguracionXML;

            /// <summary>
            /// Exposes the base TipoBase under another name; reads and writes go straight to the
            /// base property.
            /// </summary>
            public Type TipoBaseGC
            {
                get { return base.TipoBase; }
                set { base.TipoBase = value; }
            }
            /// <summary>
            /// Hidden from the property grid. The getter reads the field directly, while the setter
            /// still runs the base setter.
            /// </summary>
            [Browsable(false)]
            public override bool Visible
            {
                get { return _Visible; }
                set { base.Visible = value; }
            }
            [Browsable(false)]
            public override bool SoloLectura
            {
                get
                {
                    return _SoloLectura;
                }
                set
                {
                    _SoloLectura = value;
                }
            }
            /// <summary>
            /// Null until CrearControles has created the nested manager and stored it in _Valor.
            /// </summary>
            public GestorClase GestorClase
            { get { return (_Valor as GestorClase); } }

            public CampoGestorClaseDeCfg(Campo c)
                : base(c)
            { }
            public CampoGestorClaseDeCfg()
                : base()
            { }
            public CampoGestorClaseDeCfg(string rotulo, string configuracionxml)
                : base()
            {
                Etiqueta = rotulo;
                _ConfiguracionXML = configuracionxml;
            }
            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {

                _Contenedor = contenedor;

                #region Label
                _LEtiqueta = new KryptonLabel();

                _LEtiqueta.Location = new System.Drawing.Point(0, 0);
                _LEtiqueta.AutoSize = true;
                if (_MostrarEtiqueta)
                    _LEtiqueta.Text = Etiqueta;
                else
                    _LEtiqueta.Text = "";
                _LEtiqueta.Visible = Visible;
                _LEtiqueta.Dock = DockStyle.Right;
                _LEtiqueta.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
                _LEtiqueta.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
                _LEtiqueta.Margin = MargenEtiqueta;
                _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);
                #endregion
                // Inser Control
                #region Configuracion Control ( la mayoría de los casos)

                Control c1 = new GestorClase();

                GestorClase c = (c1 as GestorClase);
                c.Location = new System.Drawing.Point(0, 0);
                c.Dock = DockStyle.Fill;
                c.AutoSize = true;


                // Starts from MargenEtiqueta, but the next line keeps only its left side; top and
                // bottom become SeparacionVertical, and the right side is 25 or 0 depending on
                // MostrarErrorProvider.
                c.Margin = MargenEtiqueta;
                c.Margin = new Padding(c.Margin.Left, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);

                // A read-only field disables the whole nested manager instead of individual
                // controls.
                c.Enabled = !SoloLectura;
                // The nested manager's own error provider and automatic validation are turned off,
                // and its errors surface through this field's Validar instead.
                c.MostrarErrorProvider = false;
                c.AutoValidate = AutoValidate.Disable;
                // Changes inside the nested manager are forwarded to OnValorCambiado, so listeners
                // of this field learn about them.
                c.ValorCambiado += new PelveBex.GestorClase.Delegate_ValorCambiado(_GCDatos_ValorCambiado);
                #endregion

                contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
                contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);
                if (_MostrarEtiqueta)
                    AnadirControl(_LEtiqueta, c1, pos.X, pos.Y);
                else
                {
                    c.Margin = new Padding(_LEtiqueta.Margin.Left + c.Margin.Left + 15, c.Margin.Top, c.Margin.Right, c.Margin.Bottom);
                    AnadirControl(c1, pos.X, pos.Y);
                    contenedor.TLPanel.SetColumnSpan(c1, 2);
                }

                // A malformed configuration is logged and the exception is swallowed, so layout
                // continues with an unconfigured nested manager. A null _ConfiguracionXML also
                // ends up here, because StringReader throws ArgumentNullException for null.
                try
                {
                    System.Xml.XmlReader xr = new XmlTextReader(new StringReader(_ConfiguracionXML));
                    c.ImportarConfiguracion(xr);
                }
                catch(Exception e)
                {
                    PGLog.LogError("GestorClase.CampoGestorClaseDeCfg",e);                                 
                }


                #region ValorInicial
                // The buffered object reaches the nested manager twice: here directly, and again
                // below through Valor once _Valor is set, which also calls
                // EscribirDatosEnControles.
                if (_ValorInicial != null)
                    c.Objeto = _ValorInicial;
                #endregion
                c.ModoVisualizacion = ModoVisualizacionGC.Compacto;

                _Valor = c;

                if (_ValorInicial != null)
                    Valor = _ValorInicial;
                // Cleared so that later reads and writes go only through the nested manager.
                _ValorInicial = null;

                return pos;
            }
            private void _GCDatos_ValorCambiado(object sender, Campo campo, EventArgs e)
            {
                OnValorCambiado();
            }

            #region Propiedad Valor
                [XmlIgnore]
                public override object Valor
                {
                    get
                    {
                        // Before returning the object, it pulls pending edits from the nested
                        // controls into it, so the caller gets the state currently shown rather
                        // than the one last assigned.
                        GestorClase g = (_Valor as GestorClase);
                        if (g == null)
                            return _ValorInicial;
                        g.LeerDatosDeControles();
                        return g.Objeto;
                    }
                    set
                    {
                        GestorClase g = (_Valor as GestorClase);
                        // Before CrearControles the value is only buffered; afterwards it is
                        // handed to the nested manager, and its controls are refreshed at once.
                        if (g == null)
                        {
                            _ValorInicial = value;
                            return;
                        }
                        g.Objeto = value;
                        g.EscribirDatosEnControles();
                    }
                }
            #endregion

            public override string ToString()
            {
                return Etiqueta;
            }

            /// <summary>
            /// Invisible fields are skipped entirely. Otherwise the nested manager validates its
            /// own fields, and its messages are joined with newlines into Error; for example
            /// ["A","B"] gives "A\nB", and e.Cancel is set. Because g comes from _Valor,
            /// CrearControles must have run before this is called.
            /// </summary>
            internal override void Validar(object sender, System.ComponentModel.CancelEventArgs e)
            {
                if (!Visible)
                    return;

                Error = "";
                GestorClase g = (_Valor as GestorClase);
                if (!g.ValidarCampos())
                {
                    bool primero = true;
                    string[] errores = g.DarErroresValidacion();
                    StringBuilder resultado = new StringBuilder();
                    foreach (string s in errores)
                    {
                        if (!primero)
                            resultado.Append("\n");
                        resultado.Append(s);
                        primero = false;
                    }
                    Error = resultado.ToString();
                   e.Cancel = true;
                }
                base.Validar(sender, e);
            }
        }
        public partial class CampoImagen : Campo
        {
            [XmlIgnore]
            public override object Valor
            {
                get
                {
                    if (_Valor == null)
                        return _ValorInicial;
                    // Casts _Valor to PGImportarImagen, so once set, _Valor must hold that control
                    // type.
                    return ((_Valor as PGImportarImagen).Imagen);
                }
                set
                {
                    if (_Valor == null)
                    {
                        _ValorInicial = value;
                        return;
                    }
                    // Any value that is not an Image, null included, clears the picture; assigning
                    // a string, for example, removes the current image instead of throwing.
                    if (value != null && value is System.Drawing.Image)
                        (_Valor as PGImportarImagen).Imagen = (Image)value;
                    else
                        (_Valor as PGImportarImagen).Imagen = null;
                }
            }
            /// <summary>
            /// Copies the current Image, or null, into the data source property with the field's
            /// name, but only when EnOrigenDatos is set.
            /// </summary>
            internal override void AsignarValor()
            {
                base.AsignarValor();
                if (EnOrigenDatos)
                    _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
            }
        }
          #endregion
   
        /// <summary>
        /// Compacto is the mode that CampoGestorClaseDeCfg applies to the nested managers it
        /// builds.
        /// </summary>
        public enum ModoVisualizacionGC
        {
            Normal = 0,
            Compacto = 1
        }
    }
    /// <summary>
    /// Turns on user painting, painting everything in WM_PAINT and optimized double buffering, the
    /// usual set of styles to reduce flicker when many child controls redraw.
    /// </summary>
    public class PGTableLayoutPanel : TableLayoutPanel
    {
        public PGTableLayoutPanel() : base()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
            /// <summary>
            /// Applies the same painting styles as PGTableLayoutPanel, for a flow layout.
            /// </summary>
            public class PGFlowLayoutPanel : FlowLayoutPanel
        {
            public PGFlowLayoutPanel() : base()
            {
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            }
        }
    #endregion
 }
