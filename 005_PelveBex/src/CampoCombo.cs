/*
 * A drop-down list field for GestorClase whose items come from a data source with display and
 * value members. The constructor and SetDataSource only store the source and members until
 * CrearControles creates the KryptonComboBox. After that, ActualizarDataSource rebinds the combo
 * and reapplies the current value. Selection changes raise the obsolete CambioSeleccion event and
 * then OnValorCambiado. Validar enforces Obligatorio and, when EnOrigenDatos is set, asks the
 * container to accept the value before the base validation runs. A key handler clears the value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex;

public partial class GestorClase
{

    [System.ComponentModel.LookupBindingProperties("DataSource", "DisplayMember", "ValueMember", "SelectedValue")]
    public partial class CampoCombo : Campo
    {
        public CampoCombo(Campo c) : base(c) { }
        public CampoCombo() { }
        public CampoCombo(string rotulo, string propiedad, string textoAyuda, object dataSource, string displayMember, string valueMember, bool enOrigenDatos)
        {
            Etiqueta = rotulo;
            Nombre = propiedad;
            TextoAyuda = textoAyuda;
            _DataSource = dataSource;
            _DisplayMember = new BindingMemberInfo(displayMember); // Puede haber nombres de propiedades en el DataSource 
            _ValueMember = new BindingMemberInfo(valueMember);
            EnOrigenDatos = enOrigenDatos;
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

            KryptonComboBox kryptonComboBox = new KryptonComboBox();
            kryptonComboBox.Text = "";
            kryptonComboBox.Location = new Point(0, 0);
            kryptonComboBox.Enabled = !SoloLectura;
            kryptonComboBox.Visible = Visible; //Es necesario para el correcto calculo del tamaañao del control
            kryptonComboBox.Dock = DockStyle.Fill;
            // DropDownList stops free typing, so the value can only come from the bound items.
            kryptonComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            kryptonComboBox.Margin = MargenControl;

            contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
            contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);
            // Sólo los CampoCombo de tipo AutoCompletar invocan a este método
            if (EsCampoAutocompletar)
            {
                Autocompletar(kryptonComboBox);
            }
            // Uses the same layout rule as the other fields: a 25-pixel right margin when
            // MostrarErrorProvider is set, plus equal vertical spacing on both controls.
            kryptonComboBox.Margin = new Padding(kryptonComboBox.Margin.Left, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
            _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);
            kryptonComboBox.Validated += ActualizaDato;
            kryptonComboBox.KeyDown += box_KeyDown;
            // Validating runs Validar before Validated runs ActualizaDato. If Validar cancels,
            // WinForms does not raise Validated, so a rejected value is never stored.
            kryptonComboBox.Validating += Validar;
            kryptonComboBox.SelectedIndexChanged += box_SelectedIndexChanged;

            kryptonComboBox.CreateControl();

            // _Valor must be set before ActualizarDataSource, which does nothing while it is null.
            _Valor = kryptonComboBox;
            kryptonComboBox.DataSource = _DataSource;
            ActualizarDataSource();
            if (_MostrarEtiqueta)
            {
                AnadirControl(_LEtiqueta, kryptonComboBox, pos.X, pos.Y);
            }
            else
            {
                kryptonComboBox.Margin = new Padding(_LEtiqueta.Margin.Left + kryptonComboBox.Margin.Left + 15, kryptonComboBox.Margin.Top, kryptonComboBox.Margin.Right, kryptonComboBox.Margin.Bottom);
                AnadirControl(kryptonComboBox, pos.X, pos.Y);
                contenedor.TLPanel.SetColumnSpan(kryptonComboBox, 2);
            }

            // Assigns null first, then applies any value that was stored before the controls
            // existed.
            Valor = null;
            if (_ValorInicial != null)
                Valor = _ValorInicial;
            return pos;
        }

        private void box_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Legacy subscribers receive the container as sender and this field as the second
            // argument, before the general OnValorCambiado notification.
            if (CambioSeleccion != null)
                CambioSeleccion(_Contenedor, this, e);
            OnValorCambiado();
        }

        internal override void Validar(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Hidden fields never cancel validation, so they cannot block a focus change.
            if (!Visible)
                return;
            Error = "";
            // An empty required combo cancels with the GestorClase_Obligatorio message built from
            // the label, and the data-source check is skipped.
            if (Obligatorio && Valor == null)
            {
                e.Cancel = true;
                Error = string.Format(Properties.Resources.GestorClase_Obligatorio, Etiqueta);
                return;
            }
            // A false return from SetPropiedadObjeto, called with its last argument true, cancels
            // with the GestorClase_ValorIncorrecto message.
            if (EnOrigenDatos && !_Contenedor.SetPropiedadObjeto(_Nombre, Valor, true))
            {
                e.Cancel = true;
                Error = string.Format(Properties.Resources.GestorClase_ValorIncorrecto, Etiqueta);
                return;
            }
            base.Validar(sender, e);
        }

        private void box_KeyDown(object sender, KeyEventArgs e)
        {
            // Only key value 46 is handled; every other key reaches the combo unchanged.
            if (e.KeyValue == 46)
            {
                Valor = null;
            }
        }

        /// <summary>
        /// Kept so that ActualizarDataSource can reapply the binding once the combo exists, and
        /// again after every SetDataSource call.
        /// </summary>
        protected object _DataSource;
        protected BindingMemberInfo _DisplayMember;
        protected BindingMemberInfo _ValueMember;

        private void ActualizarDataSource()
        {
            if (_Valor != null)
            {
                // The value is read before rebinding and assigned again afterwards, so the
                // previous selection is reapplied to the new list.
                object valorAnterior = Valor;
                KryptonComboBox combo = _Valor as KryptonComboBox;
                // The members are set before DataSource, so the combo binds with them from the
                // start.
                combo.DisplayMember = _DisplayMember.BindingMember;
                combo.ValueMember = _ValueMember.BindingMember;
                combo.DataSource = _DataSource;
                Valor = valorAnterior;
            }
        }

        [System.ComponentModel.Browsable(true), Obsolete("Utilizar GestorClase.ValorCambiado")]
        public event CambioSeleccion_Delegate CambioSeleccion;

        /// <summary>
        /// Works before or after CrearControles; beforehand it only stores the values for later.
        /// </summary>
        public void SetDataSource(object dataSource, string displayMember, string valueMember)
        {
            _DataSource = dataSource;
            _DisplayMember = new BindingMemberInfo(displayMember);
            _ValueMember = new BindingMemberInfo(valueMember);
            ActualizarDataSource();
        }

        /// <summary>A list shown as it is: each element is its own text and value.</summary>
        public void SetDataSource(object dataSource)
        {
            SetDataSource(dataSource, null, null);
        }


    }
}
