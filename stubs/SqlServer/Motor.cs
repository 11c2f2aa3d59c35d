// Stand-in for SQL Server: the SQLite side (connections, T-SQL functions, catalog views) and the
// execution of the statements of a batch.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class ErrorSql : Exception
    {
        public int Numero;
        public ErrorSql(int numero, string mensaje) : base(mensaje) { Numero = numero; }
    }

    /// <summary>The database: one SQLite file shared by the sessions.</summary>
    public class Motor
    {
        public readonly string Ruta;
        private Dictionary<string, string> _tiposColumna;
        private HashSet<string> _tablas;
        private Dictionary<string, KeyValuePair<string, string>> _objetos;
        private Dictionary<string, string> _identidades;
        private readonly object _cerrojo = new object();

        public Motor(string ruta)
        {
            Ruta = ruta;
            using (var c = Abrir(null))
            {
                Ejecutar(c, "PRAGMA journal_mode=WAL");
                Ejecutar(c, "CREATE TABLE IF NOT EXISTS __tsql_objeto (nombre TEXT PRIMARY KEY COLLATE NOCASE, tipo TEXT, definicion TEXT)");
                Ejecutar(c, "CREATE TABLE IF NOT EXISTS __tsql_identidad (tabla TEXT PRIMARY KEY COLLATE NOCASE, columna TEXT, valor INTEGER)");
                Ejecutar(c, "CREATE VIEW IF NOT EXISTS sysobjects AS SELECT name AS name, (CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'X' END) AS xtype, rowid AS id FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE '\\_\\_tsql%' ESCAPE '\\' AND name NOT LIKE 'sqlite%' AND name NOT LIKE 'sys%' AND name NOT LIKE 'information\\_schema%' ESCAPE '\\' UNION ALL SELECT nombre, (CASE tipo WHEN 'PROCEDURE' THEN 'P' ELSE 'FN' END), -rowid FROM __tsql_objeto");
                Ejecutar(c, "CREATE VIEW IF NOT EXISTS sys_objects AS SELECT name, id AS object_id, (CASE xtype WHEN 'U' THEN 'U ' WHEN 'V' THEN 'V ' WHEN 'P' THEN 'P ' ELSE 'FN' END) AS type, 1 AS schema_id FROM sysobjects");
                Ejecutar(c, "CREATE VIEW IF NOT EXISTS sys_tables AS SELECT name, id AS object_id, 1 AS schema_id, 'U ' AS type FROM sysobjects WHERE xtype = 'U'");
                Ejecutar(c, "CREATE VIEW IF NOT EXISTS sys_views AS SELECT name, id AS object_id, 1 AS schema_id FROM sysobjects WHERE xtype = 'V'");
                Ejecutar(c, "CREATE VIEW IF NOT EXISTS sys_columns AS SELECT o.id AS object_id, p.name AS name, p.cid + 1 AS column_id, (1 - p.\"notnull\") AS is_nullable FROM sysobjects o, pragma_table_info(o.name) p WHERE o.xtype IN ('U','V')");
                Ejecutar(c, "CREATE VIEW IF NOT EXISTS syscolumns AS SELECT object_id AS id, name, column_id AS colid FROM sys_columns");
                // This view holds a single row with a fixed id, while SQL Server's sysdatabases
                // also lists its system databases such as master and tempdb.
                Ejecutar(c, "CREATE VIEW IF NOT EXISTS sysdatabases AS SELECT 'PlataformaAsistencial_001' AS name, 5 AS dbid");
                Ejecutar(c, "CREATE VIEW IF NOT EXISTS sys_databases AS SELECT name, dbid AS database_id FROM sysdatabases");
                Ejecutar(c, "CREATE VIEW IF NOT EXISTS information_schema_tables AS SELECT 'PlataformaAsistencial_001' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, (CASE xtype WHEN 'U' THEN 'BASE TABLE' ELSE 'VIEW' END) AS TABLE_TYPE FROM sysobjects WHERE xtype IN ('U','V')");
                Ejecutar(c, "CREATE VIEW IF NOT EXISTS information_schema_columns AS SELECT 'dbo' AS TABLE_SCHEMA, o.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, (CASE p.\"notnull\" WHEN 1 THEN 'NO' ELSE 'YES' END) AS IS_NULLABLE, lower(p.type) AS DATA_TYPE FROM sysobjects o, pragma_table_info(o.name) p WHERE o.xtype IN ('U','V')");
            }
        }

        public bool BaseVacia()
        {
            using (var c = Abrir(null))
            using (var cmd = new SqliteCommand("SELECT count(*) FROM sysobjects", c))
                return Convert.ToInt64(cmd.ExecuteScalar()) == 0;
        }

        internal static void Ejecutar(SqliteConnection c, string sql)
        {
            using (var cmd = new SqliteCommand(sql, c)) cmd.ExecuteNonQuery();
        }

        public SqliteConnection Abrir(Sesion sesion)
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Ruta, DefaultTimeout = 60, Pooling = false }.ToString());
            c.Open();
            // Lock waits here give up after 60 seconds and come back as a locked-database error,
            // whereas SQL Server by default waits for a lock without limit (LOCK_TIMEOUT -1).
            Ejecutar(c, "PRAGMA busy_timeout=60000");
            // SQL Server's case-insensitive collation: also for letters beyond ASCII (É = é), and
            // trailing spaces do not count
            c.CreateCollation("NOCASE", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), CultureInfo.InvariantCulture, CompareOptions.IgnoreCase));
            Funciones.Registrar(c, sesion, this);
            return c;
        }

        public void Invalidar() { lock (_cerrojo) { _tiposColumna = null; _tablas = null; _objetos = null; _identidades = null; } }

        private void Cargar(SqliteConnection c)
        {
            var tipos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var tablas = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new SqliteCommand("SELECT m.name, p.name, p.type FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type IN ('table','view')", c))
            using (var rd = cmd.ExecuteReader())
                while (rd.Read())
                {
                    tablas.Add(rd.GetString(0));
                    string t = rd.GetString(2);
                    tipos[rd.GetString(0) + "." + rd.GetString(1)] = t;
                    if (!tipos.ContainsKey(rd.GetString(1))) tipos[rd.GetString(1)] = t;
                }
            var objetos = new Dictionary<string, KeyValuePair<string, string>>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new SqliteCommand("SELECT nombre, tipo, definicion FROM __tsql_objeto", c))
            using (var rd = cmd.ExecuteReader())
                while (rd.Read())
                {
                    tablas.Add(rd.GetString(0));
                    objetos[rd.GetString(0)] = new KeyValuePair<string, string>(rd.GetString(1), rd.GetString(2));
                }
            var identidades = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (var cmd = new SqliteCommand("SELECT tabla, columna FROM __tsql_identidad", c))
            using (var rd = cmd.ExecuteReader())
                while (rd.Read()) identidades[rd.GetString(0)] = rd.GetString(1);
            _tiposColumna = tipos; _tablas = tablas; _objetos = objetos; _identidades = identidades;
        }

        /// <summary>The identity column of a table that is not its key (numbered by the stand-in), or null.</summary>
        public string ColumnaIdentidad(SqliteConnection c, string tabla)
        {
            lock (_cerrojo)
            {
                if (_identidades == null) Cargar(c);
                return _identidades.TryGetValue(tabla, out string columna) ? columna : null;
            }
        }

        /// <summary>T-SQL type of a column (by name, or table.name), from the declared types.</summary>
        public string TipoColumna(SqliteConnection c, string nombre)
        {
            lock (_cerrojo)
            {
                if (_tiposColumna == null) Cargar(c);
                string t;
                if (!_tiposColumna.TryGetValue(nombre, out t)) return null;
                return TipoDeclarado(t);
            }
        }

        /// <summary>The definition (after its name) of a function or procedure (tipo FUNCTION or
        /// PROCEDURE) made with CREATE FUNCTION or CREATE PROCEDURE.</summary>
        public string Definicion(SqliteConnection c, string nombre, string tipo)
        {
            lock (_cerrojo)
            {
                if (_objetos == null) Cargar(c);
                KeyValuePair<string, string> o;
                return _objetos.TryGetValue(nombre, out o) && o.Key == tipo ? o.Value : null;
            }
        }

        public bool Existe(SqliteConnection c, string nombre)
        {
            lock (_cerrojo)
            {
                if (_tablas == null) Cargar(c);
                return _tablas.Contains(nombre);
            }
        }

        /// <summary>SQLite's declared column type (NVARCHAR_50, DECIMAL_18_2, INTEGER) → T-SQL.</summary>
        public static string TipoDeclarado(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            if (decl.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)) return "int";
            if (decl.Equals("REAL", StringComparison.OrdinalIgnoreCase)) return "float";
            if (decl.Equals("SQL_VARIANT", StringComparison.OrdinalIgnoreCase)) return "sql_variant";
            if (decl.Equals("REAL_4", StringComparison.OrdinalIgnoreCase)) return "real";
            var p = decl.Split('_');
            if (p.Length == 1) return p[0].ToLowerInvariant();
            return p[0].ToLowerInvariant() + "(" + string.Join(",", p.Skip(1)) + ")";
        }

        public static string TipoSqlite(string tsql)
        {
            var t = TipoSql.Leer(tsql);
            if (t == null) return "TEXT";
            string n = t.Nombre.ToUpperInvariant();
            if (t.Nombre == "decimal") return n + "_" + t.Precision + "_" + t.Escala;
            // REAL alone is what SQLite names an expression's floating value (float)
            if (t.Nombre == "real") return "REAL_4";
            if (t.Largo != 0) return n + "_" + (t.Largo < 0 ? "MAX" : t.Largo.ToString());
            if ((t.Nombre == "datetime2" || t.Nombre == "time") && t.Escala != 7) return n + "_" + t.Escala;
            return n;
        }
    }

    /// <summary>The T-SQL functions SQLite lacks.</summary>
    public static class Funciones
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static bool Nulo(object o) => o == null || o is DBNull;

        public static void Registrar(SqliteConnection c, Sesion s, Motor m)
        {
            c.CreateFunction("STR", (object[] a) =>
            {
                if (Nulo(a[0])) return null;
                int largo = a.Length > 1 && !Nulo(a[1]) ? (int)TipoSql.AEntero(a[1]) : 10;
                int dec = a.Length > 2 && !Nulo(a[2]) ? (int)TipoSql.AEntero(a[2]) : 0;
                string t = Math.Round(Convert.ToDouble(a[0] is string ? TipoSql.ADecimal(a[0]) : a[0], Inv), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
                return t.Length > largo ? new string('*', largo) : t.PadLeft(largo);
            }, true);
            c.CreateFunction("like", (object p, object v) => Like(p, v, null), true);
            c.CreateFunction("like", (object p, object v, object e) => Like(p, v, e), true);
            // The date comes back as formatted text, not as a datetime value as in SQL Server.
            // SYSDATETIME and GETUTCDATE below use the same format, so SYSDATETIME has no more
            // precision than GETDATE here, unlike SQL Server's datetime2 result.
            c.CreateFunction("GETDATE", () => DateTime.Now.ToString(TipoSql.FormatoFecha, Inv), true);
            c.CreateFunction("SYSDATETIME", () => DateTime.Now.ToString(TipoSql.FormatoFecha, Inv), true);
            c.CreateFunction("GETUTCDATE", () => DateTime.UtcNow.ToString(TipoSql.FormatoFecha, Inv), true);
            c.CreateFunction("NEWID", () => Guid.NewGuid().ToString().ToUpperInvariant());
            c.CreateFunction("DB_NAME", () => "PlataformaAsistencial_001", true);
            c.CreateFunction("TSQL_DATEFIRST", () => (long)(s?.DateFirst ?? 7));
            c.CreateFunction("ISNULL", (object a, object b) => Nulo(a) ? b : a, true);
            c.CreateFunction("LEN", (object a) => Nulo(a) ? null : (object)(long)TipoSql.ATexto(a).TrimEnd(' ').Length, true);
            // Every text value counts as two bytes per character here, whereas SQL Server gives
            // one byte per character for char and varchar values.
            c.CreateFunction("DATALENGTH", (object a) => Nulo(a) ? null : (object)(long)(a is byte[] b ? b.Length : TipoSql.ATexto(a).Length * 2), true);
            c.CreateFunction("TSQL_LEFT", (object a, object n) => Nulo(a) || Nulo(n) ? null : (object)Izq(TipoSql.ATexto(a), (int)TipoSql.AEntero(n)), true);
            c.CreateFunction("TSQL_RIGHT", (object a, object n) => { if (Nulo(a) || Nulo(n)) return null; string t = TipoSql.ATexto(a); int k = Math.Min(t.Length, (int)TipoSql.AEntero(n)); return t.Substring(t.Length - k); }, true);
            // A negative count throws here, whereas SQL Server's SPACE and REPLICATE return NULL
            // for it.
            c.CreateFunction("SPACE", (object n) => Nulo(n) ? null : new string(' ', (int)TipoSql.AEntero(n)), true);
            c.CreateFunction("REPLICATE", (object a, object n) => Nulo(a) || Nulo(n) ? null : string.Concat(Enumerable.Repeat(TipoSql.ATexto(a), (int)TipoSql.AEntero(n))), true);
            c.CreateFunction("CHARINDEX", (object[] a) =>
            {
                if (Nulo(a[0]) || Nulo(a[1])) return null;
                int ini = a.Length > 2 && !Nulo(a[2]) ? Math.Max(1, (int)TipoSql.AEntero(a[2])) : 1;
                string s = TipoSql.ATexto(a[1]);
                if (ini > s.Length) return (object)0L;
                return (object)(long)(s.IndexOf(TipoSql.ATexto(a[0]), ini - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }, true);
            c.CreateFunction("CONVERT", (object[] a) =>
            {
                var t = TipoSql.Leer(TipoSql.ATexto(a[0]));
                int estilo = a.Length > 2 && !Nulo(a[2]) ? (int)TipoSql.AEntero(a[2]) : -1;
                // Every failed conversion reports error 245 here, while SQL Server uses other
                // numbers for some target types, such as 241 for date and time strings.
                try { return t.Convertir(Nulo(a[1]) ? null : a[1], estilo); }
                catch (FormatException) { throw new ErrorSql(245, "Conversion failed when converting the value '" + TipoSql.ATexto(a[1]) + "' to data type " + t.Nombre + "."); }
            }, true);
            c.CreateFunction("YEAR", (object a) => Nulo(a) ? null : (object)(long)TipoSql.AFecha(a).Year, true);
            c.CreateFunction("MONTH", (object a) => Nulo(a) ? null : (object)(long)TipoSql.AFecha(a).Month, true);
            c.CreateFunction("DAY", (object a) => Nulo(a) ? null : (object)(long)TipoSql.AFecha(a).Day, true);
            c.CreateFunction("DATEPART", (object p, object f) => Nulo(f) ? null : (object)Parte(TipoSql.ATexto(p), TipoSql.AFecha(f), s?.DateFirst ?? 7), true);
            c.CreateFunction("DATENAME", (object p, object f) =>
            {
                if (Nulo(f)) return null;
                // Month and day names are always Spanish here, whereas SQL Server's DATENAME
                // follows the session language chosen with SET LANGUAGE.
                var fecha = TipoSql.AFecha(f); var ci = new CultureInfo("es-ES");
                switch (Unidad(TipoSql.ATexto(p)))
                {
                    case "month": return ci.DateTimeFormat.GetMonthName(fecha.Month);
                    case "weekday": return ci.DateTimeFormat.GetDayName(fecha.DayOfWeek);
                    default: return Parte(TipoSql.ATexto(p), fecha, s?.DateFirst ?? 7).ToString(Inv);
                }
            }, true);
            c.CreateFunction("DATEADD", (object p, object n, object f) =>
            {
                if (Nulo(f) || Nulo(n)) return null;
                var fecha = TipoSql.AFecha(f); double v = Convert.ToDouble(n is string ? TipoSql.ADecimal(n) : n, Inv); int k = (int)v;
                DateTime r;
                switch (Unidad(TipoSql.ATexto(p)))
                {
                    case "year": r = fecha.AddYears(k); break;
                    case "quarter": r = fecha.AddMonths(3 * k); break;
                    case "month": r = fecha.AddMonths(k); break;
                    case "week": r = fecha.AddDays(7 * k); break;
                    case "day": case "dayofyear": case "weekday": r = fecha.AddDays(k); break;
                    case "hour": r = fecha.AddHours(k); break;
                    case "minute": r = fecha.AddMinutes(k); break;
                    case "second": r = fecha.AddSeconds(k); break;
                    case "millisecond": r = fecha.AddMilliseconds(k); break;
                    case "microsecond": r = fecha.AddTicks(10L * k); break;
                    case "nanosecond": r = fecha.AddTicks(k / 100); break;
                    default: throw new ErrorSql(155, "'" + p + "' is not a recognized dateadd option.");
                }
                return r.ToString(TipoSql.FormatoFecha, Inv);
            }, true);
            c.CreateFunction("DATEDIFF", (object p, object a, object b) =>
            {
                if (Nulo(a) || Nulo(b)) return null;
                DateTime x = TipoSql.AFecha(a), y = TipoSql.AFecha(b);
                switch (Unidad(TipoSql.ATexto(p)))
                {
                    case "year": return (object)(long)(y.Year - x.Year);
                    case "quarter": return (long)((y.Year * 4 + (y.Month - 1) / 3) - (x.Year * 4 + (x.Month - 1) / 3));
                    case "month": return (long)((y.Year * 12 + y.Month) - (x.Year * 12 + x.Month));
                    case "week": return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).Days / 7);
                    case "day": case "dayofyear": case "weekday": return (long)(y.Date - x.Date).Days;
                    case "hour": return (long)Math.Floor((Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)).TotalHours + 0.5);
                    case "minute": return (long)Math.Round((Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)).TotalMinutes);
                    case "second": return (long)Math.Round((Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)).TotalSeconds);
                    case "millisecond": return (long)Math.Round((Trunc(y, TimeSpan.TicksPerMillisecond) - Trunc(x, TimeSpan.TicksPerMillisecond)).TotalMilliseconds);
                    // DATEDIFF here knows no microsecond or nanosecond unit and raises error 155
                    // for them, though SQL Server accepts both.
                    default: throw new ErrorSql(155, "'" + p + "' is not a recognized datediff option.");
                }
            }, true);
            c.CreateFunction("OBJECT_ID", (object[] a) =>
            {
                if (Nulo(a[0])) return null;
                string n = Regex.Replace(TipoSql.ATexto(a[0]), @"[\[\]]", "");
                if (n.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) n = n.Substring(4);
                // The id is a hash of the name, so it does not equal the id that sysobjects shows
                // for the same object, as OBJECT_ID does in SQL Server.
                return m.Existe(c, n) ? (object)(long)(StringComparer.OrdinalIgnoreCase.GetHashCode(n) & 0x7FFFFFFF) : null;
            }, true);
        }

        /// <summary>LIKE as SQL Server's case-insensitive collation compares: % _ [abc] [^a-z], ESCAPE.</summary>
        private static object Like(object patron, object valor, object escape)
        {
            if (Nulo(patron) || Nulo(valor)) return null;
            string p = TipoSql.ATexto(patron), v = TipoSql.ATexto(valor);
            char? esc = Nulo(escape) ? (char?)null : TipoSql.ATexto(escape)[0];
            var re = new StringBuilder("^");
            for (int i = 0; i < p.Length; i++)
            {
                char ch = p[i];
                if (esc.HasValue && ch == esc.Value && i + 1 < p.Length) { re.Append(Regex.Escape(p[++i].ToString())); continue; }
                if (ch == '%') re.Append(".*");
                else if (ch == '_') re.Append('.');
                else if (ch == '[')
                {
                    int f = p.IndexOf(']', i + 1);
                    if (f < 0) { re.Append(Regex.Escape("[")); continue; }
                    string conjunto = p.Substring(i + 1, f - i - 1);
                    re.Append('[').Append(conjunto.StartsWith("^") ? "^" + conjunto.Substring(1).Replace("\\", "\\\\") : conjunto.Replace("\\", "\\\\")).Append(']');
                    i = f;
                }
                else re.Append(Regex.Escape(ch.ToString()));
            }
            re.Append('$');
            var opciones = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline;
            return Regex.IsMatch(v, re.ToString(), opciones) || Regex.IsMatch(v.TrimEnd(' '), re.ToString(), opciones) ? 1L : 0L;
        }

        private static string Izq(string s, int n) => s.Substring(0, Math.Max(0, Math.Min(n, s.Length)));
        private static DateTime Trunc(DateTime f, long tics) => new DateTime(f.Ticks - f.Ticks % tics);

        public static string Unidad(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "dd": case "d": case "day": return "day";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "w": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
                case "mcs": case "microsecond": return "microsecond";
                case "ns": case "nanosecond": return "nanosecond";
                case "iso_week": case "isowk": case "isoww": return "iso_week";
                default: return p.ToLowerInvariant();
            }
        }

        public static long Parte(string p, DateTime f, int dateFirst)
        {
            switch (Unidad(p))
            {
                case "year": return f.Year;
                case "quarter": return (f.Month - 1) / 3 + 1;
                case "month": return f.Month;
                case "dayofyear": return f.DayOfYear;
                case "day": return f.Day;
                case "week": { var e = new DateTime(f.Year, 1, 1); int d0 = ((int)e.DayOfWeek - dateFirst % 7 + 7) % 7; return (f.DayOfYear - 1 + d0) / 7 + 1; }
                case "weekday": return (((int)f.DayOfWeek - dateFirst % 7 + 7) % 7) + 1;
                case "hour": return f.Hour;
                case "minute": return f.Minute;
                case "second": return f.Second;
                case "millisecond": return f.Millisecond;
                case "iso_week": return ISOWeek.GetWeekOfYear(f);
                // Microsecond and nanosecond reach this error here, whereas SQL Server's DATEPART
                // returns them.
                default: throw new ErrorSql(155, "'" + p + "' is not a recognized datepart option.");
            }
        }
    }
}
