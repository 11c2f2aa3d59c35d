// Stand-in for SQL Server: the DDL (CREATE/ALTER/DROP) sent to it, made into SQLite's. The
// declared T-SQL type of each column is kept as SQLite's declared type (NVARCHAR_50,
// DECIMAL_18_2 ...), so results carry the column types that the LINQ to SQL mapping expects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Turns a T-SQL DDL statement into SQLite statements or a row in a bookkeeping table, runs
    /// them in order and then calls the engine's Invalidar. Where SQL Server would build something,
    /// several kinds of statement change nothing here: CREATE DATABASE, SCHEMA, LOGIN, USER,
    /// TRIGGER and STATISTICS, and any ALTER that is not of a table, view, procedure or function.
    /// Foreign keys, CHECK constraints and REFERENCES clauses are also dropped. Procedures and
    /// functions are kept as text in __tsql_objeto rather than compiled.
    /// </summary>
    public static class Ddl
    {
        public static void Ejecutar(List<Token> s, SqliteConnection con, Motor motor)
        {
            s = Traductor.QuitarEsquema(s);
            var sqls = new List<string>();
            string k = s[0].Texto.ToUpperInvariant(), objeto = s.Count > 1 ? s[1].Texto.ToUpperInvariant() : "";
            if (k == "CREATE" && (objeto == "UNIQUE" || objeto == "CLUSTERED" || objeto == "NONCLUSTERED" || objeto == "INDEX"))
                sqls.Add(Indice(s));
            else if (k == "CREATE" && objeto == "TABLE") sqls.AddRange(Tabla(s));
            else if ((k == "CREATE" || k == "ALTER") && objeto == "VIEW")
            {
                int a = s.FindIndex(t => t.Es("AS"));
                if (k == "ALTER") sqls.Add("DROP VIEW IF EXISTS [" + s[2].Texto + "]");
                sqls.Add("CREATE VIEW [" + s[2].Texto + "] AS " + Traductor.Texto(Traductor.Traducir(s.Skip(a + 1).ToList(), t => false)));
            }
            else if ((k == "CREATE" || k == "ALTER") && (objeto == "PROCEDURE" || objeto == "PROC" || objeto == "FUNCTION"))
            {
                string tipo = objeto == "FUNCTION" ? "FUNCTION" : "PROCEDURE";
                using (var cmd = new SqliteCommand("INSERT OR REPLACE INTO __tsql_objeto (nombre, tipo, definicion) VALUES (@n, @t, @d)", con))
                {
                    cmd.Parameters.AddWithValue("@n", s[2].Texto);
                    cmd.Parameters.AddWithValue("@t", tipo);
                    cmd.Parameters.AddWithValue("@d", Traductor.Texto(s.Skip(3)));
                    cmd.ExecuteNonQuery();
                }
            }
            else if (k == "CREATE" && (objeto == "DATABASE" || objeto == "SCHEMA" || objeto == "LOGIN" || objeto == "USER" || objeto == "TRIGGER" || objeto == "STATISTICS")) { }
            else if (k == "ALTER" && objeto == "TABLE") sqls.AddRange(Alterar(s, con, motor));
            else if (k == "ALTER") { }
            else if (k == "DROP" && (objeto == "TABLE" || objeto == "VIEW" || objeto == "INDEX"))
            {
                bool siExiste = s.Count > 3 && s[2].Es("IF");
                var nombre = s[siExiste ? 4 : 2];
                if (objeto == "INDEX" && s.Any(t => t.Es("ON"))) nombre = s[s.FindIndex(t => t.Es("ON")) - 1];
                sqls.Add("DROP " + objeto + " IF EXISTS [" + nombre.Texto.Split('.').Last() + "]");
            }
            else if (k == "DROP" && (objeto == "PROCEDURE" || objeto == "PROC" || objeto == "FUNCTION"))
            {
                using (var cmd = new SqliteCommand("DELETE FROM __tsql_objeto WHERE nombre = @n", con))
                {
                    cmd.Parameters.AddWithValue("@n", s[s.Count - 1].Texto);
                    cmd.ExecuteNonQuery();
                }
            }
            else if (k == "TRUNCATE") sqls.Add("DELETE FROM [" + s[s.Count - 1].Texto + "]");
            foreach (string sql in sqls) Motor.Ejecutar(con, sql);
            motor.Invalidar();
        }

        private static string Indice(List<Token> s)
        {
            int i = s.FindIndex(t => t.Es("INDEX"));
            bool unico = s.Take(i).Any(t => t.Es("UNIQUE"));
            int on = s.FindIndex(t => t.Es("ON"));
            int abre = s.FindIndex(on, t => t.EsSim("("));
            int cierra = Traductor.Cierre(s, abre);
            var cols = s.Skip(abre + 1).Take(cierra - abre - 1).Where(t => !t.Es("ASC") && !t.Es("DESC"));
            return "CREATE " + (unico ? "UNIQUE " : "") + "INDEX IF NOT EXISTS [" + s[i + 1].Texto + "] ON [" + s[on + 1].Texto + "] (" + Traductor.Texto(cols) + ")";
        }

        private static List<string> Tabla(List<Token> s)
        {
            string tabla = s[2].Texto;
            var partes = Traductor.PartirComas(s, 4, Traductor.Cierre(s, 3));
            var pk = new List<string>();
            var unicos = new List<string>();
            var columnas = new List<Columna>();
            foreach (var p in partes)
            {
                int i = 0;
                if (p[0].Es("CONSTRAINT")) i = 2;
                if (p[i].Es("PRIMARY") || p[i].Es("UNIQUE"))
                {
                    int a = p.FindIndex(i, t => t.EsSim("("));
                    var cols = p.Skip(a + 1).Take(Traductor.Cierre(p, a) - a - 1).Where(t => t.Tipo == TipoToken.Id || t.Tipo == TipoToken.Palabra && !t.Es("ASC") && !t.Es("DESC")).Select(t => t.Texto).ToList();
                    if (p[i].Es("PRIMARY")) pk = cols; else unicos.Add("UNIQUE (" + string.Join(", ", cols.Select(c => "[" + c + "]")) + ")");
                    continue;
                }
                if (p[i].Es("FOREIGN") || p[i].Es("CHECK") || p[i].Es("INDEX") || p[i].Es("PERIOD")) continue;
                var col = LeerColumna(p);
                if (col.EsPk) pk = new List<string> { col.Nombre };
                columnas.Add(col);
            }
            // in a computed column, + of this table's text columns is concatenation
            Func<Token, bool> esTexto = t => (t.Tipo == TipoToken.Id || t.Tipo == TipoToken.Palabra) && columnas.Any(c => !c.Calculada && c.Nombre.Equals(t.Texto, StringComparison.OrdinalIgnoreCase) && TipoSql.Leer(c.Tipo).EsTexto);
            foreach (var col in columnas) col.EsTexto = esTexto;
            var sb = new StringBuilder("CREATE TABLE [" + tabla + "] (");
            bool pkRowid = pk.Count == 1 && columnas.Any(c => c.Nombre.Equals(pk[0], StringComparison.OrdinalIgnoreCase) && c.Identidad);
            var sqls = new List<string>();
            for (int i = 0; i < columnas.Count; i++)
            {
                var c = columnas[i];
                if (i > 0) sb.Append(", ");
                bool rowid = pkRowid && c.Nombre.Equals(pk[0], StringComparison.OrdinalIgnoreCase);
                if (c.Identidad && !rowid)
                {
                    // an identity that is not the key (the rowid) is numbered on insert as SQL
                    // Server numbers it: one past the highest it gave (kept in __tsql_identidad, so
                    // a number deleted does not come again) or that was written (IDENTITY_INSERT);
                    // the column takes NULL until then
                    c.NoNulo = false;
                    string t = "'" + tabla.Replace("'", "''") + "'", n = "[" + c.Nombre + "]";
                    sqls.Add("INSERT OR REPLACE INTO __tsql_identidad (tabla, columna, valor) VALUES (" + t + ", '" + c.Nombre.Replace("'", "''") + "', 0)");
                    sqls.Add("CREATE TRIGGER [__tsql_id_" + tabla + "] AFTER INSERT ON [" + tabla + "] FOR EACH ROW WHEN NEW." + n + " IS NULL BEGIN "
                        + "UPDATE __tsql_identidad SET valor = max(valor, ifnull((SELECT max(" + n + ") FROM [" + tabla + "]), 0)) + 1 WHERE tabla = " + t + "; "
                        + "UPDATE [" + tabla + "] SET " + n + " = (SELECT valor FROM __tsql_identidad WHERE tabla = " + t + ") WHERE rowid = NEW.rowid; END");
                }
                sb.Append(c.Sql(rowid));
                if (c.Tipo != null && (c.Tipo.StartsWith("rowversion") || c.Tipo.StartsWith("timestamp")))
                    sqls.Add("CREATE TRIGGER [__tsql_rv_" + tabla + "_" + c.Nombre + "] AFTER UPDATE ON [" + tabla + "] BEGIN UPDATE [" + tabla + "] SET [" + c.Nombre + "] = randomblob(8) WHERE rowid = NEW.rowid; END");
            }
            if (pk.Count > 0 && !pkRowid) sb.Append(", PRIMARY KEY (" + string.Join(", ", pk.Select(c => "[" + c + "]")) + ")");
            foreach (var u in unicos) sb.Append(", " + u);
            sb.Append(")");
            sqls.Insert(0, sb.ToString());
            return sqls;
        }

        class Columna
        {
            public string Nombre, Tipo, Defecto;
            public Func<Token, bool> EsTexto = t => false;
            public bool NoNulo, Identidad, EsPk, Calculada;
            public List<Token> Expresion;

            public string Sql(bool rowid)
            {
                if (rowid) return "[" + Nombre + "] INTEGER PRIMARY KEY AUTOINCREMENT";
                if (Calculada)
                    return "[" + Nombre + "]" + (Tipo == null ? "" : " " + Motor.TipoSqlite(Tipo)) + " AS (" + Traductor.Texto(Traductor.Traducir(Expresion, EsTexto)) + ")";
                string tipoSqlite = Motor.TipoSqlite(Tipo);
                var sb = new StringBuilder("[" + Nombre + "] " + tipoSqlite);
                if (NoNulo) sb.Append(" NOT NULL");
                var t = TipoSql.Leer(Tipo);
                if (t != null && t.EsTexto) sb.Append(" COLLATE NOCASE");
                if (Defecto != null) sb.Append(" DEFAULT (" + Defecto + ")");
                else if (t != null && t.Nombre == "rowversion") sb.Append(" DEFAULT (randomblob(8))");
                return sb.ToString();
            }
        }

        private static Columna LeerColumna(List<Token> p)
        {
            var c = new Columna { Nombre = p[0].Texto };
            int i = 1;
            if (i < p.Count && p[i].Es("AS"))
            {
                c.Calculada = true; c.Expresion = p.Skip(2).TakeWhile(t => !t.Es("PERSISTED")).ToList();
                // its type: the one a CONVERT around it names, else what its values are
                var e = Traductor.QuitarParentesis(c.Expresion);
                c.Tipo = e.Count > 2 && e[0].Es("CONVERT") ? Traductor.TipoConvert(e, 1, out _).Replace("[", "").Replace("]", "") : null;
                return c;
            }
            var tipo = new StringBuilder(p[i].Texto); i++;
            if (i < p.Count && p[i].EsSim("(")) { int ci = Traductor.Cierre(p, i); tipo.Append(Traductor.Texto(p.Skip(i).Take(ci - i + 1)).Replace(" ", "")); i = ci + 1; }
            c.Tipo = tipo.ToString();
            for (; i < p.Count; i++)
            {
                var t = p[i];
                // The seed and increment in the parentheses are skipped, so numbering starts at 1
                // and steps by 1 whatever IDENTITY(seed, increment) declares.
                if (t.Es("IDENTITY")) { c.Identidad = true; if (i + 1 < p.Count && p[i + 1].EsSim("(")) i = Traductor.Cierre(p, i + 1); }
                else if (t.Es("NOT") && i + 1 < p.Count && p[i + 1].Es("NULL")) { c.NoNulo = true; i++; }
                else if (t.Es("PRIMARY")) { c.EsPk = true; c.NoNulo = true; }
                else if (t.Es("COLLATE")) i++;
                else if (t.Es("CONSTRAINT")) i++;
                else if (t.Es("DEFAULT"))
                {
                    var d = new List<Token>();
                    i++;
                    if (p[i].EsSim("(")) { int ci = Traductor.Cierre(p, i); d = p.Skip(i).Take(ci - i + 1).ToList(); i = ci; }
                    else { d.Add(p[i]); if (i + 2 < p.Count && p[i + 1].EsSim("(")) { int ci = Traductor.Cierre(p, i + 1); d = p.Skip(i).Take(ci - i + 1).ToList(); i = ci; } }
                    c.Defecto = Traductor.Texto(Traductor.Traducir(d, x => false));
                    // a constant default keeps its declared type's form (1 for bit, dates as text)
                    var tipoCol = TipoSql.Leer(c.Tipo);
                    if (tipoCol != null && tipoCol.EsFecha && d.Any(x => x.Tipo == TipoToken.Cadena))
                    {
                        var cad = d.First(x => x.Tipo == TipoToken.Cadena);
                        c.Defecto = "'" + TipoSql.AFecha(cad.Texto).ToString(TipoSql.FormatoFecha, TipoSql.Inv) + "'";
                    }
                }
                else if (t.Es("REFERENCES")) { i++; if (i + 1 < p.Count && p[i + 1].EsSim("(")) i = Traductor.Cierre(p, i + 1); }
            }
            return c;
        }

        private static List<string> Alterar(List<Token> s, SqliteConnection con, Motor motor)
        {
            // ALTER TABLE t ADD col type ..., col2 type ...  |  ADD CONSTRAINT n DEFAULT v FOR c |
            // DROP CONSTRAINT n | DROP COLUMN c | ALTER COLUMN c type
            string tabla = s[2].Texto;
            var r = new List<string>();
            if (s.Count < 4) return r;
            if (s[3].Es("ADD") && s.Count > 6 && s[4].Es("CONSTRAINT") && s[6].Es("DEFAULT"))
            {
                // a default constraint: a trigger that gives the value to rows inserted without one
                int para = s.FindIndex(6, t => t.Es("FOR"));
                string columna = s[para + 1].Texto;
                string tipo = motor.TipoColumna(con, tabla + "." + columna) ?? "nvarchar(max)";
                string valor = Traductor.Texto(Traductor.Traducir(s.Skip(7).Take(para - 7).ToList(), t => false));
                r.Add("CREATE TRIGGER [" + s[5].Texto + "] AFTER INSERT ON [" + tabla + "] FOR EACH ROW WHEN NEW.[" + columna + "] IS NULL BEGIN UPDATE [" + tabla + "] SET [" + columna + "] = CONVERT('" + tipo + "', " + valor + ") WHERE rowid = NEW.rowid; END");
                return r;
            }
            if (s[3].Es("DROP") && s.Count > 5 && s[4].Es("CONSTRAINT"))
            {
                r.Add("DROP TRIGGER IF EXISTS [" + s[5].Texto + "]");
                return r;
            }
            if (s[3].Es("ALTER") && s.Count > 6 && s[4].Es("COLUMN"))
            {
                // the declared type changes (SQLite keeps values as they are): the table's
                // definition is rewritten in place
                var col = LeerColumna(s.Skip(5).ToList());
                string sql;
                using (var cmd = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @n", con))
                {
                    cmd.Parameters.AddWithValue("@n", tabla);
                    sql = cmd.ExecuteScalar() as string;
                }
                if (sql == null) throw new ErrorSql(4902, "Cannot find the object \"" + tabla + "\" because it does not exist or you do not have permissions.");
                string nuevo = System.Text.RegularExpressions.Regex.Replace(sql, @"\[" + System.Text.RegularExpressions.Regex.Escape(col.Nombre) + @"\] [A-Z0-9_]+( COLLATE NOCASE)?", "[" + col.Nombre + "] " + Motor.TipoSqlite(col.Tipo) + (TipoSql.Leer(col.Tipo).EsTexto ? " COLLATE NOCASE" : ""), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                long version;
                using (var cmd = new SqliteCommand("PRAGMA schema_version", con)) version = (long)cmd.ExecuteScalar();
                r.Add("PRAGMA writable_schema = ON");
                r.Add("UPDATE sqlite_master SET sql = '" + nuevo.Replace("'", "''") + "' WHERE type = 'table' AND name = '" + tabla.Replace("'", "''") + "'");
                r.Add("PRAGMA schema_version = " + (version + 1));
                r.Add("PRAGMA writable_schema = OFF");
                return r;
            }
            if (s[3].Es("ADD"))
            {
                // Primary key, foreign key, unique and check constraints added afterwards are
                // dropped here, and so is a DEFAULT added without CONSTRAINT, where SQL Server
                // would apply them.
                if (s.Count > 4 && (s[4].Es("CONSTRAINT") || s[4].Es("PRIMARY") || s[4].Es("FOREIGN") || s[4].Es("UNIQUE") || s[4].Es("CHECK") || s[4].Es("DEFAULT"))) return r;
                foreach (var c in Traductor.PartirComas(s, 4, s.Count))
                {
                    var col = LeerColumna(c);
                    // SQL Server accepts a NOT NULL column without a default only on an empty
                    // table. Here such a column becomes nullable, and existing rows get NULL.
                    if (col.NoNulo && col.Defecto == null) col.NoNulo = false;
                    r.Add("ALTER TABLE [" + tabla + "] ADD COLUMN " + col.Sql(false));
                }
            }
            else if (s[3].Es("DROP") && s.Count > 5 && s[4].Es("COLUMN"))
                r.Add("ALTER TABLE [" + tabla + "] DROP COLUMN [" + s[5].Texto + "]");
            return r;
        }
    }
}
