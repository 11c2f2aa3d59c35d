using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex
{
    // The part of GestorClase no first-commit piece holds: its state, events, constructor,
    // indexer, the designer fields InitializeComponent assigns, and the methods that build the
    // fields from the data source, lay them out and write the data into them.
    public partial class GestorClase
    {
        #region Campos del diseñador
        private IContainer components;
        private ErrorProvider _ErrorProvider;
        private KryptonLabel _LSeparacion;
        private KryptonHeader _HCabecera;
        private ButtonSpecAny _BPlegar;
        private PGTableLayoutPanel _TLPanel;
        private PelveBex.ToolTip.PGToolTip _ToolTip;
        #endregion

        #region Estado
        private TOrigenDatos _OrigenDatos;
        private TListaConfiguracion _Configuracion = new TListaConfiguracion();
        private bool _DatosModificados;
        private readonly List<TableLayoutPanel> _TablasColumnas = new List<TableLayoutPanel>();
        private bool _SuspenderActualizaciones;
        private bool _SuspenderRepintado;
        internal bool _MostrarErrorProvider = true;
        private int _SeparacionVertical = 3;
        private bool _Plegado;
        private bool _MostrarColumnaChecks;
        private ModoVisualizacionGC _ModoVisualizacion = ModoVisualizacionGC.Normal;
        #endregion

        #region Eventos
        /// <summary>Some field's value changed in its control.</summary>
        public event Delegate_ValorCambiado ValorCambiado;
        /// <summary>A button field was pressed.</summary>
        public event Delegate_BotonClick BotonClick;
        /// <summary>A field is being validated; a handler cancels to refuse its value.</summary>
        public event Delegate_ValidarCampo ValidarCampo;
        /// <summary>A field created a new element (lists).</summary>
        public event Delegate_NuevoElemento NuevoElemento;
        /// <summary>A field's value was written back to the data source.</summary>
        internal event Delegate_DatoActualizado DatoActualizado;
        #endregion

        public GestorClase()
        {
            InitializeComponent();
            _Configuracion.Asociar(this);
            MostrarCabecera = false;
        }

        #region Propiedades

        /// <summary>Where the data comes from: an object (OrigenDatos_Objeto) or a table row (OrigenDatos_DataTable).</summary>
        [Browsable(false)]
        public TOrigenDatos OrigenDatos
        {
            get { return _OrigenDatos; }
            set
            {
                _OrigenDatos = value;
                if (_OrigenDatos != null)
                    _OrigenDatos.Contenedor = this;
            }
        }

        /// <summary>The object being edited (for an object data source).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Objeto
        {
            get { return _OrigenDatos is OrigenDatos_Objeto ? (_OrigenDatos as OrigenDatos_Objeto).Objeto : null; }
            set
            {
                if (_OrigenDatos is OrigenDatos_Objeto)
                    (_OrigenDatos as OrigenDatos_Objeto).Objeto = value;
                else
                    OrigenDatos = new OrigenDatos_Objeto(value);
            }
        }

        /// <summary>The fields shown, in order.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public TListaConfiguracion Configuracion
        {
            get { return _Configuracion; }
        }

        /// <summary>True once some field has written a new value into the data source.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool DatosModificados
        {
            get { return _DatosModificados; }
            set { _DatosModificados = value; }
        }

        /// <summary>The field of the property with that name; null when there is none.</summary>
        public Campo this[string nombre]
        {
            get { return CampoNombre(nombre); }
        }

        [Browsable(false)]
        public ErrorProvider ErrorProvider { get { return _ErrorProvider; } }

        [Browsable(false)]
        public PelveBex.ToolTip.PGToolTip ToolTip { get { return _ToolTip; } }

        [Browsable(false)]
        public TableLayoutPanel TLPanel { get { return _TLPanel; } }

        internal List<TableLayoutPanel> TablasColumnas { get { return _TablasColumnas; } }

        /// <summary>While true the change events are not raised.</summary>
        [Browsable(false)]
        public bool SuspenderActualizaciones
        {
            get { return _SuspenderActualizaciones; }
            set { _SuspenderActualizaciones = value; }
        }

        /// <summary>While true the fields are not laid out; setting it back to false lays them out once.</summary>
        [Browsable(false)]
        public bool SuspenderRepintado
        {
            get { return _SuspenderRepintado; }
            set
            {
                bool antes = _SuspenderRepintado;
                _SuspenderRepintado = value;
                if (antes && !value)
                    ActualizarPosicionCampos();
            }
        }

        [DefaultValue(true)]
        public bool MostrarErrorProvider
        {
            get { return _MostrarErrorProvider; }
            set { _MostrarErrorProvider = value; }
        }

        [DefaultValue(3)]
        public int SeparacionVertical
        {
            get { return _SeparacionVertical; }
            set { _SeparacionVertical = value; }
        }

        /// <summary>Shows the header with TextoCabecera and the fold button.</summary>
        [DefaultValue(false)]
        public bool MostrarCabecera
        {
            get { return _HCabecera.Visible; }
            set { _HCabecera.Visible = value; }
        }

        public string TextoCabecera
        {
            get { return _HCabecera.Values.Heading; }
            set { _HCabecera.Values.Heading = value; }
        }

        public Image ImagenCabecera
        {
            get { return _HCabecera.Values.Image; }
            set { _HCabecera.Values.Image = value; }
        }

        /// <summary>Height of the space between the header and the fields.</summary>
        public int SeparacionCabecera
        {
            get { return _LSeparacion.Height; }
            set { _LSeparacion.Height = value; }
        }

        /// <summary>All the fields read-only.</summary>
        [DefaultValue(false)]
        public bool SoloLectura
        {
            get { return _SoloLectura; }
            set
            {
                _SoloLectura = value;
                foreach (Campo c in _Configuracion)
                    c.SoloLectura = value;
            }
        }
        private bool _SoloLectura;

        /// <summary>Folded, only the header shows.</summary>
        [DefaultValue(false)]
        public bool Plegado
        {
            get { return _Plegado; }
            set
            {
                _Plegado = value;
                _TLPanel.Visible = !value;
            }
        }

        /// <summary>Adds a check box after each field (EstaMarcado, Marcar).</summary>
        [DefaultValue(false)]
        public bool MostrarColumnaChecks
        {
            get { return _MostrarColumnaChecks; }
            set
            {
                _MostrarColumnaChecks = value;
                ActualizarPosicionCampos();
            }
        }

        /// <summary>Compacto leaves no vertical space between the fields.</summary>
        public ModoVisualizacionGC ModoVisualizacion
        {
            get { return _ModoVisualizacion; }
            set
            {
                _ModoVisualizacion = value;
                _SeparacionVertical = value == ModoVisualizacionGC.Compacto ? 0 : 3;
                foreach (Campo c in _Configuracion)
                    c.SeparacionVertical = _SeparacionVertical;
                ActualizarPosicionCampos();
            }
        }

        #endregion

        #region Métodos

        /// <summary>The field whose Nombre is that; null when there is none.</summary>
        public Campo CampoNombre(string nombre)
        {
            return _Configuracion.FirstOrDefault(c => c.Nombre == nombre);
        }

        /// <summary>True when the property (or column) accepts null.</summary>
        private static bool EsNullable(PropertyInfo propiedad)
        {
            Type tipo = propiedad.PropertyType;
            return !tipo.IsValueType || Nullable.GetUnderlyingType(tipo) != null;
        }

        /// <summary>
        /// Drops the fields and builds the default ones from the data source: for an object one per
        /// visible property, under a header per category, with a column break where a property has
        /// [SaltoColumna]; for a table one per column.
        /// </summary>
        public void RegenerarConfiguracionDefecto()
        {
            bool suspendido = _SuspenderRepintado;
            _SuspenderRepintado = true;
            try
            {
                foreach (Campo c in _Configuracion)
                    c.Destruir();
                _Configuracion.Clear();

                if (_OrigenDatos is OrigenDatos_Objeto && (_OrigenDatos as OrigenDatos_Objeto).ClaseOrigen != null)
                {
                    var propiedades = (_OrigenDatos as OrigenDatos_Objeto).ClaseOrigen.GetProperties()
                        .Where(p => p.GetGetMethod() != null && !p.GetGetMethod().IsStatic);
                    foreach (var grupo in propiedades.GroupBy(p => DarAtributoCategoriaOriginal(p)))
                    {
                        CampoRotulo rotulo = new CampoRotulo();
                        rotulo.Nombre = grupo.Key;
                        rotulo.Etiqueta = DarAtributoCategoria(grupo.First());
                        rotulo.TextoAyuda = DarAtributoDescripcionCategoria(grupo.First());
                        rotulo.EnOrigenDatos = false;
                        _Configuracion.Add(rotulo);
                        foreach (PropertyInfo propiedad in grupo)
                        {
                            SaltoColumnaAttribute salto = PGUtilidades.DarAtributo(propiedad, "SaltoColumna") as SaltoColumnaAttribute;
                            if (salto != null)
                            {
                                CampoSaltoColumna cs = salto.TamColumna.HasValue ? new CampoSaltoColumna(salto.TamColumna.Value) : new CampoSaltoColumna();
                                cs.EnOrigenDatos = false;
                                _Configuracion.Add(cs);
                            }
                            CrearCampo(propiedad);
                        }
                    }
                    EliminarCategoriasVacias();
                }
                else if (_OrigenDatos is OrigenDatos_DataTable && (_OrigenDatos as OrigenDatos_DataTable).TablaOrigen != null)
                {
                    foreach (DataColumn columna in (_OrigenDatos as OrigenDatos_DataTable).TablaOrigen.Columns)
                        CrearCampo(columna);
                }
            }
            finally
            {
                _SuspenderRepintado = suspendido;
            }
            ActualizarPosicionCampos();
            if (Objeto != null || (_OrigenDatos is OrigenDatos_DataTable && (_OrigenDatos as OrigenDatos_DataTable).Fila != null))
                EscribirDatosEnControles();
        }

        /// <summary>Shows the data source's values in the fields' controls.</summary>
        public void EscribirDatosEnControles()
        {
            bool suspendidas = _SuspenderActualizaciones;
            _SuspenderActualizaciones = true;
            try
            {
                foreach (Campo c in _Configuracion)
                {
                    if (!c.EnOrigenDatos || string.IsNullOrEmpty(c.Nombre))
                        continue;
                    if (_OrigenDatos is OrigenDatos_Objeto)
                    {
                        object objeto = (_OrigenDatos as OrigenDatos_Objeto).Objeto;
                        PropertyInfo propiedad = objeto == null ? null : objeto.GetType().GetProperty(c.Nombre);
                        if (propiedad != null && propiedad.GetIndexParameters().Length == 0)
                            c.Valor = propiedad.GetValue(objeto, null);
                    }
                    else if (_OrigenDatos is OrigenDatos_DataTable)
                    {
                        DataRow fila = (_OrigenDatos as OrigenDatos_DataTable).Fila;
                        if (fila != null && fila.Table.Columns.Contains(c.Nombre))
                            c.Valor = fila.IsNull(c.Nombre) ? null : fila[c.Nombre];
                    }
                }
                QuitarErrores();
                _DatosModificados = false;
            }
            finally
            {
                _SuspenderActualizaciones = suspendidas;
            }
        }

        /// <summary>
        /// Builds the controls of every field: one table per column (a CampoSaltoColumna starts the
        /// next), each row a label, its control and, with MostrarColumnaChecks, a check box.
        /// </summary>
        public void ActualizarPosicionCampos()
        {
            if (_SuspenderRepintado || _TLPanel == null)
                return;

            _TLPanel.SuspendLayout();
            foreach (Campo c in _Configuracion)
            {
                if (c.EstaCreado)
                    c.Destruir();
            }
            foreach (TableLayoutPanel tabla in _TablasColumnas)
            {
                tabla.Controls.Clear();
                tabla.Dispose();
            }
            _TablasColumnas.Clear();
            _TLPanel.Controls.Clear();
            _TLPanel.ColumnStyles.Clear();

            List<CampoSaltoColumna> saltos = _Configuracion.OfType<CampoSaltoColumna>().ToList();
            int nColumnas = saltos.Count + 1;
            _TLPanel.ColumnCount = nColumnas;
            _TLPanel.RowCount = 1;
            for (int i = 0; i < nColumnas; i++)
            {
                float? ancho = i == 0 ? null : saltos[i - 1].PorcentajeAncho;
                _TLPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, ancho ?? 100f / nColumnas));

                TableLayoutPanel tabla = new PGTableLayoutPanel();
                tabla.ColumnCount = 3;
                tabla.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                tabla.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
                tabla.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                tabla.AutoSize = true;
                tabla.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                tabla.Dock = DockStyle.Fill;
                tabla.BackColor = Color.Transparent;
                tabla.Margin = new Padding(0);
                tabla.RowCount = 0;
                tabla.ControlAdded += IconoErrorFueraDeCeldas;
                _TablasColumnas.Add(tabla);
                _TLPanel.Controls.Add(tabla, i, 0);
            }

            Point pos = new Point(0, 0);
            foreach (Campo c in _Configuracion)
            {
                if (c is CampoSaltoColumna)
                {
                    pos = c.CrearControles(this, pos);
                    continue;
                }
                TableLayoutPanel tabla = _TablasColumnas[pos.X / 2];
                tabla.RowCount = pos.Y + 1;
                tabla.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                pos = c.CrearControles(this, pos);
                if (_MostrarColumnaChecks && !(c is CampoRotulo))
                {
                    KryptonCheckBox marca = new KryptonCheckBox();
                    marca.Visible = c.Visible;
                    marca.Margin = new Padding(0, _SeparacionVertical, 0, _SeparacionVertical);
                    tabla.Controls.Add(marca, 2, pos.Y);
                }
                pos.Y++;
            }
            _TLPanel.ResumeLayout();
            _TLPanel.PerformLayout();
            // The control is as tall as its fields, so a dialog or panel that holds it shows them all.
            Height = (MostrarCabecera ? _HCabecera.Height : 0) + _LSeparacion.Height + _TLPanel.GetPreferredSize(new Size(Width, 0)).Height + Padding.Vertical;
        }

        /// <summary>
        /// Mono's ErrorProvider, unlike Windows's, puts its icon window into the value control's
        /// parent, a column's table, whose layout gives it a cell of its own and moves the fields
        /// after it. Once shown (after the ErrorProvider has ordered it among the table's controls),
        /// the window becomes one of the table's implicit controls, which the layout does not place:
        /// it stays where the ErrorProvider puts it, beside its field.
        /// </summary>
        private static void IconoErrorFueraDeCeldas(object sender, ControlEventArgs e)
        {
            Control tabla = (Control)sender, icono = e.Control;
            if (icono.GetType().DeclaringType != typeof(ErrorProvider))
                return;
            icono.VisibleChanged += delegate
            {
                if (!icono.Visible || !tabla.Controls.Contains(icono))
                    return;
                tabla.Controls.Remove(icono);
                typeof(Control.ControlCollection).GetMethod("AddImplicit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabla.Controls, new object[] { icono });
            };
        }

        #endregion
    }
}
