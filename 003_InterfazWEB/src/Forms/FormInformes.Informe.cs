using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI.WebControls;

using BD;
using BellaTix;
using PelveBex;

namespace InterfazWEB.Forms
{
    /// <summary>
    /// The report the controller was asked to show (AccesoDatos.IdInformeMostrar), one of the
    /// session's reports: its view's search configuration with the report's configuration applied
    /// (PGConfigInforme.AplicarEnBusqueda) gives the filters and the grid's columns, and its rows
    /// fill the grid.
    /// </summary>
    public partial class FormInformes
    {
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ControladorEventos Controlador = Session["Controlador"] as ControladorEventos;

            if (Controlador.AccesoDatos.ListaInformes == null) { return; }

            PGT_Informe informe = Controlador.AccesoDatos.ListaInformes.FirstOrDefault(x => x.ID.ToString() == Controlador.AccesoDatos.IdInformeMostrar);

            if (informe == null) { return; }

            this.nombreSeccion.Text = informe.PGT_Vista.PGT_Modulo.Nombre;
            this.nombreInforme.Text = informe.Nombre;

            try
            {
                PGConfigBuscador config = informe.PGT_Vista.LeerConfiguracion();
                PGConfigInforme configInforme = informe.LeerConfiguracion();
                if (configInforme != null) { configInforme.AplicarEnBusqueda(config); }

                Controlador.GestionInterfaz.ConfigBuscador = config;
                Controlador.GestionInterfaz.CriteriosBusquedaInforme = new List<WebControl>();

                foreach (PGCampoBusqueda campo in config.CamposBusqueda.Where(c => c.Mostrar && c.Configurable))
                {
                    GenerarCampo(Controlador, campo);
                }

                if (!IsPostBack)
                {
                    Controlador.GestionInterfaz.DataSource = LeerResultados(config);
                    ActualizarDataSource();
                }
            }
            catch (Exception ex)
            {
                this.rowErrores.Style["display"] = "block";
                this._TextoError.Text = ex.Message;
            }
        }

        /// <summary>
        /// The rows of the search: the result fields in their order, from the view (VistaSQL)
        /// filtered by the search fields that hold a value, in the configured order.
        /// </summary>
        private static DataTable LeerResultados(PGConfigBuscador config)
        {
            if (config is PGConfigBuscadorDataTableDelegate)
            {
                return ((PGConfigBuscadorDataTableDelegate)config).LeerDataTable();
            }

            SqlCommand cmd = new SqlCommand();
            List<string> condiciones = new List<string>();

            foreach (PGCampoBusqueda campo in config.CamposBusqueda)
            {
                List<object> valores = campo.Valores == null ? new List<object>() : campo.Valores.Where(v => v != null && v.ToString() != "").ToList();

                if (campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.No_Utilizar) { continue; }
                if (campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.EsNull)
                {
                    condiciones.Add("[" + campo.Campo + "] IS NULL");
                    continue;
                }
                if (valores.Count == 0) { continue; }

                if (valores[0] is PGRangoFecha)
                {
                    PGRangoFecha rango = (PGRangoFecha)valores[0];
                    if (rango.Desde.HasValue) { condiciones.Add("[" + campo.Campo + "] >= " + Parametro(cmd, rango.Desde.Value)); }
                    if (rango.Hasta.HasValue) { condiciones.Add("[" + campo.Campo + "] <= " + Parametro(cmd, rango.Hasta.Value)); }
                }
                else if (valores.Count > 1 || campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.IN)
                {
                    condiciones.Add("[" + campo.Campo + "] IN (" + string.Join(", ", valores.Select(v => Parametro(cmd, v))) + ")");
                }
                else
                {
                    switch (campo.Operador)
                    {
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.Contiene:
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualLike:
                            condiciones.Add("[" + campo.Campo + "] LIKE " + Parametro(cmd, "%" + valores[0] + "%"));
                            break;
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.Mayor:
                            condiciones.Add("[" + campo.Campo + "] > " + Parametro(cmd, valores[0]));
                            break;
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.MayorIgual:
                            condiciones.Add("[" + campo.Campo + "] >= " + Parametro(cmd, valores[0]));
                            break;
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.Menor:
                            condiciones.Add("[" + campo.Campo + "] < " + Parametro(cmd, valores[0]));
                            break;
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.MenorIgual:
                            condiciones.Add("[" + campo.Campo + "] <= " + Parametro(cmd, valores[0]));
                            break;
                        default:
                            condiciones.Add("[" + campo.Campo + "] = " + Parametro(cmd, valores[0]));
                            break;
                    }
                }
            }

            string campos = config.CamposResultado.Count == 0 ? "*" : string.Join(", ", config.CamposResultado.Select(c => "[" + c.Campo + "]"));
            cmd.CommandText = "SELECT TOP (" + (config.LimiteResultados ?? PGConfigBuscador.MaxResultados) + ") " + campos
                + " FROM (" + ((PGConfigBuscadorSQL)config).VistaSQL + ") AS Informe"
                + (condiciones.Count == 0 ? "" : " WHERE " + string.Join(" AND ", condiciones))
                + (string.IsNullOrEmpty(config.CampoOrden) ? "" : " ORDER BY [" + config.CampoOrden + "]" + (config.OrdenarAscendente ? " ASC" : " DESC"));

            DataTable tabla = new DataTable();
            using (BDDataContext bd = new BDDataContext())
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                cmd.Connection = (SqlConnection)bd.Connection;
                da.Fill(tabla);
            }
            return tabla;
        }

        private static string Parametro(SqlCommand cmd, object valor)
        {
            string nombre = "@p" + cmd.Parameters.Count;
            cmd.Parameters.AddWithValue(nombre, valor);
            return nombre;
        }
    }
}
