/*
 * A check-box field for the GestorClase panel. The constructors only copy the label, property
 * name, help text and data-source flag; nothing visual exists until CrearControles builds a
 * KryptonLabel and a KryptonCheckBox and stores the box in _Valor. Before that call, Valor and
 * ValorInicial read and write _ValorInicial. Afterwards they read and write the box's Checked
 * state, and CrearControles copies any pending _ValorInicial into the box. Ticking the box raises
 * OnValorCambiado, and when EnOrigenDatos is set, AsignarValor writes the boolean back through the
 * container's SetPropiedadObjeto.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex;

public partial class GestorClase
{

    public class CampoCheck : Campo
    {
        public CampoCheck(Campo c) : base(c) { }
        public CampoCheck() { }
        public CampoCheck(string rotulo, string propiedad, string textoAyuda, bool enOrigenDatos)
        {
            Etiqueta = rotulo;
            Nombre = propiedad;
            TextoAyuda = textoAyuda;
            EnOrigenDatos = enOrigenDatos;
        }

        /// <summary>
        /// Chains to the four-argument constructor first, then sets the text shown beside the box.
        /// </summary>
        public CampoCheck(string rotulo, string propiedad, string textoAyuda, bool enOrigenDatos, string textoCheck)
            : this(rotulo, propiedad, textoAyuda, enOrigenDatos)
        {
            _TextoCheck = textoCheck;
        }

        private string _TextoCheck = "";
        [System.ComponentModel.DefaultValue(""), System.ComponentModel.Localizable(true)]
        public string TextoCheck
        {
            get { return _TextoCheck; }
            // Stores the text and, once the controls exist, also pushes it to the live check box.
            set
            {
                _TextoCheck = value;
                KryptonCheckBox tmpCheck = _Valor as KryptonCheckBox;
                if (_Valor != null)
                    tmpCheck.Text = _TextoCheck;
            }
        }

        /// <summary>
        /// El valor incial marcado o no
        /// </summary>
        public bool ValorInicial
        {
            // A missing value reads as false; any stored value must be a bool or the cast throws.
            get { return (Valor == null ? false : (bool)Valor); }
            set { Valor = value; }
        }

        internal override Point CrearControles(GestorClase contenedor, Point pos)
        {
            _Contenedor = contenedor;
            _LEtiqueta = new KryptonLabel();
            _LEtiqueta.Location = new Point(0, 0);
            _LEtiqueta.AutoSize = true;

            if (_MostrarEtiqueta)
                _LEtiqueta.Text = Etiqueta;
            else
                _LEtiqueta.Text = "";

            _LEtiqueta.Visible = Visible;

            _LEtiqueta.Dock = DockStyle.Right;
            _LEtiqueta.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            _LEtiqueta.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
            _LEtiqueta.Margin = MargenEtiqueta;

            KryptonCheckBox box = new KryptonCheckBox();
            box.Text = _TextoCheck;
            box.Location = new Point(0, 0);
            box.Enabled = !SoloLectura;
            box.Visible = Visible; //Es necesario para el correcto calculo del tamaañao del control
            box.Dock = DockStyle.Left;
            box.Margin = MargenControl;

            contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
            contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);
            // With the label hidden, the box carries the tooltip itself, titled with the check
            // text instead of the label.
            if (!_MostrarEtiqueta)
            {
                contenedor.ToolTip.SetTitulo(box, _TextoCheck);
                contenedor.ToolTip.SetTexto(box, TextoAyuda);
            }
            // Reserves 25 pixels on the right when MostrarErrorProvider is set and 0 otherwise,
            // and gives both controls the same top and bottom spacing.
            box.Margin = new Padding(box.Margin.Left, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
            _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);
            box.Validated += ActualizaDato;

            box.CheckedChanged += box_CheckedChanged;

            _Valor = box;

            if (_MostrarEtiqueta)
            {
                AnadirControl(_LEtiqueta, box, pos.X, pos.Y);
            }
            else
            {
                // Without a label the box spans two columns, and its left margin grows by the
                // label's left margin plus 15; for example, margins of 3 and 3 give 21.
                box.Margin = new Padding(_LEtiqueta.Margin.Left + box.Margin.Left + 15, box.Margin.Top, box.Margin.Right, box.Margin.Bottom);
                AnadirControl(box, pos.X, pos.Y);

                contenedor.TLPanel.SetColumnSpan(box, 2);
            }


            // Applies a value set before the controls existed; with no stored value the new box
            // stays unchecked.
            if (_ValorInicial != null)
                Valor = _ValorInicial;
            return pos;
        }

        private void box_CheckedChanged(object sender, EventArgs e)
        {
            OnValorCambiado();
        }

        [System.Xml.Serialization.XmlIgnore]
        public override object Valor
        {
            get
            {
                if (_Valor == null)
                    return _ValorInicial;
                else
                    return (_Valor as KryptonCheckBox).Checked;
            }
            set
            {
                // Before CrearControles there is no box, so the value is kept in _ValorInicial and
                // applied later.
                if (_Valor == null)
                {
                    _ValorInicial = value;
                    return;
                }
                // A null or any non-bool value unchecks the box rather than throwing.
                if (value != null && value is bool)
                    (_Valor as KryptonCheckBox).Checked = (bool)value;
                else
                    (_Valor as KryptonCheckBox).Checked = false;
            }
        }

        internal override void AsignarValor()
        {
            base.AsignarValor();
            // Writes the current checked state to the bound object's property named by _Nombre,
            // passing false as the last argument.
            if (EnOrigenDatos)
                _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
        }
    }
}
