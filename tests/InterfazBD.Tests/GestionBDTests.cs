using InterfazBD;
using Xunit;

namespace InterfazBD.Tests
{
    public class GestionBDTests
    {
        [Fact]
        public void CadenaDeConexionSeCreaYSeDescompone()
        {
            // The password contains ';', the connection string's separator, so it must come back
            // whole through the round trip.
            string cadena = GestionBD.CrearCadenaConexion("127.0.0.1,1433", "BellaTix", "sa", "clave;1");

            GestionBD.ObtenerParametrosConexionDeCadena(cadena, out string servidor, out string bd, out string usuario, out string password);

            Assert.Equal("127.0.0.1,1433", servidor);
            Assert.Equal("BellaTix", bd);
            Assert.Equal("sa", usuario);
            Assert.Equal("clave;1", password);
            Assert.Contains("Pooling=False", cadena);
        }

        /// <summary>
        /// Each part of the version is one byte from the left: "39.8.8" gives 0x27, 0x08, 0x08,
        /// then 0x00. "1.2" and non-numeric parts give -1.
        /// </summary>
        [Theory]
        [InlineData("39.8.8", 0x27080800)]
        [InlineData("1.2.3.4", 0x01020304)]
        [InlineData("40", 0x01002800)]
        [InlineData("1.2", -1)]
        [InlineData("a.b.c", -1)]
        public void VersionDeTextoANumero(string texto, int numero)
        {
            Assert.Equal(numero, GestionBD.GetVersionDesdeString(texto));
        }

        /// <summary>
        /// Only the first three bytes appear in the text, so 0x27080805 also reads "39.8.8".
        /// </summary>
        [Theory]
        [InlineData(0x27080800, "39.8.8")]
        [InlineData(0x27080805, "39.8.8")]
        [InlineData(40, "1.0.40")]
        [InlineData(-1, "-1")]
        public void VersionDeNumeroATexto(int numero, string texto)
        {
            Assert.Equal(texto, GestionBD.GetVersionCompletaDesdeEntero(numero));
        }
    }
}
