/*
 * Defines the field types that a GestorClase lays out in its column tables: a free-text field, a
 * text field with autocompletion, a bold heading row, a read-only value display and a digits-only
 * text field. Each field's CrearControles builds its Krypton controls, sets margins and tooltips,
 * and places them through AnadirControl. A value assigned before the controls exist is held in
 * _ValorInicial and written into the control at the end of creation. For text fields, validation
 * runs on the control's Validating event in a fixed order: the required check, the hand-off to the
 * container's SetPropiedadObjeto, the IP or MAC format check, and then the base Campo validation.
 * Campo also reports one extra TipoCampoProperty descriptor through ICustomTypeDescriptor, so
 * property browsers list it next to the reflected properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using ComponentFactory.Krypton.Toolkit;
using PelveBex.GestorClase_Design;

namespace PelveBex
{
    public partial class GestorClase
    {
        #region Controles - Custom Classes

        public abstract partial class Campo : ICustomTypeDescriptor
        {
            #region TypeDescriptor Implementation
            /// <summary>
            /// Builds an array one slot larger than the reflected collection, copies the reflected
            /// descriptors into it first and puts a TipoCampoProperty in the last slot. For
            /// example, 12 reflected properties give 13 descriptors, with the extra one at index
            /// 12. Reflection runs on GetType(), so the properties of the concrete subclass are
            /// included. Because the lookup is by type and not by instance, it does not call back
            /// into this method.
            /// </summary>
            PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
            {
                PropertyDescriptorCollection uno = TypeDescriptor.GetProperties(GetType(), attributes);
                PropertyDescriptor[] arrays = new PropertyDescriptor[uno.Count + 1];
                uno.CopyTo(arrays, 0);
                arrays[arrays.Length - 1] = new TipoCampoProperty();
                return new PropertyDescriptorCollection(arrays);
            }
            /// <summary>
            /// The parameterless overload forwards with a null attribute filter, so callers get the
            /// extra descriptor on both paths.
            /// </summary>
            PropertyDescriptorCollection System.ComponentModel.ICustomTypeDescriptor.GetProperties()
            {
                return (this as ICustomTypeDescriptor).GetProperties(null);
            }

            /// <summary>
            /// Returns this instance for every descriptor, including the appended one, so reads and
            /// writes through any descriptor go to this field.
            /// </summary>
            object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
            {
                return this;
            }
            #endregion

            /// <summary>
            /// Shared zero paddings that every field uses as its starting margin. Each
            /// CrearControles then replaces the top and bottom with SeparacionVertical on its own
            /// controls.
            /// </summary>
            protected static Padding MargenEtiqueta = new Padding(0, 0, 0, 0);
            protected static Padding MargenControl = new Padding(0, 0, 0, 0);

            /// <summary>
            /// Maps the logical column x onto a pair of grid columns: x / 2 picks the table in
            /// TablasColumnas and x % 2 picks column 0 or 1 inside it. For example, x = 3 goes to
            /// table 1, column 1, row y.
            /// </summary>
            protected void AnadirControl(Control c, Int32 x, Int32 y)
            {
                _Contenedor.TablasColumnas[x / 2].Controls.Add(c, x % 2, y);
                _Posicion = new Point(x, y);
            }
            /// <summary>
            /// Places a label and control pair side by side, c1 in column 0 and c2 in column 1 of
            /// table x / 2, whatever the value of x % 2. For example, x = 2 fills both columns of
            /// table 1.
            /// </summary>
            protected void AnadirControl(Control c1, Control c2, Int32 x, Int32 y)
            {
                _Contenedor.TablasColumnas[x / 2].Controls.Add(c1, 0, y);
                _Contenedor.TablasColumnas[x / 2].Controls.Add(c2, 1, y);
                _Posicion = new Point(x, y);
            }
        }
                       
        public class CampoTexto : Campo
        {
            private int _Tamano;
            private string _Formato = "";
            private bool _MultiLinea;
            private bool _Password;
            private bool _DireccionIP;
            private bool _DireccionIP_PermitirPuerto;
            private bool _DireccionIP_PermitirNombreMaquina;
            private bool _DireccionMAC;
            private char _Separador = ':';

            [DefaultValue(0)]
            public Int32 Tamano 
            {
                get
                {
                    return _Tamano;                    
                }
                set
                {
                    // Also caps the live textbox when it already exists; before that,
                    // CrearControles applies Tamano as MaxLength.
                    _Tamano = value;
                    if (_Valor != null)
                        (_Valor as KryptonTextBox).MaxLength = value;
                }
            }
            [DefaultValue(false)]
            public Boolean MultiLinea
            {
                get
                {
                    return _MultiLinea;
                }
                set
                {
                    // Read only in CrearControles, so changing it after the controls exist does
                    // not change the textbox that is already built.
                    _MultiLinea = value;
                }
            }
            [DefaultValue(false)] 
            public Boolean Password
            {
                get
                {
                    return _Password;
                }
                set
                {
                    // Unlike MultiLinea, this takes effect on an existing textbox at once.
                    _Password = value;
                    if (_Valor!=null)
                        ((KryptonTextBox)_Valor).UseSystemPasswordChar = value;
                }
            }
            /// <summary>
            /// A string view over Valor. Before the controls exist it reads and writes the pending
            /// _ValorInicial; afterwards it reads and writes the textbox text. Unlike Valor, it
            /// carries no XmlIgnore, so XmlSerializer includes it.
            /// </summary>
            public String ValorInicial 
            { 
                get 
                {
                    if (Valor == null)
                        return null;
                    return Valor.ToString(); 
                } 
                set 
                { 
                    Valor=value;
                } 
            }
            /// <summary>
            /// When not empty, the Valor setter passes this string to the assigned value's
            /// ToString(string) overload.
            /// </summary>
            [DefaultValue("")]
            public String Formato
            {
                get{return _Formato;}
                set { _Formato = value; }
            }
            
            /// <summary>
            /// Validar tests this before DireccionMAC, so when both flags are true only the IP
            /// check runs.
            /// </summary>
            [DefaultValue(false)]
            [Category("Formato Especial - Dirección IP")]
            public bool DireccionIP
            {
                get
                {
                    return _DireccionIP;
                }
                set
                {
                    _DireccionIP = value;
                }
            }
            /// <summary>
            /// Passed straight to PGUtilidades.ValidarDireccionIP; it has an effect only while
            /// DireccionIP is true.
            /// </summary>
            [DefaultValue(false)]
            [Category("Formato Especial - Dirección IP")]
            public bool DireccionIP_PermitirPuerto
            {
                get
                {
                    return _DireccionIP_PermitirPuerto;
                }
                set
                {
                    _DireccionIP_PermitirPuerto = value;
                }
            }
            [DefaultValue(false)]
            [Category("Formato Especial - Dirección IP")]
            public bool DireccionIP_PermitirNombreMaquina
            {
                get
                {
                    return _DireccionIP_PermitirNombreMaquina;
                }
                set
                {
                    _DireccionIP_PermitirNombreMaquina = value;
                }
            }

            [DefaultValue(false)]
            [Category("Formato Especial - Dirección MAC")]            
            public bool DireccionMAC
            {
                get
                {
                    return _DireccionMAC;
                }
                set
                {
                    _DireccionMAC = value;
                }
            }

            /// <summary>
            /// The separator handed to PGUtilidades.ValidarDireccionMAC; it is used only while
            /// DireccionMAC is true.
            /// </summary>
            [DefaultValue(':')]
            [Category("Formato Especial - Dirección MAC")]
            public char SeparadorMAC
            {
                get
                {
                    return _Separador;
                }
                set
                {
                    _Separador = value;
                }
            }

            public CampoTexto(Campo c)
                : base(c)
            {
            }
            public CampoTexto()
            {
            }
            /// <summary>
            /// Sets the visible label text, the bound property name, the tooltip help text and
            /// whether validation and AsignarValor push the value to the container's object.
            /// </summary>
            public CampoTexto(String rotulo,String propiedad,String textoAyuda,bool enOrigenDatos)
            {
                Etiqueta = rotulo;
                Nombre = propiedad;
                TextoAyuda = textoAyuda;
                EnOrigenDatos = enOrigenDatos;
            }

            /// <summary>
            /// Builds the label and textbox, configures them from the current properties, places
            /// them at pos, wires the focus events and finally applies any pending value. It
            /// returns pos unchanged.
            /// </summary>
            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                _Contenedor = contenedor;
                _LEtiqueta = new KryptonLabel();
                _LEtiqueta.Location = new Point(0, 0);
                _LEtiqueta.AutoSize = true;

                // With the label hidden, it is still created with empty text, because the tooltip
                // and the margin arithmetic below use it.
                if (_MostrarEtiqueta)
                {
                    _LEtiqueta.Text = Etiqueta;
                }
                else
                {
                    _LEtiqueta.Text = "";
                }
                _LEtiqueta.Visible = Visible;
                // Docked right with far horizontal alignment, so the label text sits against the
                // input column.
                _LEtiqueta.Dock = DockStyle.Right;
                _LEtiqueta.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;           
                _LEtiqueta.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near ;
              
                _LEtiqueta.Margin = MargenEtiqueta;

                KryptonTextBox control = new KryptonTextBox();
                control.Text= "";
                control.Location = new Point(0, 0);
                control.ReadOnly = SoloLectura;
                control.Visible = Visible;
                control.Multiline = MultiLinea;
                control.UseSystemPasswordChar = _Password;
                // AcceptsReturn makes Enter insert a line break in the multiline box instead of
                // being taken by the form.
                if (MultiLinea)
                {
                    control.AcceptsReturn = true;
                    control.ScrollBars = ScrollBars.Vertical;
                }
                control.Dock = DockStyle.Fill;
                control.MaxLength = Tamano;
                control.Margin = MargenControl;
                if (EsCampoAutocompletar)
                    Autocompletar(control);
                contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
                contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);
                // The right margin of 25 leaves room for the error provider icon when
                // MostrarErrorProvider is set; otherwise it is 0.
                control.Margin = new Padding(control.Margin.Left, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
                _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);
                // _Valor must be set before the Valor assignment at the end. Otherwise the setter
                // would store the value in _ValorInicial again instead of writing it to the
                // textbox.
                _Valor = control;
                if (_MostrarEtiqueta)
                {
                    AnadirControl(_LEtiqueta, control, pos.X, pos.Y);
                }
                else
                {                    
                    // Without a label, the textbox takes both grid columns and is indented by the
                    // label's left margin plus its own plus 15. With the default zero margins, the
                    // left margin becomes 15.
                    control.Margin = new Padding(_LEtiqueta.Margin.Left + control.Margin.Left + 15, control.Margin.Top, control.Margin.Right, control.Margin.Bottom);
                    AnadirControl(control, pos.X, pos.Y);
                    contenedor.TLPanel.SetColumnSpan(control, 2);
                }

                // Validating runs Validar and can cancel the focus change. Validated runs
                // ActualizaDato. Leave raises OnValorCambiado, so the change notification fires
                // once per focus exit and not on each keystroke.
                control.Validated += new EventHandler(ActualizaDato);
                control.Validating += new CancelEventHandler(Validar);
                control.Leave += new EventHandler(box_TextChanged);
                // Applied last so that a pending value goes through the Valor setter's formatting
                // into the new textbox.
                if (_ValorInicial != null)
                    Valor = _ValorInicial;
                return pos;
            }

            /// <summary>
            /// Attached to Leave, not to TextChanged, so it fires whenever focus leaves the box,
            /// even if the text did not change.
            /// </summary>
            void box_TextChanged(object sender, EventArgs e)
            {
                OnValorCambiado();
            }

            /// <summary>
            /// The checks run in order and the first failure sets Error, cancels the event and
            /// returns. Only a value that passes every check reaches base.Validar.
            /// </summary>
            internal override void Validar(object sender, CancelEventArgs e)
            {
                // A hidden field skips all checks, including the base ones, and keeps its previous
                // Error.
                if (!Visible) return;
                KryptonTextBox box = _Valor as KryptonTextBox;

                // Cleared first so that the message from an earlier failed attempt does not stay
                // once the input is corrected.
                Error = "";
                if ((Obligatorio) && box.TextLength == 0)
                {
                    e.Cancel = true;
                    Error = String.Format(PelveBex.Properties.Resources.GestorClase_Obligatorio, Etiqueta);
                    return;
                }
                // The textbox value, which is null when the box is empty, goes to the container's
                // SetPropiedadObjeto with true. A false result blocks leaving the field with the
                // incorrect-value message.
                if (EnOrigenDatos)
                {
                    if (!_Contenedor.SetPropiedadObjeto(_Nombre, Valor, true))
                    {
                        e.Cancel = true;
                        Error = String.Format(PelveBex.Properties.Resources.GestorClase_ValorIncorrecto,Etiqueta);
                        return;
                    }
                }

                // Format checks apply only when the field is required or has text, so an optional
                // field left blank passes without an IP or MAC check.
                if ((Obligatorio) || (!String.IsNullOrEmpty(box.Text)))
                {
                    if(DireccionIP)
                    {
                        string mensajeError = "";
                        // A message returned by the validator takes priority. The generic IP
                        // resource text is used only when that message comes back empty.
                        if ((string.IsNullOrEmpty(box.Text) || (!PGUtilidades.ValidarDireccionIP(box.Text, DireccionIP_PermitirPuerto, DireccionIP_PermitirNombreMaquina,out mensajeError))))
                        {
                            e.Cancel = true;
                            if (string.IsNullOrEmpty(mensajeError))
                                Error = String.Format(PelveBex.Properties.Resources.GestorClase_DireccionIPincorrecta,Etiqueta);
                            else
                                Error = mensajeError;
                            return;
                        }
                    }
                    else if(DireccionMAC)
                    {
                        if ((string.IsNullOrEmpty(box.Text) || (!PGUtilidades.ValidarDireccionMAC(box.Text, SeparadorMAC))))
                        {
                            e.Cancel = true;
                            Error = String.Format(PelveBex.Properties.Resources.GestorClase_DireccionMACincorrecta,Etiqueta);
                            return;
                        }
                    }
                }
                // Base validation runs only after every text-specific check has passed.
                base.Validar(sender, e);
            }

            /// <summary>
            /// The getter maps empty or null text to null, so a cleared box and an unset value both
            /// read as null. Before the textbox exists, it returns the pending value as it was
            /// assigned, which may not be a string.
            /// </summary>
            [XmlIgnore]
            public override Object Valor
            {
                get
                {
                    if (_Valor == null)
                        return _ValorInicial;
                    if ((_Valor as KryptonTextBox).Text == null)
                        return null;
                    if ((_Valor as KryptonTextBox).Text.ToString().Length == 0)
                        return null;
                    return (_Valor as KryptonTextBox).Text;
                }
                set
                {
                    // Before CrearControles, the value is only parked; creation writes it into the
                    // control later.
                    if (_Valor == null)
                    {
                        _ValorInicial = value;
                        return;
                    }
                    if (value != null)
                    {
                        if (!String.IsNullOrEmpty(_Formato))
                        {
                            // When Formato is set, the setter looks for a public instance ToString
                            // that takes one string parameter and calls it with the format. For
                            // example, int 42 with Formato "D5" shows "00042".
                            foreach (MethodInfo mi in from x in (value.GetType().FindMembers(MemberTypes.Method, BindingFlags.Public | BindingFlags.Instance, null, null)) where x.Name == "ToString" select x)
                            {
                                ParameterInfo[] pars = mi.GetParameters();

                                if (pars.Length == 1 && pars[0].ParameterType == typeof(string)) // Test the IFormattable
                                {
                                    (_Valor as KryptonTextBox).Text =(String)mi.Invoke(value, new Object[] { _Formato }); // Use Format
                                    return;
                                }
                            }
                            (_Valor as KryptonTextBox).Text =value.ToString(); // If no format take the normal ToString()
                            // When no such overload exists, plain ToString is used and the format
                            // is ignored.
                            return;
                        }
                        (_Valor as KryptonTextBox).Text =value.ToString();
                        return;
                    }                    
                    (_Valor as KryptonTextBox).Text = null;
                }
            }
            
            /// <summary>
            /// Runs the base assignment first and then, for bound fields, passes the current value
            /// to SetPropiedadObjeto with false. Unlike in Validar, its result is not checked here.
            /// </summary>
            internal override void AsignarValor()
            {
                base.AsignarValor();
                if (EnOrigenDatos)
                {
                     _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
                }    
            }
            #region Campos Autocompletar

            /// <summary>
            /// CrearControles calls Autocompletar only when this is true. In this class it is false
            /// and the hook does nothing.
            /// </summary>
            protected virtual bool EsCampoAutocompletar { get { return false; } }
            protected virtual void Autocompletar(KryptonTextBox box) { }
            #endregion
        }

        public class CampoTextoAutoCompletar : CampoTexto
        {
            protected override bool EsCampoAutocompletar
            {
                get
                {
                    return true;
                }
            }
            public List<String> ListaSugerenciasAutocompletar { get; set; }
            /// <summary>
            /// A null or empty suggestion list leaves the textbox without autocompletion. The list
            /// is copied when the controls are created, so later changes to it do not reach the
            /// textbox.
            /// </summary>
            protected override void Autocompletar(KryptonTextBox box)
            {
                if (ListaSugerenciasAutocompletar == null)
                    return;
                if (ListaSugerenciasAutocompletar.Count == 0)
                    return;
                box.AutoCompleteCustomSource = AutoCompleClass.Autocomplete(ListaSugerenciasAutocompletar);
                box.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                box.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            }

            public CampoTextoAutoCompletar(Campo c)
                : base(c)
            {
            }
            public CampoTextoAutoCompletar()
            {
            }
            public CampoTextoAutoCompletar(String rotulo, String propiedad, String textoAyuda, bool enOrigenDatos)
            {
                Etiqueta = rotulo;
                Nombre = propiedad;
                TextoAyuda = textoAyuda;
                EnOrigenDatos = enOrigenDatos;
            }
            public CampoTextoAutoCompletar(string rotulo, string propiedad, string textoAyuda, bool enOrigenDatos, List<string> listaAutocompletar)
            {
                Etiqueta = rotulo;
                Nombre = propiedad;
                TextoAyuda = textoAyuda;
                EnOrigenDatos = enOrigenDatos;
                ListaSugerenciasAutocompletar = listaAutocompletar;
            }
            #region AutoCompletar Class
            public static class AutoCompleClass
            {
                /// <summary>
                /// Copies the strings in list order into a new collection; duplicates are added as
                /// they are.
                /// </summary>
                public static AutoCompleteStringCollection Autocomplete(List<String> lista)
                {
                    AutoCompleteStringCollection abc = new AutoCompleteStringCollection();
                    foreach (string info in lista)
                    {
                        abc.Add(info);
                    }
                    return abc;
                }
            }
            #endregion
        }
        
        /// <summary>
        /// A bold heading row with no input control; its label spans both grid columns. Visible,
        /// SoloLectura and Obligatorio are hidden from property browsers. Only Visible goes through
        /// the base setter; the other two write their backing fields directly.
        /// </summary>
        public class CampoRotulo : Campo
        {
            [Browsable(false)]
            public override bool Visible
            {
                get
                {
                    return _Visible;
                }
                set
                {
                    base.Visible = value;                 
                }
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
            [Browsable(false)]
            public override Boolean Obligatorio
            {
                get
                {
                    return _Obligatorio;
                }
                set
                {
                    _Obligatorio = value;
                }
            }

            public CampoRotulo(Campo c)
                : base(c)
            {
            }
            public CampoRotulo()
            {
            }
            public CampoRotulo(String rotulo)
            {
                Etiqueta = rotulo;
            }
            /// <summary>
            /// Creates only the label. _Valor is never assigned, so Valor here is a plain
            /// auto-property and copying _ValorInicial into it changes nothing on screen.
            /// </summary>
            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                _Contenedor = contenedor;
                _LEtiqueta = new KryptonLabel();
                _LEtiqueta.Location = new Point(0, 0);
                _LEtiqueta.AutoSize = true;
                _LEtiqueta.Text = Etiqueta;               
                _LEtiqueta.Visible = Visible;
                _LEtiqueta.Dock = DockStyle.Left;
                _LEtiqueta.Margin = MargenEtiqueta;
                _LEtiqueta.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
                _LEtiqueta.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);
                // An explicit bold font overrides the palette font, which sets the heading apart
                // from the field labels.
                _LEtiqueta.StateCommon.ShortText.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold);
                contenedor.TLPanel.SetColumnSpan(_LEtiqueta, 2);
                // Uses the plain SetToolTip with the help text only, instead of the title and text
                // pair the input fields use.
                contenedor.ToolTip.SetToolTip(_LEtiqueta, TextoAyuda);
                AnadirControl(_LEtiqueta, pos.X, pos.Y);                
                if (_ValorInicial != null)
                    Valor = _ValorInicial;
                return pos;
            }

            [XmlIgnore]
            public override Object Valor
            {
                get;set;
            }
            /// <summary>
            /// Returns the label text wherever the object is shown as a string.
            /// </summary>
            public override string ToString()
            {
                return Etiqueta;
            }
        }

        /// <summary>
        /// Shows a value as read-only wrapped text next to a label, with the same formatting rules
        /// as CampoTexto but with no input events and no validation of its own.
        /// </summary>
        public class CampoEtiqueta : Campo
        {
            private bool _MostrarCampoValor = true;
            private string _Formato= "";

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
            [Browsable(false)]
            public override Boolean Obligatorio
            {
                get
                {
                    return _Obligatorio;
                }
                set
                {
                    _Obligatorio = value;
                }
            }

            /// <summary>
            /// The setter shows or hides the value control at once if it exists. At creation, the
            /// control is visible only when both Visible and this flag are true.
            /// </summary>
            public bool MostrarCampoValor
            {
                get
                {
                    return _MostrarCampoValor;
                }
                set
                {
                    _MostrarCampoValor=value;
                    if (_Valor != null)
                        _Valor.Visible = value;
                }
            }
            public String ValorInicial
            {
                get
                {
                    if (Valor == null)
                        return null;
                    return Valor.ToString();
                }
                set
                {
                    Valor = value;
                }
            }
            [DefaultValue("")]
            public String Formato
            {
                get { return _Formato; }
                set { _Formato = value; }
            }

            public CampoEtiqueta(Campo c)
                : base(c)
            {
            }
            public CampoEtiqueta()
            {
            }
            public CampoEtiqueta(String rotulo)
            {
                Etiqueta = rotulo;
            }
            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                _Contenedor = contenedor;
                _LEtiqueta = new KryptonLabel();
                _LEtiqueta.Location = new Point(0, 0);
                _LEtiqueta.AutoSize = true;

                if (_MostrarEtiqueta)
                {
                    _LEtiqueta.Text = Etiqueta;
                }
                else
                {
                    _LEtiqueta.Text = "";
                }
                _LEtiqueta.Visible = Visible;
                _LEtiqueta.Dock = DockStyle.Right;
                _LEtiqueta.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
                _LEtiqueta.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
                
                _LEtiqueta.Margin = MargenEtiqueta;

                KryptonWrapLabel control = new KryptonWrapLabel();
                control.Text = "";
                control.Location = new Point(0, 0);                
                control.Visible = Visible;                
                control.Dock = DockStyle.Fill;
                control.Margin = MargenControl;
                control.AutoSize = false;
                // This assignment replaces the plain Visible assignment a few lines above, so the
                // value stays hidden when MostrarCampoValor is false.
                control.Visible = Visible && MostrarCampoValor;

                contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
                contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);
                // The top margin is 2 pixels more than in CampoTexto; the right margin leaves 25
                // for the error icon as in CampoTexto.
                control.Margin = new Padding(control.Margin.Left, SeparacionVertical + 2, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
                _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);
                _Valor = control;
                // The pending value is applied here before placement, since this field has no
                // events to hook afterwards.
                if (_ValorInicial != null)
                    Valor = _ValorInicial;                
                if (_MostrarEtiqueta)
                {
                    AnadirControl(_LEtiqueta, control, pos.X, pos.Y);
                }
                else
                {
                    control.Margin = new Padding(_LEtiqueta.Margin.Left + control.Margin.Left + 15, control.Margin.Top, control.Margin.Right, control.Margin.Bottom);
                    AnadirControl(control, pos.X, pos.Y);
                    contenedor.TLPanel.SetColumnSpan(control, 2);
                }
                return pos;
            }

            [XmlIgnore]
            public override Object Valor
            {
                // Uses the same conversion as CampoTexto.Valor: empty text reads as null, and
                // before creation the pending value is returned.
                get
                {
                    if (_Valor == null)
                        return _ValorInicial;
                    if ((_Valor as KryptonWrapLabel).Text == null)
                        return null;
                    if ((_Valor as KryptonWrapLabel).Text.ToString().Length == 0)
                        return null;
                    return (_Valor as KryptonWrapLabel).Text;
                }
                set
                {
                    if (_Valor == null)
                    {
                        _ValorInicial = value;
                        return;
                    }
                    if (value != null)
                    {
                        // Uses the same ToString(string) lookup as CampoTexto. For example, a
                        // DateTime with Formato "yyyy" shows only the year.
                        if (!String.IsNullOrEmpty(_Formato))
                        {
                            foreach (MethodInfo mi in from x in (value.GetType().FindMembers(MemberTypes.Method, BindingFlags.Public | BindingFlags.Instance, null, null)) where x.Name == "ToString" select x)
                            {
                                ParameterInfo[] pars = mi.GetParameters();

                                if (pars.Length == 1 && pars[0].ParameterType == typeof(string)) // Test the IFormattable
                                {
                                    (_Valor as KryptonWrapLabel).Text =(String)mi.Invoke(value, new Object[] { _Formato }); // Use Format
                                    return;
                                }
                            }
                            (_Valor as KryptonWrapLabel).Text =value.ToString(); // If no format take the normal ToString()
                            return;
                        }
                        (_Valor as KryptonWrapLabel).Text = value.ToString();
                        return;
                    }                    
                    (_Valor as KryptonWrapLabel).Text = null;
                }
            }
            /// <summary>
            /// Returns the label text wherever the object is shown as a string.
            /// </summary>
            public override string ToString()
            {
                return Etiqueta;
            }
        }

        public partial class CampoNumero : CampoTexto
        {
            /// <summary>
            /// Negatives are allowed and decimals rejected unless these defaults are changed.
            /// </summary>
            private bool _PermitirNegativos = true;
            private bool _PermitirDecimales;
            private int? _Minimo;
            private int? _Maximo;

            [DefaultValue(true)]
            public Boolean PermitirNegativos
            {
                get
                {
                    return _PermitirNegativos;
                }
                set
                {
                    _PermitirNegativos = value;
                }
            }
            [DefaultValue(false)]
            public Boolean PermitirDecimales
            {
                get
                {
                    return _PermitirDecimales;
                }
                set
                {
                    _PermitirDecimales = value;
                }
            }
            public int? Minimo
            {
                get
                {
                    return _Minimo;
                }
                set
                {
                    _Minimo = value;                    
                }
            }
            public int? Maximo
            {
                get
                {
                    return _Maximo;
                }
                set
                {
                    _Maximo = value;
                }
            }
            public CampoNumero(Campo c)
                : base(c)
            {
            }
            public CampoNumero()
            {
            }
                      
            public CampoNumero(String rotulo,String propiedad,String textoAyuda,bool enOrigenDatos)
            {
                Etiqueta = rotulo;
                Nombre = propiedad;
                TextoAyuda = textoAyuda;
                EnOrigenDatos = enOrigenDatos;
            }
            /// <summary>
            /// The base class builds and places the textbox. The length is then capped at
            /// Math.Min(9, Tamano): Tamano 20 gives 9, and the default 0 stays 0. Nine characters,
            /// for example 999999999, stay below Int32.MaxValue.
            /// </summary>
            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                pos = base.CrearControles(contenedor, pos);
                (_Valor as KryptonTextBox).MaxLength = Math.Min(9, Tamano);
               
                _Valor.KeyPress += new KeyPressEventHandler(_Valor_KeyPress);

                return pos;
            }
            /// <summary>
            /// Rejects a key unless one of these holds: it is a digit; it is the current culture's
            /// decimal separator while decimals are allowed and the text has none yet; it is the
            /// negative sign at caret position 0 while negatives are allowed; it is backspace (8);
            /// or Alt or Ctrl is held. In en-US with decimals allowed, "." after "12" is accepted
            /// and a second "." is rejected. Because Ctrl passes the filter, pasted text is not
            /// filtered by this handler.
            /// </summary>
            void _Valor_KeyPress(object sender, KeyPressEventArgs e)
            {
                NumberFormatInfo numberFormatInfo = CultureInfo.CurrentCulture.NumberFormat;
                string txt = _Valor.Text;
                string ch = e.KeyChar.ToString();
                if ((!Char.IsDigit(e.KeyChar)) && 
                    (!PermitirDecimales || !ch.Equals(numberFormatInfo.NumberDecimalSeparator) || txt.IndexOf(numberFormatInfo.NumberDecimalSeparator) != -1) && 
                    (!PermitirNegativos || !ch.Equals(numberFormatInfo.NegativeSign) || (_Valor as KryptonTextBox).SelectionStart != 0) && 
                    (e.KeyChar != 8 && (Control.ModifierKeys & (Keys.Alt | Keys.Control)) == Keys.None))
                    e.Handled = true;
            }
        }
        #endregion Controles - Custom Classes
    }
}
