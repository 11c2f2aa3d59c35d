using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex
{
  /// <summary>
  /// Clase para mostrar un objeto en control edición
  /// </summary>
  public partial class GestorClase : UserControl, ISupportInitialize
  {
    #region campo combo
    /// <summary>
    /// Definir un campo combo
    /// </summary>
    public partial class CampoCombo : Campo
    {
      /// <summary>
      /// Delegado de selección
      /// </summary>
      /// <param name="sender">Objeto que genera el evento</param>
      /// <param name="campo">Campo que genera el evento</param>
      /// <param name="e">Parámetros</param>
      public delegate void CambioSeleccion_Delegate(object sender
        , CampoCombo campo
        , EventArgs e);

      /// <summary>
      /// Valor guardado
      /// </summary>
      [XmlIgnore()]
      public override object Valor
      {
        // Until the combo exists, the value kept by the setter is returned. After that, the value
        // is read from the selection: with no ValueMember it is the selected item itself,
        // otherwise the bound value.
        get
        {
          if (_Valor == null)
            return _ValorInicial;
          KryptonComboBox box = _Valor as KryptonComboBox;
          if (box.SelectedIndex == -1)
            return null;
          else
          {
            if (box.ValueMember == "")
              return box.SelectedItem;
            else
              return box.SelectedValue;
          }
        }
        set
        {

          // Before the controls are created, the value is only remembered, and it is applied once
          // the combo exists.
          if (_Valor == null)
            _ValorInicial = value;
          else
          {
            KryptonComboBox box = _Valor as KryptonComboBox;

            if (value != null)
            {

              // An empty string is ignored and leaves the current selection untouched. Any other
              // value selects by item or by bound value, matching the getter.
              if (value is string)
              {
                if ((value as string) != "")
                {
                  if (box.ValueMember == "")
                    box.SelectedItem = value;
                  else
                    box.SelectedValue = value;
                }
              }
              else
              {
                if (box.ValueMember == "")
                  box.SelectedItem = value;
                else
                  box.SelectedValue = value;
              }

            }
            else
            {
              // A null value clears the selection, so the getter then returns null.
              box.SelectedItem = null;
              box.SelectedItem = null;
            }
          }

        }
      }

      /// <summary>
      /// The base runs first. Only fields marked EnOrigenDatos write their value into the object's
      /// property.
      /// </summary>
      internal override void AsignarValor()
      {
        base.AsignarValor();
        if (EnOrigenDatos)
          _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
      }
      #region Autocompletar
      /// <summary>
      /// Indica si es un campo autocompletar
      /// </summary>
      protected virtual bool EsCampoAutocompletar { get { return false; } }
      /// <summary>
      /// Asigna la lista de autocompletar
      /// </summary>
      /// <param name="box">box combo</param>
      protected virtual void Autocompletar(KryptonComboBox box)
      {

      }

      #endregion
      #region propiedades de datos
      /// <summary>
      /// Origen de datos del campo
      /// </summary>
      [RefreshProperties(RefreshProperties.Repaint)]
      [AttributeProvider(typeof(IListSource))]
      [DefaultValue(null)]
      [XmlIgnore()]
      public object DataSource
      {
        get { return _DataSource; }
        // Each of DataSource, DisplayMember and ValueMember rebinds on assignment, so setting all
        // three rebinds three times.
        set
        {
          _DataSource = value;
          ActualizarDataSource();
        }
      }

      /// <summary>
      /// Campo del origen de datos que se mostrara en la cadena 
      /// </summary>
      [Editor("System.Windows.Forms.Design.DataMemberFieldEditor", typeof(UITypeEditor))]
      public string DisplayMember
      {
        get
        {
          return _DisplayMember.BindingMember;
        }
        set
        {
          _DisplayMember = new BindingMemberInfo(value);
          ActualizarDataSource();
        }
      }

      /// <summary>
      /// Campo del origen de datos que hace de valor
      /// </summary>
      [Editor("System.Windows.Forms.Design.DataMemberFieldEditor", typeof(UITypeEditor))]
      public string ValueMember
      {
        get
        {
          return _ValueMember.BindingMember;
        }
        set
        {
          _ValueMember = new BindingMemberInfo(value);
          ActualizarDataSource();
        }
      }
      #endregion
    }

    /// <summary>
    /// Campo de texto con autocompletar
    /// </summary>
    public class CampoComboAutoCompletar : CampoCombo
    {
      /// <summary>
      /// Indica si es un campo autocompletar
      /// </summary>
      protected override bool EsCampoAutocompletar { get { return true; } }
      #region Autocompletar
      /// <summary>
      /// Asigna la lista de autocompletar
      /// </summary>
      /// <param name="box">box combo</param>
      protected override void Autocompletar(KryptonComboBox box)
      {
        // The box is made editable before the early returns, so typing is allowed even when there
        // are no suggestions.
        box.DropDownStyle = ComboBoxStyle.DropDown;
        // With a null or empty list, the auto-complete settings of the box are not touched.
        if (ListaSugerenciasAutocompletar == null)
          return;
        if (ListaSugerenciasAutocompletar.Count == 0)
          return;
        // Colocamos las sugerencias de autocompletado
        box.AutoCompleteCustomSource = AutoCompleClass.Autocomplete(_ListaSugerenciasAutocompletar);
        // Ponemos el modo autocompletado
        box.AutoCompleteMode = AutoCompleteMode.Suggest;
        // Fuente de las sugerencias
        box.AutoCompleteSource = AutoCompleteSource.CustomSource;
      }

      /// <summary>
      /// Lista de cadenas que se usará para la lista de autocompletar
      /// </summary>
      public List<string> ListaSugerenciasAutocompletar
      {
        get
        {
          return _ListaSugerenciasAutocompletar;
        }
        // A null or empty list is ignored and the previous list stays, so the getter never returns
        // null. When the combo already exists, its suggestions are replaced at once.
        set
        {
          if (value != null)
            if (value.Count > 0)
            {
              _ListaSugerenciasAutocompletar = value;
              KryptonComboBox box = _Valor as KryptonComboBox;
              if (box != null)
                box.AutoCompleteCustomSource
                  = AutoCompleClass.Autocomplete(_ListaSugerenciasAutocompletar);
            }
        }
      }

      private List<string> _ListaSugerenciasAutocompletar = new List<string>();

      #endregion

      /// <summary>
      /// Crear campo de texto
      /// </summary>
      public CampoComboAutoCompletar(Campo c)
        : base(c)
      {
      }
      /// <summary>
      /// Crear
      /// </summary>
      public CampoComboAutoCompletar() { }

      /// <summary>
      /// Crear 
      /// </summary>
      /// <param name="rotulo">Rotulo de la etiqueta</param>
      /// <param name="propiedad">Propiedad asociada</param>
      /// <param name="textoAyuda">Texto de ayuda</param>
      /// <param name="enOrigenDatos">True->se asignará al origen de datos</param>
      /// <param name="dataSource">Origen de datos</param>
      /// <param name="displayMember">Campo de visualización</param>
      /// <param name="valueMember">Campo de valor</param>
      public CampoComboAutoCompletar(string rotulo, string propiedad, string textoAyuda
        , object dataSource, string displayMember, string valueMember, bool enOrigenDatos)
      {
        Etiqueta = rotulo;
        Nombre = propiedad;
        TextoAyuda = textoAyuda;
        // The fields are written directly, so the constructor does not call ActualizarDataSource
        // the way the property setters do.
        _DataSource = dataSource;
        _DisplayMember = new BindingMemberInfo(displayMember);
        _ValueMember = new BindingMemberInfo(valueMember);
        EnOrigenDatos = enOrigenDatos;
      }

      /// <summary>
      /// Crear 
      /// </summary>
      /// <param name="rotulo">Rotulo de la etiqueta</param>
      /// <param name="propiedad">Propiedad asociada</param>
      /// <param name="textoAyuda">Texto de ayuda</param>
      /// <param name="enOrigenDatos">True->se asignará al origen de datos</param>
      /// <param name="dataSource">Origen de datos</param>
      /// <param name="displayMember">Campo de visualización</param>
      /// <param name="valueMember">Campo de valor</param>
      /// <param name="listaAutocompletar">Lista de autocompletar</param>
      public CampoComboAutoCompletar(
        string rotulo,
        string propiedad,
        string textoAyuda,
        object dataSource,
        string displayMember,
        string valueMember,
        bool enOrigenDatos,
        List<string> listaAutocompletar)
      {
        Etiqueta = rotulo;
        Nombre = propiedad;
        TextoAyuda = textoAyuda;
        _DataSource = dataSource;
        _DisplayMember = new BindingMemberInfo(displayMember);
        _ValueMember = new BindingMemberInfo(valueMember);
        EnOrigenDatos = enOrigenDatos;
        // Goes through the property, so a null or empty list keeps the default empty list.
        ListaSugerenciasAutocompletar = listaAutocompletar;
      }

      #region clase Autocomplete

      public static class AutoCompleClass
      {
        /// <summary>
        /// Copies the strings in list order. The list must not be null.
        /// </summary>
        public static AutoCompleteStringCollection Autocomplete(List<string> lista)
        {
          AutoCompleteStringCollection vLista = new AutoCompleteStringCollection();
          foreach (string item in lista)
            vLista.Add(item);
          return vLista;
        }
      }
      #endregion
    }
    #endregion

    #region campo boton
    /// <summary>
    /// Campo boton
    /// </summary>
    [PropertyTab(typeof(System.Windows.Forms.Design.EventsTab), PropertyTabScope.Document)]
    public class CampoBoton : Campo
    {
      /// <summary>
      /// Delegado de pulsacion de boton
      /// </summary>
      /// <param name="sender">Objeto que genera el evento</param>
      /// <param name="campo">Campo que genera el evento</param>
      /// <param name="e">Parámetros</param>
      public delegate void BotonPulsado_Delegate(object sender, CampoBoton campo, EventArgs e);

      /// <summary>
      /// Evento que se produce al pulsar el botón
      /// </summary>
      [Browsable(true)]
      public event BotonPulsado_Delegate Click;

      private object _ValorInterno;

      private string _TextoBoton;

      private KryptonButton _Boton;

      private object _Extra;

      private bool _CentrarTexto;

      /// <summary>
      /// Si esta visible en tiempo de ejecución
      /// </summary>
      [Browsable(false)]
      public override bool Visible
      {
        get { return _Visible; }
        set
        {
          base.Visible = value;
          if (_Boton != null)
            _Boton.Visible = value;
        }
      }


      /// <summary>
      /// Si es un campo de solo lectura
      /// </summary>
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
          // A read-only field disables the button, so it cannot be clicked.
          if (_Boton != null)
            _Boton.Enabled = !value;
        }
      }

      /// <summary>
      /// Texto del botón
      /// </summary>
      [Localizable(true)]
      public string TextoBoton
      {
        set
        {
          _TextoBoton = value;
          if (_Boton != null)
            _Boton.Text = _TextoBoton;
        }
        get
        {
          return _TextoBoton;
        }
      }

      /// <summary>
      /// Variable extra
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      [XmlIgnore()]
      internal object Extra
      {
        set
        {
          _Extra = value;
        }
        get
        {
          return _Extra;
        }
      }

      /// <summary>
      /// Centra el texto
      /// </summary>
      [Browsable(true)]
      public bool CentrarTexto
      {
        set
        {
          _CentrarTexto = value;
          if (_Boton == null)
            return;
          // The value is always stored. It reaches the button only once the button exists, and
          // CrearControles applies it then.
          if (_CentrarTexto)
            _Boton.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
          else
            _Boton.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Near;
        }
        get { return _CentrarTexto; }
      }

      /// <summary>
      /// Crear campo de texto
      /// </summary>
      public CampoBoton(Campo c)
        : base(c)
      {
      }
      /// <summary>
      /// Crear
      /// </summary>
      public CampoBoton() { }

      /// <summary>
      /// Crear botón
      /// </summary>
      /// <param name="rotulo">Texto del rótulo</param>
      public CampoBoton(string rotulo)
      {
        Etiqueta = rotulo;
      }

      /// <summary>
      /// Libera los recursos
      /// </summary>
      internal override void Destruir()
      {
        // The button is disposed before the base cleanup runs.
        if (_Boton != null)
          _Boton.Dispose();
        base.Destruir();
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
        _LEtiqueta.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
        _LEtiqueta.Margin = MargenEtiqueta;
        // Only the top and bottom margins are replaced by SeparacionVertical. Left and right come
        // from MargenEtiqueta.
        _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);

        contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
        contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);

        _Boton = new KryptonButton();
        _Boton.Text = TextoBoton;
        _Boton.Location = new Point(0, 0);
        _Boton.Dock = DockStyle.Top;
        _Boton.Height = 22;
        _Boton.Click += new System.EventHandler(boton_Click);
        _Boton.Margin = MargenEtiqueta;
        // The right margin of 25 is kept only when the error provider is shown, which leaves room
        // for its icon beside the button.
        _Boton.Margin = new Padding(_Boton.Margin.Left
          , SeparacionVertical
          , MostrarErrorProvider ? 25 : 0
          , SeparacionVertical);
        _Boton.Enabled = !SoloLectura;
        _Boton.ButtonStyle = ButtonStyle.LowProfile;
        if (_CentrarTexto)
          _Boton.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Center;
        else
          _Boton.StateCommon.Content.ShortText.TextH = PaletteRelativeAlign.Near;
        _Boton.StateCommon.Border.Draw = InheritBool.True;
        _Boton.StateCommon.Border.Rounding = 0;
        // _Valor must point to the button before the initial value is applied below.
        _Valor = _Boton;
        // Reapplies the alignment through the property setter now that the button exists.
        CentrarTexto = CentrarTexto;
        if (_MostrarEtiqueta)
          AnadirControl(_LEtiqueta, _Boton, pos.X, pos.Y);
        else
        {
          // Without a label, the button moves right by the label's left margin plus 15 and spans
          // both columns of the panel.
          _Boton.Margin = new Padding(
            _LEtiqueta.Margin.Left + _Boton.Margin.Left + 15,
            _Boton.Margin.Top,
            _Boton.Margin.Right,
            _Boton.Margin.Bottom);
          AnadirControl(_Boton, pos.X, pos.Y);
          contenedor.TLPanel.SetColumnSpan(_Boton, 2);

        }
        // Applying the initial value through Valor also rebuilds the button text when the value is
        // a list.
        if (_ValorInicial != null)
          Valor = _ValorInicial;

        _Boton.Visible = _Visible;
        // The position is returned unchanged.
        return pos;
      }

      /// <summary>
      /// Joins the items of the list value with " ; ". For example, a list of "A", "B", "C" gives
      /// "A ; B ; C". A null value gives an empty string. A non-null value must be an IList whose
      /// items are not null.
      /// </summary>
      internal string GenerarTextoBotonLista()
      {
        bool primero = true;
        StringBuilder texto = new StringBuilder();
        if (_ValorInterno == null)
          return "";
        foreach (object item in _ValorInterno as System.Collections.IList)
        {
          if (!primero)
            texto.Append(" ; ");
          texto.Append(item.ToString());
          primero = false;
        }
        return texto.ToString();
      }
      /// <summary>
      /// Order matters: the Click subscribers and the container event run first. The button text is
      /// then reset from TextoBoton, so a list assigned to Valor inside a handler shows up on the
      /// button. The change notice is raised last.
      /// </summary>
      private void boton_Click(object sender, EventArgs e)
      {
        if (Click != null)
          Click(sender, this, e);
        if (_Contenedor != null)
          _Contenedor.GenerarEventoBoton(this, e);
        _Boton.Text = TextoBoton;
        OnValorCambiado();
      }

      /// <summary>
      /// Valor del boton
      /// </summary>
      [XmlIgnore()]
      public override object Valor
      {
        get
        {
          return _ValorInterno;
        }
        // Any non-null value is stored, but only a List<T> rewrites the button text. Other types,
        // and null, leave the current text as it is.
        set
        {
          if (value != null)
          {
            _ValorInterno = value;
            if (value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition()
            == typeof(List<>))
            {
              _ValorInterno = value;
              TextoBoton = GenerarTextoBotonLista();
            }
          }
          else
            _ValorInterno = null;
        }
      }
      /// <summary>
      /// representación de texto
      /// </summary>
      /// <returns>Cadena</returns>
      public override string ToString()
      {
        // The label is used as the text shown for this field in lists.
        return Etiqueta;
      }

      /// <summary>
      /// Hidden fields are not validated. A required field with no value cancels validation and
      /// shows the error at the top right of the button, and the base checks are then skipped.
      /// </summary>
      internal override void Validar(object sender, CancelEventArgs e)
      {

        if (!Visible)
          return;
        if (Obligatorio && _ValorInterno == null)
        {
          e.Cancel = true;
          _Contenedor.ErrorProvider.SetIconAlignment(_Boton, ErrorIconAlignment.TopRight);
          _Contenedor.ErrorProvider.SetError(_Boton, string.Format(Properties.Resources.GestorClase_Obligatorio, Etiqueta));
          return;
        }
        base.Validar(sender, e);
      }



    }
    #endregion

    #region Campo si/no

    /// <summary>
    /// Campo Si/No
    /// </summary>
    public class CampoSiNo : CampoCombo
    {
      /// <summary>
      /// Mensajes
      /// </summary>
      static string[] Mensajes = new string[] 
      {
        Properties.Resources.GestorClase_CampoSiNo_Si,
        Properties.Resources.GestorClase_CampoSiNo_No
      };
      /// <summary>
      /// Obtiene o establece el valor inicial del control de tipo sí o no
      /// </summary>
      public bool ValorInicial
      {
        // Reads as false when no value is set. Any stored value other than a bool makes the cast
        // throw.
        get
        {
          if (Valor == null)
            return false;
          else
            return (bool)Valor;
        }
        set
        {
          Valor = value;
        }
      }

      /// <summary>
      /// Crea un nuevo CampoSiNo
      /// </summary>
      /// <param name="c">Campo a usar para copiar</param>
      public CampoSiNo(Campo c)
        : base(c)
      {
      }

      /// <summary>
      /// Crear
      /// </summary>
      public CampoSiNo() { }

      /// <summary>
      /// Crear un nuevo CampoSiNo
      /// </summary>
      /// <param name="rotulo">Rotulo del campo</param>
      /// <param name="propiedad">Propiedad a relacionar</param>
      /// <param name="textoAyuda">Texto de ayuda</param>
      /// <param name="enOrigenDatos">Indicar si el campo sera asignado al origen de datos directmente</param>
      public CampoSiNo(string rotulo, string propiedad, string textoAyuda, bool enOrigenDatos)
      {
        Etiqueta = rotulo;
        Nombre = propiedad;
        TextoAyuda = textoAyuda;
        EnOrigenDatos = enOrigenDatos;
      }

      /// <summary>
      /// The initial value is set aside and cleared before the base creates the combo, then applied
      /// only after SetDataSource has loaded the two items, because selecting by index 0 or 1 needs
      /// the items to be present.
      /// </summary>
      internal override Point CrearControles(GestorClase contenedor, Point pos)
      {
        object valor = null;
        valor = _ValorInicial;
        _ValorInicial = null;
        pos = base.CrearControles(contenedor, pos);
        // Clone gives each control its own copy of the shared static array. Mensajes is bound as
        // the list, so index 0 is Yes and index 1 is No.
        SetDataSource(Mensajes.Clone(), null, null);
        if (valor != null)
          Valor = valor;
        return pos;
      }


      /// <summary>
      /// Valor guardado
      /// </summary>
      [XmlIgnore()]
      public override object Valor
      {
        // Maps the selected position onto a bool. Index 0 (Yes) gives true, index 1 (No) gives
        // false, and no selection gives null.
        get
        {
          if (_Valor == null)
            return _ValorInicial;
          KryptonComboBox box = _Valor as KryptonComboBox;
          if (box.SelectedIndex == -1)
            return null;
          else if (box.SelectedIndex == 0)
            return true;
          else
            return false;
        }
        // A non-null value must be a bool, or the cast throws. Before the control exists, the
        // value is only kept as the initial value.
        set
        {

          if (_Valor == null)
            _ValorInicial = value;
          else
          {
            KryptonComboBox box = _Valor as KryptonComboBox;
            if (value == null)
            {
              box.SelectedItem = null;
              box.SelectedItem = null;
            }
            else if ((bool)value)
              box.SelectedIndex = 0;
            else
              box.SelectedIndex = 1;
          }

        }
      }

      /// <summary>
      /// No mostrar el origen de datos en la propiedad del IDE
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public new object DataSource
      {
        get { return base.DataSource; }
        set { base.DataSource = value; }
      }
      /// <summary>
      /// No mostrar el origen de datos en la propiedad del IDE
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public new string DisplayMember
      {
        get { return base.DisplayMember; }
        set { base.DisplayMember = value; }
      }


      /// <summary>
      /// No mostrar el origen de datos en la propiedad del IDE
      /// </summary>
      [Browsable(false)]
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public new string ValueMember
      {
        get { return base.ValueMember; }
        set { base.ValueMember = value; }
      }

    }
    #endregion

    #region Campo rango de fechas

    /// <summary>
    /// Campo rango fechas
    /// </summary>
    public class CampoRangoFecha : Campo
    {
      /// <summary>
      /// Formato de la fecha
      /// </summary>
      public PGFormatoFecha FormatoDateTime
      {
        get { return _FormatoDateTime; }
        set
        {
          _FormatoDateTime = value;
          // When the control already exists, its format and calendar visibility change
          // immediately. Otherwise they are used when the control is created.
          if (_Valor != null)
          {
            Controles.PGControlRangoFecha vCampoFecha = _Valor as Controles.PGControlRangoFecha;
            if (vCampoFecha != null)
            {
              vCampoFecha.FormatoFecha = value;
              vCampoFecha.MostrarCalendario = CampoFecha.MostrarCalendario(value);
            }


          }

        }
      }
      private PGFormatoFecha _FormatoDateTime = PGFormatoFecha.Fecha;

      /// <summary>
      /// Indica si tiene check de opciones
      /// </summary>
      [DefaultValue(false)]
      public bool MostrarCheck
      {
        set
        {
          _MostrarCheckDesde = value;
          _MostrarCheckHasta = value;
          Controles.PGControlRangoFecha vCampoFecha = _Valor as Controles.PGControlRangoFecha;
          if (vCampoFecha != null)
          {
            vCampoFecha.MostrarCheckDesde = value;
            vCampoFecha.MostrarCheckHasta = value;
          }
        }
        // True only when both the Desde and Hasta checks are on. Setting it turns both on or off
        // together.
        get
        {
          return _MostrarCheckDesde && _MostrarCheckHasta;
        }
      }

      private bool _MostrarCheckDesde = false;
      private bool _MostrarCheckHasta = false;

      /// <summary>
      /// Indica si tiene check de opciones en el campo desde
      /// </summary>
      [DefaultValue(false)]
      public bool MostrarCheckDesde
      {
        set
        {
          _MostrarCheckDesde = value;
          Controles.PGControlRangoFecha vCampoFecha = _Valor as Controles.PGControlRangoFecha;
          if (vCampoFecha != null)
            vCampoFecha.MostrarCheckDesde = value;
        }
        get { return _MostrarCheckDesde; }
      }

      /// <summary>
      /// Indica si tiene check de opciones en el campo hasta
      /// </summary>
      [DefaultValue(false)]
      public bool MostrarCheckHasta
      {
        set
        {
          _MostrarCheckHasta = value;
          Controles.PGControlRangoFecha vCampoFecha = _Valor as Controles.PGControlRangoFecha;
          if (vCampoFecha != null)
            vCampoFecha.MostrarCheckHasta = value;
        }
        get { return _MostrarCheckHasta; }
      }

      /// <summary>
      /// Valor guardado
      /// </summary>
      [XmlIgnore()]
      public override object Valor
      {
        // Both bounds pass through CampoFecha.ProcesarFecha with the current format. The last flag
        // is false for Desde and true for Hasta, so the two ends are not processed alike.
        get
        {
          if (_Valor == null)
            return _ValorInicial;
          PGRangoFecha ret = (_Valor as Controles.PGControlRangoFecha).Rango;
          ret.Desde = CampoFecha.ProcesarFecha(ret.Desde, _FormatoDateTime, false);
          ret.Hasta = CampoFecha.ProcesarFecha(ret.Hasta, _FormatoDateTime, true);
          return ret;
        }
        set
        {

          if (_Valor == null)
            _ValorInicial = value;
          else
          {
            // Null, or anything that is not a PGRangoFecha, resets the control to an empty range
            // instead of leaving the old one.
            if (value == null || !(value is PGRangoFecha))
            {
              (_Valor as Controles.PGControlRangoFecha).Rango
                = new PGRangoFecha(null, null);
            }
            else
              (_Valor as Controles.PGControlRangoFecha).Rango = (PGRangoFecha)value;
          }

        }
      }

      /// <summary>
      /// Indica si el campo fecha esta en formato columna
      /// </summary>
      [DefaultValue(false)]
      public bool EnColumna
      {
        set { _EnColumna = value; }
        get { return _EnColumna; }
      }
      private bool _EnColumna;



      /// <summary>
      /// Crear campo de texto
      /// </summary>
      public CampoRangoFecha(Campo c)
        : base(c)
      {
      }
      /// <summary>
      /// Crear
      /// </summary>
      public CampoRangoFecha() { }

      /// <summary>
      /// Crear 
      /// </summary>
      /// <param name="rotulo">Rotulo de la etiqueta</param>
      /// <param name="propiedad">Propiedad asociada</param>
      /// <param name="textoAyuda">Texto de ayuda</param>
      /// <param name="enOrigenDatos">True->se asignará al origen de datos</param>
      public CampoRangoFecha(string rotulo, string propiedad, string textoAyuda, bool enOrigenDatos)
      {
        Etiqueta = rotulo;
        Nombre = propiedad;
        TextoAyuda = textoAyuda;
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
        _LEtiqueta.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
        _LEtiqueta.Margin = MargenEtiqueta;
        PelveBex.Controles.PGControlRangoFecha box = new Controles.PGControlRangoFecha();
        box.Location = new System.Drawing.Point(0, 0);
        box.Enabled = !SoloLectura;
        box.Visible = Visible;
        box.Dock = DockStyle.Fill;
        box.Margin = MargenControl;
        box.MostrarCalendario = CampoFecha.MostrarCalendario(_FormatoDateTime);
        // Every change in the range raises the field's change notice, independent of validation.
        box.ValueChanged += new Controles.PGControlRangoFecha.Delegate_ValueChanged(box_ValueChanged);
        contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
        contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);

        box.Margin = new Padding(
          box.Margin.Left
          , SeparacionVertical
          , MostrarErrorProvider ? 25 : 0
          , SeparacionVertical);
        _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);

        box.FormatoFecha = _FormatoDateTime;
        box.EnColumna = _EnColumna;
        box.MostrarCheckDesde = MostrarCheckDesde;
        box.MostrarCheckHasta = MostrarCheckHasta;
        // Validating runs the field's checks, and once they pass, Validated updates the data.
        box.Validating += new CancelEventHandler(Validar);
        box.Validated += new EventHandler(ActualizaDato);
        // _Valor is set before the initial value is applied, so the setter writes into the control
        // instead of storing it again.
        _Valor = box;
        // Añadimos los controles
        if (_MostrarEtiqueta)
          AnadirControl(_LEtiqueta, box, pos.X, pos.Y);
        else
        {
          // Without a label, the range control moves right by the label's left margin plus 15 and
          // spans both columns.
          box.Margin = new Padding(
            _LEtiqueta.Margin.Left + box.Margin.Left + 15,
            box.Margin.Top,
            box.Margin.Right,
            box.Margin.Bottom);
          AnadirControl(box, pos.X, pos.Y);
          contenedor.TLPanel.SetColumnSpan(box, 2);

        }
        if (_ValorInicial != null)
          Valor = _ValorInicial;
        return pos;
      }

      void box_ValueChanged(object sender, EventArgs e)
      {
        OnValorCambiado();
      }

      /// <summary>
      /// Hidden fields skip validation.
      /// </summary>
      internal override void Validar(object sender, CancelEventArgs e)
      {
        if (!Visible)
          return;
        // The previous error text is cleared before the base validation runs.
        Error = "";
        base.Validar(sender, e);
      }
      /// <summary>
      /// The base runs first, then the range is written to the object only when EnOrigenDatos is
      /// set.
      /// </summary>
      internal override void AsignarValor()
      {
        base.AsignarValor();
        if (EnOrigenDatos)
          _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
      }
    }

    #endregion

    #region Campo combo checkbox
    /// <summary>
    /// Definir un campo combo
    /// </summary>
    [LookupBindingProperties("DataSource", "DisplayMember", "ValueMember", "SelectedValue")]
    public partial class CampoComboCheck : Campo
    {
      private List<object> _ListaValores = new List<object>();
      private object _DataSource;
      private BindingMemberInfo _DisplayMember;
      private BindingMemberInfo _ValueMember;
      private PelveBex.Controles.AutoSizeCheckedListBox _ListBox;

      /// <summary>
      /// The base is cleaned up before the list box is disposed.
      /// </summary>
      internal override void Destruir()
      {
        base.Destruir();
        if (_ListBox != null)
          _ListBox.Dispose();
      }

      /// <summary>
      /// Crear campo de texto
      /// </summary>
      public CampoComboCheck(Campo c)
        : base(c)
      {
      }
      /// <summary>
      /// Crear
      /// </summary>
      public CampoComboCheck() { }

      /// <summary>
      /// Crear 
      /// </summary>
      /// <param name="rotulo">Rotulo de la etiqueta</param>
      /// <param name="propiedad">Propiedad asociada</param>
      /// <param name="textoAyuda">Texto de ayuda</param>
      /// <param name="enOrigenDatos">True->se asignará al origen de datos</param>
      public CampoComboCheck(
        string rotulo,
        string propiedad,
        string textoAyuda
        , object dataSource
        , string displayMember
        , string valueMember
        , bool enOrigenDatos)
      {
        Etiqueta = rotulo;
        Nombre = propiedad;
        TextoAyuda = textoAyuda;
        // The data source and members are kept in this class's own fields, without rebinding.
        _DataSource = dataSource;
        _DisplayMember = new BindingMemberInfo(displayMember);
        _ValueMember = new BindingMemberInfo(valueMember);
        EnOrigenDatos = enOrigenDatos;
      }


    }



    #endregion
  }
}
