using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BD;
using BD.Database.Tests;
using BellaTix.Controles;
using BellaTix.Controles.ControlPermisos;
using PelveBex;
using Xunit;

namespace BellaTix.Tests
{
    /// <summary>
    /// The application's screens (issue 9), each driven as a user drives it, on a form, over the
    /// SQL Server stand-in. Needs a display: xvfb-run -a dotnet test tests/BellaTix.Tests
    /// </summary>
    [Collection("ServidorSql")]
    public class Tests_Pantallas
    {
        public Tests_Pantallas(ServidorSql servidor) { }

        private static Form EnFormulario(Control control)
        {
            Form f = new Form { Width = 900, Height = 700 };
            control.Dock = DockStyle.Fill;
            f.Controls.Add(control);
            f.Show();
            Application.DoEvents();
            return f;
        }

        private static T Hijo<T>(Control padre) where T : Control
        {
            foreach (Control c in padre.Controls)
            {
                if (c is T) return (T)c;
                T t = Hijo<T>(c);
                if (t != null) return t;
            }
            return null;
        }

        private static void Click(DataGridView dgv, int fila, int columna)
        {
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(dgv, new object[] { new DataGridViewCellMouseEventArgs(columna, fila, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        // ControlDireccion: a user fills the city but not the street; the address is refused with
        // the code's message naming the field. With the street filled it is read into a
        // PAC_Direccion with the province chosen, and the database holds it.
        [Fact]
        public void ControlDireccion_CalleVaciaRechazada_DireccionCompletaGuardada()
        {
            int idPais, idProvincia;
            using (BDDataContext dc = new BDDataContext())
            {
                PAC_Pai pais = new PAC_Pai { Nombre = "España" };
                PAC_Provincia provincia = new PAC_Provincia { Nombre = "Cantabria", PAC_Pai = pais };
                dc.PAC_Provincias.InsertOnSubmit(provincia);
                dc.SubmitChanges();
                idPais = pais.ID;
                idProvincia = provincia.ID;
            }

            using (BDDataContext dc = new BDDataContext())
            {
                ControlDireccion control = new ControlDireccion();
                using (Form f = EnFormulario(control))
                {
                    control.ListaProvincias = dc.PAC_Provincias.ToList();
                    control.ListaPaises = dc.PAC_Pais.ToList();
                    control.OrigenDatos = null;
                    control.EscribirDatosEnControles();

                    GestorClase gc = Hijo<GestorClase>(control);
                    gc["IDPais"].Valor = idPais;
                    gc["Ciudad"].Valor = "Santander";
                    Application.DoEvents();

                    Assert.False(control.Validar());
                    Assert.Equal(string.Format(BellaTix.Properties.Resources.ControlDireccion_ElCampo0EsObligatorioYNoPuedeDejarseVacio, gc["Calle"].Etiqueta), gc["Calle"].Error);

                    gc["Calle"].Valor = "Calle Mayor";
                    gc["Numero"].Valor = "7";
                    Assert.True(control.Validar());
                    control.LeerDatosDeControles();
                    dc.PAC_Direccions.InsertOnSubmit(control.OrigenDatos);
                    dc.SubmitChanges();
                }
            }

            using (BDDataContext dc = new BDDataContext())
            {
                PAC_Direccion d = dc.PAC_Direccions.Single(x => x.Calle == "Calle Mayor");
                Assert.Equal("Santander", d.Ciudad);
                Assert.Equal(7, d.Numero);
                Assert.Equal(idProvincia, d.IDProvincia);
            }
        }
    }
}
