/*
 * Checks GestionBD against the database of the shared ServidorSql fixture: the connection, the
 * stored version and type, the update pass that fills in image data, and how scripts are split
 * into batches. Each test opens its own BDDataContext, and the image test reads back in a second
 * context after ActualizarBD has run on the same database.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using BD;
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
            // The expected value goes through GetVersionDesdeString, so it is compared as a
            // version and not as text.
            Assert.Equal(GestionBD.GetVersionDesdeString("39.8.8"),
                         GestionBD.LeerVersionBD(cadena.DataSource, cadena.InitialCatalog, cadena.UserID, cadena.Password));
            Assert.Equal("FENBENIA_RETAIL", GestionBD.LeerTipoBD());
        }

        [Fact]
        public void ActualizarBD_DaIconoYTamanyoALasImagenesQueNoLosTienen()
        {
            byte[] png;
            using (var bmp = new Bitmap(64, 48))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }
            int id;
            using (var bd = new BDDataContext())
            {
                // Icono32, TamX and TamY are left unset, so only ActualizarBD can fill them.
                var imagen = new PAC_Imagen { Nombre = "plano", Formato = "png", Imagen = new Binary(png) };
                bd.PAC_Imagens.InsertOnSubmit(imagen);
                bd.SubmitChanges();
                // The identity is read after SubmitChanges, which is when the database assigns it.
                id = imagen.ID;
            }

            var cadena = new SqlConnectionStringBuilder(BD.Properties.Settings.Default.ConexionBD);
            Dictionary<int, List<string>> mensajes;
            // Server, catalog, user and password come from the setting the fixture rewrote; on
            // failure, the messages under key -1 are joined into the assertion text.
            Assert.True(GestionBD.ActualizarBD(cadena.DataSource, cadena.InitialCatalog, cadena.UserID, cadena.Password, out mensajes),
                        string.Join(" / ", mensajes[-1]));

            using (var bd = new BDDataContext())
            {
                // A new context, so the values are read from the database and not from the entity
                // tracked above.
                var imagen = bd.PAC_Imagens.Single(i => i.ID == id);
                Assert.NotNull(imagen.Icono32);
                Assert.Equal(64, imagen.TamX);
                Assert.Equal(48, imagen.TamY);
            }
        }

        [Fact]
        public void EjecutarScript_SoloCortaLosLotesEnLasLineasGO()
        {
            // One column a line, so a line ends in CODIGO; only the GO line ends the batch.
            using (var bd = new BDDataContext())
            {
                // The UPDATE runs in a second batch and finds the row only if the whole first
                // batch, INSERT included, has run.
                GestionBD.EjecutarScript(bd, "INSERT INTO DALRINOR_Etiqueta (\n    Nombre,\n    CODIGO\n) VALUES (N'Puerta principal', N'P1')\nGO\n" +
                                             "UPDATE DALRINOR_Etiqueta SET Observaciones = N'Entrada' WHERE Codigo = N'P1'\n");
                var etiqueta = bd.DALRINOR_Etiquetas.Single(x => x.Codigo == "P1");
                Assert.Equal("Puerta principal", etiqueta.Nombre);
                Assert.Equal("Entrada", etiqueta.Observaciones);
            }
        }
    }
}
