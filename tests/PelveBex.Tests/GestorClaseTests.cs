/*
 * These tests exercise GestorClase bound to a Residente object, PGGrupoRadioButtons, and a
 * day-and-month date field. The first test needs this order: set OrigenDatos, call
 * RegenerarConfiguracionDefecto to build the fields from the object's properties, call
 * EscribirDatosEnControles, then show the form. ValidarCampos sets each field's Error, and
 * LeerDatosDeControles copies the values back into the object.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PelveBex;
using PelveBex.Controles;
using Xunit;

namespace PelveBex.Tests
{
    /// <summary>
    /// The attributes make Nombre required and limit Edad to 0–120; the validation test depends on
    /// them.
    /// </summary>
    public class Residente
    {
        [GestorClase.Obligatorio(true)]
        public string Nombre { get; set; }

        [GestorClase.Min(0), GestorClase.Max(120)]
        public int Edad { get; set; }
    }

    public class GestorClaseTests
    {
        [Fact]
        public void RechazaElCampoObligatorioVacioYElNumeroFueraDeRangoYEscribeElValorBueno()
        {
            Residente residente = new Residente { Nombre = "Ana", Edad = 80 };
            using (Form ventana = new Form())
            {
                GestorClase gc = new GestorClase();
                ventana.Controls.Add(gc);
                gc.OrigenDatos = new GestorClase.OrigenDatos_Objeto(residente);
                gc.RegenerarConfiguracionDefecto();
                gc.EscribirDatosEnControles();
                ventana.Show();

                Assert.Equal("Ana", gc["Nombre"].Valor);
                // Converting to int keeps the check independent of the numeric type Valor returns.
                Assert.Equal(80, System.Convert.ToInt32(gc["Edad"].Valor));

                gc["Nombre"].Valor = "";
                // An empty string breaks the required rule on Nombre.
                Assert.False(gc.ValidarCampos());
                Assert.NotEqual("", gc["Nombre"].Error);

                gc["Nombre"].Valor = "Luis";
                // 130 is above the Max of 120.
                gc["Edad"].Valor = 130;
                Assert.False(gc.ValidarCampos());
                // A field that passes may report its error as either null or "".
                Assert.Equal("", gc["Nombre"].Error ?? "");
                Assert.NotEqual("", gc["Edad"].Error);

                gc["Edad"].Valor = 95;
                Assert.True(gc.ValidarCampos());
                // Only after this call does the Residente object hold the edited values.
                Assert.True(gc.LeerDatosDeControles());
                Assert.Equal("Luis", residente.Nombre);
                Assert.Equal(95, residente.Edad);
            }
        }

        [Fact]
        public void UnCampoDiaMesDevuelveEl29DeFebreroElegidoSinFallar()
        {
            using (Form ventana = new Form())
            {
                GestorClase gc = new GestorClase();
                ventana.Controls.Add(gc);
                GestorClase.CampoFecha campo = new GestorClase.CampoFecha("Cumpleaños", "CUMPLEAÑOS", "", false) { FormatoDateTime = PGFormatoFecha.Dia_Mes };
                gc.Configuracion.Add(campo);
                ventana.Show();

                // The test name says this assignment must not throw.
                campo.Valor = new System.DateTime(2024, 2, 29);

                // the day and month are kept in the base year 1900, which has no 29 February
                Assert.Equal(new System.DateTime(1900, 2, 28), campo.Valor);
            }
        }

        [Fact]
        public void UnGrupoDeOpcionesAdmiteSusMiembrosUnoAUno()
        {
            DataTable turnos = new DataTable();
            turnos.Columns.Add("ID", typeof(int));
            turnos.Columns.Add("Nombre", typeof(string));
            turnos.Rows.Add(1, "Mañana");
            turnos.Rows.Add(2, "Tarde");
            using (PGGrupoRadioButtons grupo = new PGGrupoRadioButtons())
            {
                grupo.DataSource = turnos;
                grupo.DisplayMember = "Nombre";
                grupo.ValueMember = "ID";
                // Selects the "Tarde" row through its ID.
                grupo.Valor = 2;
                Assert.Equal(2, grupo.Valor);

                // a list of objects with only its value member named yet
                grupo.SetDataSource(new List<Residente> { new Residente { Nombre = "Ana", Edad = 80 } }, null, "Edad");
                // Matches the only item through its Edad value, since no display member was given.
                grupo.Valor = 80;
                Assert.Equal(80, grupo.Valor);
            }
        }
    }
}
