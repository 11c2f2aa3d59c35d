// Stand-in for SQL Server: the TDS side (packets, login, batches, RPC, transaction requests).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A connection from a client: one TDS session over one SQLite connection.</summary>
    public class ConexionTds
    {
        private readonly TcpClient _cliente;
        private readonly NetworkStream _red;
        private readonly Motor _motor;
        private Sesion _sesion;
        private int _tamPaquete = 4096;
        private string _bd = "master";
        private bool _reinicioPendiente;
        /// <summary>SQLSTANDIN_TRAZA set: each batch, RPC and transaction request is told on stderr.</summary>
        private static readonly bool Traza = Environment.GetEnvironmentVariable("SQLSTANDIN_TRAZA") != null;

        public ConexionTds(TcpClient cliente, Motor motor)
        {
            _cliente = cliente;
            _red = cliente.GetStream();
            _motor = motor;
        }

        public void Atender()
        {
            try
            {
                _sesion = new Sesion(_motor);
                while (true)
                {
                    byte tipo; byte estado;
                    byte[] msg = LeerMensaje(out tipo, out estado);
                    if (msg == null) break;
                    // Only status bit 0x08 is acted on here, and it resets the session; SQL Server
                    // also honours bit 0x10, which resets the connection but keeps the transaction
                    // state, and this stub ignores that bit.
                    if ((estado & 0x08) != 0) { _sesion.Reiniciar(); _reinicioPendiente = true; }
                    switch (tipo)
                    {
                        case 0x12: Enviar(RespuestaPrelogin()); break;
                        case 0x10: Login(msg); break;
                        case 0x01: Lote(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: Transaccion(msg); break;
                        // An attention is only acknowledged with a DONE carrying the attention
                        // flag. Each request here has already run to completion by the time the
                        // attention is read, so nothing is cancelled, whereas SQL Server stops the
                        // request still running.
                        case 0x06:
                            var a = new Respuesta(); a.Done(0x20, 0, 0, 0xFD); Enviar(a.Bytes()); break;
                        default:
                            var e = new Respuesta(); e.Error(102, "Unsupported TDS message type " + tipo, 16); e.Done(0x02, 0, 0, 0xFD); Enviar(e.Bytes()); break;
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
            finally
            {
                _sesion?.Dispose();
                _cliente.Close();
            }
        }

        private byte[] LeerMensaje(out byte tipo, out byte estado)
        {
            var ms = new MemoryStream();
            tipo = 0; estado = 0;
            byte[] cab = new byte[8];
            while (true)
            {
                if (!LeerExacto(cab, 8)) return null;
                tipo = cab[0]; estado = (byte)(estado | cab[1]);
                int len = (cab[2] << 8) | cab[3];
                byte[] cuerpo = new byte[len - 8];
                if (!LeerExacto(cuerpo, cuerpo.Length)) return null;
                ms.Write(cuerpo, 0, cuerpo.Length);
                if ((cab[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        private bool LeerExacto(byte[] b, int n)
        {
            int leido = 0;
            while (leido < n)
            {
                int r = _red.Read(b, leido, n - leido);
                if (r <= 0) return false;
                leido += r;
            }
            return true;
        }

        /// <summary>Sends a whole response as type-4 packets of the negotiated size.</summary>
        public void Enviar(byte[] datos, byte tipo = 0x04)
        {
            if (_reinicioPendiente)
            {
                // ENVCHANGE 18: the connection was reset, as the request's header asked
                byte[] ack = { 0xE3, 3, 0, 18, 0, 0 };
                byte[] todo = new byte[ack.Length + datos.Length];
                Buffer.BlockCopy(ack, 0, todo, 0, ack.Length);
                Buffer.BlockCopy(datos, 0, todo, ack.Length, datos.Length);
                datos = todo;
                _reinicioPendiente = false;
            }
            int max = _tamPaquete - 8;
            int pos = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, datos.Length - pos);
                bool ultimo = pos + n >= datos.Length;
                byte[] p = new byte[n + 8];
                p[0] = tipo; p[1] = (byte)(ultimo ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                // Bytes 4 and 5 of the header (the SPID) and byte 7 stay zero; SQL Server fills in
                // the session's SPID there.
                p[6] = id++; 
                Buffer.BlockCopy(datos, pos, p, 8, n);
                _red.Write(p, 0, p.Length);
                pos += n;
            } while (pos < datos.Length);
        }

        private static byte[] RespuestaPrelogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
            var ms = new MemoryStream();
            int cab = 5 * 5 + 1;
            byte[][] datos = { new byte[] { 14, 0, 0x0F, 0xA0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            int off = cab;
            for (int i = 0; i < datos.Length; i++)
            {
                ms.WriteByte((byte)i); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off);
                ms.WriteByte((byte)(datos[i].Length >> 8)); ms.WriteByte((byte)datos[i].Length);
                off += datos[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (var d in datos) ms.Write(d, 0, d.Length);
            return ms.ToArray();
        }

        private void Login(byte[] m)
        {
            // The login's user name, password and requested TDS version are never read, so every
            // login succeeds and is answered as TDS 7.4. SQL Server checks the credentials and
            // answers a bad login with error 18456 and no LOGINACK.
            int pedido = BitConverter.ToInt32(m, 8);
            if (pedido >= 512 && pedido <= 32767) _tamPaquete = pedido;
            int offBd = BitConverter.ToUInt16(m, 68), lenBd = BitConverter.ToUInt16(m, 70);
            if (lenBd > 0) _bd = Encoding.Unicode.GetString(m, offBd, lenBd * 2);
            var r = new Respuesta();
            r.EnvChange(1, _bd, "master");
            r.EnvChangeColacion();
            // LOGINACK: TDS 7.4, "Microsoft SQL Server" 14.0
            var la = new MemoryStream();
            la.WriteByte(1);
            la.Write(new byte[] { 0x74, 0, 0, 4 }, 0, 4);
            byte[] nombre = Encoding.Unicode.GetBytes("Microsoft SQL Server");
            la.WriteByte((byte)(nombre.Length / 2)); la.Write(nombre, 0, nombre.Length);
            la.Write(new byte[] { 14, 0, 0x0F, 0xA0 }, 0, 4);
            r.Token(0xAD, la.ToArray());
            r.EnvChange(4, _tamPaquete.ToString(), "4096");
            r.Done(0, 0, 0, 0xFD);
            Enviar(r.Bytes());
        }

        private static int SaltarCabeceras(byte[] m)
        {
            // The whole ALL_HEADERS block is skipped by its leading total length, so the
            // transaction descriptor and outstanding request count in it are never checked, unlike
            // in SQL Server.
            return BitConverter.ToInt32(m, 0);
        }

        private void Lote(byte[] m)
        {
            int pos = SaltarCabeceras(m);
            string sql = Encoding.Unicode.GetString(m, pos, m.Length - pos);
            if (Traza) Console.Error.WriteLine("SQL " + sql);
            var r = new Respuesta();
            _sesion.EjecutarLote(sql, null, r);
            Enviar(r.Bytes());
        }

        private void Rpc(byte[] m)
        {
            var r = new Respuesta();
            var lec = new LectorTds(m, SaltarCabeceras(m));
            while (!lec.Fin)
            {
                string proc;
                int len = lec.U16();
                if (len == 0xFFFF)
                {
                    int id = lec.U16();
                    proc = id == 10 ? "sp_executesql" : id == 1 ? "sp_cursor" : "sp_proc" + id;
                }
                else proc = lec.Unicode(len);
                lec.U16(); // option flags
                var parametros = new List<KeyValuePair<string, object>>();
                var tipos = new List<string>();
                while (!lec.Fin && lec.Ver() != 0x80 && lec.Ver() != 0xFF && lec.Ver() != 0xFE)
                {
                    string nombre = lec.Unicode(lec.U8());
                    lec.U8(); // status
                    string tipo;
                    object valor = lec.Valor(out tipo);
                    parametros.Add(new KeyValuePair<string, object>(nombre, valor));
                    tipos.Add(tipo);
                }
                if (Traza) Console.Error.WriteLine("RPC " + proc + " " + (parametros.Count > 0 ? parametros[0].Value : ""));
                _sesion.EjecutarRpc(proc, parametros, tipos, r);
                if (!lec.Fin) lec.U8(); // batch separator
            }
            Enviar(r.Bytes());
        }

        private void Transaccion(byte[] m)
        {
            int pos = SaltarCabeceras(m);
            int tipo = BitConverter.ToUInt16(m, pos);
            if (Traza) Console.Error.WriteLine("TM " + tipo);
            var r = new Respuesta();
            try
            {
                switch (tipo)
                {
                    case 5: _sesion.Comenzar(r); break;
                    case 7: _sesion.Confirmar(r); break;
                    case 8: _sesion.Deshacer(r); break;
                    // Other transaction manager requests, such as save transaction or promote, are
                    // answered with a plain DONE and have no effect. Begin, commit and rollback
                    // also ignore the isolation level, the transaction name and the begin-new flag
                    // carried in their payloads.
                    default: break;
                }
                r.Done(0, 0, 0, 0xFD);
            }
            catch (ErrorSql e)
            {
                r.Error(e.Numero, e.Message, 16);
                r.Done(0x02, 0, 0, 0xFD);
            }
            Enviar(r.Bytes());
        }
    }

    /// <summary>Reads the values of RPC parameters (TYPE_INFO followed by the value).</summary>
    public class LectorTds
    {
        private readonly byte[] _b;
        private int _p;
        public LectorTds(byte[] b, int p) { _b = b; _p = p; }
        public bool Fin => _p >= _b.Length;
        public byte Ver() => _b[_p];
        public byte U8() => _b[_p++];
        public int U16() { int v = BitConverter.ToUInt16(_b, _p); _p += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(_b, _p); _p += 4; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(_b, _p, r, 0, n); _p += n; return r; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(_b, _p, chars * 2); _p += chars * 2; return s; }

        private byte[] LeerPlp()
        {
            ulong total = BitConverter.ToUInt64(_b, _p); _p += 8;
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int trozo = I32();
                if (trozo == 0) break;
                ms.Write(_b, _p, trozo); _p += trozo;
            }
            return ms.ToArray();
        }

        public object Valor(out string tipoSql)
        {
            byte t = U8();
            switch (t)
            {
                case 0x1F: tipoSql = "int"; return null;
                case 0x30: tipoSql = "tinyint"; return (long)U8();
                case 0x34: tipoSql = "smallint"; { long v = BitConverter.ToInt16(_b, _p); _p += 2; return v; }
                case 0x38: tipoSql = "int"; return (long)I32();
                case 0x7F: tipoSql = "bigint"; { long v = BitConverter.ToInt64(_b, _p); _p += 8; return v; }
                case 0x32: tipoSql = "bit"; return U8() != 0;
                case 0x3E: tipoSql = "float"; { double v = BitConverter.ToDouble(_b, _p); _p += 8; return v; }
                case 0x3B: tipoSql = "real"; { double v = BitConverter.ToSingle(_b, _p); _p += 4; return v; }
                case 0x26: // INTN
                    {
                        int max = U8(); int n = U8();
                        tipoSql = max == 1 ? "tinyint" : max == 2 ? "smallint" : max == 8 ? "bigint" : "int";
                        if (n == 0) return null;
                        long v = n == 1 ? _b[_p] : n == 2 ? BitConverter.ToInt16(_b, _p) : n == 4 ? BitConverter.ToInt32(_b, _p) : BitConverter.ToInt64(_b, _p);
                        _p += n; return v;
                    }
                case 0x68: { U8(); int n = U8(); tipoSql = "bit"; if (n == 0) return null; return U8() != 0; }
                case 0x6D:
                    {
                        int max = U8(); int n = U8(); tipoSql = max == 4 ? "real" : "float";
                        if (n == 0) return null;
                        double v = n == 4 ? BitConverter.ToSingle(_b, _p) : BitConverter.ToDouble(_b, _p); _p += n; return v;
                    }
                case 0x6E:
                    {
                        int max = U8(); int n = U8(); tipoSql = max == 4 ? "smallmoney" : "money";
                        if (n == 0) return null;
                        long v = n == 4 ? BitConverter.ToInt32(_b, _p) : ((long)BitConverter.ToInt32(_b, _p) << 32) | BitConverter.ToUInt32(_b, _p + 4);
                        _p += n; return v / 10000m;
                    }
                case 0x6A: case 0x6C:
                    {
                        U8(); int prec = U8(); int escala = U8(); int n = U8();
                        tipoSql = "decimal(" + prec + "," + escala + ")";
                        if (n == 0) return null;
                        int signo = U8();
                        byte[] m = new byte[16]; Buffer.BlockCopy(_b, _p, m, 0, n - 1); _p += n - 1;
                        return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), signo == 0, (byte)escala);
                    }
                case 0x6F:
                    {
                        U8(); int n = U8(); tipoSql = n == 4 ? "smalldatetime" : "datetime";
                        if (n == 0) return null;
                        DateTime f;
                        if (n == 4) { f = new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(_b, _p)).AddMinutes(BitConverter.ToUInt16(_b, _p + 2)); }
                        else f = new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(_b, _p)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(_b, _p + 4) * 10 / 3.0));
                        _p += n; return f;
                    }
                case 0x28: { int n = U8(); tipoSql = "date"; if (n == 0) return null; return LeerFecha(); }
                case 0x29:
                    {
                        int escala = U8(); int n = U8(); tipoSql = "time";
                        if (n == 0) return null;
                        return new DateTime(1900, 1, 1) + LeerHora(escala, n);
                    }
                case 0x2A: case 0x2B:
                    {
                        int escala = U8(); int n = U8(); tipoSql = "datetime2";
                        if (n == 0) return null;
                        int nh = n - 3 - (t == 0x2B ? 2 : 0);
                        TimeSpan h = LeerHora(escala, nh);
                        DateTime f = LeerFecha() + h;
                        // A datetimeoffset value becomes a plain DateTime: the offset is added to
                        // the UTC value and then dropped, and the type is reported as datetime2.
                        // SQL Server keeps the offset as part of the value.
                        if (t == 0x2B) { short min = BitConverter.ToInt16(_b, _p); _p += 2; f = f.AddMinutes(min); }
                        return f;
                    }
                case 0x24: { U8(); int n = U8(); tipoSql = "uniqueidentifier"; if (n == 0) return null; return new Guid(Bytes(16)); }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        int max = U16(); Bytes(5);
                        bool uni = t == 0xE7 || t == 0xEF;
                        tipoSql = (t == 0xA7 ? "varchar" : t == 0xAF ? "char" : t == 0xE7 ? "nvarchar" : "nchar") + (max == 0xFFFF ? "(max)" : "(" + (uni ? max / 2 : max) + ")");
                        byte[] d;
                        if (max == 0xFFFF) d = LeerPlp();
                        else { int n = U16(); d = n == 0xFFFF ? null : Bytes(n); }
                        if (d == null) return null;
                        // The 5 collation bytes skipped above are never used, so every non-Unicode
                        // string is decoded as Latin-1. SQL Server decodes such strings with the
                        // code page of the parameter's collation.
                        return uni ? Encoding.Unicode.GetString(d) : Encoding.Latin1.GetString(d);
                    }
                case 0xA5: case 0xAD:
                    {
                        int max = U16(); tipoSql = t == 0xA5 ? "varbinary" : "binary";
                        if (max == 0xFFFF) return LeerPlp();
                        int n = U16(); return n == 0xFFFF ? null : Bytes(n);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        I32(); if (t != 0x22) Bytes(5);
                        tipoSql = t == 0x23 ? "text" : t == 0x63 ? "ntext" : "image";
                        int n = I32(); if (n == -1) return null;
                        byte[] d = Bytes(n);
                        if (t == 0x22) return d;
                        return t == 0x63 ? Encoding.Unicode.GetString(d) : Encoding.Latin1.GetString(d);
                    }
                case 0xF1:
                    {
                        tipoSql = "xml";
                        if (U8() != 0) { Unicode(U8()); Unicode(U8()); Unicode(U16()); }
                        byte[] d = LeerPlp(); return d == null ? null : Encoding.Unicode.GetString(d).TrimStart('\uFEFF');
                    }
                // This exception reaches the general catch in Atender, which logs it and closes
                // the connection. SQL Server instead answers an unknown type with an error token
                // and keeps the session open.
                default: throw new NotSupportedException("TDS type 0x" + t.ToString("X2"));
            }
        }

        private DateTime LeerFecha()
        {
            int dias = _b[_p] | (_b[_p + 1] << 8) | (_b[_p + 2] << 16); _p += 3;
            return new DateTime(1, 1, 1).AddDays(dias);
        }

        private TimeSpan LeerHora(int escala, int n)
        {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)_b[_p + i] << (8 * i);
            _p += n;
            for (int i = escala; i < 7; i++) v *= 10;
            return new TimeSpan(v);
        }
    }

    /// <summary>Builds the token stream of one response.</summary>
    public class Respuesta
    {
        public static readonly byte[] Colacion = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private readonly MemoryStream _ms = new MemoryStream();
        public byte[] Bytes() => _ms.ToArray();
        public void B(byte b) => _ms.WriteByte(b);
        public void B(byte[] b) => _ms.Write(b, 0, b.Length);
        public void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
        public void I32(int v) => B(BitConverter.GetBytes(v));
        public void I64(long v) => B(BitConverter.GetBytes(v));
        public void BVarchar(string s) { B((byte)s.Length); B(Encoding.Unicode.GetBytes(s)); }
        public void USVarchar(string s) { U16(s.Length); B(Encoding.Unicode.GetBytes(s)); }

        public void Token(byte t, byte[] datos) { B(t); U16(datos.Length); B(datos); }

        public void EnvChange(byte tipo, string nuevo, string viejo)
        {
            var r = new Respuesta();
            r.B(tipo); r.BVarchar(nuevo); r.BVarchar(viejo);
            Token(0xE3, r.Bytes());
        }

        public void EnvChangeColacion()
        {
            var r = new Respuesta();
            r.B(7); r.B(5); r.B(Colacion); r.B(0);
            Token(0xE3, r.Bytes());
        }

        /// <summary>Begin (8), commit (9) or rollback (10) of a transaction.</summary>
        public void EnvChangeTransaccion(byte tipo, long descriptor)
        {
            var r = new Respuesta();
            r.B(tipo);
            if (tipo == 8) { r.B(8); r.I64(descriptor); r.B(0); }
            else { r.B(0); r.B(8); r.I64(descriptor); }
            Token(0xE3, r.Bytes());
        }

        public void Error(int numero, string mensaje, byte clase, byte estado = 1)
        {
            var r = new Respuesta();
            // The server name is always SQLSTANDIN, the procedure name is empty and the line
            // number is always 1. SQL Server reports its real instance name and the statement's
            // actual procedure and line.
            r.I32(numero); r.B(estado); r.B(clase); r.USVarchar(mensaje); r.BVarchar("SQLSTANDIN"); r.BVarchar(""); r.I32(1);
            Token(0xAA, r.Bytes());
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
        public void Done(int estado, int comando, long filas, byte token)
        {
            B(token); U16(estado); U16(comando); I64(filas);
        }

        public void EstadoRetorno(int valor) { B(0x79); I32(valor); }
    }
}
