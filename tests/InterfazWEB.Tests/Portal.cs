using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using BD.Database.Tests;
using Xunit;

namespace InterfazWEB.Tests
{
    /// <summary>
    /// The portal served on 127.0.0.1 by the xsp4 stand-in, for the whole test run, against a
    /// fresh SQL Server stand-in database (free ports, a temporary copy of the site root whose
    /// web.config points at that database).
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

        void Leer(HttpResponseMessage r)
        {
            Url = r.RequestMessage.RequestUri;
            Html = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.IsSuccessStatusCode, Pagina + ": " + (int)r.StatusCode + "\n" + Html);
        }
    }
}
