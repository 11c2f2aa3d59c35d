using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Threading;
using BD.Database.Tests;
using Xunit;

namespace InterfazWEB.Tests
{
    /// <summary>
    /// The portal served on 127.0.0.1 by the xsp4 stand-in, for the whole test run, against a
    /// fresh SQL Server stand-in database (free ports, a temporary copy of the site root whose
    /// web.config points at that database, with FormInicioSesionTrasLicencia.aspx added).
    /// </summary>
    public class Portal : IDisposable
    {
        public readonly string Base;
        readonly string _Temporal;
        ServidorSql _BD;
        Process _Servidor;

        public Portal()
        {
            string salida = AppDomain.CurrentDomain.BaseDirectory;

            _Temporal = Path.Combine(Path.GetTempPath(), "InterfazWEB.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_Temporal);

            try
            {
                // SQL Server stand-in with 001_BD's schema and seed, and the tests' data
                _BD = new ServidorSql();
                Datos.Sembrar(_BD);

                // The site root, its web.config pointing at that database
                string web = Path.Combine(_BD.Raiz, "003_InterfazWEB", "web");
                string sitio = Path.Combine(_Temporal, "web");
                Copiar(web, sitio);
                // its one addition: the sign-in from behind the licence check (test data here)
                File.Copy(Path.Combine(_BD.Raiz, "tests", "InterfazWEB.Tests", "FormInicioSesionTrasLicencia.aspx"), Path.Combine(sitio, "Forms", "FormInicioSesionTrasLicencia.aspx"));
                File.WriteAllText(Path.Combine(sitio, "web.config"),
                    File.ReadAllText(Path.Combine(web, "web.config")).Replace("Data Source=127.0.0.1,14330", "Data Source=127.0.0.1," + _BD.Puerto));

                int puerto = ServidorSql.PuertoLibre();
                _Servidor = Arrancar("mono", $"\"{Path.Combine(salida, "Xsp4.exe")}\" --root \"{sitio}\" --address 127.0.0.1 --port {puerto}");
                Base = $"http://127.0.0.1:{puerto}";

                // The first request compiles the pages: wait for the login page to answer.
                Esperar(() => { using (HttpClient c = new HttpClient() { Timeout = TimeSpan.FromSeconds(60) }) c.GetAsync(Base + "/Forms/FormInicioSesion.aspx").Wait(); }, _Servidor);
            }
            catch (Exception)
            {
                // a fixture that does not start is not disposed: stop what it started
                Dispose();
                throw;
            }
        }

        public Navegador NuevoNavegador() { return new Navegador(Base); }

        public void Dispose()
        {
            if (_Servidor != null)
            {
                if (!_Servidor.HasExited) { _Servidor.Kill(); _Servidor.WaitForExit(10000); }
                _Servidor.Dispose();
            }
            _BD?.Dispose();
            try { Directory.Delete(_Temporal, true); } catch (Exception) { }
        }

        static Process Arrancar(string programa, string argumentos)
        {
            Process p = Process.Start(new ProcessStartInfo(programa, argumentos)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            return p;
        }

        static void Esperar(Action intento, Process proceso)
        {
            DateTime limite = DateTime.Now.AddSeconds(120);
            while (true)
            {
                try { intento(); return; }
                catch (Exception) when (DateTime.Now < limite && !proceso.HasExited) { Thread.Sleep(500); }
            }
        }

        static void Copiar(string origen, string destino)
        {
            Directory.CreateDirectory(destino);
            foreach (string f in Directory.GetFiles(origen)) File.Copy(f, Path.Combine(destino, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(origen)) Copiar(d, Path.Combine(destino, Path.GetFileName(d)));
        }
    }

    [CollectionDefinition("Portal")]
    public class ColeccionPortal : ICollectionFixture<Portal> { }

    /// <summary>
    /// One browser session: cookies, redirects followed.
    /// </summary>
    public class Navegador
    {
        readonly HttpClient _Cliente;
        readonly string _Base;
        readonly Dictionary<string, string> _Escrito = new Dictionary<string, string>();
        readonly Dictionary<string, KeyValuePair<string, byte[]>> _Adjuntos = new Dictionary<string, KeyValuePair<string, byte[]>>();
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

        /// <summary>A field of the page's form (its control's ID) gets the value the next click sends.</summary>
        public Navegador Escribir(string id, string valor)
        {
            _Escrito[id] = valor;
            return this;
        }

        /// <summary>The file chosen in the page's upload control id, sent by the next click.</summary>
        public Navegador Adjuntar(string id, string fichero, byte[] contenido)
        {
            _Adjuntos[id] = new KeyValuePair<string, byte[]>(fichero, contenido);
            return this;
        }

        /// <summary>
        /// A click on the button or __doPostBack link that shows texto: the page's form is sent as a
        /// browser sends it (its fields, the button's name or the link's target and argument).
        /// </summary>
        public Navegador Pulsar(string texto)
        {
            Dictionary<string, string> valores = new Dictionary<string, string>();
            MultipartFormDataContent multi = new MultipartFormDataContent();
            Match enlace = Regex.Matches(Html, @"<a\b[^>]*href=""javascript:__doPostBack\(&#39;(.*?)&#39;,&#39;(.*?)&#39;\)""[^>]*>(.*?)</a>").Cast<Match>().FirstOrDefault(m => Texto(m.Groups[3].Value) == texto);
            bool pulsado = enlace != null;

            foreach (Match m in Regex.Matches(Html, @"<input\b[^>]*>|<textarea\b[^>]*>[^<]*"))
            {
                string nombre = Atributo(m.Value, "name"), tipo = Atributo(m.Value, "type");
                string valor = m.Value.StartsWith("<textarea") ? Texto(m.Value.Substring(m.Value.IndexOf('>') + 1)) : Atributo(m.Value, "value") ?? "";
                string id = nombre == null ? null : nombre.Substring(nombre.LastIndexOf('$') + 1);
                if (tipo == "submit")
                {
                    if (valor == texto && !pulsado) { valores[nombre] = valor; pulsado = true; }
                }
                else if (tipo == "file")
                {
                    // no file chosen: an empty part with an empty name, as a browser sends it
                    KeyValuePair<string, byte[]> fichero;
                    if (!_Adjuntos.TryGetValue(id, out fichero)) { fichero = new KeyValuePair<string, byte[]>("", new byte[0]); }
                    ByteArrayContent parte = new ByteArrayContent(fichero.Value);
                    parte.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = "\"" + nombre + "\"", FileName = "\"" + fichero.Key + "\"" };
                    parte.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    multi.Add(parte);
                }
                else if (nombre != null)
                {
                    valores[nombre] = _Escrito.ContainsKey(id) ? _Escrito[id] : valor;
                }
            }
            Assert.True(pulsado, Pagina + ": nothing to click shows " + texto + "\n" + Html);
            if (enlace != null)
            {
                valores["__EVENTTARGET"] = enlace.Groups[1].Value;
                valores["__EVENTARGUMENT"] = enlace.Groups[2].Value;
            }
            _Escrito.Clear();
            _Adjuntos.Clear();

            Match form = Regex.Match(Html, @"<form\b[^>]*>");
            foreach (KeyValuePair<string, string> v in valores) { multi.Add(new StringContent(v.Value), "\"" + v.Key + "\""); }
            HttpContent cuerpo = Atributo(form.Value, "enctype") == "multipart/form-data" ? multi : new FormUrlEncodedContent(valores);
            Leer(_Cliente.PostAsync(new Uri(Url, Atributo(form.Value, "action")), cuerpo).Result);
            return this;
        }

        static string Atributo(string etiqueta, string nombre)
        {
            Match m = Regex.Match(etiqueta, "\\s" + nombre + "=\"([^\"]*)\"");
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        static string Texto(string html)
        {
            return WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")).Trim();
        }

        void Leer(HttpResponseMessage r)
        {
            Url = r.RequestMessage.RequestUri;
            Html = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.IsSuccessStatusCode, Pagina + ": " + (int)r.StatusCode + "\n" + Html);
        }
    }
}
