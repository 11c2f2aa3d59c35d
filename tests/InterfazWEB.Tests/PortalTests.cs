/*
 * These tests drive the portal's pages over HTTP through Navegador objects that the shared Portal
 * fixture hands out, and each new Navegador starts with no session. Entrar signs in as the seeded
 * user and checks that the browser lands on FormPrincipal, and most tests then chain Pulsar and
 * Escribir from there. Usuarios reads the report grid out of the returned HTML. The file-upload
 * tests also open a BDDataContext to check what the page wrote to the database.
 */
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BD;
using Xunit;

namespace InterfazWEB.Tests
{
    /// <summary>
    /// Each page job of the portal, driven over HTTP like a browser. The pages behind the licence
    /// check are reached through the sign-in page the tests' copy of the site adds
    /// (FormInicioSesionTrasLicencia.aspx), as the seeded user with the administrators' profile.
    /// </summary>
    [Collection("Portal")]
    public class PortalTests
    {
        readonly Portal _Portal;

        public PortalTests(Portal portal)
        {
            _Portal = portal;
        }

        /// <summary>
        /// Signs in through the tests' own sign-in page on a fresh browser. The assertion stops the
        /// test here if sign-in lands anywhere but FormPrincipal, so later failures are never
        /// caused by a missing session.
        /// </summary>
        Navegador Entrar()
        {
            Navegador n = _Portal.NuevoNavegador().Abrir("/Forms/FormInicioSesionTrasLicencia.aspx")
                .Escribir("CtrlUsuario", Datos.Usuario).Escribir("CtrlPassword", Datos.Password).Pulsar("Iniciar sesión");
            Assert.Equal("/Forms/FormPrincipal.aspx", n.Pagina);
            return n;
        }

        static string[] Usuarios(Navegador n)
        {
            // Captures the text of every cell whose data-th attribute is "Usuario", in page order.
            // A cell whose content holds any tag does not match and is skipped.
            return Regex.Matches(n.Html, @"<td data-th=""Usuario""[^>]*>([^<]*)</td>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void SinLicenciaDelPortalElInicioDeSesionLlevaAFormSinLicencia()
        {
            Navegador n = _Portal.NuevoNavegador().Abrir("/Forms/FormInicioSesion.aspx");

            // No licence is installed here, so the login page forwards straight to
            // FormSinLicencia.
            Assert.Equal("/Forms/FormSinLicencia.aspx", n.Pagina);
        }

        [Fact]
        public void SinSesionLaPaginaPrincipalNoSeMuestra()
        {
            Navegador n = _Portal.NuevoNavegador().Abrir("/Forms/FormPrincipal.aspx");

            // back to the login page, which (with no licence here) sends on to FormSinLicencia
            Assert.NotEqual("/Forms/FormPrincipal.aspx", n.Pagina);
            Assert.DoesNotContain("Cerrar sesión", n.Html);
        }

        [Fact]
        public void LaPaginaPrincipalListaLosInformesDelPerfilEnElMenuListados()
        {
            Navegador n = Entrar();

            // Assert.Matches takes a regex, and in .NET "." does not match "\n". So Listados,
            // Presencia and the report link must sit on one line of the HTML, in that order.
            Assert.Matches("<a>Listados</a>.*<a>Presencia</a>.*>" + Datos.Informe + "</a>", n.Html);
        }

        [Fact]
        public void UnInformeSinVistaNoImpideElMenuListados()
        {
            Navegador n = Entrar();

            Assert.Matches("<a>Listados</a>.*<a>Presencia</a>.*>" + Datos.Informe + "</a>", n.Html);
            // A report without a view must not appear anywhere in the page, not even outside the
            // menu.
            Assert.DoesNotContain(Datos.InformeSinVista, n.Html);
        }

        [Fact]
        public void ElInformeDelMenuMuestraLasFilasQuePasanSuFiltroEnDosPaginas()
        {
            Navegador n = Entrar().Pulsar(Datos.Informe);
            string[] pagina1 = Usuarios(n);
            // Clicks pager link "2" on the same browser, after the first page's logins have
            // already been read.
            string[] pagina2 = Usuarios(n.Pulsar("2"));

            // the report's filter: logins containing "web"; 50 rows a page
            Assert.Equal(50, pagina1.Length);
            // Builds the expected logins web.01, web.02 and so on, formatting i = 7 as "web.07",
            // plus the signed-in user. Both lists are sorted, so it does not matter how the rows
            // are split between the two pages.
            string[] esperados = Enumerable.Range(1, Datos.UsuariosInforme).Select(i => string.Format("web.{0:00}", i)).Concat(new[] { Datos.Usuario }).OrderBy(x => x).ToArray();
            Assert.Equal(esperados, pagina1.Concat(pagina2).OrderBy(x => x).ToArray());
        }

        [Fact]
        public void DosVecesPulsadaUnaColumnaElInformeSeOrdenaDescendente()
        {
            Navegador n = Entrar().Pulsar(Datos.Informe).Pulsar("Usuario").Pulsar("Usuario");

            // Two clicks on the column header give descending order. The signed-in user's login
            // sorts after "web.60", so it comes first, followed by the highest numbered logins.
            Assert.Equal(new[] { Datos.Usuario, "web.60", "web.59" }, Usuarios(n).Take(3).ToArray());
        }

        [Fact]
        public void LaJustificacionDeAusenciaGuardaElFicheroSubido()
        {
            // Attaches a file whose content is the four ASCII bytes of "cita".
            Navegador n = Entrar().Pulsar("Justificación de ausencia")
                .Escribir("txtDescripcion", "Cita médica").Adjuntar("CtrlFichero", "justificante.txt", Encoding.ASCII.GetBytes("cita")).Pulsar("Guardar");

            Assert.Contains("Justificante guardado", n.Html);
            using (BDDataContext bd = new BDDataContext())
            {
                // Single fails if there is no document, or more than one, with this description.
                // The description must therefore be unique in the database.
                DOC_Documento documento = bd.DOC_Documentos.Single(d => d.Descripcion == "Cita médica");
                Assert.Equal("justificante.txt", documento.PAC_Imagen.Nombre);
                Assert.Equal("cita", Encoding.ASCII.GetString(documento.PAC_Imagen.Imagen.ToArray()));
            }
        }

        [Fact]
        public void LaJustificacionDeAusenciaSinFicheroSeRechazaConElMensajeDelCodigo()
        {
            Navegador n = Entrar().Pulsar("Justificación de ausencia").Escribir("txtDescripcion", "Sin fichero").Pulsar("Guardar");

            Assert.Contains("Error en la subida del fichero", n.Html);
            // A rejected upload must leave no document behind.
            using (BDDataContext bd = new BDDataContext())
                Assert.False(bd.DOC_Documentos.Any(d => d.Descripcion == "Sin fichero"));
        }

        [Fact]
        public void CerrarSesionVuelveAlInicioDeSesionYSinLicenciaAFormSinLicencia()
        {
            Navegador n = Entrar().Pulsar("Cerrar sesión");

            Assert.Equal("/Forms/FormSinLicencia.aspx", n.Pagina);
            // After signing out, asking for FormPrincipal again must send the browser away.
            Assert.NotEqual("/Forms/FormPrincipal.aspx", n.Abrir("/Forms/FormPrincipal.aspx").Pagina);
        }
    }
}
