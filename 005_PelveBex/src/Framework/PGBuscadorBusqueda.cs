/*
 * Runs a search in one of two ways that mirror each other. PGConfigBuscadorSQL turns each field
 * with a value into a parameterised condition over VistaSQL and lets the database filter, order
 * and cap the rows. PGConfigBuscadorDataTableDelegate has its delegate fill a table and then
 * Filtrar applies Cumple to each row in memory. Both choose their fields through CamposConValor,
 * settle null tests through BuscaNulos and cap rows with Limite, so a change to one operator's
 * meaning has to be made in both Cumple and the SQL Buscar to keep the two paths agreeing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace PelveBex
{
    // Running a search: the fields with a value filter the rows, the global text is looked for in
    // every result column, and at most LimiteResultados (or MaxResultados) rows come back, ordered
    // by CampoOrden.
    public abstract partial class PGConfigBuscador
    {
        /// <summary>The rows matching the search fields' values and, when given, the global text.</summary>
        public abstract DataTable Buscar(string textoGlobal);

        protected int Limite
        {
            // LimiteResultados when it is set, otherwise the shared MaxResultados; for example, a
            // null limit with MaxResultados at 1000 gives 1000.
            get { return LimiteResultados ?? MaxResultados; }
        }

        /// <summary>The fields that filter: those with a value (or a yes/no null test).</summary>
        protected IEnumerable<PGCampoBusqueda> CamposConValor()
        {
            // A field counts only when its operator is not No_Utilizar and at least one value is
            // neither null nor an empty string. A Valores of [null, ""] leaves the field out, so
            // it adds no condition.
            return CamposBusqueda.Where(c => c.Operador != PGCampoBusqueda.TipoOperadorCampoBusqueda.No_Utilizar
                && c.Valores != null && c.Valores.Any(v => v != null && !(v is string && (string)v == "")));
        }

        /// <summary>True when the row passes the field's filter (the in-memory form of the SQL condition).</summary>
        protected static bool Cumple(DataRow fila, PGCampoBusqueda campo)
        {
            // A field whose column the table lacks does not filter, so every row passes it.
            if (!fila.Table.Columns.Contains(campo.Campo))
                return true;
            object dato = fila.IsNull(campo.Campo) ? null : fila[campo.Campo];
            object valor = campo.Valor;

            // EsNull is tested before the value's type, so only here is the value read as a yes/no
            // answer.
            if (campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.EsNull)
                return (dato == null) == BuscaNulos(campo);
            if (valor is PGRangoFecha)
            {
                PGRangoFecha r = (PGRangoFecha)valor;
                if (dato == null) return false;
                DateTime f = Convert.ToDateTime(dato);
                // Either end of the range may be missing, both ends are inclusive, and a null cell
                // fails.
                return (!r.Desde.HasValue || f >= r.Desde.Value) && (!r.Hasta.HasValue || f <= r.Hasta.Value);
            }
            if (campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.IN || campo.Valores.Count > 1)
                return dato != null && campo.Valores.Any(v => v != null && Convert.ToString(v) == Convert.ToString(dato));
            if (dato == null)
                return false;
            if (campo is PGCampoBusqueda_Cadena && campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.Contiene)
                return Convert.ToString(dato).IndexOf(Convert.ToString(valor), StringComparison.CurrentCultureIgnoreCase) >= 0;
            if (campo is PGCampoBusqueda_Fecha)
                return Convert.ToDateTime(dato).Date == Convert.ToDateTime(valor).Date;

            int c;
            decimal a, b;
            // Numbers are tried first. With the cell "10" and the value "9", the decimal
            // comparison gives c > 0, where text would give c < 0. DateTime comes next, then
            // case-insensitive text.
            if (!(dato is bool) && decimal.TryParse(Convert.ToString(dato), out a) && decimal.TryParse(Convert.ToString(valor), out b))
                c = a.CompareTo(b);
            else if (dato is DateTime)
                c = ((DateTime)dato).CompareTo(Convert.ToDateTime(valor));
            else
                c = string.Compare(Convert.ToString(dato), Convert.ToString(valor), StringComparison.CurrentCultureIgnoreCase);
            switch (campo.Operador)
            {
                case PGCampoBusqueda.TipoOperadorCampoBusqueda.Mayor: return c > 0;
                case PGCampoBusqueda.TipoOperadorCampoBusqueda.MayorIgual: return c >= 0;
                case PGCampoBusqueda.TipoOperadorCampoBusqueda.Menor: return c < 0;
                case PGCampoBusqueda.TipoOperadorCampoBusqueda.MenorIgual: return c <= 0;
                // Any other operator, Igual and IgualLike included, tests c == 0.
                default: return c == 0;
            }
        }

        /// <summary>For an EsNull field, true when it asks for the null values (a yes/no field's Invertir turns its value round).</summary>
        protected static bool BuscaNulos(PGCampoBusqueda campo)
        {
            // siNulo is true unless the field is a PGCampoBusqueda_SiNo with Invertir set. A value
            // of true with no Invertir asks for nulls; with Invertir, true asks for non-nulls.
            bool siNulo = !((campo as PGCampoBusqueda_SiNo)?.Invertir ?? false);
            return Convert.ToBoolean(campo.Valor) == siNulo;
        }

        /// <summary>Keeps the rows that pass every filter and contain the global text, ordered and limited.</summary>
        protected DataTable Filtrar(DataTable tabla, string textoGlobal)
        {
            List<PGCampoBusqueda> filtros = CamposConValor().ToList();
            // A row stays only if it passes every filter; with no filters, All is true and every
            // row stays.
            IEnumerable<DataRow> filas = tabla.Rows.Cast<DataRow>().Where(f => filtros.All(c => Cumple(f, c)));
            if (!string.IsNullOrEmpty(textoGlobal))
                filas = filas.Where(f => CamposResultado.Any(cr => f.Table.Columns.Contains(cr.Campo) && !f.IsNull(cr.Campo)
                    && Convert.ToString(f[cr.Campo]).IndexOf(textoGlobal, StringComparison.CurrentCultureIgnoreCase) >= 0));
            // The order is applied only when the column exists in the table, so a stale CampoOrden
            // is ignored instead of throwing.
            if (!string.IsNullOrEmpty(CampoOrden) && tabla.Columns.Contains(CampoOrden))
                filas = OrdenarAscendente ? filas.OrderBy(f => f[CampoOrden] as IComparable) : filas.OrderByDescending(f => f[CampoOrden] as IComparable);
            // Clone copies only the columns; ImportRow then copies each kept row, and Take stops
            // at Limite.
            DataTable resultado = tabla.Clone();
            foreach (DataRow f in filas.Take(Limite))
                resultado.ImportRow(f);
            return resultado;
        }
    }

    public partial class PGConfigBuscadorSQL
    {
        /// <summary>
        /// Runs "SELECT TOP n * FROM (VistaSQL) AS Vista WHERE ... ORDER BY ..." with the fields'
        /// values as parameters.
        /// </summary>
        public override DataTable Buscar(string textoGlobal)
        {
            List<SqlParameter> parametros = new List<SqlParameter>();
            List<string> condiciones = new List<string>();
            Func<object, string> parametro = delegate (object v)
            {
                // The name comes from the list's count before the add, so calls yield @p0, @p1 and
                // so on, each one new and matching its parameter.
                string nombre = "@p" + parametros.Count;
                parametros.Add(new SqlParameter(nombre, v ?? DBNull.Value));
                return nombre;
            };

            foreach (PGCampoBusqueda campo in CamposConValor())
            {
                // Column names go into the text only through Columna; values go only through
                // parameters.
                string col = Columna(campo.Campo);
                object valor = campo.Valor;
                if (campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.EsNull)
                    condiciones.Add(col + (BuscaNulos(campo) ? " IS NULL" : " IS NOT NULL"));
                else if (valor is PGRangoFecha)
                {
                    PGRangoFecha r = (PGRangoFecha)valor;
                    // Each end of the range becomes its own condition, and a range with neither
                    // end adds nothing.
                    if (r.Desde.HasValue) condiciones.Add(col + " >= " + parametro(r.Desde.Value));
                    if (r.Hasta.HasValue) condiciones.Add(col + " <= " + parametro(r.Hasta.Value));
                }
                else if (campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.IN || campo.Valores.Count > 1)
                {
                    // Each non-null value gets its own parameter; for example, values 3 and 7
                    // after @p0 give "[Col] IN (@p1, @p2)".
                    condiciones.Add(col + " IN (" + string.Join(", ", campo.Valores.Where(v => v != null).Select(v => parametro(v))) + ")");
                }
                else if (campo is PGCampoBusqueda_Cadena && campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.Contiene)
                {
                    condiciones.Add(col + " LIKE " + parametro("%" + valor + "%"));
                }
                else if (campo is PGCampoBusqueda_Fecha)
                {
                    DateTime dia = Convert.ToDateTime(valor).Date;
                    // The day is a half-open interval from its midnight up to, but not including,
                    // the next one, so any time within that day matches.
                    condiciones.Add(col + " >= " + parametro(dia) + " AND " + col + " < " + parametro(dia.AddDays(1)));
                }
                else
                {
                    string op;
                    switch (campo.Operador)
                    {
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.Mayor: op = " > "; break;
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.MayorIgual: op = " >= "; break;
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.Menor: op = " < "; break;
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.MenorIgual: op = " <= "; break;
                        // IgualLike passes the value to LIKE unchanged, so it widens only through
                        // wildcards already in the value.
                        case PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualLike: op = " LIKE "; break;
                        default: op = " = "; break;
                    }
                    condiciones.Add(col + op + parametro(valor));
                }
            }

            if (!string.IsNullOrEmpty(textoGlobal))
            {
                // One parameter is shared by every column's LIKE. Only Mostrar columns are
                // searched here, cast to nvarchar(max) so that numbers and dates match as text.
                string p = parametro("%" + textoGlobal + "%");
                List<string> columnas = CamposResultado.Where(c => c.Mostrar)
                    .Select(c => "CAST(" + Columna(c.Campo) + " AS nvarchar(max)) LIKE " + p).ToList();
                if (columnas.Count > 0)
                    condiciones.Add("(" + string.Join(" OR ", columnas) + ")");
            }
            // The custom condition goes in as written, in parentheses, so any OR inside it cannot
            // mix with the surrounding ANDs.
            if (!string.IsNullOrEmpty(SQLCondicionPorCamposPersonalizados))
                condiciones.Add("(" + SQLCondicionPorCamposPersonalizados + ")");

            // VistaSQL is wrapped as a subquery so the conditions and ORDER BY can refer to its
            // columns by name.
            StringBuilder sql = new StringBuilder("SELECT TOP " + Limite + " * FROM (" + VistaSQL + ") AS Vista");
            if (condiciones.Count > 0)
                sql.Append(" WHERE ").Append(string.Join(" AND ", condiciones));
            if (!string.IsNullOrEmpty(CampoOrden))
                sql.Append(" ORDER BY ").Append(Columna(CampoOrden)).Append(OrdenarAscendente ? " ASC" : " DESC");
            if (OpcionBD_ConcactNullYieldsNull)
                sql.Insert(0, "SET CONCAT_NULL_YIELDS_NULL ON; ");

            DataTable tabla = new DataTable(Titulo ?? "Resultados");
            using (BD.BDDataContext bd = new BD.BDDataContext())
            using (SqlCommand cmd = new SqlCommand(sql.ToString(), (SqlConnection)bd.Connection))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                // The parameters are added after the text is built and carry exactly the names the
                // text uses.
                cmd.Parameters.AddRange(parametros.ToArray());
                da.Fill(tabla);
            }
            return tabla;
        }

        /// <summary>The column's name in brackets, a "]" in it doubled.</summary>
        private static string Columna(string nombre)
        {
            return "[" + nombre.Replace("]", "]]") + "]";
        }
    }

    public partial class PGConfigBuscadorDataTableDelegate
    {
        /// <summary>The rows the delegate fills in, filtered in memory.</summary>
        public override DataTable Buscar(string textoGlobal)
        {
            // LeerDataTable gives the delegate a fresh copy of Tabla's columns, then Filtrar
            // applies the fields, the global text, the order and the limit in memory.
            return Filtrar(LeerDataTable(), textoGlobal);
        }
    }
}
