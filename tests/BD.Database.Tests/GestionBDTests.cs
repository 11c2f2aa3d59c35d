using System.Data.SqlClient;
using InterfazBD;
using Xunit;

namespace BD.Database.Tests
{
    /// <summary>002's connection checks answer from the SQL Server stand-in.</summary>
    [Collection("ServidorSql")]
    public class GestionBDTests
    {
        public GestionBDTests(ServidorSql servidor) { }

        [Fact]
        public void ConexionVersionYTipo_SeLeenDeLaBD()
        {
            Assert.True(GestionBD.PuedeConectarConBD());
            var cadena = new SqlConnectionStringBuilder(BD.Properties.Settings.Default.ConexionBD);
            Assert.Equal(GestionBD.GetVersionDesdeString("39.8.8"),
                         GestionBD.LeerVersionBD(cadena.DataSource, cadena.InitialCatalog, cadena.UserID, cadena.Password));
            Assert.Equal("FENBENIA_RETAIL", GestionBD.LeerTipoBD());
        }
    }
}
