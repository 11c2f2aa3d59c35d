/*
 * User control that shows a selected Objeto as an identifier box, a name box and a search link,
 * and splits a total width among the three. Setting Objeto copies Identificador and Nombre into
 * the boxes, and clicking the link raises the OnSeleccionar delegate assigned by the host page.
 * Setting Width and loading the control both rerun ActualizarAnchuras, which does nothing until
 * the child controls exist.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using InterfazWEB.Clases;
using InterfazWEB.Forms;

namespace InterfazWEB.CtrlSeleccionLib
{
    public partial class CtrlSeleccion : System.Web.UI.UserControl
    {
        /// <summary>
        /// Total width in pixels to split; the identifier and search parts use the fixed sizes
        /// below.
        /// </summary>
        int _Width;
        int _WidthIdentificador = 75;
        int _WidthBuscar = 60;

        Objeto _Objeto;

        public Unit Height
        {
            get
            {
                // Returns zero while the child boxes are not yet created, so an early read does
                // not throw.
                if (Identificador == null)
                    return 0;
                return Identificador.Height;
            }
            set
            {
                if (Identificador == null || Descripcion == null)
                    return;
                Identificador.Height = value;
                Descripcion.Height = value;
            }
        }

        public int BorderColor
        {
            get { return Identificador.BorderColor.ToArgb(); }
            set
            {
                if (Identificador == null || Descripcion == null)
                    return;
                // The value is a packed ARGB integer applied to both boxes alike.
                Identificador.BorderColor = System.Drawing.Color.FromArgb(value);
                Descripcion.BorderColor = System.Drawing.Color.FromArgb(value);
            }
        }

        public int Width
        {
            get { return _Width; }
            set
            {
                _Width = value;
                ActualizarAnchuras();
            }
        }

        public string Tipo { get; set; }

        public EventHandler OnSeleccionar { get; set; }

        public Objeto Objeto
        {
            get { return _Objeto; }
            set
            {
                _Objeto = value;
                if (_Objeto == null)
                {
                    Identificador.Text = "";
                    Descripcion.Text = "";
                }
                else
                {
                    Identificador.Text = _Objeto.Identificador;
                    Descripcion.Text = _Objeto.Nombre;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Reapplies the layout once the child controls exist, covering a Width set before they
            // were created.
            ActualizarAnchuras();
        }

        public void ActualizarAnchuras()
        {
            if (Identificador == null || Descripcion == null || Buscar == null)
                return;
            // Below the search width of 60 only the link shows and takes everything, e.g. 40 gives
            // identifier 0, name 0, link 40.
            if (_Width < _WidthBuscar)
            {
                Identificador.Width = 0;
                Descripcion.Width = 0;
                Buscar.Width = _Width;
            }
            else if (_Width >= _WidthBuscar && _Width <= (_WidthIdentificador + _WidthBuscar))
            {
                // From 60 up to 135 (75 plus 60) the identifier gets what the link leaves, e.g.
                // 100 gives 40, 0, 60.
                Identificador.Width = _Width - _WidthBuscar;
                Descripcion.Width = 0;
                Buscar.Width = _WidthBuscar;
            }
            else
            {
                // Above 135 the identifier keeps 75, the link 60 and the name the rest, e.g. 300
                // gives 75, 165, 60.
                Identificador.Width = _WidthIdentificador;
                Descripcion.Width = _Width - _WidthIdentificador - _WidthBuscar;
                Buscar.Width = _WidthBuscar;
            }
        }

        protected void OnClickSeleccionar(object sender, EventArgs e)
        {
            // Raised with the control as sender; with no handler assigned the click does nothing.
            if (OnSeleccionar != null)
                OnSeleccionar(this, e);
        }        
    }
}
