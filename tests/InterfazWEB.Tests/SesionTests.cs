/*
 * These tests sign in by calling AccesoDatos directly instead of going through the login page.
 * NuevoAcceso wires a fresh AccesoDatos into a ControladorEventos and gives it a licence object
 * with PortalWeb on and the module list holding 11000. Each test starts from its own AccesoDatos,
 * and the password-change test signs in again on new instances to see what was stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using Xunit;

namespace InterfazWEB.Tests
{
    /// <summary>
    /// The portal's sign-in (AccesoDatos.OnIniciarSesion) on the stand-in database. Over HTTP the
    /// login page stops at FormSinLicencia here (no signed licence can be installed), so these
    /// drive the data access with the licence object the login page would have read.
    /// </summary>
    [Collection("Portal")]
    public class SesionTests
    {
        /// <summary>
        /// The Portal fixture is accepted but not kept. Being in the "Portal" collection makes
        /// xUnit run these tests one at a time with the HTTP tests.
        /// </summary>
        public SesionTests(Portal portal) { }

        static AccesoDatos NuevoAcceso()
        {
            ControladorEventos controlador = new ControladorEventos() { AccesoDatos = new AccesoDatos() };
            // Sign-in reads this licence, so it stands in for the one the login page would have
            // loaded.
            controlador.AccesoDatos.Licencia = new PGLicencia() { PortalWeb = true, ModulosLicenciados = new List<int>() { 11000 } };
            return controlador.AccesoDatos;
        }

        [Fact]
        public void ConPasswordCorrectoSeIniciaLaSesionConLosInformesDelPerfil()
        {
            AccesoDatos acceso = NuevoAcceso();

            acceso.OnIniciarSesion(Datos.Usuario, Datos.Password);

            Assert.NotNull(acceso.Sesion);
            Assert.Equal(Datos.Usuario, acceso.Usuario.Login);
            Assert.Contains(acceso.ListaInformes, i => i.Nombre == Datos.Informe);
        }

        [Fact]
        public void ConPasswordIncorrectoSeRechazaConElMensajeDelCodigo()
        {
            AccesoDatos acceso = NuevoAcceso();

            // Assert.Throws needs the exact type Exception; a subclass would fail the test.
            Exception ex = Assert.Throws<Exception>(() => acceso.OnIniciarSesion(Datos.Usuario, "otra"));

            Assert.Equal("El usuario o la contraseña introducidos son incorrectos", ex.Message);
            // A failed sign-in must leave no session.
            Assert.Null(acceso.Sesion);
        }

        [Fact]
        public void UnUsuarioSinPerfilConPermisoNoVeInformes()
        {
            AccesoDatos acceso = NuevoAcceso();

            acceso.OnIniciarSesion(Datos.OtroUsuario, Datos.Password);

            Assert.Empty(acceso.ListaInformes);
        }

        [Fact]
        public void ElPasswordCambiadoEsElQueEntraDespues()
        {
            AccesoDatos acceso = NuevoAcceso();
            acceso.OnIniciarSesion(Datos.UsuarioCambioPassword, Datos.Password);

            // OnCambiarPassword reports the outcome as a message string rather than a boolean.
            Assert.Equal("Cambio realizado correctamente.", acceso.OnCambiarPassword("clave.nueva"));

            // A separate user is used so the other tests keep signing in with Datos.Password. The
            // test also expects this user's password to still be Datos.Password when it starts.
            Assert.Throws<Exception>(() => NuevoAcceso().OnIniciarSesion(Datos.UsuarioCambioPassword, Datos.Password));
            NuevoAcceso().OnIniciarSesion(Datos.UsuarioCambioPassword, "clave.nueva");
        }
    }
}
