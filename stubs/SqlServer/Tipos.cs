// Stand-in for SQL Server: the T-SQL column types, how SQLite keeps their values and how TDS
// carries them.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public class TipoSql
    {
        public string Nombre;   // lower case T-SQL name: int, nvarchar, decimal ...
        public int Largo;       // characters/bytes; -1 = max
        public int Precision = 18, Escala = 0;

        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        [ThreadStatic] public static string OrdenFecha;
        public const string FormatoFecha = "yyyy-MM-dd HH:mm:ss.fff";

        public static TipoSql Leer(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            var m = Regex.Match(decl.Trim(), @"^\[?(\w+)\]?\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?", RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            var t = new TipoSql { Nombre = m.Groups[1].Value.ToLowerInvariant() };
            if (t.Nombre == "integer") t.Nombre = "int";
            if (t.Nombre == "numeric") t.Nombre = "decimal";
            if (t.Nombre == "sysname") { t.Nombre = "nvarchar"; t.Largo = 128; }
            if (t.Nombre == "timestamp") t.Nombre = "rowversion";
            string a = m.Groups[2].Value;
            // A char or binary type with no length gets 1, as in a SQL Server declaration; SQL
            // Server's CAST and CONVERT give such a type 30 instead, and this parse gives 1 in
            // both cases.
            if (a != "")
            {
                if (a.Equals("max", StringComparison.OrdinalIgnoreCase)) t.Largo = -1;
                else if (t.Nombre == "decimal") { t.Precision = int.Parse(a); t.Escala = m.Groups[3].Value == "" ? 0 : int.Parse(m.Groups[3].Value); }
                else t.Largo = int.Parse(a);
            }
            else if (t.Nombre == "char" || t.Nombre == "nchar" || t.Nombre == "varchar" || t.Nombre == "nvarchar" || t.Nombre == "binary" || t.Nombre == "varbinary")
                t.Largo = t.Largo == 0 ? 1 : t.Largo;
            if (t.Nombre == "datetime2" || t.Nombre == "time" || t.Nombre == "datetimeoffset")
                t.Escala = a == "" ? 7 : int.Parse(a);
            return t;
        }

        public bool EsTexto => Nombre.Contains("char") || Nombre == "text" || Nombre == "ntext" || Nombre == "xml" || Nombre == "uniqueidentifier";
        public bool EsFecha => Nombre.Contains("date") || Nombre == "time";

        /// <summary>The type a value read back from SQLite has when nothing says more.</summary>
        public static TipoSql DeValor(object v)
        {
            switch (v)
            {
                case long l: return Leer(l >= int.MinValue && l <= int.MaxValue ? "int" : "bigint");
                case double _: return Leer("float");
                case byte[] _: return Leer("varbinary(max)");
                case null: return Leer("int");
                default: return Leer("nvarchar(max)");
            }
        }

        /// <summary>A parameter or literal value as SQLite keeps it.</summary>
        /// <summary>A parameter's value as SQL Server keeps it in its declared type (datetime in
        /// 1/300 s, decimal at its scale), as SQLite keeps it.</summary>
        public static object ASqlite(object v, string tipo)
        {
            var t = tipo == null ? null : Leer(tipo);
            if (t != null && v is DateTime f)
            {
                if (t.Nombre == "datetime")
                {
                    long tics300 = (long)Math.Round(f.TimeOfDay.TotalMilliseconds * 0.3);
                    v = f.Date.AddMilliseconds(Math.Round(tics300 / 0.3));
                }
                else if (t.Nombre == "smalldatetime") v = f.Date.AddMinutes(Math.Round(f.TimeOfDay.TotalMinutes));
                else if (t.Nombre == "date") v = f.Date;
            }
            if (t != null && t.Nombre == "decimal" && v is decimal d) v = Math.Round(d, t.Escala, MidpointRounding.AwayFromZero);
            if (t != null && t.Nombre.EndsWith("money") && v is decimal m) v = Math.Round(m, 4, MidpointRounding.AwayFromZero);
            return ASqlite(v);
        }

        public static object ASqlite(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                case DateTime f: return f.ToString(FormatoFecha, Inv);
                case Guid g: return g.ToString().ToUpperInvariant();
                // decimal and money values are kept as double, so a value with more than about 15
                // significant digits loses its last ones, where SQL Server keeps them exactly.
                case decimal d: return (double)d;
                case int i: return (long)i;
                default: return v;
            }
        }

        public static DateTime AFecha(object v)
        {
            if (v is DateTime f) return f;
            if (v is long || v is double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, Inv));
            string s = Convert.ToString(v, Inv).Trim();
            string[] formatos = { FormatoFecha, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "HH:mm:ss.fff", "HH:mm:ss", "HH:mm", "yyyy-MM-dd HH:mm:ss.fffffff", "HH:mm:ss.fffffff" };
            if (DateTime.TryParseExact(s, formatos, Inv, DateTimeStyles.NoCurrentDateDefault, out f))
                return f.Year == 1 && f.Month == 1 && f.Day == 1 && s.Length <= 16 && s.Contains(':') ? new DateTime(1900, 1, 1) + f.TimeOfDay : f;
            // the session's SET DATEFORMAT (the program's sessions set DMY)
            var cultura = OrdenFecha == "dmy" ? new CultureInfo("es-ES") : OrdenFecha == "mdy" ? new CultureInfo("en-US") : Inv;
            if (DateTime.TryParse(s, cultura, DateTimeStyles.None, out f)) return f;
            return DateTime.Parse(s, Inv);
        }

        public void EscribirInfo(Respuesta r)
        {
            switch (Nombre)
            {
                case "tinyint": r.B(0x26); r.B(1); break;
                case "smallint": r.B(0x26); r.B(2); break;
                case "int": r.B(0x26); r.B(4); break;
                case "bigint": r.B(0x26); r.B(8); break;
                case "bit": r.B(0x68); r.B(1); break;
                case "float": r.B(0x6D); r.B(8); break;
                case "real": r.B(0x6D); r.B(4); break;
                case "money": r.B(0x6E); r.B(8); break;
                case "smallmoney": r.B(0x6E); r.B(4); break;
                case "decimal": r.B(0x6A); r.B(17); r.B((byte)Precision); r.B((byte)Escala); break;
                case "datetime": r.B(0x6F); r.B(8); break;
                case "smalldatetime": r.B(0x6F); r.B(4); break;
                case "date": r.B(0x28); break;
                case "time": r.B(0x29); r.B((byte)Escala); break;
                // datetimeoffset is described as datetime2 with no offset, while SQL Server sends
                // it as its own type with the offset in minutes.
                case "datetime2": case "datetimeoffset": r.B(0x2A); r.B((byte)Escala); break;
                case "uniqueidentifier": r.B(0x24); r.B(16); break;
                case "rowversion": r.B(0xAD); r.U16(8); break;
                case "binary": case "varbinary": case "image":
                    r.B(0xA5); r.U16(LargoMaximo); break;
                default: // char, varchar, nchar, nvarchar, text, ntext, xml: sent as nvarchar
                    // SQL Server sends char, varchar and text in single-byte types, and text,
                    // ntext and image with text pointers; here they all go as nvarchar or as (max)
                    // types sent as PLP.
                    r.B(0xE7); r.U16(LargoMaximo); r.B(Respuesta.Colacion); break;
            }
        }

        private bool EsBinario => Nombre == "binary" || Nombre == "varbinary" || Nombre == "image";

        /// <summary>Sent as nvarchar: char, varchar, nchar, nvarchar, text, ntext, xml.</summary>
        private bool EsNvarchar => !EsNumericoOFecha && !EsBinario && Nombre != "rowversion" && Nombre != "uniqueidentifier" && Nombre != "bit";

        /// <summary>The maximum length in bytes that TYPE_INFO gives a binary or nvarchar type;
        /// 0xFFFF: (max), its values sent as PLP.</summary>
        private int LargoMaximo => EsBinario ? (Largo > 0 && Largo <= 8000 && Nombre != "image" ? Largo : 0xFFFF)
            : Largo > 0 && Largo <= 4000 && Nombre != "text" && Nombre != "ntext" && Nombre != "xml" ? Largo * 2 : 0xFFFF;

        private bool Plp => (EsBinario || EsNvarchar) && LargoMaximo == 0xFFFF;

        private bool EsNumericoOFecha => Nombre.EndsWith("int") || Nombre == "float" || Nombre == "real" || Nombre.EndsWith("money") || Nombre == "decimal" || EsFecha;

        public void EscribirValor(Respuesta r, object v)
        {
            if (v == null || v is DBNull)
            {
                if (Plp) { r.I64(-1); return; }
                if (Nombre == "rowversion" || EsBinario || EsNvarchar) { r.U16(0xFFFF); return; }
                r.B(0); return;
            }
            switch (Nombre)
            {
                case "tinyint": r.B(1); r.B((byte)AEntero(v)); return;
                case "smallint": r.B(2); r.U16((short)AEntero(v)); return;
                case "int": r.B(4); r.I32((int)AEntero(v)); return;
                case "bigint": r.B(8); r.I64(AEntero(v)); return;
                case "bit": r.B(1); r.B((byte)(AEntero(v) != 0 ? 1 : 0)); return;
                case "float": r.B(8); r.B(BitConverter.GetBytes(Convert.ToDouble(v, Inv))); return;
                case "real": r.B(4); r.B(BitConverter.GetBytes(Convert.ToSingle(v, Inv))); return;
                case "money": { long m = (long)Math.Round(Convert.ToDecimal(v, Inv) * 10000m); r.B(8); r.I32((int)(m >> 32)); r.I32((int)m); return; }
                case "smallmoney": { r.B(4); r.I32((int)Math.Round(Convert.ToDecimal(v, Inv) * 10000m)); return; }
                case "decimal":
                    {
                        // Math.Round without a mode rounds a half to even, so 2.5 at scale 0 goes
                        // out as 2, where SQL Server and ASqlite above round it away from zero to
                        // 3.
                        decimal d = Math.Round(ADecimal(v), Escala);
                        decimal e = Math.Abs(d);
                        for (int i = 0; i < Escala; i++) e *= 10m;
                        e = decimal.Truncate(e);
                        int[] bits = decimal.GetBits(e);
                        r.B(17); r.B((byte)(d < 0 ? 0 : 1)); r.I32(bits[0]); r.I32(bits[1]); r.I32(bits[2]); r.I32(0);
                        return;
                    }
                case "datetime":
                    {
                        DateTime f = AFecha(v);
                        int dias = (f.Date - new DateTime(1900, 1, 1)).Days;
                        uint tics = (uint)Math.Round(f.TimeOfDay.TotalMilliseconds * 0.3);
                        r.B(8); r.I32(dias); r.I32((int)tics); return;
                    }
                case "smalldatetime":
                    {
                        DateTime f = AFecha(v);
                        // The minutes are truncated, so 10:29:45 goes out as 10:29, while SQL
                        // Server and ASqlite round a smalldatetime to the nearest minute, 10:30.
                        r.B(4); r.U16((f.Date - new DateTime(1900, 1, 1)).Days); r.U16((int)f.TimeOfDay.TotalMinutes); return;
                    }
                case "date": { DateTime f = AFecha(v); r.B(3); EscribirDias(r, f); return; }
                case "time": { DateTime f = AFecha(v); int n = LargoHora(); r.B((byte)n); EscribirHora(r, f.TimeOfDay, n); return; }
                case "datetime2": case "datetimeoffset":
                    { DateTime f = AFecha(v); int n = LargoHora(); r.B((byte)(n + 3)); EscribirHora(r, f.TimeOfDay, n); EscribirDias(r, f); return; }
                case "uniqueidentifier":
                    {
                        Guid g = v is byte[] bg ? new Guid(bg) : Guid.Parse(Convert.ToString(v, Inv));
                        r.B(16); r.B(g.ToByteArray()); return;
                    }
            }
            byte[] datos;
            if (Nombre == "rowversion" || EsBinario)
                datos = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
            else
            {
                string texto = ATexto(v);
                // char(n)/nchar(n) keep their length, padded with spaces
                if ((Nombre == "char" || Nombre == "nchar") && Largo > 0 && texto.Length < Largo) texto = texto.PadRight(Largo);
                datos = Encoding.Unicode.GetBytes(texto);
            }
            if (Plp)
            {
                r.I64(datos.Length);
                if (datos.Length > 0) { r.I32(datos.Length); r.B(datos); }
                r.I32(0);
            }
            else { r.U16(datos.Length); r.B(datos); }
        }

        public static string ATexto(object v)
        {
            if (v is double d) return d.ToString("R", Inv);
            if (v is byte[] b) return Encoding.UTF8.GetString(b);
            return Convert.ToString(v, Inv);
        }

        public static long AEntero(object v)
        {
            if (v is long l) return l;
            if (v is double d) return (long)d;
            if (v is string s)
            {
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0;
                return (long)decimal.Parse(s, Inv);
            }
            return Convert.ToInt64(v, Inv);
        }

        public static decimal ADecimal(object v)
        {
            if (v is double d) return (decimal)d;
            if (v is string s) return decimal.Parse(s, NumberStyles.Float, Inv);
            return Convert.ToDecimal(v, Inv);
        }

        private int LargoHora() => Escala <= 2 ? 3 : Escala <= 4 ? 4 : 5;

        private void EscribirHora(Respuesta r, TimeSpan h, int n)
        {
            long v = h.Ticks;
            for (int i = Escala; i < 7; i++) v /= 10;
            for (int i = 0; i < n; i++) r.B((byte)(v >> (8 * i)));
        }

        private static void EscribirDias(Respuesta r, DateTime f)
        {
            int d = (f.Date - new DateTime(1, 1, 1)).Days;
            r.B((byte)d); r.B((byte)(d >> 8)); r.B((byte)(d >> 16));
        }

        /// <summary>The value a CONVERT/CAST to this type gives, as SQLite keeps it.</summary>
        public object Convertir(object v, int estilo)
        {
            if (v == null || v is DBNull) return null;
            switch (Nombre)
            {
                case "tinyint": case "smallint": case "int": case "bigint": case "bit":
                    if (v is string sv && (sv.Contains('.') || sv.Contains('E'))) return (long)ADecimal(sv);
                    long l = AEntero(v);
                    return Nombre == "bit" ? (l != 0 ? 1L : 0L) : l;
                case "float": case "real": return Convert.ToDouble(v is string ? ADecimal(v) : v, Inv);
                case "decimal": case "money": case "smallmoney": return (double)Math.Round(ADecimal(v), Nombre == "decimal" ? Escala : 4);
                case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset":
                    return AFecha(v).ToString(FormatoFecha, Inv);
                case "date": return AFecha(v).Date.ToString(FormatoFecha, Inv);
                case "time": return (new DateTime(1900, 1, 1) + AFecha(v).TimeOfDay).ToString(FormatoFecha, Inv);
                case "uniqueidentifier": return Guid.Parse(ATexto(v)).ToString().ToUpperInvariant();
                case "binary": case "varbinary": case "image": case "rowversion":
                    return v as byte[] ?? Encoding.Unicode.GetBytes(ATexto(v));
                default:
                    string s;
                    // SQL Server ignores the style when converting a string to a string; here a
                    // string shaped like a stored date is reformatted too, because dates are kept
                    // as such strings.
                    if (v is string sf && estilo >= 0 && LooksLikeDate(sf)) s = FormatearFecha(AFecha(sf), estilo);
                    else s = ATexto(v);
                    if (Largo > 0 && s.Length > Largo) s = s.Substring(0, Largo);
                    return s;
            }
        }

        private static bool LooksLikeDate(string s) => Regex.IsMatch(s, @"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");

        private static string FormatearFecha(DateTime f, int estilo)
        {
            switch (estilo)
            {
                case 103: return f.ToString("dd/MM/yyyy", Inv);
                case 3: return f.ToString("dd/MM/yy", Inv);
                case 101: return f.ToString("MM/dd/yyyy", Inv);
                case 104: return f.ToString("dd.MM.yyyy", Inv);
                case 105: return f.ToString("dd-MM-yyyy", Inv);
                case 108: case 8: return f.ToString("HH:mm:ss", Inv);
                case 112: return f.ToString("yyyyMMdd", Inv);
                case 120: case 20: return f.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 121: case 21: return f.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                case 126: return f.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
                // SQL Server's style 0/100 pads the day and the hour to two places with a space,
                // as in Jan  1 2020  1:05PM, and rejects styles it does not know; this gives Jan 1
                // 2020 1:05PM for both.
                default: return f.ToString("MMM d yyyy h:mmtt", Inv);
            }
        }
    }
}
