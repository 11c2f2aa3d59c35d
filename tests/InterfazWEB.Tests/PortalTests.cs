using Xunit;

namespace InterfazWEB.Tests
{
    /// <summary>
    /// Each page job of the portal, driven over HTTP like a browser.
    /// </summary>
    [Collection("Portal")]
    public class PortalTests
    {
        readonly Portal _Portal;

        public PortalTests(Portal portal)
        {
            _Portal = portal;
        }

        [Fact]
        public void SinLicenciaDelPortalElInicioDeSesionLlevaAFormSinLicencia()
        {
            Navegador n = _Portal.NuevoNavegador().Abrir("/Forms/FormInicioSesion.aspx");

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
    }
}
