/*
 * Adds a custom integer field to the workers' extra-fields table through the script the field
 * generates, then inserts a row without that field to check the column's type and default.
 */
using System.Linq;
using BD;
using InterfazBD;
using Xunit;

namespace BD.Database.Tests
{
    /// <summary>A custom field's script (PAC_Configuracion_CamposExtra) run as the program runs it.</summary>
    [Collection("ServidorSql")]
    public class CamposExtraTests
    {
        /// <summary>
        /// Taking the shared ServidorSql fixture makes xUnit start the database first and point the
        /// ConexionBD setting at it.
        /// </summary>
        public CamposExtraTests(ServidorSql servidor) { }

        [Fact]
        public void NuevoCampo_AnyadeLaColumnaConSuValorPorDefecto()
        {
            var campo = new PAC_Configuracion_CamposExtra
            {
                NombreCampo = "Peso",
                Tipo = PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Entero),
                ValorDefecto = "70",
            };
            using (var bd = new BDDataContext())
            {
                GestionBD.EjecutarScript(bd, campo.GenerarScriptNuevaColumna("TRA_Trabajador_CamposExtra"));
                // Only ID is given, so Peso must come from the column default.
                bd.ExecuteCommand("INSERT INTO TRA_Trabajador_CamposExtra (ID) VALUES ({0})", 500);

                var tabla = bd.EjecutarConsultaSQL("SELECT * FROM TRA_Trabajador_CamposExtra WHERE ID = 500");
                Assert.Equal(typeof(int), tabla.Columns["Peso"].DataType);
                Assert.Equal(70, tabla.Rows.Cast<System.Data.DataRow>().Single()["Peso"]);
            }
        }
    }
}
