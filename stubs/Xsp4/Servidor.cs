// Stand-in for Mono's xsp4 (Debian's mono-xsp4 4.2 fails to start on Mono 6.8: its Server class
// needs Mono.Security.Protocol.Tls types that Mono 6 removed). It takes the same options
// (--root, --address, --port, --nonstop) and hands every request to Mono's own ASP.NET runtime
// (System.Web.HttpRuntime) in the site's application domain; HTTP only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace Xsp4
{
    public static class Programa
    {
        public static int Main(string[] args)
        {
            string raiz = ".";
            string direccion = "0.0.0.0";
            int puerto = 8080;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--root" && i + 1 < args.Length) raiz = args[++i];
                else if (args[i] == "--address" && i + 1 < args.Length) direccion = args[++i];
                else if (args[i] == "--port" && i + 1 < args.Length) puerto = int.Parse(args[++i]);
            }
            raiz = Path.GetFullPath(raiz);

            // ASP.NET creates the host object in the site's domain, which loads assemblies from
            // the site's bin/: the host assembly goes there too.
            string bin = Path.Combine(raiz, "bin");
            Directory.CreateDirectory(bin);
            string propio = typeof(Programa).Assembly.Location;
            File.Copy(propio, Path.Combine(bin, Path.GetFileName(propio)), true);

            Anfitrion anfitrion = (Anfitrion)ApplicationHost.CreateApplicationHost(typeof(Anfitrion), "/", raiz);
            string prefijo = string.Format("http://{0}:{1}/", direccion == "0.0.0.0" ? "+" : direccion, puerto);
            anfitrion.Escuchar(prefijo);

            Console.WriteLine("Listening on address: {0}", direccion);
            Console.WriteLine("Root directory: {0}", raiz);
            Console.WriteLine("Listening on port: {0}", puerto);
            // The server runs until the process is killed, whatever the options: the loop above
            // skips --nonstop and every other option it does not list. This differs from xsp4,
            // which without --nonstop stops when Return is pressed.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    /// <summary>
    /// Lives in the site's application domain: listens and runs each request there.
    /// </summary>
    public class Anfitrion : MarshalByRefObject
    {
        HttpListener _Escucha;

        public override object InitializeLifetimeService() { return null; }

        public void Escuchar(string prefijo)
        {
            _Escucha = new HttpListener();
            _Escucha.Prefixes.Add(prefijo);
            _Escucha.Start();
            new Thread(() =>
            {
                while (_Escucha.IsListening)
                {
                    HttpListenerContext contexto = _Escucha.GetContext();
                    // One thread per request: Response.End aborts the request's thread, which
                    // Mono does not reliably reset on a thread-pool thread.
                    new Thread(() => Atender(contexto)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        static void Atender(HttpListenerContext contexto)
        {
            Peticion peticion = new Peticion(contexto);
            try
            {
                HttpRuntime.ProcessRequest(peticion);
                peticion.Terminada.WaitOne();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
            finally
            {
                try { contexto.Response.Close(); } catch (Exception) { }
            }
        }
    }

    /// <summary>
    /// One HTTP request from HttpListener, as ASP.NET reads and answers it.
    /// </summary>
    public class Peticion : HttpWorkerRequest
    {
        readonly HttpListenerContext _Contexto;
        readonly HttpListenerRequest _Entrada;
        readonly HttpListenerResponse _Salida;
        public readonly ManualResetEvent Terminada = new ManualResetEvent(false);

        public Peticion(HttpListenerContext contexto)
        {
            _Contexto = contexto;
            _Entrada = contexto.Request;
            _Salida = contexto.Response;
        }

        public override string GetUriPath() { return Uri.UnescapeDataString(_Entrada.Url.AbsolutePath); }
        public override string GetQueryString() { string q = _Entrada.Url.Query; return q.StartsWith("?") ? q.Substring(1) : q; }
        public override string GetRawUrl() { return _Entrada.RawUrl; }
        public override string GetHttpVerbName() { return _Entrada.HttpMethod; }
        public override string GetHttpVersion() { return "HTTP/" + _Entrada.ProtocolVersion; }
        public override string GetRemoteAddress() { return _Entrada.RemoteEndPoint.Address.ToString(); }
        public override int GetRemotePort() { return _Entrada.RemoteEndPoint.Port; }
        public override string GetLocalAddress() { return _Entrada.LocalEndPoint.Address.ToString(); }
        public override int GetLocalPort() { return _Entrada.LocalEndPoint.Port; }
        public override string GetServerName() { return _Entrada.Url.Host; }
        public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
        public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
        public override string GetFilePath() { return GetUriPath(); }
        public override string GetFilePathTranslated() { return MapPath(GetUriPath()); }
        public override string GetPathInfo() { return ""; }

        public override string MapPath(string path)
        {
            string app = HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/');
            string relativa = path.StartsWith(app, StringComparison.OrdinalIgnoreCase) ? path.Substring(app.Length) : path;
            return Path.Combine(HttpRuntime.AppDomainAppPath, relativa.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        public override string GetKnownRequestHeader(int index)
        {
            return _Entrada.Headers[GetKnownRequestHeaderName(index)];
        }

        public override string GetUnknownRequestHeader(string name) { return _Entrada.Headers[name]; }

        public override string[][] GetUnknownRequestHeaders()
        {
            List<string[]> lista = new List<string[]>();
            foreach (string nombre in _Entrada.Headers.AllKeys)
            {
                if (GetKnownRequestHeaderIndex(nombre) < 0)
                    lista.Add(new string[] { nombre, _Entrada.Headers[nombre] });
            }
            return lista.ToArray();
        }

        public override byte[] GetPreloadedEntityBody() { return null; }
        public override bool IsEntireEntityBodyIsPreloaded() { return false; }

        public override int ReadEntityBody(byte[] buffer, int size)
        {
            return _Entrada.HasEntityBody ? _Entrada.InputStream.Read(buffer, 0, size) : 0;
        }

        public override void SendStatus(int statusCode, string statusDescription)
        {
            _Salida.StatusCode = statusCode;
            _Salida.StatusDescription = statusDescription;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            if (string.Equals(name, "Content-Length", StringComparison.OrdinalIgnoreCase)) { return; }
            if (string.Equals(name, "Set-Cookie", StringComparison.OrdinalIgnoreCase)) { _Salida.Headers.Add(name, value); return; }
            _Salida.Headers[name] = value;
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            if (length > 0) _Salida.OutputStream.Write(data, 0, length);
        }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (FileStream fs = File.OpenRead(filename))
                SendResponseFromFile(offset, length, fs);
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
            using (FileStream fs = new FileStream(new Microsoft.Win32.SafeHandles.SafeFileHandle(handle, false), FileAccess.Read))
                SendResponseFromFile(offset, length, fs);
        }

        void SendResponseFromFile(long offset, long length, FileStream fs)
        {
            if (length < 0) length = fs.Length - offset;
            fs.Seek(offset, SeekOrigin.Begin);
            byte[] buffer = new byte[64 * 1024];
            while (length > 0)
            {
                int leidos = fs.Read(buffer, 0, (int)Math.Min(buffer.Length, length));
                if (leidos <= 0) break;
                _Salida.OutputStream.Write(buffer, 0, leidos);
                length -= leidos;
            }
        }

        public override void FlushResponse(bool finalFlush) { _Salida.OutputStream.Flush(); }

        public override void EndOfRequest() { Terminada.Set(); }

        // ASP.NET ends a request that fails before it runs (e.g. the application does not start) here
        public override void CloseConnection() { Terminada.Set(); }
    }
}
