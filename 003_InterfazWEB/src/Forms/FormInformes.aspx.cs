/*
 * Builds the filter inputs of a report search from PGCampoBusqueda field definitions and shows the
 * results in a grid that can be paged and sorted. GenerarCampo adds nested div markup for one
 * field under divFiltros and registers every input control it creates in the session controller's
 * CriteriosBusquedaInforme list. ActualizarDataSource binds the controller's DataSource to the
 * grid. The paging and sorting handlers rebuild a sorted DataView from that same DataTable on each
 * postback, using a sort column and direction kept in ViewState. RowDataBound uses
 * ConfigBuscador.CamposResultado to title, hide, align and mark the sort state of each column.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using InterfazWEB.CtrlSeleccionLib;
using InterfazWEB.Clases;
using PelveBex;
using System.Linq;
using System.Web.UI.HtmlControls;

namespace InterfazWEB.Forms
{
    public partial class FormInformes : FormBase
    {
        protected Literal nombreSeccion;
        /// <summary>
        /// Its text, upper-cased, becomes the data-th attribute of the grid header row.
        /// </summary>
        protected Literal nombreInforme;
        /// <summary>
        /// Container that receives the markup GenerarCampo builds for each filter field.
        /// </summary>
        protected HtmlGenericControl divFiltros;
        protected System.Web.UI.WebControls.Label _TextoError;
        protected HtmlGenericControl rowErrores;
        protected HtmlGenericControl divErrores;
        protected GridView _Grid;

        // ------------------------------------------------------
        // -------------------METODOS PRIVADOS-------------------

        private void GenerarCampo(ControladorEventos Controlador, PGCampoBusqueda campo)
        {
            // Outer column div. Date and date-range fields get wider medium and small widths (8
            // instead of 4) to fit the date picker.
            HtmlGenericControl divBorderNegro = new HtmlGenericControl("div");
            if (campo is PGCampoBusqueda_RangoFecha || campo is PGCampoBusqueda_Fecha)
                divBorderNegro.Attributes.Add("class", "col-lg-4 col-md-8 col-sm-8 col-xs-12 form-left form-date");
            else
                divBorderNegro.Attributes.Add("class", "col-lg-4 col-md-4 col-sm-4 col-xs-12 form-left");

            this.divFiltros.Controls.Add(divBorderNegro);

            // A single date adds the "unique" class to its form group. All other types use the
            // plain group.
            HtmlGenericControl divform = new HtmlGenericControl("div");
            if (campo is PGCampoBusqueda_Fecha)
                divform.Attributes.Add("class", "form-group unique");
            else
                divform.Attributes.Add("class", "form-group");

            divBorderNegro.Controls.Add(divform);

            // Both divs are always created, but at most one is attached: divRadios for yes/no
            // fields, divText for the other non-date types. Date branches attach neither and build
            // their own label and input group.
            HtmlGenericControl divText = new HtmlGenericControl("div");
            HtmlGenericControl divRadios = new HtmlGenericControl("div");
            if (!(campo is PGCampoBusqueda_RangoFecha) && !(campo is PGCampoBusqueda_Fecha))
            {
                // Date and date-range fields skip this shared label and add their own inside their
                // branch.
                HtmlGenericControl divLabel = new HtmlGenericControl("label");
                divLabel.InnerText = campo.Titulo;
                divform.Controls.Add(divLabel);

                if (campo is PGCampoBusqueda_SiNo)
                {
                    divRadios.Attributes.Add("class", "radios inline");
                    divform.Controls.Add(divRadios);
                }
                else
                {
                    divText.Attributes.Add("class", "form-item");
                    divform.Controls.Add(divText);
                }
            }
            if (campo is PGCampoBusqueda_Cadena)
            {
                TextBox txtCampo = new TextBox();
                txtCampo.Attributes.Add("placeholder", campo.TextoAyuda);
                txtCampo.Attributes.Add("title", campo.TextoAyuda);
                // The ID is the field's Campo, so the posted value can be found again under that
                // name.
                txtCampo.ID = campo.Campo;
                // A null Valor sets null text; otherwise the value's ToString is shown.
                txtCampo.Text = campo.Valor == null ? null : campo.Valor.ToString();

                divText.Controls.Add(txtCampo);
                // Every input built here is appended to this list, which is kept on the session
                // controller and so outlives the page.
                Controlador.GestionInterfaz.CriteriosBusquedaInforme.Add(txtCampo);
            }
            else if (campo is PGCampoBusqueda_Numero)
            {
                // Built exactly like the text field: same attributes, ID rule and registration.
                TextBox txtCampo = new TextBox();
                txtCampo.Attributes.Add("placeholder", campo.TextoAyuda);
                txtCampo.Attributes.Add("title", campo.TextoAyuda);
                txtCampo.ID = campo.Campo;
                txtCampo.Text = campo.Valor == null ? null : campo.Valor.ToString();
                divText.Controls.Add(txtCampo);
                Controlador.GestionInterfaz.CriteriosBusquedaInforme.Add(txtCampo);
            }

            else if (campo is PGCampoBusqueda_Fecha)
            {
                HtmlGenericControl divLabel = new HtmlGenericControl("label");
                divLabel.InnerText = campo.Titulo;
                divform.Controls.Add(divLabel);

                HtmlGenericControl divinputGroup = new HtmlGenericControl("div");
                divinputGroup.Attributes.Add("class", "form-item input-group date fecha");
                divform.Controls.Add(divinputGroup);

                TextBox txtFecha = new TextBox();
                txtFecha.Attributes.Add("placeholder", campo.TextoAyuda);
                txtFecha.Attributes.Add("class", "datepicker");
                txtFecha.Attributes.Add("title", campo.TextoAyuda);
                txtFecha.ID = campo.Campo;
                divinputGroup.Controls.Add(txtFecha);

                HtmlGenericControl spanGlych = new HtmlGenericControl("span");
                spanGlych.Attributes.Add("class", "input-group-addon");
                divinputGroup.Controls.Add(spanGlych);

                HtmlGenericControl spanico = new HtmlGenericControl("span");
                spanico.Attributes.Add("class", "glyphicon glyphicon-calendar");
                spanGlych.Controls.Add(spanico);

                // Only mandatory dates are prefilled. A mandatory date with no value gets the
                // current time, written back into campo.Valor so later renders show the same
                // value. It is formatted with the pattern PGUtilidades derives from the field's
                // Formato.
                if (campo.Obligatorio)
                {
                    if (campo.Valor == null)
                    {
                        campo.Valor = DateTime.Now;
                    }
                    txtFecha.Text = ((DateTime)campo.Valor).ToString(PGUtilidades.FormatoDePGFormatoFecha(((PGCampoBusqueda_Fecha)campo).Formato));
                }
                Controlador.GestionInterfaz.CriteriosBusquedaInforme.Add(txtFecha);

            }
            else if (campo is PGCampoBusqueda_RangoFecha)
            {
                HtmlGenericControl divLabel = new HtmlGenericControl("label");
                divLabel.InnerText = campo.Titulo;
                divform.Controls.Add(divLabel);

                HtmlGenericControl divinputGroup = new HtmlGenericControl("div");
                divinputGroup.Attributes.Add("class", "form-item input-group date fecha");
                divform.Controls.Add(divinputGroup);

                // The range becomes two text boxes whose IDs append Desde and Hasta to Campo; for
                // Campo "Alta" they are "AltaDesde" and "AltaHasta".
                TextBox txtFecha = new TextBox();
                txtFecha.Attributes.Add("placeholder", campo.TextoAyuda);
                txtFecha.Attributes.Add("class", "datepicker");
                txtFecha.Attributes.Add("title", campo.TextoAyuda);
                txtFecha.ID = campo.Campo + "Desde";

                // Unlike the single date, the calendar addon is added before the text box, so here
                // the icon comes first in the markup.
                HtmlGenericControl spanGlych = new HtmlGenericControl("span");
                spanGlych.Attributes.Add("class", "input-group-addon");
                divinputGroup.Controls.Add(spanGlych);

                HtmlGenericControl spanico = new HtmlGenericControl("span");
                spanico.Attributes.Add("class", "glyphicon glyphicon-calendar");
                spanGlych.Controls.Add(spanico);

                // Valor must be a PGRangoFecha when set. Each bound is filled only if it has a
                // value, in the fixed day/month/year 24-hour pattern "dd/MM/yyyy HH:mm", whatever
                // the field's own format.
                if (campo.Valor != null)
                {
                    PGRangoFecha rango = (PGRangoFecha)campo.Valor;
                    if (rango.Desde.HasValue)
                    {

                        txtFecha.Text = rango.Desde.Value.ToString("dd/MM/yyyy HH:mm");
                    }
                }
                divinputGroup.Controls.Add(txtFecha);
                Controlador.GestionInterfaz.CriteriosBusquedaInforme.Add(txtFecha);

                HtmlGenericControl divinputGroup2 = new HtmlGenericControl("div");
                divinputGroup2.Attributes.Add("class", "form-item input-group date fecha");
                divform.Controls.Add(divinputGroup2);

                // Second box for the upper bound, built and filled the same way as the first from
                // rango.Hasta.
                TextBox txtFecha2 = new TextBox();
                txtFecha2.Attributes.Add("placeholder", campo.TextoAyuda);
                txtFecha2.Attributes.Add("class", "datepicker");
                txtFecha2.Attributes.Add("title", campo.TextoAyuda);
                txtFecha2.ID = campo.Campo + "Hasta";

                HtmlGenericControl spanGlyc2h = new HtmlGenericControl("span");
                spanGlyc2h.Attributes.Add("class", "input-group-addon");
                divinputGroup2.Controls.Add(spanGlyc2h);

                HtmlGenericControl spanico2 = new HtmlGenericControl("span");
                spanico2.Attributes.Add("class", "glyphicon glyphicon-calendar");
                spanGlyc2h.Controls.Add(spanico2);

                if (campo.Valor != null)
                {
                    PGRangoFecha rango = (PGRangoFecha)campo.Valor;
                    if (rango.Hasta.HasValue)
                    {

                        txtFecha2.Text = rango.Hasta.Value.ToString("dd/MM/yyyy HH:mm");
                    }
                }
                divinputGroup2.Controls.Add(txtFecha2);
                Controlador.GestionInterfaz.CriteriosBusquedaInforme.Add(txtFecha2);


            }
            else if (campo is PGCampoBusqueda_ComboBox)
            {
                // Items come from the field's DataSource, using DisplayMember as text and
                // ValueMember as value.
                DropDownList comboBox = new DropDownList();
                comboBox.Attributes.Add("title", campo.TextoAyuda);
                comboBox.DataSource = ((PGCampoBusqueda_ComboBox)campo).DataSource;
                comboBox.DataTextField = ((PGCampoBusqueda_ComboBox)campo).DisplayMember;
                comboBox.DataValueField = ((PGCampoBusqueda_ComboBox)campo).ValueMember;
                comboBox.DataBind();
                comboBox.ID = campo.Campo;
                // Inserted after DataBind so the help text stays as item 0 above the bound items.
                // A ListItem built from a string has the same text and value.
                comboBox.Items.Insert(0, campo.TextoAyuda);
                divText.Controls.Add(comboBox);
                Controlador.GestionInterfaz.CriteriosBusquedaInforme.Add(comboBox);
            }
            else if (campo is PGCampoBusqueda_SiNo)

            {
                // RadioButton de la opción Si
                RadioButton rbYes = new RadioButton();
                rbYes.Checked = false;
                rbYes.ID = "radioSi" + campo.Campo;
                rbYes.GroupName = "radios" + campo.Campo;
                divRadios.Controls.Add(rbYes);

                HtmlGenericControl divLabelYes = new HtmlGenericControl("label");
                // The for attribute ties the label text to the radio's ClientID, so clicking the
                // text selects the option.
                divLabelYes.Attributes.Add("for", rbYes.ClientID);
                divLabelYes.InnerText = "Sí";
                divRadios.Controls.Add(divLabelYes);

                Controlador.GestionInterfaz.CriteriosBusquedaInforme.Add(rbYes);

                // RadioButton de la opción No
                RadioButton rbNo = new RadioButton();
                rbNo.Checked = false;
                rbNo.ID = "radioNo" + campo.Campo;
                rbNo.GroupName = "radios" + campo.Campo;
                divRadios.Controls.Add(rbNo);

                HtmlGenericControl divLabelNo = new HtmlGenericControl("label");
                divLabelNo.Attributes.Add("for", rbNo.ClientID);
                divLabelNo.InnerText = "No";
                divRadios.Controls.Add(divLabelNo);

                Controlador.GestionInterfaz.CriteriosBusquedaInforme.Add(rbNo);

                // RadioButton de la opción Todos
                RadioButton rbBoth = new RadioButton();
                rbBoth.Checked = true;
                rbBoth.ID = "radioTodos" + campo.Campo;
                rbBoth.GroupName = "radios" + campo.Campo;
                divRadios.Controls.Add(rbBoth);

                HtmlGenericControl divLabelBoth = new HtmlGenericControl("label");
                divLabelBoth.Attributes.Add("for", rbBoth.ClientID);
                divLabelBoth.InnerText = "Todos";
                divRadios.Controls.Add(divLabelBoth);

                // Each of the three radios is registered separately in the criteria list.
                Controlador.GestionInterfaz.CriteriosBusquedaInforme.Add(rbBoth);
            }
        }

        // ------------------------------------------------------

        /// <summary>
        /// Realiza la actualizacion información que se visualizara en pantalla
        /// </summary>
        public void ActualizarDataSource()
        {
            ControladorEventos Controlador = Session["Controlador"] as ControladorEventos;
            // New data resets sorting to no column and ASC. GetSortedData then returns the rows in
            // source order.
            this.gvSortExpression = null;
            this.gvSortDirection = "ASC";
            // Only a DataTable is wrapped in a sortable DataView. Any other source is bound as is.
            if (Controlador.GestionInterfaz.DataSource is DataTable)
            {
                this._Grid.DataSource = GetSortedData(Controlador.GestionInterfaz.DataSource as DataTable, gvSortExpression, gvSortDirection);
            }
            else
            {
                this._Grid.DataSource = Controlador.GestionInterfaz.DataSource;
            }
            this.BindControl();
            // Rows.Count counts the data rows of the current page, so zero means nothing was
            // found.
            if (this._Grid.Rows.Count == 0)
            {
                this._Grid.EmptyDataText = "No se han encontrado resultados.";
            }
        }
        private void BindControl()
        {
            this._Grid.DataBind();
        }
        protected void _Grid_PageIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The grid does not keep its DataSource across a postback, so it is rebuilt from the
        /// session DataTable with the stored sort, and the new page keeps the current order. A
        /// source that is not a DataTable yields null here and binds nothing.
        /// </summary>
        protected void _Grid_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            ControladorEventos Controlador = Session["Controlador"] as ControladorEventos;
            GridView gv = (GridView)sender;
            DataTable dt = Controlador.GestionInterfaz.DataSource as DataTable;
            gv.DataSource = this.GetSortedData(dt, gvSortExpression, gvSortDirection);
            gv.PageIndex = e.NewPageIndex;
            this.BindControl();
        }

        protected void _Grid_Sorting(object sender, GridViewSortEventArgs e)
        {
            GridView gv = (GridView)sender;
            ControladorEventos Controlador = Session["Controlador"] as ControladorEventos;
            DataTable dt = Controlador.GestionInterfaz.DataSource as DataTable;
            // Toggling happens only on a repeat click of the same column. For example, clicking
            // Nombre three times gives ASC, DESC, ASC, while switching to another column starts at
            // ASC. An empty expression leaves the stored state unchanged.
            if (e.SortExpression != "" & e.SortExpression != null)
            {
                if (this.gvSortExpression == e.SortExpression)
                {
                    this.gvSortDirection = this.GetSortDirection();
                }
                else
                {
                    this.gvSortDirection = "ASC";
                }
                this.gvSortExpression = e.SortExpression;
                // Leaves edit mode so no row stays in edit after re-sorting.
                gv.EditIndex = -1;
            }
            // Uses the event's expression, not the stored one. With an empty expression the view
            // comes back unsorted.
            gv.DataSource = this.GetSortedData(dt, e.SortExpression, this.gvSortDirection);
            this.BindControl();
        }
        /// <summary>
        /// Kept in ViewState so the direction survives postbacks. It reads as "ASC" when nothing or
        /// null is stored.
        /// </summary>
        public string gvSortDirection
        {
            get
            {
                return (this.ViewState["SortDirection"] as string ?? "ASC");
            }
            set
            {
                this.ViewState["SortDirection"] = value;
            }
        }
        /// <summary>
        /// Stored sort column, also in ViewState. It reads as "" until the user sorts, which
        /// RowDataBound treats as "use the configured default order".
        /// </summary>
        public string gvSortExpression
        {
            get
            {
                return (this.ViewState["SortExpression"] as string ?? "");
            }
            set
            {
                this.ViewState["SortExpression"] = value;
            }
        }
        /// <summary>
        /// Flips the stored direction: DESC gives ASC and ASC gives DESC. Any other stored value
        /// gives an empty string.
        /// </summary>
        private string GetSortDirection()
        {
            string SortDirectionclmn = string.Empty;
            switch (this.gvSortDirection)
            {
                case "DESC":
                    SortDirectionclmn = "ASC";
                    break;
                case "ASC":
                    SortDirectionclmn = "DESC";
                    break;
            }
            return SortDirectionclmn;
        }
        /// <summary>
        /// Wraps the table in a DataView whose Sort is "column direction", e.g. "Nombre DESC". It
        /// returns null for a null table.
        /// </summary>
        private DataView GetSortedData(DataTable dataTable, string SortExpression, string SortDirection)
        {
            if (dataTable != null)
            {
                DataView dataView = new DataView(dataTable);
                if (SortExpression != "" && SortExpression != null)
                {

                    dataView.Sort = SortExpression + " " + SortDirection;
                }
                return dataView;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Método que se llama antes realizar el repintado de la página.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }
        protected void _Grid_DataBound(object sender, EventArgs e)
        {
        }

        protected void _Grid_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            ControladorEventos Controlador = Session["Controlador"] as ControladorEventos;
            // Index in CamposResultado of the last field marked Mostrar, which gets left alignment
            // below. At least one field must be visible, because Last throws on an empty sequence.
            int IndexCampoOrden = Controlador.GestionInterfaz.ConfigBuscador.CamposResultado.IndexOf(Controlador.GestionInterfaz.ConfigBuscador.CamposResultado.Where(c => c.Mostrar == true).Last());
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                if (Controlador.GestionInterfaz.ConfigBuscador != null)
                {
                    // Cells are matched to CamposResultado by position. Fields beyond the row's
                    // cell count are skipped.
                    for (int i = 0; i < Controlador.GestionInterfaz.ConfigBuscador.CamposResultado.Count; i++)
                    {
                        if (i < e.Row.Cells.Count)
                        {
                            e.Row.Cells[i].Visible = Controlador.GestionInterfaz.ConfigBuscador.CamposResultado[i].Mostrar;
                            e.Row.Cells[i].BorderStyle = BorderStyle.None;
                            // Each cell carries its column title in data-th, matching the header
                            // text.
                            e.Row.Cells[i].Attributes.Add("data-th", Controlador.GestionInterfaz.ConfigBuscador.CamposResultado[i].Titulo);
                            if (e.Row.Cells[i].Text.Contains('\r'))
                            {
                                // Carriage returns become <BR> tags, so "a\r\nb" renders as
                                // "a<BR>\nb" on two lines.
                                e.Row.Cells[i].Text = e.Row.Cells[i].Text.Replace("\r", "<BR>");
                            }
                            if (IndexCampoOrden == i)
                            {
                                e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Left;
                            }
                        }
                    }
                }
            }
            else if (e.Row.RowType == DataControlRowType.Header)
            {

                e.Row.Attributes.Add("data-th", this.nombreInforme.Text.ToUpper());
                // Renders the header row inside a thead section.
                e.Row.TableSection = TableRowSection.TableHeader;
                for (int i = 0; i < Controlador.GestionInterfaz.ConfigBuscador.CamposResultado.Count; i++)
                {
                    if (i < e.Row.Cells.Count)
                    {
                        // A sortable header cell holds a LinkButton as its first control. Its text
                        // is replaced by the configured title.
                        LinkButton link = (LinkButton)e.Row.Cells[i].Controls[0];
                        link.Text = Controlador.GestionInterfaz.ConfigBuscador.CamposResultado[i].Titulo;
                        link.Attributes.Add("class", "linkSort");
                        // Si ordena por primera vez mostrar la flecha con el tipo de ordenacion del InformeBuscador
                        if (string.IsNullOrEmpty(this.gvSortExpression))
                        {
                            if (Controlador.GestionInterfaz.ConfigBuscador.CamposResultado[i].Titulo == Controlador.GestionInterfaz.ConfigBuscador.CampoOrden)
                            {
                                if (Controlador.GestionInterfaz.ConfigBuscador.OrdenarAscendente)
                                {
                                    e.Row.Cells[i].Attributes.Add("class", "ascending");
                                }
                                else
                                {
                                    e.Row.Cells[i].Attributes.Add("class", "descending");
                                }
                            }
                            else
                            {
                                e.Row.Cells[i].Attributes.Add("class", "notSorted");
                            }
                        }
                        else
                        {
                            if (Controlador.GestionInterfaz.ConfigBuscador.CamposResultado[i].Titulo == this.gvSortExpression)
                            {
                                if (this.gvSortDirection == "ASC")
                                {
                                    e.Row.Cells[i].Attributes.Add("class", "ascending");
                                }
                                else if (this.gvSortDirection == "DESC")
                                {
                                    e.Row.Cells[i].Attributes.Add("class", "descending");
                                }
                            }
                            else
                            {
                                e.Row.Cells[i].Attributes.Add("class", "notSorted");
                            }
                        }

                        // Header cells use the same visibility and alignment rules as data cells,
                        // so columns stay aligned.
                        e.Row.Cells[i].Visible = Controlador.GestionInterfaz.ConfigBuscador.CamposResultado[i].Mostrar;
                        e.Row.Cells[i].BorderStyle = BorderStyle.None;
                        if (IndexCampoOrden == i)
                        {
                            e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Left;
                        }
                    }
                }
            }
        }
    }
}
