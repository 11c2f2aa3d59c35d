using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BD;
using BD.Database.Tests;
using BellaTix.Clases;
using BellaTix.Clases.Controles;
using BellaTix.Controles;
using BellaTix.Controles.ControlPermisos;
using BellaTix.Zonas;
using PelveBex;
using Xunit;

namespace BellaTix.Tests
{
    /// <summary>
    /// The application's screens, each driven as a user drives it, on a form, over the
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
            return Todos<T>(padre).FirstOrDefault();
        }

        private static IEnumerable<T> Todos<T>(Control padre) where T : Control
        {
            foreach (Control c in padre.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T t in Todos<T>(c)) yield return t;
            }
        }

        // A left click at that point of the control: the press and release the window system
        // hands its window, through the control's own mouse handling.
        private static void Click(Control control, System.Drawing.Point punto)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (int mensaje in new[] { 0x0201, 0x0202 })   // WM_LBUTTONDOWN, WM_LBUTTONUP
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, mensaje, (IntPtr)(mensaje == 0x0201 ? 1 : 0), (IntPtr)((punto.Y << 16) | punto.X)) });
            Application.DoEvents();
        }

        private static void Click(DataGridView dgv, int fila, int columna)
        {
            System.Drawing.Rectangle r = dgv.GetCellDisplayRectangle(columna, fila, false);
            Click(dgv, new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2));
        }

        // Whether a user sees the control and can use it: enabled, and what a click at its middle
        // meets in its window, nothing covering it nor cutting it off.
        private static bool EnPantalla(Control c)
        {
            Control en = c.TopLevelControl;
            System.Drawing.Point p = en.PointToClient(c.PointToScreen(new System.Drawing.Point(c.Width / 2, c.Height / 2)));
            for (Control h; (h = en.GetChildAtPoint(p, GetChildAtPointSkip.Invisible)) != null; en = h)
                p = h.PointToClient(en.PointToScreen(p));
            return c.Enabled && (en == c || c.Contains(en));
        }

        // A user presses the button that reads that text (in view).
        private static void PulsarBoton(Control padre, string texto)
        {
            Button b = Todos<Button>(padre).Single(x => x.Text == texto && x.Visible);
            Assert.True(EnPantalla(b), texto);
            b.PerformClick();
            Exception fallo = _FalloEnDialogo;
            _FalloEnDialogo = null;
            if (fallo != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(fallo).Throw();
        }

        // The box beside a field's label, where a user types its value (in view).
        private static Control Editor(GestorClase gc, string campo)
        {
            Control etiqueta = Todos<Label>(gc).First(l => l.Text == gc[campo].Etiqueta);
            TableLayoutPanel tabla = (TableLayoutPanel)etiqueta.Parent;
            Control editor = tabla.GetControlFromPosition(tabla.GetColumn(etiqueta) + 1, tabla.GetRow(etiqueta));
            Assert.True(EnPantalla(editor), campo);
            return editor;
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
                    Assert.Equal(string.Format(BellaTix.Properties.Resources.ControlDireccion_ElCampo0EsObligatorioYNoPuedeDejarseVacio, "Calle"), gc["Calle"].Error);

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
    

        // ControlListaPermisos: a profile's permissions on two sections, read from
        // PGT_Permiso_Perfil_Apartado (here the parent has the higher ID); a click on the
        // Modificar box of the child section clears it, a click on the parent's Ver box sets Ver
        // for the child too (the cascade), and, written back as a module window writes it, the
        // table holds the change.
        [Fact]
        public void ControlListaPermisos_ClickEnPermiso_TablaPermisoPerfilApartadoLoGuarda()
        {
            int idPerfil;
            using (BDDataContext dc = new BDDataContext())
            {
                dc.PGT_TipoPermisos.InsertAllOnSubmit(new[] { new PGT_TipoPermiso { ID = 101, Nombre = "Ver" }, new PGT_TipoPermiso { ID = 102, Nombre = "Modificar" } });
                dc.PGT_Apartados.InsertAllOnSubmit(new[] { new PGT_Apartado { ID = 902, Nombre = "Residentes", IDModulo = 1 }, new PGT_Apartado { ID = 901, Nombre = "Historial", IDModulo = 1 } });
                PGT_Perfil perfil = new PGT_Perfil { Nombre = "Enfermería" };
                dc.PGT_Perfils.InsertOnSubmit(perfil);
                dc.SubmitChanges();
                idPerfil = perfil.ID;
                dc.PGT_Permiso_Perfil_Apartados.InsertOnSubmit(new PGT_Permiso_Perfil_Apartado { IDPerfil = idPerfil, IDApartado = 901, IDTipoPermiso = 102 });
                dc.SubmitChanges();
            }

            var cambios = new List<int>();
            using (BDDataContext dc = new BDDataContext())
            {
                List<PGT_TipoPermiso> tipos = dc.PGT_TipoPermisos.Where(x => x.ID > 100).OrderBy(x => x.ID).ToList();
                List<PGT_Permiso_Perfil_Apartado> permisos = dc.PGT_Permiso_Perfil_Apartados.Where(x => x.IDPerfil == idPerfil).ToList();
                ControlListaPermisos control = new ControlListaPermisos();
                control.ListaPermisosAValidar = tipos.Select(x => x.Nombre).ToList();
                control.ListaItems = dc.PGT_Apartados.Where(x => x.ID > 900).ToList().Select(a => new ElementoConPermisos
                {
                    IDElemento = a.ID,
                    Nombre = a.Nombre,
                    IDElementoPadre = a.ID == 901 ? 902 : null,
                    Estilo = new EstiloElementoPermiso { Expandido = true },
                    ListaPermisos = tipos.Select(t => new Permiso { NombrePermiso = t.Nombre, Permitido = permisos.Any(p => p.IDApartado == a.ID && p.IDTipoPermiso == t.ID) }).ToList(),
                }).ToList();
                control.CambioEnPermiso += (s, id, nuevo) => cambios.Add(id);
                using (Form f = EnFormulario(control))
                {
                    control.EscribirDatosEnControles();
                    DataGridView dgv = Hijo<DataGridView>(control);
                    int filaResidentes = dgv.Rows.Cast<DataGridViewRow>().Single(r => ((ElementoConPermisos)r.Tag).IDElemento == 902).Index;
                    int filaHistorial = dgv.Rows.Cast<DataGridViewRow>().Single(r => ((ElementoConPermisos)r.Tag).IDElemento == 901).Index;
                    Click(dgv, filaHistorial, dgv.Columns["Modificar"].Index);
                    Click(dgv, filaResidentes, dgv.Columns["Ver"].Index);
                    // the boxes show what was clicked (what is then read back)
                    Assert.Equal(new[] { CheckState.Unchecked, CheckState.Checked }, new[] { (CheckState)dgv.Rows[filaHistorial].Cells["Modificar"].Value, (CheckState)dgv.Rows[filaResidentes].Cells["Ver"].Value });
                    control.LeerDatosDeControles();
                }

                foreach (ElementoConPermisos el in control.ListaItems)
                    foreach (Permiso p in el.ListaPermisos)
                    {
                        int idTipo = tipos.Single(t => t.Nombre == p.NombrePermiso).ID;
                        PGT_Permiso_Perfil_Apartado fila = permisos.SingleOrDefault(x => x.IDApartado == el.IDElemento && x.IDTipoPermiso == idTipo);
                        if (p.Permitido && fila == null)
                            dc.PGT_Permiso_Perfil_Apartados.InsertOnSubmit(new PGT_Permiso_Perfil_Apartado { IDPerfil = idPerfil, IDApartado = el.IDElemento, IDTipoPermiso = idTipo });
                        else if (!p.Permitido && fila != null)
                            dc.PGT_Permiso_Perfil_Apartados.DeleteOnSubmit(fila);
                    }
                dc.SubmitChanges();
            }

            Assert.Contains(901, cambios);
            Assert.Contains(902, cambios);
            using (BDDataContext dc = new BDDataContext())
            {
                var guardados = dc.PGT_Permiso_Perfil_Apartados.Where(x => x.IDPerfil == idPerfil).ToList().OrderBy(x => x.IDApartado).Select(x => x.IDApartado + ":" + x.IDTipoPermiso).ToList();
                Assert.Equal(new[] { "901:101", "902:101" }, guardados);
            }
        }
    

        // PACalendario: months from March 2026, the shift days read from PREA_DiasCalendario shown
        // as special days; a click on 4 March selects it and tells the window that date; the
        // next-months arrow moves the whole page (Anchura x Altura months) and the selection.
        [Fact]
        public void PACalendario_ClickEnDia_DaLaFechaYFlechaAvanzaLaPagina()
        {
            DateTime dia = new DateTime(2026, 3, 4);
            using (BDDataContext dc = new BDDataContext())
            {
                PREA_TipoJornada tarde = new PREA_TipoJornada { Nombre = "Tarde", Codigo = "T", Color = "FFFFA500", JornadaLaboral = true, JornadaRemunerada = true };
                dc.PREA_DiasCalendarios.InsertOnSubmit(new PREA_DiasCalendario { PREA_Calendario = new PREA_Calendario { Descripcion = "Planta 2" }, Fecha = dia, PREA_TipoJornada = tarde });
                dc.SubmitChanges();
            }

            var clicks = new List<DateTime>();
            PACalendario control = new PACalendario { Anchura = 2, Altura = 1, FechaInicio = new DateTime(2026, 3, 1) };
            using (BDDataContext dc = new BDDataContext())
                control.DiasEspeciales = dc.PREA_DiasCalendarios.Where(x => x.PREA_Calendario.Descripcion == "Planta 2").ToList()
                    .Select(x => new PACalendario.PACalendarioDiaEspecial { Fecha = x.Fecha, Nombre = x.PREA_TipoJornada.Nombre, Formato = new PACalendario.PACalendarioFormatoCelda() }).ToList();
            control.ClickEnFecha += (s, fecha, der) => clicks.Add(fecha);
            using (Form f = EnFormulario(control))
            {
                DataGridView marzo = control.Controls.OfType<DataGridView>().First();
                DataGridViewCell celda = marzo.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Single(c => dia.Equals(c.Tag));
                Assert.Contains("Tarde", celda.ToolTipText);
                Click(marzo, celda.RowIndex, celda.ColumnIndex);
                Assert.Equal(new[] { dia }, clicks);
                Assert.Equal(dia, control.FechaSeleccionada);

                control.Controls.OfType<Control>().Last(c => !(c is DataGridView)).Controls.OfType<Button>().Last().PerformClick();
                Application.DoEvents();
                Assert.Equal(new DateTime(2026, 5, 1), control.FechaInicio);
                Assert.Equal(dia.AddMonths(2), control.FechaSeleccionada);
            }
        }
    

        private static bool EsRango(System.Drawing.Color c) { return c.R > 230 && c.G >= 150 && c.G <= 235 && c.B < 200; }

        private static List<int> MinutosTurno(string nombre)
        {
            using (BDDataContext dc = new BDDataContext())
            {
                PREA_TipoHora normal = new PREA_TipoHora { Nombre = "Normal", Color = "FF00FF00", Codigo = "N", FactorCorreccion = 1 };
                PREA_TipoIncidencia entrada = new PREA_TipoIncidencia { Nombre = "Entrada", Color = "FF00FF00", IDTipoAccion = 0, PREA_TipoHora = normal };
                PREA_TipoIncidencia salida = new PREA_TipoIncidencia { Nombre = "Salida", Color = "FFFF0000", IDTipoAccion = 4, PREA_TipoHora = normal };
                PREA_GrupoMarcaPeriodoTipoJornada grupo = new PREA_GrupoMarcaPeriodoTipoJornada { Nombre = "Principal", Principal = true, PREA_TipoJornada = new PREA_TipoJornada { Nombre = nombre, Codigo = "R", Color = "FF0000FF", JornadaLaboral = true, JornadaRemunerada = true } };
                dc.PREA_MarcaPeriodoTipoJornadas.InsertOnSubmit(new PREA_MarcaPeriodoTipoJornada { Minutos = 480, PREA_TipoIncidencia = entrada, PREA_TipoHora = normal, PREA_GrupoMarcaPeriodoTipoJornada = grupo });
                dc.PREA_MarcaPeriodoTipoJornadas.InsertOnSubmit(new PREA_MarcaPeriodoTipoJornada { Minutos = 900, PREA_TipoIncidencia = salida, PREA_TipoHora = normal, PREA_GrupoMarcaPeriodoTipoJornada = grupo });
                dc.SubmitChanges();
            }
            using (BDDataContext dc = new BDDataContext())
                return dc.PREA_MarcaPeriodoTipoJornadas.Where(m => m.PREA_GrupoMarcaPeriodoTipoJornada.PREA_TipoJornada.Nombre == nombre).Select(m => m.Minutos).OrderBy(m => m).ToList();
        }

        // LabelRangoHorario: a shift 8:00-15:00 read from its marks is drawn on the 24-hour bar:
        // 11:30 falls in the orange range, 3:00 in the bare bar.
        [Fact]
        public void LabelRangoHorario_TurnoDeLaBD_PintaSuRangoEnLaBarra()
        {
            List<int> m = MinutosTurno("Refuerzo");
            LabelRangoHorario label = new LabelRangoHorario { Titulo = "Refuerzo", RangoHoras = new List<LabelRangoHorario.RangoHora> { new LabelRangoHorario.RangoHora(m[0], m[1]) }, Width = 495, Height = 60 };
            using (Form f = new Form())
            {
                f.Controls.Add(label);
                f.Show();
                using (var bmp = new System.Drawing.Bitmap(label.Width, label.Height))
                {
                    label.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, label.Width, label.Height));
                    int ancho = label.Width - 15, y = 15 + 9;
                    Assert.True(EsRango(bmp.GetPixel(5 + 690 * ancho / 1440, y)));
                    Assert.Equal(System.Drawing.Color.FromArgb(175, 210, 255).ToArgb(), bmp.GetPixel(5 + 180 * ancho / 1440, y).ToArgb());
                }
            }
        }

        // PADataGridViewColumn_RangosHorarios: a cell holding a shift's time ranges draws them; a
        // cell of a shift with no ranges draws none.
        [Fact]
        public void PADataGridViewColumn_RangosHorarios_CeldaPintaLosRangos()
        {
            List<int> m = MinutosTurno("Noche");
            DataGridView dgv = new DataGridView { AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells, Width = 520, Height = 200 };
            dgv.Columns.Add(new PADataGridViewColumn_RangosHorarios { Width = 500 });
            PARangosHorarios conRango = new PARangosHorarios("Noche");
            conRango.RangosHorarios = new List<PARangosHorarios.RangoHorario> { new PARangosHorarios.RangoHorarioFecha(DateTime.Today.AddMinutes(m[0]), DateTime.Today.AddMinutes(m[1])) { DiaAMostrar = DateTime.Today } };
            dgv.Rows.Add(conRango);
            dgv.Rows.Add(new PARangosHorarios("Libre"));
            using (Form f = new Form { Width = 600, Height = 300 })
            {
                f.Controls.Add(dgv);
                f.Show();
                dgv.AutoResizeRows();
                Application.DoEvents();
                using (var bmp = new System.Drawing.Bitmap(dgv.Width, dgv.Height))
                {
                    dgv.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, dgv.Width, dgv.Height));
                    Func<int, bool> pintaRango = fila =>
                    {
                        System.Drawing.Rectangle r = dgv.GetCellDisplayRectangle(0, fila, false);
                        for (int x = r.Left; x < r.Right; x++)
                            for (int y = r.Top; y < r.Bottom; y++)
                                if (EsRango(bmp.GetPixel(x, y))) return true;
                        return false;
                    };
                    Assert.True(pintaRango(0));
                    Assert.False(pintaRango(1));
                }
            }
        }
    

        // PAVisorPlano: a floor plan (its image in PAC_Imagen) with a room placed on it for the
        // first time; showing the room opens its plan, places the room in the middle quarter and
        // stores that area in PLA_Zona.Configuracion; a click on the room selects it.
        [Fact]
        public void PAVisorPlano_MostrarZona_AbreSuPlanoGuardaSuAreaYSeleccionaAlPulsar()
        {
            using (BDDataContext dc = new BDDataContext())
            {
                PLA_TipoZona tipo = new PLA_TipoZona { Nombre = "Habitación", Color = "FF0000FF", TienePlano = true, TienePosicionEnPlano = true };
                PAC_Imagen imagen = new PAC_Imagen();
                imagen.EscribirImagen(new System.Drawing.Bitmap(400, 200), "planta1.png");
                PLA_Zona planta = new PLA_Zona { Nombre = "Planta 1", EsPlano = true, PLA_TipoZona = tipo, PAC_Imagen = imagen };
                dc.PLA_Zonas.InsertOnSubmit(new PLA_Zona { Nombre = "Habitación 101", EsObjetoDePlano = true, Posicion = 1, PLA_TipoZona = tipo, IDPadrePLA_Zona = planta });
                dc.SubmitChanges();
            }

            var seleccionadas = new List<string>();
            using (BDDataContext dc = new BDDataContext())
            {
                PAVisorPlano visor = new PAVisorPlano();
                visor.OnZonaSeleccionadaCambiada += (s, zona) => seleccionadas.Add(zona?.Nombre);
                using (Form f = EnFormulario(visor))
                {
                    visor.Iniciar(dc.PLA_Zonas.ToList());
                    PLA_Zona habitacion = dc.PLA_Zonas.Single(x => x.Nombre == "Habitación 101");
                    visor.MostrarPlano(habitacion);
                    dc.SubmitChanges();
                    Assert.Equal("Planta 1", visor.TituloVisor);

                    visor.BDZonaSeleccionada = null;
                    // The plan fills the viewer, so its middle (the room's) is the viewer's middle.
                    Control escena = visor.ControlEscena;
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(escena, new object[] { new MouseEventArgs(MouseButtons.Left, 1, escena.ClientSize.Width / 2, escena.ClientSize.Height / 2, 0) });
                    Assert.Equal(new[] { "Habitación 101", null, "Habitación 101" }, seleccionadas);
                }
            }

            using (BDDataContext dc = new BDDataContext())
            {
                PLAConfiguracionZona cfg = dc.PLA_Zonas.Single(x => x.Nombre == "Habitación 101").LeerConfiguracion();
                Assert.Equal(new System.Drawing.RectangleF(100, 50, 200, 100), cfg.Area);
            }
        }
    

        // While a modal dialog or message box is up, hands it to 'accion' (on the UI thread); a
        // failure there closes it and is raised by the PulsarBoton that opened it. Disposed, it
        // waits no more.
        private static Timer AlAbrirse(Action<Form> accion)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                if (modal == null) return;
                t.Stop();
                t.Dispose();
                try { accion(modal); }
                catch (Exception ex) { _FalloEnDialogo = ex; modal.DialogResult = DialogResult.Cancel; }
            };
            t.Start();
            return t;
        }

        private static Exception _FalloEnDialogo;

        private static void Pulsar(object control, string campo)
        {
            ((Button)control.GetType().GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control)).PerformClick();
        }

        // ControlTipos: the module's type table (PGT_Modulo_TablaTipos) on its tab; a user presses
        // Nuevo (its buttons in view above the grid), names the row in the edit dialog and saves;
        // then, as it stands, edits that row, deletes another after saying yes, and saves: the
        // table holds each change.
        [Fact]
        public void ControlTipos_NuevoEditarEliminar_LaTablaLoGuarda()
        {
            using (BDDataContext dc = new BDDataContext())
            {
                dc.PGT_Modulo_TablaTipos.InsertOnSubmit(new PGT_Modulo_TablaTipo { IDModulo = 1, Tabla = "CLI_TipoRelacionContacto", Nombre = "Relaciones" });
                dc.CLI_TipoRelacionContactos.InsertOnSubmit(new CLI_TipoRelacionContacto { Nombre = "Vecino" });
                dc.SubmitChanges();
            }
            Func<List<string>> nombres = () => { using (BDDataContext dc = new BDDataContext()) return dc.CLI_TipoRelacionContactos.Select(x => x.Nombre).ToList().OrderBy(x => x).ToList(); };

            ControlTipos control = new ControlTipos { IDModulo = 1, PermiteEliminar = true };
            using (Form f = EnFormulario(control))
            {
                control.LeerDatosDeBD();
                control.EscribirDatosEnControles();
                PGControlPanelGestion panel = Hijo<PGControlPanelGestion>(control);
                DataGridView dgv = Hijo<DataGridView>(panel);
                Func<string, int> fila = nombre => dgv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Nombre"].Value == nombre).Index;

                AlAbrirse(d => { Editor(Hijo<GestorClase>(d), "Nombre").Text = "Hijo"; PulsarBoton(d, "Aceptar"); });
                PulsarBoton(panel, "Nuevo");
                using (AlAbrirse(d => d.Close()))   // the error a failed save shows
                    Assert.True(control.GuardarDatosEnBD());
                Assert.Equal(new[] { "Hijo", "Vecino" }, nombres());

                Click(dgv, fila("Hijo"), dgv.Columns["Nombre"].Index);
                AlAbrirse(d => { Editor(Hijo<GestorClase>(d), "Nombre").Text = "Hija"; PulsarBoton(d, "Aceptar"); });
                PulsarBoton(panel, "Editar");
                Click(dgv, fila("Vecino"), dgv.Columns["Nombre"].Index);
                AlAbrirse(d => d.DialogResult = DialogResult.Yes);   // the question: yes
                PulsarBoton(panel, "Eliminar");
                using (AlAbrirse(d => d.Close()))
                    Assert.True(control.GuardarDatosEnBD());
            }
            Assert.Equal(new[] { "Hija" }, nombres());
        }
    

        // GestorInfoPersonalizada: a user presses Nuevo and, in FEditarCampo, types a custom text
        // field's label, picks its type and types its length (each box in view and taking
        // typing), accepts and saves: PAC_Configuracion_CamposExtra holds it and the column
        // Campo_<ID> exists in CLI_Cliente_CamposExtra afterwards.
        [Fact]
        public void GestorInfoPersonalizada_NuevoCampo_LaColumnaExiste()
        {
            GestorInfoPersonalizada control = new GestorInfoPersonalizada { NombreEntidad = "CLI_Cliente" };
            using (Form f = EnFormulario(control))
            {
                control.EscribirDatosEnControles();
                AlAbrirse(d =>
                {
                    GestorClase gc = Hijo<GestorClase>(d);
                    Editor(gc, "Etiqueta").Text = "Alergias";
                    ComboBox tipo = (ComboBox)Editor(gc, "Tipo");
                    tipo.SelectedIndex = tipo.FindStringExact(BellaTix.Properties.Resources.GestorInfoPer_TipoTexto);
                    Editor(gc, "Parametros").Text = "100";
                    PulsarBoton(d, "Aceptar");
                });
                PulsarBoton(Hijo<PGControlPanelGestion>(control), "Nuevo");
                Assert.True(control.GuardarCambios());
            }

            using (BDDataContext dc = new BDDataContext())
            {
                PAC_Configuracion_CamposExtra cce = dc.PAC_Configuracion_CamposExtras.Single(x => x.Tabla == "CLI_Cliente" && x.Etiqueta == "Alergias");
                Assert.Equal("Campo_" + cce.ID, cce.NombreCampo);
                using (var c = new System.Data.SqlClient.SqlConnection(dc.Connection.ConnectionString))
                using (var cmd = new System.Data.SqlClient.SqlCommand("SELECT * FROM [dbo].[CLI_Cliente_CamposExtra]", c))
                {
                    c.Open();
                    using (var r = cmd.ExecuteReader())
                        Assert.Contains(cce.NombreCampo, Enumerable.Range(0, r.FieldCount).Select(r.GetName));
                }
            }
        }


        // ControlInfoPersonalizada: a client's custom text field (defined as GestorInfoPersonalizada
        // defines it: its PAC_Configuracion_CamposExtra row and the column its script adds) on a
        // form; the value a user gives it is stored, as the window stores it, in
        // CLI_Cliente_CamposExtra under the client's ID, and read again it is there.
        [Fact]
        public void ControlInfoPersonalizada_ValorDelCampo_SeGuardaEnLaFilaDelCliente()
        {
            int idCliente;
            using (BDDataContext dc = new BDDataContext())
            {
                PAC_Configuracion_CamposExtra campo = new PAC_Configuracion_CamposExtra { Tabla = "CLI_Cliente", NombreCampo = "Dieta", Etiqueta = "Dieta", Tipo = PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Texto), Parametros = "50" };
                CLI_Cliente cliente = new CLI_Cliente { PAC_Persona = new PAC_Persona { Nombre = "Rosa", Apellido1 = "Díaz" } };
                dc.PAC_Configuracion_CamposExtras.InsertOnSubmit(campo);
                dc.CLI_Clientes.InsertOnSubmit(cliente);
                dc.SubmitChanges();
                InterfazBD.GestionBD.EjecutarScript(dc, campo.GenerarScriptNuevaColumna("CLI_Cliente_CamposExtra"));
                idCliente = cliente.IDPersona;
            }

            ControlInfoPersonalizada control = new ControlInfoPersonalizada();
            using (Form f = EnFormulario(control))
            {
                control.OrigenDatos = new DatosInfoPersonalizada { TablaGestionada = "CLI_Cliente" };
                control.OrigenDatos.LeerDatosDeBD(idCliente);
                control.EscribirDatosEnControles();
                Hijo<GestorClase>(control)["Dieta"].Valor = "Sin sal";
                control.LeerDatosDeControles();
                Assert.True(control.OrigenDatos.GuardarDatosEnBD(idCliente));
            }

            DatosInfoPersonalizada leidos = new DatosInfoPersonalizada { TablaGestionada = "CLI_Cliente" };
            leidos.LeerDatosDeBD(idCliente);
            Assert.Equal(idCliente, leidos.FilaDatos["ID"]);
            Assert.Equal("Sin sal", leidos.GetValorCampo("Dieta"));
        }


        // ControlOrganigrama: the presence-group tree read from PREA_Grupo, handed, as a module
        // window hands it, the client's main window; a user clicks the root (its menu opens),
        // presses Nuevo, names the group in its dialog and accepts: the group hangs from the root
        // in the tree and in the list, beside the root's other group, and, stored as the
        // window's OnGrupoNuevo handler stores it, the table holds it under the root. A second
        // group of the same name is refused with the code's message.
        [Fact]
        public void ControlOrganigrama_NuevoGrupo_CuelgaDelSeleccionadoYLaTablaLoGuarda()
        {
            using (BDDataContext dc = new BDDataContext())
            {
                PREA_Grupo raiz = new PREA_Grupo { Nombre = "Residencia Norte", Posicion = 0 };
                dc.PREA_Grupos.InsertOnSubmit(new PREA_Grupo { Nombre = "Comedor", Posicion = 0, IDGrupoPadrePREA_Grupo = raiz });
                dc.SubmitChanges();
            }

            using (BDDataContext dc = new BDDataContext())
            using (PGFContenedorCliente principal = new PGFContenedorCliente(typeof(PALicencia)))
            {
                ControlOrganigrama control = new ControlOrganigrama();
                control.OnGrupoNuevo += (s, e) => { dc.PREA_Grupos.InsertOnSubmit(e.Grupo); dc.SubmitChanges(); };
                using (Form f = EnFormulario(control))
                {
                    control.CargarInfoArbolGrupos(PGFContenedorCliente.IContenedorCliente, dc.PREA_Grupos.Where(x => x.Nombre == "Residencia Norte" || x.Nombre == "Comedor").ToList());
                    TreeView arbol = Hijo<TreeView>(control);
                    System.Drawing.Rectangle nodo = arbol.Nodes[0].Bounds;
                    Click(arbol, new System.Drawing.Point(nodo.X + nodo.Width / 2, nodo.Y + nodo.Height / 2));
                    PGControlPanelGestion panel = (PGControlPanelGestion)control.Controls.Find("_PanelGrupos", true)[0];
                    AlAbrirse(d => { Editor(Hijo<GestorClase>(d), "Nombre").Text = "Planta baja"; PulsarBoton(d, "Aceptar"); });
                    PulsarBoton(panel, "Nuevo");
                    DataGridView dgv = (DataGridView)control.Controls.Find("_DGVGrupos", true)[0];
                    Assert.Equal(new[] { "Comedor", "Planta baja" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Col_Grupos_Nombre"].Value).ToArray());

                    string error = null;
                    AlAbrirse(d => { GestorClase gc = Hijo<GestorClase>(d); Editor(gc, "Nombre").Text = "PLANTA BAJA"; PulsarBoton(d, "Aceptar"); error = gc["Nombre"].Error; PulsarBoton(d, "Cancelar"); });
                    PulsarBoton(panel, "Nuevo");
                    Assert.Equal(BellaTix.Properties.Resources.FConfiguracion_YaExisteUnGrupoDePresenciaConEseNombre, error);
                }
            }

            using (BDDataContext dc = new BDDataContext())
            {
                PREA_Grupo nuevo = dc.PREA_Grupos.Single(x => x.Nombre == "Planta baja");
                Assert.Equal("Residencia Norte", nuevo.IDGrupoPadrePREA_Grupo.Nombre);
                Assert.Equal(1, dc.PREA_Grupos.Count(x => x.Nombre == "Planta baja"));
            }
        }


        // VisorTarifas: an operator's current tariff version read from the database, for a site
        // in Santander (942...): the list shows the destinations its origin group reaches and
        // their tariff, and the tariff's rule (days, hours, costs).
        [Fact]
        public void VisorTarifas_OperadorDeLaBD_MuestraPrefijosTarifasYReglas()
        {
            using (BDDataContext dc = new BDDataContext())
            {
                TAR_Tarifa normal = new TAR_Tarifa { Nombre = "Normal", TAR_TipoTarifa = new TAR_TipoTarifa { Nombre = "Nacional" } };
                normal.TAR_ReglaTarifas.Add(new TAR_ReglaTarifa { Lunes = true, Martes = true, HoraInicio = 80000, HoraFin = 200000, CosteSegundo = 0.01f, CosteMinuto = 0.5f, CosteEstablecimiento = 0.15f });
                TAR_GrupoPrefijo cantabria = new TAR_GrupoPrefijo { Nombre = "Cantabria" };
                cantabria.TAR_PrefijoDestinos.Add(new TAR_PrefijoDestino { Prefijo = "942", Descripcion = "Cantabria" });
                TAR_GrupoPrefijo moviles = new TAR_GrupoPrefijo { Nombre = "Móviles" };
                moviles.TAR_PrefijoDestinos.Add(new TAR_PrefijoDestino { Prefijo = "6", Descripcion = "Móviles" });
                TAR_VersionTarifaTiempo version = new TAR_VersionTarifaTiempo
                {
                    TAR_VersionTarifa = new TAR_VersionTarifa { FechaAplicacion = new DateTime(2025, 1, 1) },
                    TAR_Operador = new TAR_Operador { Nombre = "Telefónica" },
                    FechaDescarga = new DateTime(2025, 1, 2),
                    TAR_Tarifa = normal,
                    PrefijoInternacional = "00",
                };
                version.TAR_ReglaLlamadas.Add(new TAR_ReglaLlamada { IDGrupoOrigenTAR_GrupoPrefijo = cantabria, TAR_GrupoPrefijo = moviles, TAR_Tarifa = normal });
                dc.TAR_VersionTarifaTiempos.InsertOnSubmit(version);
                dc.SubmitChanges();
            }

            using (BDDataContext dc = new BDDataContext())
            {
                VisorTarifas visor = new VisorTarifas();
                using (Form f = EnFormulario(visor))
                {
                    visor.Operador = dc.TAR_Operadors.Single(x => x.Nombre == "Telefónica");
                    visor.TelefonoCentro = "942123456";
                    visor.PrefijoCentro = "34";
                    visor.EscribirDatosEnControles();
                    Application.DoEvents();
                    Func<string, string[]> filas = nombre => ((DataGridView)visor.Controls.Find(nombre, true)[0]).Rows.Cast<DataGridViewRow>()
                        .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();
                    Assert.Equal(new[] { "6|Móviles|Normal" }, filas("_DGVPrefijos"));
                    Assert.Equal(new[] { "Normal" }, filas("_DGVTarifas"));
                    System.Globalization.CultureInfo c = System.Threading.Thread.CurrentThread.CurrentUICulture;
                    Assert.Equal(new[] { c.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Monday) + "," + c.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Tuesday)
                        + "|" + DateTime.Today.AddHours(8).ToString("T", c) + " - " + DateTime.Today.AddHours(20).ToString("T", c) + "|" + 0.01f + "|" + 0.5f + "|" + 0.15f }, filas("_DGVReglas"));
                }
            }
        }


        // ControlOperadorTelefonico: an operator read from its tariff version in the database,
        // with the standard tariff types; a user adds a tariff in its dialog (a second of the
        // same name is refused with the code's message) and makes it the default; the operator,
        // turned into a tariff version as the program turns it, is stored with that tariff.
        [Fact]
        public void ControlOperadorTelefonico_NuevaTarifa_LaVersionGuardadaLaTiene()
        {
            TarificacionTelefonica.OperadorTelefonico oper;
            using (BDDataContext dc = new BDDataContext())
            {
                dc.TAR_VersionTarifaTiempos.InsertOnSubmit(new TAR_VersionTarifaTiempo
                {
                    TAR_VersionTarifa = new TAR_VersionTarifa { FechaAplicacion = new DateTime(2025, 6, 1) },
                    TAR_Operador = new TAR_Operador { Nombre = "Orange" },
                    FechaDescarga = new DateTime(2025, 6, 2),
                    TAR_Tarifa = new TAR_Tarifa { Nombre = "Base", TAR_TipoTarifa = new TAR_TipoTarifa { Nombre = "Local" } },
                    PrefijoInternacional = "00",
                });
                dc.SubmitChanges();
                oper = ExtensionBD.CrearOperadorTelefonico(dc.TAR_VersionTarifaTiempos.Single(x => x.TAR_Operador.Nombre == "Orange"));
                oper.PrefijoInternacional = "00";
                oper.InicializarNuevoOperadorTelefonico();
            }

            ControlOperadorTelefonico control = new ControlOperadorTelefonico { Operador = oper };
            using (Form f = EnFormulario(control))
            {
                control.EscribirDatosEnControles();
                PGControlPanelGestion panel = (PGControlPanelGestion)control.Controls.Find("_PanelTarifas", true)[0];
                ((ComponentFactory.Krypton.Navigator.KryptonNavigator)control.Controls.Find("_KNTarifasPrefijos", true)[0]).SelectedIndex = 0;   // the tariffs' tab
                AlAbrirse(d => { GestorClase gc = Hijo<GestorClase>(d); gc["Nombre"].Valor = "Reducida"; gc["IDTipoTarifa"].Valor = 1; Pulsar(d, "_BAceptar"); });
                Pulsar(panel, "_BNuevo");
                string error = null;
                AlAbrirse(d => { GestorClase gc = Hijo<GestorClase>(d); gc["Nombre"].Valor = "REDUCIDA"; gc["IDTipoTarifa"].Valor = 1; Pulsar(d, "_BAceptar"); error = gc["Nombre"].Error; d.DialogResult = DialogResult.Cancel; });
                Pulsar(panel, "_BNuevo");
                Assert.Equal(Properties.Resources.ControlOperadorTelefonico_YaExisteUnaTarifaConEseNombre, error);
                Assert.Equal(new[] { "Reducida" }, oper.ListaTarifas.Select(x => x.Nombre).ToArray());
                Assert.True(control.HayCambios);

                Hijo<GestorClase>(control)["IDTarifaDefecto"].Valor = oper.ListaTarifas[0].ID;
                Assert.True(control.Validar());
                control.LeerDatosDeControles();
            }

            using (BDDataContext dc = new BDDataContext())
            {
                dc.TAR_VersionTarifas.InsertOnSubmit(ExtensionBD.CrearVersionTarifa(oper, 2));
                dc.SubmitChanges();
            }
            using (BDDataContext dc = new BDDataContext())
            {
                TAR_VersionTarifaTiempo guardada = dc.TAR_VersionTarifaTiempos.Single(x => x.IDVersionRemota == 2);
                Assert.Equal("Orange", guardada.TAR_Operador.Nombre);
                Assert.Equal("Reducida", guardada.TAR_Tarifa.Nombre);
                Assert.Equal(new DateTime(2025, 6, 1), guardada.TAR_VersionTarifa.FechaAplicacion);
            }
        }

        // An operator read from its stored tariff version carries the remote operator's ID, not
        // the local row's, so a version built from it again names the same remote operator.
        [Fact]
        public void CrearOperadorTelefonico_TomaElIDDelOperadorRemoto()
        {
            using (BDDataContext dc = new BDDataContext())
            {
                dc.TAR_VersionTarifaTiempos.InsertOnSubmit(new TAR_VersionTarifaTiempo
                {
                    TAR_VersionTarifa = new TAR_VersionTarifa { FechaAplicacion = new DateTime(2025, 7, 1) },
                    TAR_Operador = new TAR_Operador { Nombre = "Jazztel", IDOperadorRemoto = 907 },
                    FechaDescarga = new DateTime(2025, 7, 2),
                    TAR_Tarifa = new TAR_Tarifa { Nombre = "Base", TAR_TipoTarifa = new TAR_TipoTarifa { Nombre = "Local" } },
                    PrefijoInternacional = "00",
                });
                dc.SubmitChanges();
                TarificacionTelefonica.OperadorTelefonico oper = ExtensionBD.CrearOperadorTelefonico(dc.TAR_VersionTarifaTiempos.Single(x => x.TAR_Operador.Nombre == "Jazztel"));
                Assert.Equal(907, oper.IDRemoto);
                Assert.Equal(907, ExtensionBD.CrearVersionTarifa(oper, 3).TAR_VersionTarifaTiempo.TAR_Operador.IDOperadorRemoto);
            }
        }

        // PACalendarioPresencia: a centre calendar's days read from PREA_DiasCalendario through
        // BD_Calendario show their shift type; a user (with "Centro" ticked) selects 3 March 2027 (ahead, so no past-day question) and
        // picks "Asignar tipo de jornada" > Tarde: the window is told that day now carries Tarde.
        [Fact]
        public void PACalendarioPresencia_DiasLeidos_AsignarTipoJornadaAlDiaSeleccionado()
        {
            DateTime dia = new DateTime(2027, 3, 3);
            int idCalendario;
            using (BDDataContext dc = new BDDataContext())
            {
                PREA_Calendario calendario = new PREA_Calendario { Descripcion = "Planta 3" };
                PREA_TipoJornada noche = new PREA_TipoJornada { Nombre = "Noche P3", Codigo = "N", Color = "FF0000FF", JornadaLaboral = true, JornadaRemunerada = true };
                dc.PREA_TipoJornadas.InsertOnSubmit(new PREA_TipoJornada { Nombre = "Tarde P3", Codigo = "T", Color = "FFFFA500", JornadaLaboral = true, JornadaRemunerada = true });
                dc.PREA_DiasCalendarios.InsertOnSubmit(new PREA_DiasCalendario { PREA_Calendario = calendario, Fecha = new DateTime(2027, 3, 2), PREA_TipoJornada = noche, Texto = "" });
                dc.PREA_DiasCalendarios.InsertOnSubmit(new PREA_DiasCalendario { PREA_Calendario = calendario, Fecha = dia, PREA_TipoJornada = noche, Texto = "" });
                dc.SubmitChanges();
                idCalendario = calendario.ID;
            }

            var asignadas = new List<PACalendarioPresencia.Jornada>();
            PACalendarioPresencia control = new PACalendarioPresencia { Anyo = 2027, CalendarioPerteneceA = BD_Calendario.TipoCalendario.CalendarioCentro };
            control.AsignacionJornadas += (s, lista) => asignadas.AddRange(lista);
            using (BDDataContext dc = new BDDataContext())
            using (Form f = EnFormulario(control))
            {
                control.ListaTipoJornada = BD_Calendario.CrearListaTipoJornada(dc.PREA_TipoJornadas.ToList());
                control.ListaJornadas = BD_Calendario.CrearListaJornadas(dc.PREA_DiasCalendarios.Where(x => x.IDCalendario == idCalendario).ToList(), false, null);
                Assert.Equal("Noche P3", control.ListaJornadas.Single(j => j.Fecha == dia).PrimerTipoJornada.Nombre);

                BindingFlags privado = BindingFlags.Instance | BindingFlags.NonPublic;
                ((GestorClase)typeof(PACalendarioPresencia).GetField("_GCMostrar", privado).GetValue(control))["MostrarCentro"].Valor = true;
                System.Drawing.Rectangle r = (System.Drawing.Rectangle)typeof(PACalendarioPresencia).GetMethod("RectanguloDia", privado).Invoke(control, new object[] { dia });
                Control panelDias = (Control)typeof(PACalendarioPresencia).GetField("_PanelDias", privado).GetValue(control);
                typeof(PACalendarioPresencia).GetMethod("_PanelDias_MouseDown", privado)
                    .Invoke(control, new object[] { panelDias, new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0) });
                Assert.Equal(new[] { dia }, control.ListaDiasSeleccionados);

                PACalendarioPresencia.TipoJornada tarde = control.ListaTipoJornada.Single(t => t.Nombre == "Tarde P3");
                typeof(PACalendarioPresencia).GetMethod("itemAsignarJornada_Click", privado)
                    .Invoke(control, new object[] { new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem(tarde.NombreConCodigo) { Tag = tarde }, EventArgs.Empty });
                PACalendarioPresencia.Jornada asignada = Assert.Single(asignadas);
                Assert.Equal(dia, asignada.Fecha);
                Assert.Equal(tarde.ID, asignada.PrimerTipoJornada.ID);
            }
        }

        // ControlListaPermisos with the parent section holding the lower ID (911, children 912
        // and 913): the children's rows follow their parent's, and a click on the parent's Ver box
        // sets Ver for both children.
        [Fact]
        public void ControlListaPermisos_PadreConIDMenor_ClickEnPadreMarcaLosHijos()
        {
            ControlListaPermisos control = new ControlListaPermisos { ListaPermisosAValidar = new List<string> { "Ver" } };
            control.ListaItems = new[] { 911, 912, 913 }.Select(id => new ElementoConPermisos
            {
                IDElemento = id,
                Nombre = "Apartado " + id,
                IDElementoPadre = id == 911 ? null : (int?)911,
                Estilo = new EstiloElementoPermiso { Expandido = true },
                ListaPermisos = new List<Permiso> { new Permiso { NombrePermiso = "Ver", Permitido = false } },
            }).ToList();
            using (Form f = EnFormulario(control))
            {
                control.EscribirDatosEnControles();
                DataGridView dgv = Hijo<DataGridView>(control);
                Assert.Equal(911, ((ElementoConPermisos)dgv.Rows[0].Tag).IDElemento);
                Click(dgv, 0, dgv.Columns["Ver"].Index);
                control.LeerDatosDeControles();
            }
            Assert.All(control.ListaItems, el => Assert.True(el.ListaPermisos.Single().Permitido, el.Nombre));
        }

        // DeltaID: a scan that read neither a DNI nor a passport number gives a new person; the
        // stored person whose document is empty is neither taken nor changed.
        [Fact]
        public void DeltaID_EscaneoSinDocumento_NoTomaLaPersonaConDocumentoVacio()
        {
            using (BDDataContext dc = new BDDataContext())
            {
                dc.PAC_Personas.InsertOnSubmit(new PAC_Persona { Nombre = "Luis", Apellido1 = "Gómez", Documento = "", Activo = true });
                dc.SubmitChanges();
            }
            using (BDDataContext dc = new BDDataContext())
            {
                string xml = "<datos><nombre>MARTA</nombre><apellido1>SANZ</apellido1></datos>";
                PAC_Persona p = new PAC_Persona();
                bool existe;
                DeltaID.DatosXml(dc, ref xml, ref p, out existe);
                Assert.False(existe);
                Assert.Equal(0, p.ID);
                Assert.Equal("Marta", p.Nombre);
                Assert.Equal("Gómez", dc.PAC_Personas.Single(x => x.Nombre == "Luis").Apellido1);
            }
        }

        // Tarifa: a night rule from 22:00:00 to 00:00:00 and a day rule from 00:00:01 to 21:59:59,
        // every day, cover the day without overlapping: the tariff validates.
        [Fact]
        public void Tarifa_ReglaNocturnaHastaMedianoche_ValidaSinSolapes()
        {
            Func<TimeSpan, TimeSpan, BellaTix.TarificacionTelefonica.Regla> regla = (inicio, fin) => new BellaTix.TarificacionTelefonica.Regla
            {
                Lunes = true, Martes = true, Miercoles = true, Jueves = true, Viernes = true, Sabado = true, Domingo = true,
                HoraInicio = new DateTime(2010, 1, 1).Add(inicio), HoraFin = new DateTime(2010, 1, 1).Add(fin),
            };
            var tarifa = new BellaTix.TarificacionTelefonica.Tarifa { Nombre = "Normal", IDTipoTarifa = 1 };
            tarifa.ListaReglas = new List<BellaTix.TarificacionTelefonica.Regla> { regla(new TimeSpan(22, 0, 0), TimeSpan.Zero), regla(new TimeSpan(0, 0, 1), new TimeSpan(21, 59, 59)) };
            Assert.True(tarifa.Validar(), tarifa.ErrorTarifa);
        }
    }
}
