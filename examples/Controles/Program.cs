using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BD;
using BellaTix;
using BellaTix.Clases;
using BellaTix.Clases.Controles;
using BellaTix.Controles;
using BellaTix.Controles.ControlPermisos;
using BellaTix.ConfiguracionRecursosXML;
using BellaTix.Zonas;
using PelveBex;

namespace Ejemplos
{
    /// <summary>
    /// BellaTix's controls for module windows, each in a tab, bound to what it reads from the
    /// database (app.config: BD.Properties.Settings.ConexionBD), as a module window binds them.
    /// Argument: the tab to show first (0-based).
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Form f = new Form { Text = "BellaTix: controles", Width = 1000, Height = 720, StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
            TabControl pestañas = new TabControl { Dock = DockStyle.Fill };
            f.Controls.Add(pestañas);
            Pestaña(pestañas, "ControlDireccion", Direccion);
            Pestaña(pestañas, "ControlListaPermisos", Permisos);
            Pestaña(pestañas, "PACalendario", Calendario);
            Pestaña(pestañas, "Rangos horarios", Rangos);
            Pestaña(pestañas, "PAVisorPlano", Plano);
            Pestaña(pestañas, "ControlTipos", Tipos);
            Pestaña(pestañas, "GestorInfoPersonalizada", InfoPersonalizada);
            Pestaña(pestañas, "ControlOrganigrama", Organigrama);
            Pestaña(pestañas, "VisorTarifas", Tarifas);
            Pestaña(pestañas, "ControlOperadorTelefonico", OperadorTelefonico);
            Pestaña(pestañas, "PACalendarioPresencia", CalendarioPresencia);
            Pestaña(pestañas, "PGBuscador", Buscador);
            Pestaña(pestañas, "ControlInfoPersonalizada", InfoPersonalizadaCliente);
            Pestaña(pestañas, "NX0015", Dispositivo);
            if (args.Length > 0) pestañas.SelectedIndex = int.Parse(args[0]);
            Application.Run(f);
        }

        static void Pestaña(TabControl pestañas, string titulo, Func<Control> crear)
        {
            TabPage p = new TabPage(titulo);
            Control c = crear();
            c.Dock = DockStyle.Fill;
            p.Controls.Add(c);
            pestañas.TabPages.Add(p);
        }

        static Panel ConBoton(Control control, string texto, Action alPulsar, out Label estado)
        {
            Panel panel = new Panel();
            FlowLayoutPanel barra = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            Button b = new Button { Text = texto, AutoSize = true };
            Label l = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            b.Click += (s, e) => alPulsar();
            barra.Controls.Add(b);
            barra.Controls.Add(l);
            control.Dock = DockStyle.Fill;
            panel.Controls.Add(control);
            panel.Controls.Add(barra);
            estado = l;
            return panel;
        }

        // The first address: Guardar validates it (the code's messages on the empty required
        // fields) and writes it back.
        static Control Direccion()
        {
            BDDataContext dc = new BDDataContext();
            ControlDireccion control = new ControlDireccion { MostrarCabecera = true, TextoCabecera = "Dirección" };
            Label estado = null;
            Panel panel = ConBoton(control, "Guardar", () =>
            {
                if (!control.Validar()) { estado.Text = "Hay campos incorrectos"; return; }
                control.LeerDatosDeControles();
                if (control.OrigenDatos != null && control.OrigenDatos.ID == 0) dc.PAC_Direccions.InsertOnSubmit(control.OrigenDatos);
                dc.SubmitChanges();
                estado.Text = "Guardada: " + control.OrigenDatos?.Calle;
            }, out estado);
            control.Load += (s, e) =>
            {
                control.ListaProvincias = dc.PAC_Provincias.ToList();
                control.ListaPaises = dc.PAC_Pais.ToList();
                control.OrigenDatos = dc.PAC_Direccions.FirstOrDefault();
                control.EscribirDatosEnControles();
            };
            return panel;
        }

        // The first profile's permissions on the sections (PGT_Permiso_Perfil_Apartado); Guardar
        // writes the boxes back.
        static Control Permisos()
        {
            BDDataContext dc = new BDDataContext();
            ControlListaPermisos control = new ControlListaPermisos();
            PGT_Perfil perfil = dc.PGT_Perfils.Where(x => x.ID > 0).OrderBy(x => x.ID).FirstOrDefault();
            List<PGT_TipoPermiso> tipos = dc.PGT_TipoPermisos.OrderBy(x => x.ID).ToList();
            Label estado = null;
            Panel panel = ConBoton(control, "Guardar", () =>
            {
                control.LeerDatosDeControles();
                List<PGT_Permiso_Perfil_Apartado> permisos = dc.PGT_Permiso_Perfil_Apartados.Where(x => x.IDPerfil == perfil.ID).ToList();
                foreach (ElementoConPermisos el in control.ListaItems)
                    foreach (Permiso p in el.ListaPermisos)
                    {
                        int idTipo = tipos.Single(t => t.Nombre == p.NombrePermiso).ID;
                        PGT_Permiso_Perfil_Apartado fila = permisos.SingleOrDefault(x => x.IDApartado == el.IDElemento && x.IDTipoPermiso == idTipo);
                        if (p.Permitido && fila == null)
                            dc.PGT_Permiso_Perfil_Apartados.InsertOnSubmit(new PGT_Permiso_Perfil_Apartado { IDPerfil = perfil.ID, IDApartado = el.IDElemento, IDTipoPermiso = idTipo });
                        else if (!p.Permitido && fila != null)
                            dc.PGT_Permiso_Perfil_Apartados.DeleteOnSubmit(fila);
                    }
                dc.SubmitChanges();
                estado.Text = "Permisos de " + perfil.Nombre + " guardados";
            }, out estado);
            control.Load += (s, e) =>
            {
                if (perfil == null) return;
                List<PGT_Permiso_Perfil_Apartado> permisos = dc.PGT_Permiso_Perfil_Apartados.Where(x => x.IDPerfil == perfil.ID).ToList();
                List<PGT_Apartado> apartados = dc.PGT_Apartados.ToList();
                control.ListaPermisosAValidar = tipos.Select(x => x.Nombre).ToList();
                // The section with the highest ID holds the others.
                int idPadre = apartados.Max(x => x.ID);
                control.ListaItems = apartados.Select(a => new ElementoConPermisos
                {
                    IDElemento = a.ID,
                    Nombre = a.Nombre,
                    IDElementoPadre = a.ID == idPadre ? null : idPadre,
                    Estilo = new EstiloElementoPermiso { Expandido = true, EnNegrita = a.ID == idPadre, NumeroIndexaciones = a.ID == idPadre ? 0 : 1 },
                    ListaPermisos = tipos.Select(t => new Permiso { NombrePermiso = t.Nombre, Permitido = permisos.Any(p => p.IDApartado == a.ID && p.IDTipoPermiso == t.ID) }).ToList(),
                }).ToList();
                control.EscribirDatosEnControles();
                estado.Text = "Perfil: " + perfil.Nombre;
            };
            return panel;
        }

        // The first shift calendar's days in its shift type's colour; a click shows the day's shift.
        static Control Calendario()
        {
            BDDataContext dc = new BDDataContext();
            PACalendario control = new PACalendario { Anchura = 3, Altura = 2, FechaInicio = new DateTime(2026, 1, 1) };
            Label estado = null;
            Panel panel = ConBoton(control, "Hoy", () => control.FechaSeleccionada = DateTime.Today, out estado);
            List<PREA_DiasCalendario> dias = DiasPrimerCalendario(dc);
            control.DiasEspeciales = dias.Where(x => x.PREA_TipoJornada != null).Select(x => new PACalendario.PACalendarioDiaEspecial
            {
                Fecha = x.Fecha,
                Nombre = x.PREA_TipoJornada.Nombre,
                Formato = new PACalendario.PACalendarioFormatoCelda(ExtensionBD.ConvertirStringAColor(x.PREA_TipoJornada.Color), Color.Black, Color.DarkBlue, Color.White),
            }).ToList();
            control.ClickEnFecha += (s, fecha, der) =>
                estado.Text = fecha.ToShortDateString() + ": " + (dias.FirstOrDefault(x => x.Fecha == fecha)?.PREA_TipoJornada?.Nombre ?? "sin turno");
            return panel;
        }

        // The days of the first shift calendar (the lowest PREA_Calendario ID).
        static List<PREA_DiasCalendario> DiasPrimerCalendario(BDDataContext dc)
        {
            return dc.PREA_DiasCalendarios.Where(x => x.IDCalendario == dc.PREA_Calendarios.Min(c => c.ID)).ToList();
        }

        // The shift types' periods (entry and exit marks of their main group) as time ranges: in a
        // LabelRangoHorario and in a grid column PADataGridViewColumn_RangosHorarios.
        static Control Rangos()
        {
            BDDataContext dc = new BDDataContext();
            SplitContainer sc = new SplitContainer { Orientation = Orientation.Horizontal, SplitterDistance = 120 };
            FlowLayoutPanel etiquetas = new FlowLayoutPanel { Dock = DockStyle.Fill };
            sc.Panel1.Controls.Add(etiquetas);
            DataGridView dgv = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
            dgv.Columns.Add("Nombre", "Tipo de jornada");
            dgv.Columns.Add(new PADataGridViewColumn_RangosHorarios { Name = "Rangos", HeaderText = "Rangos horarios", Width = 500 });
            sc.Panel2.Controls.Add(dgv);
            foreach (PREA_TipoJornada tj in dc.PREA_TipoJornadas.ToList())
            {
                List<PACalendarioPresencia.TipoJornadaPresencia.HorarioTrabajo> pares = BD_Calendario.CrearTipoJornadaPresencia(tj).ListaHorarioTrabajo;
                etiquetas.Controls.Add(new LabelRangoHorario
                {
                    Titulo = tj.Nombre,
                    Descripcion = tj.Codigo,
                    RangoHoras = pares.Select(p => new LabelRangoHorario.RangoHora(p.MinutosInicio, p.MinutosFin)).ToList(),
                    Width = 300, Height = 60,
                });
                PARangosHorarios rangos = new PARangosHorarios(tj.Nombre, tj.Codigo);
                rangos.RangosHorarios = pares.Select(p => (PARangosHorarios.RangoHorario)new PARangosHorarios.RangoHorarioFecha(DateTime.Today.AddMinutes(p.MinutosInicio), DateTime.Today.AddMinutes(p.MinutosFin)) { DiaAMostrar = DateTime.Today }).ToList();
                dgv.Rows.Add(tj.Nombre, rangos);
            }
            dgv.AutoResizeRows();
            return sc;
        }
    

        // The first plan with its zones; a click on a zone selects it, Guardar stores the zones'
        // areas (a zone placed for the first time gets the middle quarter of its plan).
        static Control Plano()
        {
            BDDataContext dc = new BDDataContext();
            PAVisorPlano visor = new PAVisorPlano();
            Label estado = null;
            Panel panel = ConBoton(visor, "Guardar", () => { visor.LeerDatos(); dc.SubmitChanges(); estado.Text = "Zonas guardadas"; }, out estado);
            visor.OnZonaSeleccionadaCambiada += (s, zona) => estado.Text = zona == null ? "" : zona.Nombre;
            visor.Load += (s, e) =>
            {
                visor.Iniciar(dc.PLA_Zonas.ToList());
                visor.MostrarPlano(visor.BDZonaPlanoRaiz);
            };
            return panel;
        }
    

        // The core module's type tables (PGT_Modulo_TablaTipos); Guardar writes the changes.
        static Control Tipos()
        {
            ControlTipos control = new ControlTipos { IDModulo = 1, PermiteEliminar = true };
            Label estado = null;
            Panel panel = ConBoton(control, "Guardar", () => estado.Text = control.GuardarDatosEnBD() ? "Guardado" : "", out estado);
            control.Load += (s, e) => { control.LeerDatosDeBD(); control.EscribirDatosEnControles(); };
            return panel;
        }

        // The clients' custom fields; Guardar adds or alters their columns.
        static Control InfoPersonalizada()
        {
            GestorInfoPersonalizada control = new GestorInfoPersonalizada { NombreEntidad = "CLI_Cliente" };
            Label estado = null;
            Panel panel = ConBoton(control, "Guardar", () => estado.Text = control.GuardarCambios() ? "Guardado" : "", out estado);
            control.Load += (s, e) => control.EscribirDatosEnControles();
            return panel;
        }

        // The presence groups (PREA_Grupo) as a tree; a group made, edited or deleted with the
        // panel's buttons or the tree's menu is stored at once, as the window's handlers store
        // it. The tree's menu takes its icons from the client's main window, which a module
        // window hands the control: here one that is not shown.
        static Control Organigrama()
        {
            BDDataContext dc = new BDDataContext();
            ControlOrganigrama control = new ControlOrganigrama();
            control.OnGrupoNuevo += (s, e) => { dc.PREA_Grupos.InsertOnSubmit(e.Grupo); dc.SubmitChanges(); };
            control.OnGrupoEditado += (s, e) => dc.SubmitChanges();
            control.OnGrupoEliminado += (s, e) => { dc.PREA_Grupos.DeleteOnSubmit(e.Grupo); dc.SubmitChanges(); };
            control.Load += (s, e) => control.CargarInfoArbolGrupos(new PelveBex.PGFContenedorCliente(typeof(PALicencia)), dc.PREA_Grupos.ToList());
            return control;
        }

        // The first operator's current tariffs for a site in Santander (942...): destinations,
        // their tariffs and each tariff's rules, filtered by tariff type.
        static Control Tarifas()
        {
            BDDataContext dc = new BDDataContext();
            VisorTarifas control = new VisorTarifas { TelefonoCentro = "942123456", PrefijoCentro = "34" };
            control.Load += (s, e) =>
            {
                control.Operador = dc.TAR_Operadors.OrderBy(x => x.ID).FirstOrDefault();
                control.EscribirDatosEnControles();
            };
            return control;
        }

        // The first operator read from its tariff version, with the standard tariff types, to
        // edit; Guardar stores it as a new tariff version (it needs a default tariff).
        static Control OperadorTelefonico()
        {
            BDDataContext dc = new BDDataContext();
            ControlOperadorTelefonico control = new ControlOperadorTelefonico();
            Label estado = null;
            Panel panel = ConBoton(control, "Guardar", () =>
            {
                if (!control.Validar()) { estado.Text = "Hay campos incorrectos"; return; }
                control.LeerDatosDeControles();
                // As a module window does, an error of the save is shown and the tab stays open;
                // each save has its own context, so a refused version is not sent again.
                try
                {
                    using (BDDataContext dcVersion = new BDDataContext())
                    {
                        dcVersion.TAR_VersionTarifas.InsertOnSubmit(ExtensionBD.CrearVersionTarifa(control.Operador, dcVersion.TAR_VersionTarifaTiempos.Count() + 1));
                        dcVersion.SubmitChanges();
                    }
                }
                catch (Exception ex)
                {
                    PelveBex.PGMessageBox.Error(ex.Message);
                    estado.Text = "";
                    return;
                }
                estado.Text = "Versión guardada";
            }, out estado);
            control.Modificado += (s, modificado) => estado.Text = modificado ? "Modificado" : "";
            control.Load += (s, e) =>
            {
                BellaTix.TarificacionTelefonica.OperadorTelefonico oper = ExtensionBD.CrearOperadorTelefonico(dc.TAR_VersionTarifaTiempos.OrderBy(x => x.IDVersionTarifa).First());
                oper.PrefijoInternacional = "00";
                oper.InicializarNuevoOperadorTelefonico();
                control.Operador = oper;
                control.EscribirDatosEnControles();
            };
            return panel;
        }

        // The first shift calendar's days (PREA_DiasCalendario through BD_Calendario) on the
        // year's grid; a shift assigned from the menu to the chosen days is told below.
        static Control CalendarioPresencia()
        {
            BDDataContext dc = new BDDataContext();
            PACalendarioPresencia control = new PACalendarioPresencia { Anyo = 2026, CalendarioPerteneceA = BD_Calendario.TipoCalendario.CalendarioCentro };
            Label estado = null;
            Panel panel = ConBoton(control, "Hoy", () => control.Anyo = DateTime.Today.Year, out estado);
            control.ListaTipoJornada = BD_Calendario.CrearListaTipoJornada(dc.PREA_TipoJornadas.ToList());
            control.ListaJornadas = BD_Calendario.CrearListaJornadas(DiasPrimerCalendario(dc), false, null);
            control.AsignacionJornadas += (s, lista) => estado.Text = string.Join(", ", lista.Select(j => j.Fecha.ToShortDateString() + ": " + j.PrimerTipoJornada?.Nombre));
            return panel;
        }

        // The workers' search (Buscadores.DeTrabajadores) in its report mode (the viewer's Exportar
        // writes PDF, Excel or CSV); the button opens its search window as a module window does
        // (BuscarElementoModal) and tells the worker chosen.
        static Control Buscador()
        {
            PGConfigBuscador config = Buscadores.DeTrabajadores();
            PGModoVisualizacionBuscador_Report informe = new PGModoVisualizacionBuscador_Report();
            Control visor = informe.CrearControl(config);
            Label estado = null;
            Panel panel = ConBoton(visor, "Buscar trabajador...", () =>
            {
                int? id = PGBuscador.BuscarElementoModal(Buscadores.DeTrabajadores());
                estado.Text = id == null ? "Ninguno elegido" : "Elegido: " + new BDDataContext().PAC_Personas.Single(x => x.ID == id).NombreCompleto;
            }, out estado);
            informe.ActualizarControl(config.Buscar(""), config);
            return panel;
        }

        // The first client's custom fields, those GestorInfoPersonalizada defines (read again each
        // time the tab is shown); Guardar stores their values in CLI_Cliente_CamposExtra.
        static Control InfoPersonalizadaCliente()
        {
            CLI_Cliente cliente = new BDDataContext().CLI_Clientes.OrderBy(x => x.IDPersona).First();
            ControlInfoPersonalizada control = new ControlInfoPersonalizada { MostrarCabecera = true, TextoCabecera = cliente.PAC_Persona.NombreCompleto };
            Label estado = null;
            Panel panel = ConBoton(control, "Guardar", () =>
            {
                control.LeerDatosDeControles();
                estado.Text = control.OrigenDatos.GuardarDatosEnBD(cliente.IDPersona) ? "Guardado" : "No guardado";
            }, out estado);
            control.VisibleChanged += (s, e) =>
            {
                if (!control.Visible) return;
                control.OrigenDatos = new DatosInfoPersonalizada { TablaGestionada = "CLI_Cliente" };
                control.OrigenDatos.LeerDatosDeBD(cliente.IDPersona);
                control.EscribirDatosEnControles();
            };
            return panel;
        }

        // A new device of type -44 (its ClaseXML: NX0015) in GestorClase; Guardar validates it as
        // Recursos does (the code's message on an empty IP, or on an IP another device has) and
        // stores it in REC_Recurso.
        static Control Dispositivo()
        {
            BDDataContext dc = new BDDataContext();
            REC_TipoRecurso tipo = dc.REC_TipoRecursos.Single(x => x.ID == (int)REC_TipoRecurso.EnumTipoSistema.NX0015);
            Dispositivo_IP configuracion = (Dispositivo_IP)PGObjetoSerializableXML.CrearInstancia(tipo.ClaseXML);
            configuracion.Inicializar();
            GestorClase gc = new GestorClase { OrigenDatos = new GestorClase.OrigenDatos_Objeto(configuracion) };
            Label estado = null;
            Panel panel = ConBoton(gc, "Guardar", () =>
            {
                if (!gc.LeerDatosDeControles()) return;
                try
                {
                    REC_Recurso recurso = Recursos.CreacionRecursos.CrearRecurso(dc, configuracion.Mac ?? "", tipo.Nombre, tipo.ID, configuracion, -1);
                    recurso.Nombre = tipo.Referencia + " " + configuracion.IP;
                    Recursos.ValidacionRecurso.ValidarConfiguracion(dc, recurso, null, false, null);
                    dc.REC_Recursos.InsertOnSubmit(recurso);
                    dc.SubmitChanges();
                    estado.Text = "Guardado: " + recurso.Nombre;
                }
                catch (Exception ex) { estado.Text = ex.Message; }
            }, out estado);
            gc.Load += (s, e) => gc.RegenerarConfiguracionDefecto();
            return panel;
        }
    }
}
