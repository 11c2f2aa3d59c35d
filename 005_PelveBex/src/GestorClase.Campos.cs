/*
 * Adds to GestorClase the field kinds that build their own input controls, plus two designer
 * helpers. Each CrearControles follows the same path. It stores the container and builds the label
 * with CrearEtiqueta. It makes the value control and keeps it in _Valor. It places the control
 * with AnadirControl, beside the label or across both columns. Last, it applies any value buffered
 * in _ValorInicial. Before the controls exist, Valor reads and writes that buffer. AsignarValor
 * writes the value back to the container's object through SetPropiedadObjeto, but only for fields
 * with EnOrigenDatos.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using ComponentFactory.Krypton.Toolkit;
using PelveBex.Controles;

namespace PelveBex
{
    // The field classes GestorClase builds and no first-commit file holds, and the other halves
    // of CampoGestorClase and CampoImagen.
    public partial class GestorClase
    {
        public abstract partial class Campo
        {
            /// <summary>Offers, in the designer, the property names of the object being edited.</summary>
            public class SelectorListaCampos : StringConverter
            {
                /// <summary>
                /// Returning true makes the designer show a drop-down filled by GetStandardValues.
                /// </summary>
                public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
                {
                    return true;
                }

                /// <summary>
                /// Lists the public property names of the object in the container of the field
                /// being edited. The list is empty when there is no context, the instance is not a
                /// Campo, or the field has no container or object.
                /// </summary>
                public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
                {
                    Campo campo = context == null ? null : context.Instance as Campo;
                    object objeto = (campo == null || campo._Contenedor == null) ? null : campo._Contenedor.Objeto;
                    if (objeto == null)
                        return new StandardValuesCollection(new string[0]);
                    return new StandardValuesCollection(objeto.GetType().GetProperties().Select(p => p.Name).ToArray());
                }
            }
        }

        /// <summary>The extra "TipoCampo" entry property grids show for a field: the field's class.</summary>
        public class TipoCampoProperty : PropertyDescriptor
        {
            /// <summary>
            /// Read-only, with no attributes. GetValue gives the runtime class name, so a
            /// CampoColor shows "CampoColor". SetValue and ResetValue do nothing.
            /// </summary>
            public TipoCampoProperty() : base("TipoCampo", null) { }
            public override Type ComponentType { get { return typeof(Campo); } }
            public override bool IsReadOnly { get { return true; } }
            public override Type PropertyType { get { return typeof(string); } }
            public override bool CanResetValue(object component) { return false; }
            public override object GetValue(object component) { return component == null ? null : component.GetType().Name; }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }

        /// <summary>Puts the label on its row and gives it the field's tooltip.</summary>
        private static KryptonLabel CrearEtiqueta(Campo campo, GestorClase contenedor, bool mostrar, string etiqueta, bool visible, int separacionVertical)
        {
            // The label docks right and its text aligns far, so it sits against its control. Its
            // margin uses the same vertical spacing as the controls, so both stay on one line.
            // With mostrar false the text is empty, but the tooltip still gets the label as its
            // title and TextoAyuda as its text.
            KryptonLabel l = new KryptonLabel();
            l.Location = new Point(0, 0);
            l.AutoSize = true;
            l.Text = mostrar ? etiqueta : "";
            l.Visible = visible;
            l.Dock = DockStyle.Right;
            l.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            l.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
            l.Margin = new Padding(0, separacionVertical, 0, separacionVertical);
            contenedor.ToolTip.SetTitulo(l, etiqueta);
            contenedor.ToolTip.SetTexto(l, campo.TextoAyuda);
            return l;
        }

        /// <summary>A field whose input control is a nested GestorClase showing the value's properties.</summary>
        public partial class CampoGestorClase : Campo
        {
            /// <summary>
            /// Returns pos unchanged, so the caller moves to the next row. The nested manager turns
            /// off its own error icons, validation and vertical spacing, so it looks like one field
            /// of the outer manager.
            /// </summary>
            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                _Contenedor = contenedor;
                _LEtiqueta = CrearEtiqueta(this, contenedor, _MostrarEtiqueta, Etiqueta, Visible, SeparacionVertical);

                GestorClase c = new GestorClase();
                c.Location = new Point(0, 0);
                c.Dock = DockStyle.Fill;
                c.AutoSize = true;
                // The right margin of 25 leaves room for the outer ErrorProvider's icon when it is
                // shown.
                c.Margin = new Padding(0, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
                c.Enabled = !SoloLectura;
                c.MostrarErrorProvider = false;
                c.AutoValidate = AutoValidate.Disable;
                c.ModoVisualizacion = ModoVisualizacionGC.Compacto;
                // A change inside the nested manager is raised as a change of this field.
                c.ValorCambiado += new Delegate_ValorCambiado(_GCDatos_ValorCambiado);

                // Without a label, the control is given a column span of 2, so it also takes the
                // label's cell.
                if (_MostrarEtiqueta)
                    AnadirControl(_LEtiqueta, c, pos.X, pos.Y);
                else
                {
                    AnadirControl(c, pos.X, pos.Y);
                    contenedor.TLPanel.SetColumnSpan(c, 2);
                }

                // _Valor is set first, so the Valor setter reaches the nested manager instead of
                // buffering again. The buffer is then cleared, unlike in the other fields in this
                // file, which keep it.
                _Valor = c;
                if (_ValorInicial != null)
                    Valor = _ValorInicial;
                _ValorInicial = null;
                return pos;
            }

            private void _GCDatos_ValorCambiado(object sender, Campo campo, EventArgs e)
            {
                OnValorCambiado();
            }

            /// <summary>The object the nested manager edits; setting it rebuilds the nested fields.</summary>
            [XmlIgnore]
            public override object Valor
            {
                // LeerDatosDeControles runs first, so the returned object carries the user's edits
                // from the nested controls.
                get
                {
                    GestorClase g = _Valor as GestorClase;
                    if (g == null)
                        return _ValorInicial;
                    g.LeerDatosDeControles();
                    return g.Objeto;
                }
                set
                {
                    GestorClase g = _Valor as GestorClase;
                    if (g == null)
                    {
                        _ValorInicial = value;
                        return;
                    }
                    g.OrigenDatos = value == null ? null : new OrigenDatos_Objeto(value);
                    // A null value leaves the nested manager with no data source, so no fields are
                    // rebuilt. The explicit write then only clears errors and resets
                    // DatosModificados.
                    g.RegenerarConfiguracionDefecto();
                    // RegenerarConfiguracionDefecto already wrote the controls when there is an object.
                    if (g.Objeto == null)
                        g.EscribirDatosEnControles();
                }
            }

            /// <summary>
            /// The outer object's property named _Nombre receives the nested object, read through
            /// Valor after the nested controls have been read back.
            /// </summary>
            internal override void AsignarValor()
            {
                base.AsignarValor();
                if (EnOrigenDatos)
                    _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
            }
        }

        /// <summary>A picture the user loads from a file.</summary>
        public partial class CampoImagen : Campo
        {
            /// <summary>
            /// The image control raises ImagenCambiada. This field answers by raising its own
            /// change and then calling ActualizaDato.
            /// </summary>
            public CampoImagen() { }
            public CampoImagen(Campo c) : base(c) { }

            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                _Contenedor = contenedor;
                _LEtiqueta = CrearEtiqueta(this, contenedor, _MostrarEtiqueta, Etiqueta, Visible, SeparacionVertical);

                PGImportarImagen imagen = new PGImportarImagen();
                imagen.Dock = DockStyle.Left;
                // Docked left rather than filling, so the picture control keeps its own width.
                imagen.Margin = new Padding(0, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
                imagen.Enabled = !SoloLectura;
                imagen.Visible = Visible;
                imagen.ImagenCambiada += delegate (object s, EventArgs e) { OnValorCambiado(); ActualizaDato(s, e); };
                _Valor = imagen;

                if (_MostrarEtiqueta)
                    AnadirControl(_LEtiqueta, imagen, pos.X, pos.Y);
                else
                {
                    AnadirControl(imagen, pos.X, pos.Y);
                    contenedor.TLPanel.SetColumnSpan(imagen, 2);
                }
                // _ValorInicial is not cleared here, so a later rebuild applies it again.
                if (_ValorInicial != null)
                    Valor = _ValorInicial;
                return pos;
            }
        }

        /// <summary>A colour, chosen in the colour dialog.</summary>
        public class CampoColor : Campo
        {
            public CampoColor() { }
            public CampoColor(Campo c) : base(c) { }

            /// <summary>
            /// The button's BackColor is the field's value. The button is a 60×22 swatch with no
            /// text.
            /// </summary>
            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                _Contenedor = contenedor;
                _LEtiqueta = CrearEtiqueta(this, contenedor, _MostrarEtiqueta, Etiqueta, Visible, SeparacionVertical);

                KryptonButton boton = new KryptonButton();
                boton.Dock = DockStyle.Left;
                boton.Width = 60;
                boton.Height = 22;
                boton.Text = "";
                boton.Enabled = !SoloLectura;
                boton.Visible = Visible;
                boton.Margin = new Padding(0, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
                // The dialog opens on the current colour. Cancelling leaves the colour unchanged
                // and raises nothing. On OK the colour is set, the dialog is disposed, and only
                // then are the change event and ActualizaDato raised.
                boton.Click += delegate (object s, EventArgs e)
                {
                    using (ColorDialog dialogo = new ColorDialog())
                    {
                        dialogo.Color = boton.BackColor;
                        if (dialogo.ShowDialog() != DialogResult.OK)
                            return;
                        boton.BackColor = dialogo.Color;
                    }
                    OnValorCambiado();
                    ActualizaDato(s, e);
                };
                _Valor = boton;

                if (_MostrarEtiqueta)
                    AnadirControl(_LEtiqueta, boton, pos.X, pos.Y);
                else
                {
                    AnadirControl(boton, pos.X, pos.Y);
                    contenedor.TLPanel.SetColumnSpan(boton, 2);
                }
                if (_ValorInicial != null)
                    Valor = _ValorInicial;
                return pos;
            }

            [XmlIgnore]
            public override object Valor
            {
                // Once the button exists, the value read back is always a Color.
                get { return _Valor == null ? _ValorInicial : (_Valor as KryptonButton).BackColor; }
                // A value that is not a Color, including null, shows SystemColors.Control. So
                // setting null and reading back gives SystemColors.Control, not null.
                set
                {
                    if (_Valor == null)
                    {
                        _ValorInicial = value;
                        return;
                    }
                    (_Valor as KryptonButton).BackColor = value is Color ? (Color)value : SystemColors.Control;
                }
            }

            /// <summary>
            /// Writes the button's colour into the object's property named _Nombre.
            /// </summary>
            internal override void AsignarValor()
            {
                base.AsignarValor();
                if (EnOrigenDatos)
                    _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
            }
        }

        /// <summary>One value out of a list, shown as option buttons.</summary>
        public class CampoRadioButtons : Campo
        {
            public CampoRadioButtons() { }
            public CampoRadioButtons(Campo c) : base(c) { }

            /// <summary>
            /// These are passed to SetDataSource only in CrearControles. Changing them later has no
            /// effect until the controls are rebuilt.
            /// </summary>
            public object DataSource { get; set; }
            public string DisplayMember { get; set; }
            public string ValueMember { get; set; }

            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                _Contenedor = contenedor;
                _LEtiqueta = CrearEtiqueta(this, contenedor, _MostrarEtiqueta, Etiqueta, Visible, SeparacionVertical);

                PGGrupoRadioButtons grupo = new PGGrupoRadioButtons();
                grupo.Dock = DockStyle.Fill;
                grupo.Enabled = !SoloLectura;
                grupo.Visible = Visible;
                grupo.Margin = new Padding(0, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
                // The group is bound before the buffered value is applied below, so that value can
                // select one of its options.
                grupo.SetDataSource(DataSource, DisplayMember, ValueMember);
                grupo.ValorCambiado += delegate (object s, EventArgs e) { OnValorCambiado(); ActualizaDato(s, e); };
                _Valor = grupo;

                if (_MostrarEtiqueta)
                    AnadirControl(_LEtiqueta, grupo, pos.X, pos.Y);
                else
                {
                    AnadirControl(grupo, pos.X, pos.Y);
                    contenedor.TLPanel.SetColumnSpan(grupo, 2);
                }
                if (_ValorInicial != null)
                    Valor = _ValorInicial;
                return pos;
            }

            [XmlIgnore]
            public override object Valor
            {
                // Once built, the selected value lives in the group's Valor.
                get { return _Valor == null ? _ValorInicial : (_Valor as PGGrupoRadioButtons).Valor; }
                set
                {
                    if (_Valor == null)
                        _ValorInicial = value;
                    else
                        (_Valor as PGGrupoRadioButtons).Valor = value;
                }
            }

            /// <summary>
            /// Writes the selected value into the object's property named _Nombre.
            /// </summary>
            internal override void AsignarValor()
            {
                base.AsignarValor();
                if (EnOrigenDatos)
                    _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
            }
        }

        /// <summary>
        /// A list property: a button showing the items that opens the list editor
        /// (ListaValores_Click). The list is edited in place, so the field is not written back.
        /// </summary>
        public class CampoLista : CampoBoton
        {
            public CampoLista() { }
            public CampoLista(Campo c) : base(c) { }

            [XmlIgnore, Browsable(false)]
            public PropertyInfo PropiedadOrigen
            {
                // Stored in Extra. If Extra holds anything other than a PropertyInfo, this reads
                // null.
                get { return Extra as PropertyInfo; }
                set { Extra = value; }
            }

            internal override Point CrearControles(GestorClase contenedor, Point pos)
            {
                // Removing before adding keeps a single handler when the controls are built many
                // times; ActualizarPosicionCampos destroys and rebuilds every field. Removing a
                // handler that is not attached does nothing.
                Click -= contenedor.ListaValores_Click;
                Click += contenedor.ListaValores_Click;
                // The list is read from the container's object only when nothing is buffered.
                // After the first build the buffer already holds it, so the property is not read
                // again.
                if (_ValorInicial == null && PropiedadOrigen != null && contenedor.Objeto != null)
                    _ValorInicial = PropiedadOrigen.GetValue(contenedor.Objeto, null);
                return base.CrearControles(contenedor, pos);
            }
        }
    }
}
