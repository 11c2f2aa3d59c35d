/*
 * Shows a telephone operator's current tariff version. It fills a header with the tariff name and
 * dates, lists the destination prefixes that can be reached from the centre's phone number with
 * the tariff each one uses, lists those distinct tariffs, and shows the day, time and cost rules
 * of the selected tariff. Assigning OperadorTelefonico or Operador loads _VersionTarifaTiempo and
 * sets _HayTarifaCargada. Callers then set TelefonoCentro, PrefijoCentro and IncrementoPrecio and
 * call EscribirDatosEnControles. Changing the tariff type combo, or selecting a tariff row,
 * rebuilds the dependent grids from the same shared version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using System.Threading;

namespace BellaTix.Controles
{
    public partial class VisorTarifas : UserControl
    {
        /// <summary>
        /// Only builds the layout; the grids stay empty until an operator is assigned and
        /// EscribirDatosEnControles runs.
        /// </summary>
        public VisorTarifas()
        {
            InitializeComponent();
            // The Prefijos page docks _HPrefijos (Fill) last, below the "Tipo de tarifa" filter docked at its top.
            _HPrefijos.BringToFront();
        }

        #region Variables
        private BD.TAR_Operador _Operador;
        /// <summary>
        /// The tariff version that every grid and header field reads. Only the Operador setter
        /// replaces it.
        /// </summary>
        private BD.TAR_VersionTarifaTiempo _VersionTarifaTiempo;

        private BellaTix.TarificacionTelefonica.OperadorTelefonico _OperadorTelefonico;
        /// <summary>
        /// Chooses between the filled and the cleared branch of EscribirDatosEnControles.
        /// </summary>
        private bool _HayTarifaCargada = false;
        private string _TelefonoCentro;
        private string _PrefijoCentro;
        /// <summary>
        /// A percentage: a value of 10 shows each cost next to the same cost multiplied by 1.10.
        /// </summary>
        private decimal _IncrementoPrecio;
        #endregion

        #region Props
        public BellaTix.TarificacionTelefonica.OperadorTelefonico OperadorTelefonico
        {
            get { return _OperadorTelefonico; }
            set
            {
                if (value != null)
                {
                    _OperadorTelefonico = value;
                    // Assigning through the Operador property runs its setter, which looks up the
                    // current version from the operator taken back out of the created version.
                    this.Operador = ExtensionBD.CrearVersionTarifa(value, 1).TAR_VersionTarifaTiempo.TAR_Operador;

                    // Copies IDRemoto into ID for each distinct tariff type. The combo's value
                    // member and the type comparison in ObtenerListaPrefijos then both use that
                    // value. This relies on the setter above having found a version.
                    foreach (BD.TAR_TipoTarifa tipoTarifa in _VersionTarifaTiempo.TAR_ReglaLlamadas.Select(x=> x.TAR_Tarifa.TAR_TipoTarifa).Distinct())
                    {
                        tipoTarifa.ID = tipoTarifa.IDRemoto;
                    }

                    _GCInfoTarifa["FechaDescarga"].Visible = false;
                    _GCInfoTarifa["FechaAplicacion"].Visible = false;
                }
            }
        }

        public BD.TAR_Operador Operador
        {
            get { return _Operador; }
            set
            {
                _Operador = value;
                // Only a non-null operator replaces the version; the flag then follows whichever
                // version is held.
                if (_Operador != null)
                {
                    _VersionTarifaTiempo = _Operador.BuscarVersionActual();
                }
                _HayTarifaCargada = _VersionTarifaTiempo != null;
            }
        }

        public List<BD.TAR_TipoTarifa> ListaTiposTarifas
        {
            // Builds a new list on each read, so CargarListaTiposTarifa can insert its extra entry
            // without touching the version's data. It needs a loaded version.
            get { return _VersionTarifaTiempo.TAR_ReglaLlamadas.Select(x => x.TAR_Tarifa.TAR_TipoTarifa).Distinct().ToList(); }
        }

        public string PrefijoCentro
        {
            get
            {
                return _PrefijoCentro;
            }

            set
            {
                _PrefijoCentro = value;
            }
        }

        public string TelefonoCentro
        {
            get
            {
                return _TelefonoCentro;
            }

            set
            {
                _TelefonoCentro = value;
            }
        }

        /// <summary>
        /// Read only when the rules grid is filled, so a change shows up after the next tariff
        /// selection or refresh.
        /// </summary>
        public decimal IncrementoPrecio
        {
            get
            {
                return _IncrementoPrecio;
            }

            set
            {
                _IncrementoPrecio = value;
            }
        }
        #endregion

        #region Control de Datos
        /// <summary>
        /// Call this after setting the operator, phone and prefix. If a tariff is loaded but the
        /// phone or the prefix is empty, all three grids are cleared and one message row is placed
        /// in the tariff grid instead of the lists.
        /// </summary>
        public void EscribirDatosEnControles()
        {
            if (_HayTarifaCargada)
            {
                _GCInfoTarifa["Operador"].Visible = false;
                _GCInfoTarifa["Tarifa"].Valor = _VersionTarifaTiempo.TAR_Tarifa.Nombre;
                _GCInfoTarifa["FechaDescarga"].Valor = _VersionTarifaTiempo.FechaDescarga;
                _GCInfoTarifa["FechaAplicacion"].Valor = _VersionTarifaTiempo.TAR_VersionTarifa.FechaAplicacion;

                // The combo is refilled before ActualizarListas, which returns early while no
                // tariff type value is set.
                CargarListaTiposTarifa();
                if (string.IsNullOrEmpty(_TelefonoCentro) || string.IsNullOrEmpty(_PrefijoCentro))
                {
                    LimpiarListas();
                    // Rows.Add(1) returns the index of the new row; the message goes into its only
                    // cell.
                    _DGVTarifas.Rows[_DGVTarifas.Rows.Add(1)].Cells[0].Value = Properties.Resources.VisorTarifas_DebeConfigurarElTelefono;
                }
                else
                {
                    ActualizarListas();
                }

                _GCTipoTarifa["TipoTarifa"].Obligatorio = true;
            }
            else
            {
                // With no tariff loaded, the header fields are blanked and the same single message
                // row is shown.
                _GCInfoTarifa["Operador"].Valor = Properties.Resources.VisorTarifas_NoSeHaSeleccionadoNingpnOperadorDeTarifacion;
                _GCInfoTarifa["Tarifa"].Valor = "";
                _GCInfoTarifa["FechaDescarga"].Valor = "";
                _GCInfoTarifa["FechaAplicacion"].Valor = "";
                LimpiarListas();
                _DGVTarifas.Rows[_DGVTarifas.Rows.Add(1)].Cells[0].Value = Properties.Resources.VisorTarifas_DebeConfigurarElTelefono;
            }
        }

        /// <summary>
        /// The same prefix-to-tariff dictionary feeds both the prefix grid and the tariff grid, so
        /// the two always describe the same set of prefixes. The cast expects the combo value to be
        /// the integer ID.
        /// </summary>
        private void ActualizarListas()
        {
            if (_GCTipoTarifa["TipoTarifa"].Valor == null)
            {
                return;
            }

            LimpiarListas();

            Dictionary<BD.TAR_PrefijoDestino, BD.TAR_Tarifa> l = ObtenerListaPrefijos((int)_GCTipoTarifa["TipoTarifa"].Valor);
            CargarListaPrefijos(l);
            CargarListaTarifas(l);
        }

        private void LimpiarListas()
        {
            _DGVPrefijos.Rows.Clear();
            _DGVReglas.Rows.Clear();
            _DGVTarifas.Rows.Clear();
        }

        private void CargarListaTiposTarifa()
        {
            List<BD.TAR_TipoTarifa> l = this.ListaTiposTarifas;
            // The entry with ID -1 at index 0 is the value that ObtenerListaPrefijos treats as "no
            // type filter", and the value the change handler writes back when the combo is
            // emptied.
            l.Insert(0, new BD.TAR_TipoTarifa() { ID = -1, Nombre = "<" + Properties.Resources.VisorTarifas_TodosLosPrefijos + ">" });
            ((PelveBex.GestorClase.CampoCombo)_GCTipoTarifa["TipoTarifa"]).SetDataSource(l, "Nombre", "ID");
        }

        private void _GCTipoPrefijo_ValorCambiado(object sender, PelveBex.GestorClase.Campo campo, EventArgs e)
        {
            if (campo.Nombre == "TipoTarifa")
            {
                if (campo.Valor == null)
                {
                    // An emptied combo is reset to the "all prefixes" entry instead of triggering
                    // a refresh here.
                    campo.Valor = -1;
                }
                else
                {
                    ActualizarListas();
                }
            }
        }

        private void CargarListaPrefijos(Dictionary<BD.TAR_PrefijoDestino, BD.TAR_Tarifa> l)
        {
            // The heading ends with the centre prefix in parentheses followed by the phone number.
            _HPrefijos.ValuesPrimary.Heading = Properties.Resources.VisorTarifas_ListaDePrefijosYSusTarifasAsociadasAlLlamarDes_Etc + "(" + _PrefijoCentro + ") " + _TelefonoCentro;

            foreach (KeyValuePair<BD.TAR_PrefijoDestino, BD.TAR_Tarifa> p in l)
            {
                DataGridViewRow fila = _DGVPrefijos.Rows[_DGVPrefijos.Rows.Add(1)];
                fila.Cells["Col_Prefijo"].Value = p.Key.Prefijo;
                fila.Cells["Col_Descripcion"].Value = p.Key.Descripcion;
                fila.Cells["Col_Tarifa"].Value = p.Value.Nombre;
            }
        }

        private void CargarListaTarifas(Dictionary<BD.TAR_PrefijoDestino, BD.TAR_Tarifa> l)
        {
            // One row per distinct tariff in the dictionary. The row's Tag keeps the tariff object
            // so the selection handlers can read its rules back.
            foreach (BD.TAR_Tarifa t in l.Values.Distinct())
            {
                DataGridViewRow fila = _DGVTarifas.Rows[_DGVTarifas.Rows.Add(1)];
                fila.Tag = t;
                fila.Cells["Col_NombreTarifa"].Value = t.Nombre;
            }

            // With no tariffs added, CurrentRow is null and the rules grid stays as LimpiarListas
            // left it. Otherwise the first row is selected and its rules are shown.
            if (_DGVTarifas.CurrentRow != null)
            {
                _DGVTarifas.Rows[0].Selected = true;
                _DGVTarifas.CurrentRow.Selected = true;
                CargarListaReglasTarifas(_DGVTarifas.CurrentRow.Tag as BD.TAR_Tarifa);
            }
        }

        private void _DGVTarifas_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The empty catch absorbs the exception raised when CurrentRow is null or its Tag
                // holds no tariff, for example on the message row.
                CargarListaReglasTarifas(_DGVTarifas.CurrentRow.Tag as BD.TAR_Tarifa);
            }
            catch
            {
            }
        }

        private void _DGVTarifas_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Fires for state changes on any row, including rows being added, so the last
                // event to fire decides which tariff's rules remain shown.
                CargarListaReglasTarifas(e.Row.Tag as BD.TAR_Tarifa);
            }
            catch
            {
            }
        }

        private void CargarListaReglasTarifas(BD.TAR_Tarifa tarifa)
        {
            // Each rule becomes one row. Days are joined with commas in Monday-to-Sunday order,
            // using the UI culture's abbreviated names; for example, Lunes and Viernes under en-US
            // give "Mon,Fri".
            _DGVReglas.Rows.Clear();
            foreach (BD.TAR_ReglaTarifa r in tarifa.TAR_ReglaTarifas)
            {
                DataGridViewRow fila = _DGVReglas.Rows[_DGVReglas.Rows.Add(1)];
                string dias = "";
                if (r.Lunes)
                {
                    dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Monday);
                }

                if (r.Martes)
                {
                    // A comma is added only when an earlier day is already in the string, so there
                    // is never a leading comma.
                    if (!string.IsNullOrEmpty(dias))
                    {
                        dias += ",";
                    }

                    dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Tuesday);
                }

                if (r.Miercoles)
                {
                    if (!string.IsNullOrEmpty(dias))
                    {
                        dias += ",";
                    }

                    dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Wednesday);
                }

                if (r.Jueves)
                {
                    if (!string.IsNullOrEmpty(dias))
                    {
                        dias += ",";
                    }

                    dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Thursday);
                }

                if (r.Viernes)
                {
                    if (!string.IsNullOrEmpty(dias))
                    {
                        dias += ",";
                    }

                    dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Friday);
                }

                if (r.Sabado)
                {
                    if (!string.IsNullOrEmpty(dias))
                    {
                        dias += ",";
                    }

                    dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Saturday);
                }

                if (r.Domingo)
                {
                    if (!string.IsNullOrEmpty(dias))
                    {
                        dias += ",";
                    }

                    dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Sunday);
                }

                fila.Cells["Col_Dias"].Value = dias;
                // Both ends of the range are printed with the UI culture's long time pattern
                // ("T").
                fila.Cells["Col_Horario"].Value = string.Format("{0} - {1}",
                    BD.TAR_ReglaTarifa.ConvertirIntEnHora(r.HoraInicio).ToString("T", System.Threading.Thread.CurrentThread.CurrentUICulture),
                    BD.TAR_ReglaTarifa.ConvertirIntEnHora(r.HoraFin).ToString("T", System.Threading.Thread.CurrentThread.CurrentUICulture));
                // A positive increment shows each cost as the base followed by the raised value in
                // parentheses: a minute cost of 0.05 with an increment of 10 gives 0.05 × 1.1 =
                // 0.055. A zero or negative increment shows only the base.
                if (IncrementoPrecio > 0)
                {
                    fila.Cells["Col_Segundo"].Value = string.Format("{0} ({1})", r.CosteSegundo, (decimal)r.CosteSegundo * (1 + (IncrementoPrecio / 100)));
                    fila.Cells["Col_Minuto"].Value = string.Format("{0} ({1})", r.CosteMinuto, (decimal)r.CosteMinuto * (1 + (IncrementoPrecio / 100)));
                    fila.Cells["Col_Establecimiento"].Value = string.Format("{0} ({1})", r.CosteEstablecimiento, (decimal)r.CosteEstablecimiento * (1 + (IncrementoPrecio / 100)));
                }
                else
                {
                    fila.Cells["Col_Segundo"].Value = r.CosteSegundo.ToString();
                    fila.Cells["Col_Minuto"].Value = r.CosteMinuto.ToString();
                    fila.Cells["Col_Establecimiento"].Value = r.CosteEstablecimiento.ToString();
                }
            }
        }

        /// <summary>
        /// Returns an empty map when no phone is set. Otherwise it gathers the origin and
        /// destination prefix groups of all call rules, keeps the destination prefixes that match
        /// the start of the phone alone or of prefix plus phone, and processes them longest first.
        /// Each prefix must have a LongitudPrefijo that fits within the compared string.
        /// </summary>
        private Dictionary<BD.TAR_PrefijoDestino, BD.TAR_Tarifa> ObtenerListaPrefijos(int tipo)
        {
            Dictionary<BD.TAR_PrefijoDestino, BD.TAR_Tarifa> l = new Dictionary<BD.TAR_PrefijoDestino, BD.TAR_Tarifa>();
            if (string.IsNullOrEmpty(_TelefonoCentro))
            {
                return l;
            }

            foreach (BD.TAR_PrefijoDestino pd in _VersionTarifaTiempo.TAR_ReglaLlamadas.Select(x => x.IDGrupoOrigenTAR_GrupoPrefijo).Union(_VersionTarifaTiempo.TAR_ReglaLlamadas.Select(x => x.TAR_GrupoPrefijo)).SelectMany(x => x.TAR_PrefijoDestinos).ToList().Where(y => _TelefonoCentro.Substring(0, y.LongitudPrefijo.Value) == y.Prefijo || (_PrefijoCentro + _TelefonoCentro).Substring(0, y.LongitudPrefijo.Value) == y.Prefijo).ToList().OrderByDescending(x => x.LongitudPrefijo))
            {
                List<BD.TAR_GrupoPrefijo> lGruposUsados = new List<BD.TAR_GrupoPrefijo>();
                if (!lGruposUsados.Contains(pd.TAR_GrupoPrefijo))
                {
                    BD.TAR_GrupoPrefijo grupo = pd.TAR_GrupoPrefijo;
                    lGruposUsados.Add(grupo);
                    // Takes the call rules whose origin is the matched prefix's group. When tipo
                    // is -1 all tariff types pass; otherwise only rules whose type ID matches
                    // pass.
                    foreach (BD.TAR_ReglaLlamada rl in _VersionTarifaTiempo.TAR_ReglaLlamadas.Where(x => x.IDGrupoOrigenTAR_GrupoPrefijo == grupo))
                    {
                        if (tipo == -1 || rl.TAR_Tarifa.TAR_TipoTarifa.ID == tipo)
                        {
                            foreach (BD.TAR_PrefijoDestino pdl in rl.TAR_GrupoPrefijo.TAR_PrefijoDestinos)
                            {
                                // The first tariff assigned to a destination prefix is kept.
                                // Because matches run longest first, a phone matching both "91"
                                // and "9" maps destinations through the "91" group's rules, and
                                // the "9" group's rules only add prefixes that are not yet mapped.
                                if (!l.Keys.Contains(pdl))
                                {
                                    l[pdl] = rl.TAR_Tarifa;
                                }
                            }
                        }
                    }
                }
            }

            return l;
        }

        private void _DGVPrefijos_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion
    }
}
