using BD.Database.Tests;
using Xunit;

namespace PelveBex.Tests
{
    // The connection string is the process's: the tests that use the database run one at a time.
    [Collection("ServidorSql")]
    public class SesionTests
    {
        public SesionTests(ServidorSql servidor) { }

        [Fact]
        public void ComprobarLoginAceptaLaContraseñaBuenaYRechazaLaMala()
        {
            int? id = PGSesion.ComprobarLogin("admin", "admin");
            Assert.NotNull(id);
            Assert.Null(PGSesion.ComprobarLogin("admin", "Admin"));
            Assert.Null(PGSesion.ComprobarLogin("nadie", "admin"));

            PGSesion sesion = PGSesion.IniciarSesion(id.Value, new PGLicencia());
            Assert.Equal("admin", sesion.Login);
        }
    }
}
