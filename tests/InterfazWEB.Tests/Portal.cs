using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Xunit;

namespace InterfazWEB.Tests
{
    /// <summary>
    /// The portal served on 127.0.0.1 (a free port) by the xsp4 stand-in, for the whole test run.
    /// </summary>
    public class Portal : IDisposable
    {
        public readonly string Base;
        public readonly string Raiz;
        readonly Process _Servidor;

        public Portal()
        {
            Raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Raiz, "CareHome.sln"))) Raiz = Path.GetDirectoryName(Raiz.TrimEnd('/'));

            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            string host = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Xsp4.exe");
            string web = Path.Combine(Raiz, "003_InterfazWEB", "web");
            _Servidor = Process.Start(new ProcessStartInfo("mono", $"\"{host}\" --root \"{web}\" --address 127.0.0.1 --port {puerto}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            _Servidor.OutputDataReceived += (s, e) => { };
            _Servidor.ErrorDataReceived += (s, e) => { };
            _Servidor.BeginOutputReadLine();
            _Servidor.BeginErrorReadLine();
            Base = $"http://127.0.0.1:{puerto}";

            // The first request compiles the pages: wait for the login page to answer.
            DateTime limite = DateTime.Now.AddSeconds(120);
            while (true)
            {
                try
                {
                    using (HttpClient c = new HttpClient() { Timeout = TimeSpan.FromSeconds(60) })
                        if (c.GetAsync(Base + "/Forms/FormInicioSesion.aspx").Result.StatusCode != 0) break;
                }
                catch (Exception) when (DateTime.Now < limite && !_Servidor.HasExited)
                {
                    Thread.Sleep(500);
                }
            }
        }

        public Navegador NuevoNavegador() { return new Navegador(Base); }

        public void Dispose()
        {
            if (!_Servidor.HasExited) _Servidor.Kill();
            _Servidor.Dispose();
        }
    }

    [CollectionDefinition("Portal")]
    public class ColeccionPortal : ICollectionFixture<Portal> { }

    /// <summary>
    /// One browser session: cookies, redirects followed, WebForms postbacks.
    /// </summary>
    public class Navegador
    {
        readonly HttpClient _Cliente;
        readonly string _Base;
        public Uri Url { get; private set; }
        public string Html { get; private set; }

        public Navegador(string baseUrl)
        {
            _Base = baseUrl;
            _Cliente = new HttpClient(new HttpClientHandler() { CookieContainer = new CookieContainer(), AllowAutoRedirect = true }) { Timeout = TimeSpan.FromSeconds(60) };
        }

        public string Pagina { get { return Url.AbsolutePath; } }

        public Navegador Abrir(string ruta)
        {
            Leer(_Cliente.GetAsync(_Base + ruta).Result);
            return this;
        }

        /// <summary>
        /// Posts the current page's form: its hidden fields plus the given ones.
        /// </summary>
        public Navegador Enviar(Dictionary<string, string> campos)
        {
            Dictionary<string, string> datos = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                datos[m.Groups[1].Value] = HttpUtility.HtmlDecode(m.Groups[2].Value);
            foreach (KeyValuePair<string, string> c in campos) datos[c.Key] = c.Value;
            Leer(_Cliente.PostAsync(Url, new FormUrlEncodedContent(datos)).Result);
            return this;
        }

        /// <summary>
        /// Follows a javascript:__doPostBack link by its text.
        /// </summary>
        public Navegador Pulsar(string texto)
        {
            Match m = Regex.Match(Html, "href=\"javascript:__doPostBack\\(&#39;([^&]*)&#39;,&#39;([^&]*)&#39;\\)\"[^>]*>" + Regex.Escape(texto) + "</a>");
            Assert.True(m.Success, "no link '" + texto + "' on " + Pagina);
            return Enviar(new Dictionary<string, string>() { { "__EVENTTARGET", m.Groups[1].Value }, { "__EVENTARGUMENT", m.Groups[2].Value } });
        }

        public Navegador IniciarSesion(string usuario, string password)
        {
            Abrir("/Forms/FormInicioSesion.aspx");
            return Enviar(new Dictionary<string, string>() { { "CtrlUsuario", usuario }, { "CtrlPassword", password }, { "CtrlIniciarSesion", "Iniciar sesión" } });
        }

        void Leer(HttpResponseMessage r)
        {
            Url = r.RequestMessage.RequestUri;
            Html = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.IsSuccessStatusCode, Pagina + ": " + (int)r.StatusCode + "\n" + Html);
        }
    }
}
