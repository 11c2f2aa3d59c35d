// Stand-in for SQL Server: one client session. Runs the statements of a batch or an RPC call on
// its SQLite connection and writes the results as TDS tokens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Sesion : IDisposable
    {
        private readonly Motor _motor;
        private readonly SqliteConnection _con;
        private long _transaccion;
        private static long _siguienteTransaccion = 1;
        private bool _fmtOnly, _navegacion;
        public int DateFirst = 7;
        /// <summary>How many batches of this session ended in an error.</summary>
        public int Errores;
        private string _ordenFecha = "mdy";
        /// <summary>The number the last insert gave an identity column that is not a key (what
        /// SCOPE_IDENTITY() and @@IDENTITY then give), else null.</summary>
        private long? _identidad;
        private Dictionary<string, KeyValuePair<object, string>> _parametros = new Dictionary<string, KeyValuePair<object, string>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, KeyValuePair<object, string>> _variables = new Dictionary<string, KeyValuePair<object, string>>(StringComparer.OrdinalIgnoreCase);

        public Sesion(Motor motor)
        {
            _motor = motor;
            _con = motor.Abrir(this);
        }

        public void Dispose()
        {
            try { if (_transaccion != 0) Motor.Ejecutar(_con, "ROLLBACK"); } catch { }
            _con.Dispose();
        }

        public void Reiniciar()
        {
            if (_transaccion != 0) { try { Motor.Ejecutar(_con, "ROLLBACK"); } catch { } _transaccion = 0; }
            DateFirst = 7; _ordenFecha = "mdy"; _fmtOnly = false; _navegacion = false; _variables.Clear(); _identidad = null;
        }

        public void Comenzar(Respuesta r)
        {
            // When a transaction is already open, BEGIN does nothing, and the first COMMIT or
            // ROLLBACK ends it. SQL Server instead counts nested BEGINs in @@TRANCOUNT and commits
            // only at the outermost COMMIT.
            if (_transaccion == 0)
            {
                // BEGIN IMMEDIATE takes SQLite's single write lock for the whole database, so only
                // one session at a time can hold a write transaction, whereas SQL Server locks
                // rows, pages or tables.
                Motor.Ejecutar(_con, "BEGIN IMMEDIATE");
                _transaccion = System.Threading.Interlocked.Increment(ref _siguienteTransaccion);
                r?.EnvChangeTransaccion(8, _transaccion);
            }
        }

        public void Confirmar(Respuesta r)
        {
            if (_transaccion == 0) throw new ErrorSql(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Motor.Ejecutar(_con, "COMMIT");
            r?.EnvChangeTransaccion(9, _transaccion);
            _transaccion = 0;
        }

        public void Deshacer(Respuesta r)
        {
            if (_transaccion == 0) throw new ErrorSql(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Motor.Ejecutar(_con, "ROLLBACK");
            r?.EnvChangeTransaccion(10, _transaccion);
            _transaccion = 0;
        }

        /// <summary>Splits a script into batches on its GO lines.</summary>
        public static IEnumerable<string> PartirLotes(string script)
        {
            return Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(l => l.Trim().Length > 0);
        }

        public void EjecutarRpc(string proc, List<KeyValuePair<string, object>> parametros, List<string> tipos, Respuesta r)
        {
            string nombre = proc.Replace("[", "").Replace("]", "");
            if (nombre.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) nombre = nombre.Substring(4);
            if (nombre.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var ps = new Dictionary<string, KeyValuePair<object, string>>(StringComparer.OrdinalIgnoreCase);
                for (int i = 2; i < parametros.Count; i++) ps[parametros[i].Key] = new KeyValuePair<object, string>(parametros[i].Value, tipos[i]);
                Ejecutar((string)parametros[0].Value, ps, r, true);
            }
            else if (nombre.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
            {
                Reiniciar();
                r.EstadoRetorno(0); r.Done(0, 0, 0, 0xFE);
            }
            else
            {
                // a stored procedure: EXEC name @a = @a, ... with the given parameters
                var ps = new Dictionary<string, KeyValuePair<object, string>>(StringComparer.OrdinalIgnoreCase);
                var sb = new StringBuilder("EXEC [" + nombre + "]");
                for (int i = 0; i < parametros.Count; i++)
                {
                    string n = string.IsNullOrEmpty(parametros[i].Key) ? "@__p" + i : parametros[i].Key;
                    ps[n] = new KeyValuePair<object, string>(parametros[i].Value, tipos[i]);
                    sb.Append(i == 0 ? " " : ", ").Append(n).Append(" = ").Append(n);
                }
                Ejecutar(sb.ToString(), ps, r, true);
            }
        }

        public void EjecutarLote(string sql, Dictionary<string, KeyValuePair<object, string>> parametros, Respuesta r)
        {
            Ejecutar(sql, parametros, r, false);
        }

        private void Ejecutar(string sql, Dictionary<string, KeyValuePair<object, string>> parametros, Respuesta r, bool enProc)
        {
            _parametros = parametros ?? new Dictionary<string, KeyValuePair<object, string>>(StringComparer.OrdinalIgnoreCase);
            byte done = enProc ? (byte)0xFF : (byte)0xFD;
            int estado = 0;
            TipoSql.OrdenFecha = _ordenFecha;
            Traductor.DefinicionFuncion = n => _motor.Definicion(_con, n, "FUNCTION");
            Traductor.Identidad = () => _identidad;
            try
            {
                var sentencias = Traductor.Sentencias(Traductor.Tokens(sql));
                for (int i = 0; i < sentencias.Count; i++)
                {
                    var s = sentencias[i];
                    if (s[0].Es("IF"))
                    {
                        // IF cond <statement or BEGIN ... END> [ELSE ...]
                        if (!Condicion(s.Skip(1).ToList())) i = FinBloque(sentencias, i + 1);
                        continue;
                    }
                    s = SinBeginEnd(s, true);
                    if (s.Count == 0) continue;
                    Sentencia(s, r, done);
                }
            }
            catch (Exception e)
            {
                // Any error abandons the rest of the batch here, whereas in SQL Server many
                // errors, such as a constraint violation, end only the failing statement and the
                // batch goes on.
                var err = Traducir(e);
                Errores++;
                Console.Error.WriteLine("error " + err.Numero + ": " + err.Message + "\n  in: " + sql);
                // Every error is sent with severity 16 here, while SQL Server's own severities
                // vary, such as 14 for a duplicate key.
                r.Error(err.Numero, err.Message, 16);
                estado = 0x02;
            }
            if (enProc) r.EstadoRetorno(0);
            r.Done(estado, 0, 0, enProc ? (byte)0xFE : (byte)0xFD);
        }

        /// <summary>BEGIN that opens a block (not BEGIN TRAN).</summary>
        private static bool EsBegin(List<Token> s) => s[0].Es("BEGIN") && !(s.Count > 1 && (s[1].Es("TRAN") || s[1].Es("TRANSACTION")));

        /// <summary>A statement without the BEGIN of a block before it and the END of one after it;
        /// in a batch (enLote) the END that closes a CREATE (a procedure's body) stays.</summary>
        private static List<Token> SinBeginEnd(List<Token> s, bool enLote)
        {
            if (EsBegin(s)) s = s.Skip(1).ToList();
            if (s.Count > 0 && s[s.Count - 1].Es("END") && !(enLote && s[0].Es("CREATE"))) s = s.Take(s.Count - 1).ToList();
            return s;
        }

        private static int FinBloque(List<List<Token>> ss, int i)
        {
            if (i >= ss.Count) return i;
            if (!EsBegin(ss[i])) return i;
            int p = 0;
            for (int j = i; j < ss.Count; j++)
            {
                foreach (var t in ss[j]) { if (t.Es("BEGIN")) p++; if (t.Es("END")) p--; if (t.Es("CASE")) p++; }
                if (p <= 0) return j;
            }
            return ss.Count - 1;
        }

        private static ErrorSql Traducir(Exception e)
        {
            if (e is ErrorSql es) return es;
            if (e.InnerException is ErrorSql ei) return ei;
            string m = e.Message;
            Match x;
            if ((x = Regex.Match(m, @"no such table: (?:main\.)?(\S+?)'?\.?$")).Success) return new ErrorSql(208, "Invalid object name '" + x.Groups[1].Value.TrimEnd('\'') + "'.");
            if ((x = Regex.Match(m, @"no such column: (\S+?)'?\.?$")).Success) return new ErrorSql(207, "Invalid column name '" + x.Groups[1].Value.TrimEnd('\'').Split('.').Last() + "'.");
            if ((x = Regex.Match(m, @"UNIQUE constraint failed: (\S+?)'?\.?$")).Success) return new ErrorSql(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object 'dbo." + x.Groups[1].Value.Split('.')[0] + "'.");
            if ((x = Regex.Match(m, @"NOT NULL constraint failed: (\S+?)'?\.?$")).Success) return new ErrorSql(515, "Cannot insert the value NULL into column '" + x.Groups[1].Value.Split('.').Last() + "', table 'dbo." + x.Groups[1].Value.Split('.')[0] + "'; column does not allow nulls. INSERT fails.");
            if (m.Contains("FOREIGN KEY")) return new ErrorSql(547, "The statement conflicted with a FOREIGN KEY constraint.");
            if ((x = Regex.Match(m, @"table (\S+) already exists")).Success) return new ErrorSql(2714, "There is already an object named " + x.Groups[1].Value + " in the database.");
            if ((x = Regex.Match(m, @"near ""(.*?)"": syntax error")).Success) return new ErrorSql(102, "Incorrect syntax near '" + x.Groups[1].Value + "'.");
            if ((x = Regex.Match(m, @"no such function: (\w+)")).Success) return new ErrorSql(4121, "Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo." + x.Groups[1].Value + "\", or the name is ambiguous.");
            if ((x = Regex.Match(m, @"no such table-valued function: (\w+)")).Success) return new ErrorSql(208, "Invalid object name '" + x.Groups[1].Value + "'.");
            if (m.Contains("incomplete input")) return new ErrorSql(102, "Incorrect syntax near the end of the batch.");
            if (m.Contains("database is locked")) return new ErrorSql(1222, "Lock request time out period exceeded.");
            return new ErrorSql(50000, m);
        }

        private bool Condicion(List<Token> cond)
        {
            var caso = new List<Token> { new Token(TipoToken.Palabra, "CASE"), new Token(TipoToken.Palabra, "WHEN") };
            caso.AddRange(cond);
            caso.AddRange(Traductor.Tokens(" THEN 1 ELSE 0 END"));
            return Convert.ToInt64(Escalar(caso)) == 1;
        }

        /// <summary>The value of SELECT expr (null for NULL).</summary>
        private object Escalar(IEnumerable<Token> expr)
        {
            var sel = new List<Token> { new Token(TipoToken.Palabra, "SELECT") }.Concat(expr).ToList();
            using (var cmd = Comando(Traductor.Traducir(sel, EsTexto)))
            {
                object v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        private bool EsTexto(Token t)
        {
            string tipo = t.Tipo == TipoToken.Variable ? TipoParametro(t.Texto)
                : t.Tipo == TipoToken.Id || t.Tipo == TipoToken.Palabra ? _motor.TipoColumna(_con, t.Texto) : null;
            return tipo != null && (tipo.Contains("char") || tipo.Contains("text"));
        }

        /// <summary>A parameter of the call or a variable of the session, by name.</summary>
        private bool Buscar(string nombre, out KeyValuePair<object, string> v)
        {
            return _parametros.TryGetValue(nombre, out v) || _variables.TryGetValue(nombre, out v);
        }

        private SqliteCommand Comando(List<Token> ts)
        {
            var cmd = new SqliteCommand(Traductor.Texto(ts), _con);
            foreach (var t in ts.Where(x => x.Tipo == TipoToken.Variable && !x.Texto.StartsWith("@@")).Select(x => x.Texto).Distinct(StringComparer.OrdinalIgnoreCase))
            {
                if (Buscar(t, out var v))
                    cmd.Parameters.AddWithValue(t, TipoSql.ASqlite(v.Key, v.Value));
                else throw new ErrorSql(137, "Must declare the scalar variable \"" + t + "\".");
            }
            return cmd;
        }

        private void Sentencia(List<Token> s, Respuesta r, byte done)
        {
            string k = s[0].Texto.ToUpperInvariant();
            if (s[0].Tipo != TipoToken.Palabra) k = "";
            switch (k)
            {
                case "SET": Set(s); r.Done(0x01, 0xC1, 0, done); return;
                // PRINT sends no message to the client here, unlike SQL Server, which returns its
                // text as an informational message.
                case "USE": case "PRINT": case "GRANT": case "DENY": case "DBCC": case "CHECKPOINT":
                    r.Done(0x01, 0, 0, done); return;
                case "DECLARE": Declarar(s); r.Done(0x01, 0, 0, done); return;
                case "BEGIN": Comenzar(r); r.Done(0x01, 0xD4, 0, done); return;
                case "COMMIT": Confirmar(r); r.Done(0x01, 0xD5, 0, done); return;
                case "ROLLBACK": Deshacer(r); r.Done(0x01, 0xD6, 0, done); return;
                case "CREATE": case "ALTER": case "DROP": case "TRUNCATE":
                    if (!_fmtOnly) Ddl.Ejecutar(s, _con, _motor);
                    r.Done(0x01, 0, 0, done); return;
                case "EXEC": case "EXECUTE": Exec(s, r, done); return;
                case "BACKUP":
                    {
                        // BACKUP DATABASE [x] TO DISK = @ruta: a copy of the data file
                        int a = s.FindIndex(t => t.EsSim("="));
                        // VACUUM INTO writes a SQLite copy and fails when the file already holds
                        // data, whereas SQL Server writes a backup set and by default appends to
                        // an existing file.
                        using (var cmd = Comando(new List<Token> { new Token(TipoToken.Palabra, "VACUUM"), new Token(TipoToken.Palabra, "INTO"), s[a + 1] }))
                            cmd.ExecuteNonQuery();
                        r.Done(0x01, 0, 0, done); return;
                    }
            }
            // SELECT ... INTO t FROM → CREATE TABLE t AS SELECT ...
            int into = IndiceNivel0(s, "INTO");
            if (k == "SELECT" && into > 0)
            {
                var nombre = Traductor.QuitarEsquema(s.Skip(into + 1).ToList())[0];
                var sel = s.Take(into).Concat(s.Skip(into + 1).SkipWhile(t => !t.Es("FROM"))).ToList();
                if (!_fmtOnly)
                {
                    using (var cmd = Comando(new List<Token> { new Token(TipoToken.Palabra, "CREATE"), new Token(TipoToken.Palabra, "TABLE"), nombre, new Token(TipoToken.Palabra, "AS") }.Concat(Traductor.Traducir(sel, EsTexto)).ToList()))
                        cmd.ExecuteNonQuery();
                    _motor.Invalidar();
                }
                // The done token reports zero rows, and the new table gets no column constraints
                // or identity. SQL Server's SELECT INTO reports the rows copied and keeps a source
                // column's identity property.
                r.Done(0x11, 0xC1, 0, done);
                return;
            }
            if (k == "SELECT" && s.Count > 2 && s[1].Tipo == TipoToken.Variable && s[2].EsSim("="))
            {
                // SELECT @v = expr [FROM ...]
                object v = Escalar(s.Skip(3));
                var anterior = _variables[s[1].Texto];
                _variables[s[1].Texto] = new KeyValuePair<object, string>(v, anterior.Value);
                r.Done(0x01, 0xC1, 0, done); return;
            }
            var trad = Traductor.Traducir(s, EsTexto);
            bool consulta = k == "SELECT" || k == "WITH";
            if (_fmtOnly && !consulta) { r.Done(0x01, 0, 0, done); return; }
            using (var cmd = Comando(trad))
            using (var rd = cmd.ExecuteReader())
            {
                if (rd.FieldCount > 0)
                {
                    var pistas = Traductor.TiposLista(Traductor.QuitarEsquema(s), n => _motor.TipoColumna(_con, n), TipoParametro);
                    Resultados(rd, pistas, r, done);
                }
                else
                {
                    int filas = rd.RecordsAffected;
                    r.Done(0x11, k == "INSERT" ? 0xC3 : k == "UPDATE" ? 0xC5 : k == "DELETE" ? 0xC4 : 0xC1, Math.Max(0, filas), done);
                }
            }
            if (k == "INSERT")
            {
                // INSERT [INTO] t ...: the identity the stand-in gave, read from the row inserted
                var t = Traductor.QuitarEsquema(s);
                string tabla = t[t[1].Es("INTO") ? 2 : 1].Texto, columna = _motor.ColumnaIdentidad(_con, tabla);
                _identidad = columna == null ? null : Convert.ToInt64(Escalar(Traductor.Tokens("[" + columna + "] FROM [" + tabla + "] WHERE rowid = last_insert_rowid()")));
            }
        }

        private string TipoParametro(string nombre)
        {
            return Buscar(nombre, out var v) ? v.Value : null;
        }

        private static int IndiceNivel0(List<Token> s, string palabra)
        {
            int p = 0;
            for (int i = 0; i < s.Count; i++)
            {
                if (s[i].EsSim("(")) p++;
                else if (s[i].EsSim(")")) p--;
                else if (p == 0 && s[i].Es(palabra)) return i;
            }
            return -1;
        }

        private void Resultados(SqliteDataReader rd, List<string> pistas, Respuesta r, byte done)
        {
            var filas = new List<object[]>();
            var tipos = new TipoSql[rd.FieldCount];
            var decl = new string[rd.FieldCount];
            for (int i = 0; i < rd.FieldCount; i++) decl[i] = rd.GetDataTypeName(i);
            if (!_fmtOnly)
                while (rd.Read())
                {
                    var f = new object[rd.FieldCount];
                    for (int i = 0; i < f.Length; i++) f[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                    filas.Add(f);
                }
            for (int i = 0; i < tipos.Length; i++)
            {
                string pista = i < pistas.Count ? pistas[i] : null;
                string d = decl[i];
                string tipo;
                if (pista != null) tipo = pista;
                else if (d == null || d == "BLOB" || d == "INTEGER")
                {
                    object v = filas.Select(f => f[i]).FirstOrDefault(x => x != null);
                    tipo = null;
                    if (d == "INTEGER" || v is long)
                        tipo = filas.Any(f => f[i] is long l && (l > int.MaxValue || l < int.MinValue)) ? "bigint" : "int";
                    if (tipo == null) { var tv = TipoSql.DeValor(v); tipo = tv.Nombre + (tv.Largo < 0 ? "(max)" : ""); }
                }
                else if (d == "TEXT") tipo = "nvarchar(max)";
                else tipo = Motor.TipoDeclarado(d);
                tipos[i] = TipoSql.Leer(tipo) ?? TipoSql.Leer("nvarchar(max)");
            }
            // COLMETADATA
            var esquema = _navegacion ? rd.GetSchemaTable() : null;
            r.B(0x81); r.U16(tipos.Length);
            for (int i = 0; i < tipos.Length; i++)
            {
                // an identity column (SQLite's autoincrement key or one the stand-in numbers) is
                // flagged so, and never null, as SQL Server describes it
                bool identidad = esquema != null && (esquema.Rows[i]["IsAutoIncrement"] is bool a && a
                    || esquema.Rows[i]["BaseTableName"] is string tabla && string.Equals(_motor.ColumnaIdentidad(_con, tabla), esquema.Rows[i]["BaseColumnName"] as string, StringComparison.OrdinalIgnoreCase));
                // Outside browse mode every column is described as nullable, whereas SQL Server
                // reports each column's actual nullability.
                bool nulo = !identidad && (esquema == null || !(esquema.Rows[i]["AllowDBNull"] is bool n) || n);
                r.I32(0); r.U16((tipos[i].Nombre == "rowversion" ? 0x0A : 0x08) | (nulo ? 1 : 0) | (identidad ? 0x10 : 0));
                tipos[i].EscribirInfo(r);
                r.BVarchar(rd.GetName(i));
            }
            if (_navegacion) Navegacion(rd, esquema, r);
            foreach (var f in filas)
            {
                r.B(0xD1);
                for (int i = 0; i < f.Length; i++) tipos[i].EscribirValor(r, f[i]);
            }
            r.Done(0x11, 0xC1, filas.Count, done);
        }

        /// <summary>Browse-mode information (SET NO_BROWSETABLE ON, as SqlClient sends it for
        /// KeyInfo): the base table of each column and whether it is part of the key
        /// (TABNAME and COLINFO tokens).</summary>
        private void Navegacion(SqliteDataReader rd, System.Data.DataTable esquema, Respuesta r)
        {
            var tablas = new List<string>();
            var info = new Respuesta();
            for (int i = 0; i < rd.FieldCount; i++)
            {
                var fila = esquema.Rows[i];
                string tabla = fila["BaseTableName"] as string, columna = fila["BaseColumnName"] as string;
                byte estado = 0, numTabla = 0;
                if (string.IsNullOrEmpty(tabla)) estado |= 0x04;
                else
                {
                    if (!tablas.Contains(tabla)) tablas.Add(tabla);
                    numTabla = (byte)(tablas.IndexOf(tabla) + 1);
                    if (fila["IsKey"] is bool k && k) estado |= 0x08;
                    if (columna != null && columna != rd.GetName(i)) estado |= 0x20;
                }
                info.B((byte)(i + 1)); info.B(numTabla); info.B(estado);
                if ((estado & 0x20) != 0) info.BVarchar(columna);
            }
            var nombres = new Respuesta();
            foreach (var t in tablas) { nombres.B(2); nombres.USVarchar("dbo"); nombres.USVarchar(t); }
            r.Token(0xA4, nombres.Bytes());
            r.Token(0xA5, info.Bytes());
        }

        private void Set(List<Token> s)
        {
            if (s.Count < 2) return;
            if (s[1].Tipo == TipoToken.Variable)
            {
                object v = Escalar(s.Skip(3));
                string tipo = _variables.TryGetValue(s[1].Texto, out var anterior) ? anterior.Value : null;
                _variables[s[1].Texto] = new KeyValuePair<object, string>(v, tipo);
                return;
            }
            string opcion = s[1].Texto.ToUpperInvariant();
            if (opcion == "DATEFIRST" && s.Count > 2) DateFirst = int.Parse(s[2].Texto);
            if (opcion == "DATEFORMAT" && s.Count > 2) TipoSql.OrdenFecha = _ordenFecha = s[2].Texto.ToLowerInvariant();
            if (opcion == "FMTONLY" && s.Count > 2) _fmtOnly = s[2].Es("ON");
            if (opcion == "NO_BROWSETABLE" && s.Count > 2) _navegacion = s[2].Es("ON");
            // DATEFORMAT, LANGUAGE, NOCOUNT, ANSI_*, CONCAT_NULL_YIELDS_NULL, TRANSACTION ISOLATION
            // LEVEL, IDENTITY_INSERT, XACT_ABORT, ...: accepted, nothing to do on SQLite
        }

        private void Declarar(List<Token> s)
        {
            // DECLARE @a type [= value] [, @b type ...]
            int i = 1;
            while (i < s.Count)
            {
                string nombre = s[i].Texto; i++;
                if (i < s.Count && s[i].Es("AS")) i++;
                var tipo = new List<Token>();
                while (i < s.Count && !s[i].EsSim("=") && !s[i].EsSim(","))
                {
                    if (s[i].EsSim("(")) { int c = Traductor.Cierre(s, i); tipo.AddRange(s.GetRange(i, c - i + 1)); i = c + 1; continue; }
                    tipo.Add(s[i++]);
                }
                object valor = null;
                if (i < s.Count && s[i].EsSim("="))
                {
                    i++;
                    var expr = new List<Token>();
                    int p = 0;
                    while (i < s.Count && !(p == 0 && s[i].EsSim(",")))
                    {
                        if (s[i].EsSim("(")) p++;
                        if (s[i].EsSim(")")) p--;
                        expr.Add(s[i++]);
                    }
                    valor = Escalar(expr);
                }
                _variables[nombre] = new KeyValuePair<object, string>(valor, Traductor.Texto(tipo).Replace(" ", "").ToLowerInvariant());
                if (i < s.Count && s[i].EsSim(",")) i++;
            }
        }

        /// <summary>EXEC of a procedure kept by CREATE PROCEDURE (its body runs with the arguments
        /// as variables).</summary>
        private void Exec(List<Token> s, Respuesta r, byte done)
        {
            s = Traductor.QuitarEsquema(s);
            int i = 1;
            string destino = null;
            if (i + 1 < s.Count && s[i].Tipo == TipoToken.Variable && s[i + 1].EsSim("=")) { destino = s[i].Texto; i += 2; }
            string nombre = s[i].Texto; i++;
            string def = _motor.Definicion(_con, nombre, "PROCEDURE");
            if (def == null) throw new ErrorSql(2812, "Could not find stored procedure '" + nombre + "'.");
            var cuerpo = Traductor.Tokens(def);
            // parameters: CREATE PROCEDURE name @a type [= default], ... AS body
            int a = cuerpo.FindIndex(t => t.Es("AS"));
            var declaracion = cuerpo.Take(a).ToList();
            var args = Traductor.PartirComas(s, i, s.Count);
            var nombresParam = declaracion.Where(t => t.Tipo == TipoToken.Variable).Select(t => t.Texto).ToList();
            // The caller's variables stay in place while the body runs, so a procedure can read
            // them here, which SQL Server does not allow.
            var guardadas = new Dictionary<string, KeyValuePair<object, string>>(_variables, StringComparer.OrdinalIgnoreCase);
            for (int j = 0; j < nombresParam.Count; j++) _variables[nombresParam[j]] = new KeyValuePair<object, string>(null, null);
            for (int j = 0; j < args.Count; j++)
            {
                var arg = args[j];
                string pn = j < nombresParam.Count ? nombresParam[j] : null;
                if (arg.Count > 2 && arg[0].Tipo == TipoToken.Variable && arg[1].EsSim("=")) { pn = arg[0].Texto; arg = arg.Skip(2).ToList(); }
                object v = Escalar(arg);
                if (pn != null) _variables[pn] = new KeyValuePair<object, string>(v, TipoParametro(arg[0].Texto));
            }
            var parametros = _parametros;
            _parametros = new Dictionary<string, KeyValuePair<object, string>>(StringComparer.OrdinalIgnoreCase);
            try
            {
                foreach (var sen in Traductor.Sentencias(cuerpo.Skip(a + 1).ToList()))
                {
                    var x = SinBeginEnd(sen, false);
                    if (x.Count == 0) continue;
                    // RETURN stops the body only when it begins a top-level statement, and any
                    // value it carries is dropped.
                    if (x[0].Es("RETURN")) break;
                    Sentencia(x, r, 0xFF);
                }
            }
            finally
            {
                _parametros = parametros;
                _variables.Clear();
                foreach (var kv in guardadas) _variables[kv.Key] = kv.Value;
                // The target of EXEC @r = always gets 0 here, and OUTPUT arguments are not written
                // back. SQL Server gives the procedure's RETURN value and copies OUTPUT parameters
                // back to the caller.
                if (destino != null) _variables[destino] = new KeyValuePair<object, string>(0L, "int");
            }
            r.Done(0x01, 0xE0, 0, done);
        }
    }
}
