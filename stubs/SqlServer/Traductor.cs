// Stand-in for SQL Server: translates the T-SQL that LINQ to SQL and the project send into
// SQLite's SQL. Only what is actually sent is handled.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum TipoToken { Palabra, Id, Cadena, Numero, Variable, Simbolo }

    public class Token
    {
        public TipoToken Tipo;
        public string Texto;     // for Id: the name without brackets; for Cadena: the value
        public string Espacio = " ";
        public Token(TipoToken t, string s, string esp = " ") { Tipo = t; Texto = s; Espacio = esp; }
        public bool Es(string palabra) => (Tipo == TipoToken.Palabra) && string.Equals(Texto, palabra, StringComparison.OrdinalIgnoreCase);
        public bool EsSim(string s) => Tipo == TipoToken.Simbolo && Texto == s;
        public string Sql()
        {
            switch (Tipo)
            {
                case TipoToken.Id: return "[" + Texto + "]";
                case TipoToken.Cadena: return "'" + Texto.Replace("'", "''") + "'";
                default: return Texto;
            }
        }
        public override string ToString() => Sql();
    }

    public static class Traductor
    {
        /// <summary>The definitions of the functions made with CREATE FUNCTION.</summary>
        [ThreadStatic] public static Func<string, string> DefinicionFuncion;
        /// <summary>The number the session's last insert gave an identity that is not a key, if any.</summary>
        [ThreadStatic] public static Func<long?> Identidad;

        static readonly string[] Dobles = { "<=", ">=", "<>", "!=", "!<", "!>", "||", "+=", "-=" };

        public static List<Token> Tokens(string sql)
        {
            var r = new List<Token>();
            int i = 0, n = sql.Length;
            string esp = "";
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { esp = " "; i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; esp = " "; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int f = sql.IndexOf("*/", i + 2); i = f < 0 ? n : f + 2; esp = " "; continue; }
                int ini = i;
                // The N prefix is dropped, so N'x' and 'x' give the same token, and TiposLista
                // types both as varchar where SQL Server types N'x' as nvarchar.
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); i++;
                    // An unclosed string runs to the end of the batch instead of raising the error
                    // SQL Server gives.
                    while (i < n)
                    {
                        if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    r.Add(new Token(TipoToken.Cadena, sb.ToString(), esp));
                }
                else if (c == '[')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (sql[i] == ']') { if (i + 1 < n && sql[i + 1] == ']') { sb.Append(']'); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    r.Add(new Token(TipoToken.Id, sb.ToString(), esp));
                }
                else if (c == '"')
                {
                    int f = sql.IndexOf('"', i + 1); if (f < 0) f = n - 1;
                    r.Add(new Token(TipoToken.Id, sql.Substring(i + 1, f - i - 1), esp)); i = f + 1;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                    {
                        i += 2; while (i < n && Uri.IsHexDigit(sql[i])) i++;
                        r.Add(new Token(TipoToken.Numero, "X'" + sql.Substring(ini + 2, i - ini - 2) + "'", esp));
                    }
                    else
                    {
                        while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                        if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                        r.Add(new Token(TipoToken.Numero, sql.Substring(ini, i - ini), esp));
                    }
                }
                else if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    string s = sql.Substring(ini, i - ini);
                    r.Add(new Token(c == '@' ? TipoToken.Variable : TipoToken.Palabra, s, esp));
                }
                else
                {
                    string s = i + 1 < n && Dobles.Contains(sql.Substring(i, 2)) ? sql.Substring(i, 2) : c.ToString();
                    i += s.Length;
                    r.Add(new Token(TipoToken.Simbolo, s, esp));
                }
                esp = "";
            }
            return r;
        }

        public static string Texto(IEnumerable<Token> ts)
        {
            var sb = new StringBuilder();
            foreach (var t in ts) { if (sb.Length > 0) sb.Append(t.Espacio); sb.Append(t.Sql()); }
            return sb.ToString();
        }

        static readonly string[] Inicios = { "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "CREATE", "ALTER", "DROP", "EXEC", "EXECUTE", "BEGIN", "COMMIT", "ROLLBACK", "USE", "PRINT", "TRUNCATE", "SELECT", "IF", "GRANT", "BACKUP" };

        /// <summary>Splits a batch into statements (by ';' and by the keywords that begin one).</summary>
        public static List<List<Token>> Sentencias(List<Token> ts)
        {
            var r = new List<List<Token>>();
            // CREATE/ALTER PROCEDURE, FUNCTION, TRIGGER or VIEW is the whole batch
            if (ts.Count > 2 && (ts[0].Es("CREATE") || ts[0].Es("ALTER")) && (ts[1].Es("PROCEDURE") || ts[1].Es("PROC") || ts[1].Es("FUNCTION") || ts[1].Es("TRIGGER") || ts[1].Es("VIEW")))
            {
                r.Add(ts.Where(t => !(t.EsSim(";") && t == ts[ts.Count - 1])).ToList());
                return r;
            }
            var act = new List<Token>();
            int prof = 0;
            for (int i = 0; i < ts.Count; i++)
            {
                var t = ts[i];
                if (t.EsSim("(")) prof++;
                if (t.EsSim(")")) prof--;
                if (t.EsSim(";") && prof == 0) { if (act.Count > 0) r.Add(act); act = new List<Token>(); continue; }
                if (prof == 0 && act.Count > 0 && t.Tipo == TipoToken.Palabra && Inicios.Any(t.Es) && EmpiezaSentencia(act, t, i + 1 < ts.Count ? ts[i + 1] : null))
                {
                    r.Add(act); act = new List<Token>();
                }
                act.Add(t);
            }
            if (act.Count > 0) r.Add(act);
            return r;
        }

        private static bool EmpiezaSentencia(List<Token> act, Token t, Token sig)
        {
            Token prev = act[act.Count - 1];
            Token primero = act[0];
            if (prev.Es("ON") && (t.Es("DELETE") || t.Es("UPDATE"))) return false;
            if (primero.Es("WITH") && (t.Es("SELECT") || t.Es("INSERT") || t.Es("UPDATE") || t.Es("DELETE")) && CuerpoCte(act)) return false;
            if (primero.Es("SET") && act.Count == 2 && (t.Es("DATEFORMAT") || t.Es("LANGUAGE"))) return false;
            if (prev.Es("AS") || prev.Es("UNION") || prev.Es("ALL") || prev.Es("EXCEPT") || prev.Es("INTERSECT") || prev.EsSim("(") || prev.Es("FOR")) return false;
            if (primero.Es("ALTER") && act.Count > 1 && act[1].Es("TABLE") && (t.Es("ALTER") || t.Es("DROP"))) return false;
            if (primero.Es("BEGIN") && act.Count == 1) return !(t.Es("TRAN") || t.Es("TRANSACTION"));
            if (t.Es("SET") && (primero.Es("UPDATE") || (primero.Es("ALTER") && act.Any(x => x.Es("DATABASE"))))) return false;
            if (t.Es("SELECT") && primero.Es("INSERT") && !act.Any(x => x.Es("VALUES") || x.Es("SELECT"))) return false;
            if (t.Es("SELECT") && primero.Es("CREATE") && act.Any(x => x.Es("VIEW"))) return false;
            if (t.Es("SELECT") && (primero.Es("IF") || primero.Es("DECLARE") && !act.Any(x => x.EsSim(";")))) return !(prev.Es("EXISTS") || prev.Es("="));
            if ((t.Es("INSERT") || t.Es("UPDATE") || t.Es("DELETE")) && primero.Es("GRANT")) return false;
            if (t.Es("DELETE") || t.Es("UPDATE")) return !(prev.Es("ON") || prev.Es("FOR") || prev.EsSim(","));
            return true;
        }

        /// <summary>WITH a AS (...) [, b AS (...)]: the statement the CTEs are for has not begun yet.</summary>
        private static bool CuerpoCte(List<Token> act)
        {
            int p = 0; bool principal = false;
            foreach (var x in act)
            {
                if (x.EsSim("(")) p++;
                else if (x.EsSim(")")) p--;
                else if (p == 0 && (x.Es("SELECT") || x.Es("INSERT") || x.Es("UPDATE") || x.Es("DELETE"))) principal = true;
            }
            return !principal;
        }

        public static int Cierre(List<Token> ts, int abre)
        {
            int p = 0;
            for (int i = abre; i < ts.Count; i++)
            {
                if (ts[i].EsSim("(")) p++;
                else if (ts[i].EsSim(")")) { p--; if (p == 0) return i; }
            }
            return ts.Count - 1;
        }

        /// <summary>The rewrite of one SELECT/INSERT/UPDATE/DELETE statement for SQLite.</summary>
        public static List<Token> Traducir(List<Token> ts, Func<Token, bool> esTexto)
        {
            ts = QuitarEsquema(ts);
            ts = ExpandirFunciones(ts, 0);
            ts = Top(ts);
            ts = Cast(ts);
            var r = new List<Token>();
            for (int i = 0; i < ts.Count; i++)
            {
                var t = ts[i];
                Token sig = i + 1 < ts.Count ? ts[i + 1] : null;
                if (t.Tipo == TipoToken.Palabra && sig != null && sig.EsSim("("))
                {
                    string f = t.Texto.ToUpperInvariant();
                    if (f == "CONVERT" || f == "TRY_CONVERT")
                    {
                        string tipo = TipoConvert(ts, i + 1, out int j);
                        r.Add(new Token(TipoToken.Palabra, "CONVERT", t.Espacio)); r.Add(sig);
                        r.Add(new Token(TipoToken.Cadena, tipo, ""));
                        i = j - 1; continue;
                    }
                    if ((f == "DATEADD" || f == "DATEPART" || f == "DATEDIFF" || f == "DATENAME") && i + 2 < ts.Count && ts[i + 2].Tipo == TipoToken.Palabra)
                    {
                        r.Add(t); r.Add(sig); r.Add(new Token(TipoToken.Cadena, ts[i + 2].Texto, "")); i += 2; continue;
                    }
                    if (f == "SCOPE_IDENTITY" && Identidad?.Invoke() is long id) { r.Add(new Token(TipoToken.Numero, id.ToString(), t.Espacio)); i = Cierre(ts, i + 1); continue; }
                    if (f == "SCOPE_IDENTITY") { r.Add(new Token(TipoToken.Palabra, "last_insert_rowid", t.Espacio)); continue; }
                    if (f == "LEFT" || f == "RIGHT") { r.Add(new Token(TipoToken.Palabra, "TSQL_" + f, t.Espacio)); continue; }
                    if (f == "STRING_AGG") { r.Add(new Token(TipoToken.Palabra, "group_concat", t.Espacio)); continue; }
                    // ifnull takes no type from its first argument, while SQL Server's ISNULL
                    // converts the second argument to that type, cutting ISNULL(@c, 'abcdef') to
                    // abc when @c is varchar(3).
                    if (f == "ISNULL") { r.Add(new Token(TipoToken.Palabra, "ifnull", t.Espacio)); continue; }
                    if (f == "COUNT_BIG") { r.Add(new Token(TipoToken.Palabra, "COUNT", t.Espacio)); continue; }
                    // Table hints are dropped and have no effect, as SQLite has no row or page
                    // locks to steer.
                    if (f == "WITH" && i + 2 < ts.Count && (ts[i + 2].Es("NOLOCK") || ts[i + 2].Es("READUNCOMMITTED") || ts[i + 2].Es("ROWLOCK") || ts[i + 2].Es("UPDLOCK") || ts[i + 2].Es("HOLDLOCK") || ts[i + 2].Es("TABLOCK")))
                    { i = Cierre(ts, i + 1); continue; }
                }
                if (t.EsSim("(") && sig != null && sig.Es("NOLOCK")) { i = Cierre(ts, i); continue; }
                if (t.Tipo == TipoToken.Variable)
                {
                    string v = t.Texto.ToUpperInvariant();
                    // @@IDENTITY gives the same number as SCOPE_IDENTITY here, while in SQL Server
                    // it also counts identities inserted by triggers.
                    if (v == "@@IDENTITY") { r.Add(new Token(TipoToken.Palabra, Identidad?.Invoke()?.ToString() ?? "last_insert_rowid()", t.Espacio)); continue; }
                    // changes() counts only rows changed by the last INSERT, UPDATE or DELETE,
                    // while SQL Server's @@ROWCOUNT also counts the rows a SELECT returned.
                    if (v == "@@ROWCOUNT") { r.Add(new Token(TipoToken.Palabra, "changes()", t.Espacio)); continue; }
                    // A fixed text here and, below, a fixed session number 51 for every
                    // connection, unlike SQL Server's real version text and per-session id.
                    if (v == "@@VERSION") { r.Add(new Token(TipoToken.Cadena, "Microsoft SQL Server stand-in (SQLite)", t.Espacio)); continue; }
                    if (v == "@@DATEFIRST") { r.Add(new Token(TipoToken.Palabra, "TSQL_DATEFIRST()", t.Espacio)); continue; }
                    if (v == "@@SPID") { r.Add(new Token(TipoToken.Numero, "51", t.Espacio)); continue; }
                }
                if ((t.Es("sys") || t.Es("INFORMATION_SCHEMA")) && sig != null && sig.EsSim(".") && i + 2 < ts.Count)
                {
                    r.Add(new Token(TipoToken.Id, t.Texto.ToLowerInvariant() + "_" + ts[i + 2].Texto.ToLowerInvariant(), t.Espacio)); i += 2; continue;
                }
                if (t.EsSim("+") && r.Count > 0 && sig != null && (EsTextoExpr(r, r.Count - 1, esTexto) || esTexto(sig) || sig.Tipo == TipoToken.Cadena))
                { r.Add(new Token(TipoToken.Simbolo, "||", t.Espacio)); continue; }
                r.Add(t);
            }
            // DELETE [X] WHERE ... / INSERT [X] (...)
            if (r.Count > 1 && r[0].Es("DELETE") && !r[1].Es("FROM") && !r.Skip(2).Any(x => x.Es("FROM"))) r.Insert(1, new Token(TipoToken.Palabra, "FROM"));
            if (r.Count > 1 && r[0].Es("INSERT") && !r[1].Es("INTO")) r.Insert(1, new Token(TipoToken.Palabra, "INTO"));
            return r;
        }

        static readonly HashSet<string> FuncionesTexto = new HashSet<string> { "REPLACE", "STR", "LTRIM", "RTRIM", "UPPER", "LOWER", "SUBSTRING", "TSQL_LEFT", "TSQL_RIGHT", "REPLICATE", "SPACE", "DATENAME" };

        private static bool EsTextoExpr(List<Token> r, int i, Func<Token, bool> esTexto)
        {
            var t = r[i];
            if (t.Tipo == TipoToken.Cadena || esTexto(t)) return true;
            if (t.EsSim(")"))
            {
                int p = 0;
                for (int j = i; j >= 0; j--)
                {
                    if (r[j].EsSim(")")) p++;
                    if (r[j].EsSim("("))
                    {
                        p--;
                        if (p == 0)
                        {
                            if (j > 0 && r[j - 1].Tipo == TipoToken.Palabra && FuncionesTexto.Contains(r[j - 1].Texto.ToUpperInvariant())) return true;
                            if (j > 0 && r[j - 1].Es("CONVERT")) return j + 1 < r.Count && r[j + 1].Tipo == TipoToken.Cadena && r[j + 1].Texto.ToLowerInvariant().Contains("char");
                            // a parenthesis that concatenates, or holds a text value alone
                            return r.Skip(j + 1).Take(i - j - 1).Any(x => x.EsSim("||")) || (i - j == 2 && (r[j + 1].Tipo == TipoToken.Cadena || esTexto(r[j + 1])));
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>The items of ts[desde..hasta) between the commas outside parentheses.</summary>
        public static List<List<Token>> PartirComas(List<Token> ts, int desde, int hasta)
        {
            var r = new List<List<Token>>();
            var act = new List<Token>(); int p = 0;
            for (int i = desde; i < hasta; i++)
            {
                if (ts[i].EsSim("(")) p++;
                if (ts[i].EsSim(")")) p--;
                if (p == 0 && ts[i].EsSim(",")) { r.Add(act); act = new List<Token>(); continue; }
                act.Add(ts[i]);
            }
            if (act.Count > 0) r.Add(act);
            return r;
        }

        /// <summary>(x) → x; ((x)) → x.</summary>
        public static List<Token> QuitarParentesis(List<Token> ts)
        {
            while (ts.Count > 2 && ts[0].EsSim("(") && Cierre(ts, 0) == ts.Count - 1) ts = ts.Skip(1).Take(ts.Count - 2).ToList();
            return ts;
        }

        /// <summary>The type CONVERT(type, ...) names (without spaces), its '(' at abre; fin: the
        /// ',' (or ')') after the type.</summary>
        public static string TipoConvert(List<Token> ts, int abre, out int fin)
        {
            int p = 0;
            for (fin = abre + 1; fin < ts.Count; fin++)
            {
                if (p == 0 && (ts[fin].EsSim(",") || ts[fin].EsSim(")"))) break;
                if (ts[fin].EsSim("(")) p++;
                if (ts[fin].EsSim(")")) p--;
            }
            return Texto(ts.GetRange(abre + 1, fin - abre - 1)).Replace(" ", "");
        }

        /// <summary>A call of a function made with CREATE FUNCTION becomes its body with the
        /// arguments in place of the parameters: an inline table-valued function (RETURNS TABLE AS
        /// RETURN (SELECT ...)) a subquery, a scalar one (RETURNS type AS BEGIN RETURN expr END)
        /// its expression converted to its type.</summary>
        private static List<Token> ExpandirFunciones(List<Token> ts, int nivel)
        {
            // Calls nested more than nine deep stay unexpanded, while SQL Server allows nesting to
            // 32 levels.
            if (DefinicionFuncion == null || nivel > 8) return ts;
            var r = new List<Token>();
            for (int i = 0; i < ts.Count; i++)
            {
                var t = ts[i];
                string def = (t.Tipo == TipoToken.Palabra || t.Tipo == TipoToken.Id) && i + 1 < ts.Count && ts[i + 1].EsSim("(") && !(i > 0 && ts[i - 1].EsSim("."))
                    ? DefinicionFuncion(t.Texto) : null;
                if (def == null) { r.Add(t); continue; }
                int c = Cierre(ts, i + 1);
                var args = PartirComas(ts, i + 2, c);
                var d = Tokens(def);
                int devuelve = d.FindIndex(x => x.Es("RETURNS"));
                var parametros = d.Take(devuelve).Where(x => x.Tipo == TipoToken.Variable).Select(x => x.Texto).ToList();
                int como = d.FindIndex(devuelve, x => x.Es("AS"));
                var cuerpo = d.Skip(como + 1).ToList();
                if (cuerpo.Count > 0 && cuerpo[0].Es("BEGIN")) cuerpo = cuerpo.Skip(1).Take(cuerpo.Count - 2).ToList();
                if (cuerpo.Count > 0 && cuerpo[0].Es("RETURN")) cuerpo = cuerpo.Skip(1).ToList();
                cuerpo = QuitarParentesis(cuerpo);
                var sustituido = new List<Token>();
                foreach (var x in cuerpo)
                {
                    int k = x.Tipo == TipoToken.Variable ? parametros.FindIndex(n => n.Equals(x.Texto, StringComparison.OrdinalIgnoreCase)) : -1;
                    if (k < 0) { sustituido.Add(x); continue; }
                    sustituido.Add(new Token(TipoToken.Simbolo, "(", x.Espacio));
                    // A missing argument becomes NULL, where SQL Server requires one for every
                    // parameter, DEFAULT included; a parameter's declared default is never used.
                    sustituido.AddRange(k < args.Count ? args[k] : new List<Token> { new Token(TipoToken.Palabra, "NULL") });
                    sustituido.Add(new Token(TipoToken.Simbolo, ")", ""));
                }
                sustituido = ExpandirFunciones(QuitarEsquema(sustituido), nivel + 1);
                r.Add(new Token(TipoToken.Simbolo, "(", t.Espacio));
                if (d[devuelve + 1].Es("TABLE")) r.AddRange(sustituido);
                else
                {
                    r.Add(new Token(TipoToken.Palabra, "CONVERT"));
                    r.Add(new Token(TipoToken.Simbolo, "(", ""));
                    r.AddRange(d.Skip(devuelve + 1).Take(como - devuelve - 1));
                    r.Add(new Token(TipoToken.Simbolo, ",", ""));
                    r.Add(new Token(TipoToken.Simbolo, "("));
                    r.AddRange(sustituido);
                    r.Add(new Token(TipoToken.Simbolo, ")", ""));
                    r.Add(new Token(TipoToken.Simbolo, ")", ""));
                }
                r.Add(new Token(TipoToken.Simbolo, ")", ""));
                i = c;
            }
            return r;
        }

        /// <summary>[dbo].[X] → [X]; [db].[dbo].[X] → [X].</summary>
        public static List<Token> QuitarEsquema(List<Token> ts)
        {
            var r = new List<Token>();
            for (int i = 0; i < ts.Count; i++)
            {
                var t = ts[i];
                if ((t.Tipo == TipoToken.Id || t.Tipo == TipoToken.Palabra) && t.Texto.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < ts.Count && ts[i + 1].EsSim("."))
                {
                    if (r.Count >= 2 && r[r.Count - 1].EsSim(".") && (r[r.Count - 2].Tipo == TipoToken.Id || r[r.Count - 2].Tipo == TipoToken.Palabra))
                    { t.Espacio = r[r.Count - 2].Espacio; r.RemoveRange(r.Count - 2, 2); }
                    if (i + 2 < ts.Count) ts[i + 2].Espacio = t.Espacio;
                    i++; continue;
                }
                r.Add(t);
            }
            return r;
        }

        /// <summary>SELECT TOP (n) ... → SELECT ... LIMIT n (at the end of that SELECT).</summary>
        private static List<Token> Top(List<Token> ts)
        {
            for (int i = 0; i < ts.Count; i++)
            {
                if (!ts[i].Es("TOP") || i == 0) continue;
                int fin; List<Token> expr;
                if (ts[i + 1].EsSim("(")) { int c = Cierre(ts, i + 1); expr = ts.GetRange(i + 2, c - i - 2); fin = c + 1; }
                else { expr = new List<Token> { ts[i + 1] }; fin = i + 2; }
                bool porcentaje = fin < ts.Count && ts[fin].Es("PERCENT");
                if (porcentaje) fin++;
                // WITH TIES is dropped, so rows beyond n that tie with the last one are not
                // returned.
                if (fin < ts.Count && ts[fin].Es("WITH") && fin + 1 < ts.Count && ts[fin + 1].Es("TIES")) fin += 2;
                // end of this SELECT: the ')' that closes its level, a UNION, or the end
                int p = 0, e = fin;
                for (; e < ts.Count; e++)
                {
                    if (ts[e].EsSim("(")) p++;
                    else if (ts[e].EsSim(")")) { if (p == 0) break; p--; }
                    else if (p == 0 && (ts[e].Es("UNION") || ts[e].Es("EXCEPT") || ts[e].Es("INTERSECT"))) break;
                }
                var limite = new List<Token> { new Token(TipoToken.Palabra, "LIMIT") };
                // TOP n PERCENT becomes LIMIT -1, which returns every row rather than that share
                // of them.
                if (porcentaje) limite.Add(new Token(TipoToken.Palabra, "-1"));
                else { limite.Add(new Token(TipoToken.Simbolo, "(")); limite.AddRange(expr); limite.Add(new Token(TipoToken.Simbolo, ")")); }
                ts = ts.Take(i).Concat(ts.Skip(fin).Take(e - fin)).Concat(limite).Concat(ts.Skip(e)).ToList();
            }
            return ts;
        }

        /// <summary>CAST(x AS type) → CONVERT(type, x).</summary>
        private static List<Token> Cast(List<Token> ts)
        {
            var r = new List<Token>();
            for (int i = 0; i < ts.Count; i++)
            {
                if (ts[i].Es("CAST") || ts[i].Es("TRY_CAST"))
                {
                    if (i + 1 < ts.Count && ts[i + 1].EsSim("("))
                    {
                        int c = Cierre(ts, i + 1);
                        int p = 0, como = -1;
                        for (int j = i + 1; j < c; j++)
                        {
                            if (ts[j].EsSim("(")) p++;
                            if (ts[j].EsSim(")")) p--;
                            if (p == 1 && ts[j].Es("AS")) como = j;
                        }
                        if (como > 0)
                        {
                            r.Add(new Token(TipoToken.Palabra, "CONVERT", ts[i].Espacio));
                            r.Add(new Token(TipoToken.Simbolo, "(", ""));
                            r.AddRange(ts.GetRange(como + 1, c - como - 1));
                            r.Add(new Token(TipoToken.Simbolo, ",", ""));
                            r.AddRange(Cast(ts.GetRange(i + 2, como - i - 2)));
                            r.Add(new Token(TipoToken.Simbolo, ")", ""));
                            i = c; continue;
                        }
                    }
                }
                r.Add(ts[i]);
            }
            return r;
        }

        /// <summary>The T-SQL types that the items of the outer select list declare by themselves
        /// (CONVERT, COUNT ...); null where the column's own type is to be used.</summary>
        public static List<string> TiposLista(List<Token> ts, Func<string, string> tipoColumna, Func<string, string> tipoParametro)
        {
            var r = new List<string>();
            int i = 0;
            while (i < ts.Count && !ts[i].Es("SELECT")) i++;
            i++;
            if (i < ts.Count && (ts[i].Es("DISTINCT") || ts[i].Es("ALL"))) i++;
            if (i < ts.Count && ts[i].Es("TOP")) { i += ts[i + 1].EsSim("(") ? Cierre(ts, i + 1) - i + 1 : 2; }
            var item = new List<Token>();
            int p = 0;
            for (; i <= ts.Count; i++)
            {
                bool fin = i == ts.Count || (p == 0 && (ts[i].Es("FROM") || ts[i].Es("INTO") || ts[i].Es("WHERE") || ts[i].Es("UNION") || ts[i].Es("ORDER") || ts[i].Es("GROUP")));
                if (fin || (p == 0 && ts[i].EsSim(",")))
                {
                    r.Add(TipoItem(item, tipoColumna, tipoParametro));
                    item = new List<Token>();
                    if (fin) break;
                    continue;
                }
                if (ts[i].EsSim("(")) p++;
                if (ts[i].EsSim(")")) p--;
                item.Add(ts[i]);
            }
            return r;
        }

        private static string TipoItem(List<Token> item, Func<string, string> tipoColumna, Func<string, string> tipoParametro)
        {
            if (item.Count == 0) return null;
            int como = -1, pc = 0;
            for (int j = 0; j < item.Count; j++)
            {
                if (item[j].EsSim("(")) pc++;
                else if (item[j].EsSim(")")) pc--;
                else if (pc == 0 && item[j].Es("AS")) como = j;
            }
            if (como > 0) item = item.Take(como).ToList();
            item = QuitarParentesis(item);
            if (item.Count == 0) return null;
            var t = item[0];
            string f = t.Tipo == TipoToken.Palabra ? t.Texto.ToUpperInvariant() : "";
            if (item.Count == 1 && t.Tipo == TipoToken.Variable) return tipoParametro(t.Texto);
            if (item.Count == 1 && t.Tipo == TipoToken.Cadena) return "varchar(" + Math.Max(1, t.Texto.Length) + ")";
            if (item.Count < 2 || !item[1].EsSim("(")) return null;
            switch (f)
            {
                case "CONVERT": case "TRY_CONVERT": case "CAST": case "TRY_CAST":
                    {
                        if (f.EndsWith("CAST"))
                        {
                            int a = item.FindLastIndex(x => x.Es("AS"));
                            return Texto(item.Skip(a + 1).Take(item.Count - a - 2)).Replace(" ", "");
                        }
                        return TipoConvert(item, 1, out _);
                    }
                // LEN, CHARINDEX and DATALENGTH are typed int even for (max) arguments, where SQL
                // Server returns bigint.
                case "COUNT": case "LEN": case "CHARINDEX": case "DATEPART": case "DATEDIFF": case "DATALENGTH": case "YEAR": case "MONTH": case "DAY": case "OBJECT_ID": return "int";
                case "COUNT_BIG": case "ROW_NUMBER": case "RANK": case "DENSE_RANK": return "bigint";
                // DATEADD is typed datetime whatever its date argument is, while SQL Server
                // returns the type of that argument, such as date or datetime2.
                case "GETDATE": case "DATEADD": case "GETUTCDATE": return "datetime";
                case "SYSDATETIME": return "datetime2";
                case "NEWID": return "uniqueidentifier";
                case "SUM": case "MIN": case "MAX": case "AVG": case "ISNULL": case "COALESCE":
                    {
                        // AVG of decimal(p,s) keeps the column's type here, while SQL Server gives
                        // decimal(38,s) with s at least 6; COALESCE takes its first argument's
                        // column type, not the highest-precedence type among all its arguments as
                        // SQL Server does.
                        var col = item.Skip(2).TakeWhile(x => !x.EsSim(",") && !x.EsSim(")")).LastOrDefault(x => x.Tipo == TipoToken.Id || x.Tipo == TipoToken.Palabra);
                        string tc = col == null ? null : tipoColumna(col.Texto);
                        if (tc != null && f == "SUM" && tc.StartsWith("decimal", StringComparison.OrdinalIgnoreCase)) tc = "decimal(38," + (TipoSql.Leer(tc).Escala) + ")";
                        if (tc != null && (f == "SUM" || f == "AVG") && (tc == "tinyint" || tc == "smallint")) tc = "int";
                        if (tc != null && (f == "SUM" || f == "AVG") && tc == "real") tc = "float";
                        return tc;
                    }
            }
            return null;
        }
    }
}
