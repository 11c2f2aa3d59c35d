using System.Collections.Generic;
using Xunit;

namespace InterfazWEB.Tests
{
    /// <summary>
    /// Each page job of the portal, driven over HTTP like a browser.
    /// </summary>
    [Collection("Portal")]
    public class PortalTests
    {
        const string SinLicencia = "needs a licence with PortalWeb in PGT_Licencia, signed with the product's key: none can be made here";

        readonly Portal _Portal;

        public PortalTests(Portal portal)
        {
            _Portal = portal;
            Datos.Sembrar();
        }

        [Fact]
        public void SinLicenciaDelPortalElInicioDeSesionLlevaAFormSinLicencia()
        {
            Navegador n = _Portal.NuevoNavegador().Abrir("/Forms/FormInicioSesion.aspx");

            Assert.Equal("/Forms/FormSinLicencia.aspx", n.Pagina);
        }

        [Fact(Skip = SinLicencia)]
        public void ConPasswordCorrectoEntraEnLaPaginaPrincipal()
        {
            Navegador n = _Portal.NuevoNavegador().IniciarSesion(Datos.Usuario, Datos.Password);

            Assert.Equal("/Forms/FormPrincipal.aspx", n.Pagina);
            Assert.Contains("Cerrar sesión", n.Html);
        }

        [Fact(Skip = SinLicencia)]
        public void ConPasswordIncorrectoSeRechazaConElMensajeDelCodigo()
        {
            Navegador n = _Portal.NuevoNavegador().IniciarSesion(Datos.Usuario, "otra");

            Assert.Equal("/Forms/FormInicioSesion.aspx", n.Pagina);
            Assert.Contains("display:block", n.Html);
            Assert.Contains("El usuario o la contraseña introducidos son incorrectos", n.Html);
        }

        [Fact]
        public void SinSesionLaPaginaPrincipalNoSeMuestra()
        {
            Navegador n = _Portal.NuevoNavegador().Abrir("/Forms/FormPrincipal.aspx");

            // back to the login page, which (with no licence here) sends on to FormSinLicencia
            Assert.NotEqual("/Forms/FormPrincipal.aspx", n.Pagina);
            Assert.DoesNotContain("Cerrar sesión", n.Html);
        }

        [Fact(Skip = SinLicencia)]
        public void LaBusquedaLlevaAlObjetoPulsado()
        {
            Navegador n = _Portal.NuevoNavegador().IniciarSesion(Datos.Usuario, Datos.Password);
            n.Pulsar("Regla de calendario");
            Assert.Equal("/Forms/FormReglaCalendario.aspx", n.Pagina);

            n.Pulsar("Buscar");
            Assert.Equal("/Forms/FormBusqueda.aspx", n.Pagina);
            Assert.Contains("function OnPulsadoObjeto(tipo, id)", n.Html);

            // What OnPulsadoObjeto('ReglaCalendario', id) sends
            n.Enviar(new Dictionary<string, string>() {
                { "ctl00$ContentPlaceHolder1$txtTipo", "ReglaCalendario" },
                { "ctl00$ContentPlaceHolder1$txtIdentificador", "000-000-001" } });

            Assert.Equal("/Forms/FormReglaCalendario.aspx", n.Pagina);
            Assert.Contains("value=\"Nueva regla de calendario\"", n.Html);
        }

        [Fact(Skip = SinLicencia)]
        public void ElInformeMuestraSusResultados()
        {
            Navegador n = _Portal.NuevoNavegador().IniciarSesion(Datos.Usuario, Datos.Password);
            n.Pulsar(Datos.Informe);

            Assert.Equal("/Forms/FormInformes.aspx", n.Pagina);
            Assert.Contains(Datos.Informe, n.Html);
            Assert.Contains(Datos.FilaInforme, n.Html);
        }
    }
}
