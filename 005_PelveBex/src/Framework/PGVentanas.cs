using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex
{
    /// <summary>
    /// Base of the framework's windows. Its contents go in up to twenty category panels
    /// (PanelCategoria1..20) on a background panel; each category listed in Categorias shows its
    /// title and description above its panel, in order.
    /// </summary>
    public class PGVentana : KryptonForm
    {
        /// <summary>A section of a window: a heading over one of the category panels.</summary>
        public class PGCategoriaVentana : Component
        {
            public string Titulo { get; set; }
            public string Descripcion { get; set; }
            public Image Imagen { get; set; }
            /// <summary>Shows the title at the start of the description too.</summary>
            public bool IncluirTituloEnDescripcion { get; set; }
            /// <summary>The column (panel of the background) it goes in.</summary>
            public int NumPanel { get; set; }
            public KryptonPanel Panel { get; set; }
            public bool SoloLectura { get; set; }
        }

        /// <summary>While false, new windows skip building their controls (used when only their data is read).</summary>
        public static bool InicializarComponentes = true;

        protected KryptonPanel _PanelFondo;
        protected KryptonPanel PanelCategoria1, PanelCategoria2, PanelCategoria3, PanelCategoria4, PanelCategoria5,
            PanelCategoria6, PanelCategoria7, PanelCategoria8, PanelCategoria9, PanelCategoria10,
            PanelCategoria11, PanelCategoria12, PanelCategoria13, PanelCategoria14, PanelCategoria15,
            PanelCategoria16, PanelCategoria17, PanelCategoria18, PanelCategoria19, PanelCategoria20;
        protected PelveBex.ToolTip.PGToolTip ToolTipVentana;
        private readonly IContainer _Componentes = new Container();
        private bool _Colocada;

        public PGVentana()
        {
            _PanelFondo = new KryptonPanel { Dock = DockStyle.Fill, AutoScroll = true };
            KryptonPanel[] paneles = new KryptonPanel[20];
            for (int i = 0; i < paneles.Length; i++)
                paneles[i] = new KryptonPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };
            PanelCategoria1 = paneles[0]; PanelCategoria2 = paneles[1]; PanelCategoria3 = paneles[2]; PanelCategoria4 = paneles[3];
            PanelCategoria5 = paneles[4]; PanelCategoria6 = paneles[5]; PanelCategoria7 = paneles[6]; PanelCategoria8 = paneles[7];
            PanelCategoria9 = paneles[8]; PanelCategoria10 = paneles[9]; PanelCategoria11 = paneles[10]; PanelCategoria12 = paneles[11];
            PanelCategoria13 = paneles[12]; PanelCategoria14 = paneles[13]; PanelCategoria15 = paneles[14]; PanelCategoria16 = paneles[15];
            PanelCategoria17 = paneles[16]; PanelCategoria18 = paneles[17]; PanelCategoria19 = paneles[18]; PanelCategoria20 = paneles[19];
            ToolTipVentana = new PelveBex.ToolTip.PGToolTip(_Componentes);
            Controls.Add(_PanelFondo);
            Categorias = new List<PGCategoriaVentana>();
        }

        public List<PGCategoriaVentana> Categorias { get; private set; }

        /// <summary>The window's icon in menus and tabs.</summary>
        public Image Imagen { get; set; }

        /// <summary>The window's title (its tab text).</summary>
        public virtual string Titulo
        {
            get { return Text; }
            set { Text = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            ColocarCategorias();
            base.OnLoad(e);
        }

        /// <summary>Puts each category's heading and panel on the background, in the order listed.</summary>
        private void ColocarCategorias()
        {
            if (_Colocada) return;
            _Colocada = true;
            _PanelFondo.SuspendLayout();
            foreach (PGCategoriaVentana c in Categorias.AsEnumerable().Reverse())
            {
                if (c.Panel == null) continue;
                c.Panel.Dock = DockStyle.Top;
                c.Panel.Enabled = !c.SoloLectura;
                _PanelFondo.Controls.Add(c.Panel);
                KryptonHeader cabecera = new KryptonHeader { Dock = DockStyle.Top };
                cabecera.Values.Heading = c.Titulo;
                cabecera.Values.Description = c.IncluirTituloEnDescripcion && !string.IsNullOrEmpty(c.Descripcion) ? c.Titulo + ": " + c.Descripcion : c.Descripcion;
                cabecera.Values.Image = c.Imagen;
                _PanelFondo.Controls.Add(cabecera);
            }
            _PanelFondo.ResumeLayout();
        }

        /// <summary>The window shown in a modal dialog of the main window, not yet shown.</summary>
        public PGDialogoModal AbrirVentanaModal()
        {
            PGDialogoModal dialogo = new PGDialogoModal();
            dialogo.Preparar(Titulo, "", this);
            return dialogo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _Componentes.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The buttons of the main window's ribbon a client window answers to.</summary>
    public interface PGIFormulario
    {
        bool PermitirMultiplesInstancias { get; }
        void OnBotonGuardar();
        void OnBotonDeshacer();
        void OnBotonActualizar();
        void OnBotonImprimir();
    }

    /// <summary>A client window that edits an entity.</summary>
    public interface PGIFormularioEntidad : PGIFormulario
    {
        Type ClaseEntidad { get; }
    }

    /// <summary>A window the client's main window opens in a tab (a module's section of work).</summary>
    public class PGVentanaCliente : PGVentana, PGIFormulario
    {
        public virtual bool PermitirMultiplesInstancias { get { return false; } }
        public virtual void OnBotonGuardar() { }
        public virtual void OnBotonDeshacer() { }
        public virtual void OnBotonActualizar() { }
        public virtual void OnBotonImprimir() { }
        /// <summary>A text the main window puts on the window (e.g. that the server is not reachable).</summary>
        public virtual string TextoEspecial { get; set; }
    }

    /// <summary>An entity of the application: its type name and how to search for it.</summary>
    public abstract class PGEntidad
    {
        public abstract string NombreTipo { get; }
        public abstract PGConfigBuscador ConfiguracionBuscador { get; }
    }

    /// <summary>An entity kept in the database, through its own data context (or the caller's).</summary>
    public abstract class PGEntidadBD : PGEntidad
    {
        public System.Data.Linq.DataContext DC { get; set; }
        /// <summary>The data context is the caller's: it is not disposed or submitted here.</summary>
        public bool UsaDCExterno { get; set; }
        public bool AbiertoDesdeArbolDeZonas { get; set; }
        public object ListaConfiguracionRecursos { get; set; }
    }

    /// <summary>A window that shows and edits one entity, by ID; a null ID creates a new one.</summary>
    public abstract class PGVentanaEntidad : PGVentanaCliente, PGIFormularioEntidad
    {
        /// <summary>The value the opener passes on.</summary>
        public object param;

        public abstract Type ClaseEntidad { get; }
        public abstract PGEntidad Entidad { get; }
        public int? ID { get; protected set; }
        /// <summary>Reused by the main window for every modal opening of this entity class.</summary>
        public bool EsVentanaEstatica { get; set; }

        /// <summary>Loads the entity with that ID, or a new one for null.</summary>
        public abstract void Cargar(int? id);

        /// <summary>The window in a modal dialog, loaded with the entity, not yet shown.</summary>
        public PGDialogoModal AbrirVentanaModal(int? id)
        {
            Cargar(id);
            return AbrirVentanaModal();
        }

        /// <summary>Shows the entity in a modal dialog; its ID when accepted, otherwise null.</summary>
        public int? AbrirEntidadModal(int? id)
        {
            using (PGDialogoModal dialogo = AbrirVentanaModal(id))
            {
                dialogo.OnAceptar += delegate { OnBotonGuardar(); return true; };
                return dialogo.ShowDialog() == DialogResult.OK ? ID : null;
            }
        }

        /// <summary>Creates a new entity in a modal dialog; its ID when accepted, otherwise null.</summary>
        public int? CrearEntidadModal()
        {
            return AbrirEntidadModal(null);
        }
    }

    /// <summary>Raised to refuse deleting an element still in use.</summary>
    public class PGExcepcion_EliminarElemento : Exception
    {
        public PGExcepcion_EliminarElemento(string mensaje) : base(mensaje) { }
    }

    /// <summary>Shows an unexpected error; the user may send a report of it and choose whether to go on.</summary>
    public class PGVentanaError : KryptonForm
    {
        public delegate void Delegate_EnviarInforme(object sender, Exception excepcion, string textoDeUsuario);

        public event Delegate_EnviarInforme EnviarInforme;

        private readonly TextBox _EError = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
        private readonly TextBox _EUsuario = new TextBox { Multiline = true, Dock = DockStyle.Bottom, Height = 60 };
        private readonly KryptonButton _BEnviar = new KryptonButton { Text = "Enviar" };
        private readonly KryptonButton _BContinuar = new KryptonButton { Text = "Continuar", DialogResult = DialogResult.OK };
        private readonly KryptonButton _BCerrar = new KryptonButton { Text = "Cerrar", DialogResult = DialogResult.Cancel };
        private Exception _Excepcion;

        public PGVentanaError()
        {
            Text = Properties.Resources.TituloMensaje_Error;
            Size = new Size(520, 360);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botones.Controls.Add(_BCerrar);
            botones.Controls.Add(_BContinuar);
            botones.Controls.Add(_BEnviar);
            Controls.Add(_EError);
            Controls.Add(_EUsuario);
            Controls.Add(botones);
            _BEnviar.Click += delegate
            {
                BotonEnviarActivo = false;
                if (EnviarInforme != null)
                    EnviarInforme(this, _Excepcion, _EUsuario.Text);
            };
        }

        public bool BotonEnviarActivo
        {
            get { return _BEnviar.Enabled; }
            set { _BEnviar.Enabled = value; }
        }

        /// <summary>Shows the error; false when the user chooses to close the application.</summary>
        public bool Mostrar(Exception excepcion)
        {
            _Excepcion = excepcion;
            _EError.Text = excepcion.ToString().Replace("\n", "\r\n");
            return ShowDialog() == DialogResult.OK;
        }
    }
}
