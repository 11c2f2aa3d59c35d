/*
 * Edits one OperadorTelefonico through four linked parts: general operator fields in _GCOperador,
 * tariffs with their time rules, prefix groups with their prefixes, and call rules that map an
 * origin group and a destination group to a tariff. EscribirDatosEnControles fills every grid from
 * the operator's lists, and each grid row keeps its model object in Tag so the button handlers can
 * act on it. Changes go straight into the operator's lists and objects, while HayCambios and the
 * Modificado event report that something changed. Each add or edit opens a PGDialogoModal around a
 * GestorClase, whose OnAceptar handler checks for duplicates before copying values into the
 * object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using BellaTix.Properties;
using BellaTix.TarificacionTelefonica;
using PelveBex;
using PelveBex.Controles;

namespace BellaTix.Controles
{
    public partial class ControlOperadorTelefonico : UserControl
    {
        #region Eventos
        /// <summary>
        /// Receives the control and the new value of HayCambios each time that property is
        /// assigned, whether or not the value actually changed.
        /// </summary>
        public delegate void Delegate_Modificado( object sender, bool modificado );
        public event Delegate_Modificado Modificado;
        #endregion

        /// <summary>
        /// The operator being edited. It is never cloned, so every add, edit or delete below
        /// changes this object directly.
        /// </summary>
        private OperadorTelefonico _Operador;
        public OperadorTelefonico Operador
        {
            set { _Operador = value; }
            get { return _Operador; }
        }

        /// <summary>
        /// Holds a tariff serialized by the Copy button (Extra1) until Paste (Extra2) turns it back
        /// into a new tariff. Null or empty means nothing has been copied yet.
        /// </summary>
        private String _TarifaCopiada;
        private bool _SoloLectura;

        /// <summary>
        /// Read-only mode hides the edit buttons and makes Validar and the Editar* methods return
        /// early. It does not block the model operations themselves.
        /// </summary>
        public bool SoloLectura
        {
            get { return _SoloLectura; }
            set
            {
                // Runs ActivarModoSoloLectura only when the value changes. The field starts as
                // false, so assigning false first leaves the visibility set by the designer
                // untouched.
                if( _SoloLectura != value )
                {
                    _SoloLectura = value;
                    ActivarModoSoloLectura( value );
                }
            }
        }

        private bool _HayCambios;

        /// <summary>
        /// Every assignment raises Modificado, even when the value stays the same. Loading routines
        /// assign it repeatedly, so a subscriber can receive several true notifications followed by
        /// a final false.
        /// </summary>
        public bool HayCambios
        {
            get { return _HayCambios; }
            set
            {
                _HayCambios = value;
                if( Modificado != null )
                    Modificado( this, value );
            }
        }

        public ControlOperadorTelefonico()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true without checking anything in read-only mode. Otherwise only the general
        /// operator fields are checked; tariffs, groups and rules carry their own validation state,
        /// which is shown per row.
        /// </summary>
        public bool Validar()
        {
            if( _SoloLectura )
                return true;

            return _GCOperador.ValidarCampos();
        }

        /// <summary>
        /// Copies only the general fields back into _Operador. Grid edits have already been applied
        /// to the model when they were made.
        /// </summary>
        public void LeerDatosDeControles()
        {
            _GCOperador.LeerDatosDeControles();
        }

        /// <summary>
        /// The order matters. CargarInfoOperador must run first because CargarTarifas calls
        /// ActualizarListaTarifasDefecto, which needs the IDTarifaDefecto combo built there. The
        /// flag is cleared last because CargarReglasLlamadas sets HayCambios to true for every rule
        /// it inserts.
        /// </summary>
        public void EscribirDatosEnControles()
        {
            CargarInfoOperador();
            CargarTarifas();
            CargarGrupos();
            CargarReglasLlamadas();
            ActualizarFlagModificado( false );
        }

        public void GestionarTiposDeTarifa()
        {
            MostrarVentanaGestionTiposTarifa();
        }

        private void ActualizarFlagModificado( bool mod )
        {
            HayCambios = mod;
        }

        /// <summary>
        /// Applies the same value to each button that can change data, so they all appear or
        /// disappear together. The Extra buttons of _PanelReglas, _PanelPrefijos and _PanelGrupos
        /// are not touched, so they keep the visibility set in the designer.
        /// </summary>
        private void ActivarModoSoloLectura( bool sl )
        {
            _GCOperador.Enabled = !sl;
            _PanelTarifas.BotonEliminarVisible = !sl;
            _PanelTarifas.BotonNuevoVisible = !sl;
            _PanelTarifas.BotonEditarVisible = !sl;
            _PanelTarifas.BotonExtra1Visible = !sl;
            _PanelTarifas.BotonExtra2Visible = !sl;
            _PanelReglas.BotonEliminarVisible = !sl;
            _PanelReglas.BotonNuevoVisible = !sl;
            _PanelReglas.BotonEditarVisible = !sl;
            _PanelPrefijos.BotonEliminarVisible = !sl;
            _PanelPrefijos.BotonNuevoVisible = !sl;
            _PanelPrefijos.BotonEditarVisible = !sl;
            _PanelGrupos.BotonEliminarVisible = !sl;
            _PanelGrupos.BotonNuevoVisible = !sl;
            _PanelGrupos.BotonEditarVisible = !sl;
            _PanelReglasLlamadas.BotonEliminarVisible = !sl;
            _PanelReglasLlamadas.BotonNuevoVisible = !sl;
            _PanelReglasLlamadas.BotonEditarVisible = !sl;
            _PanelReglasLlamadas.BotonExtra1Visible = !sl;
            _PanelReglasLlamadas.BotonExtra2Visible = !sl;
        }
        #region Gestion Operador

        /// <summary>
        /// Rebuilds the field layout from scratch. It clears the old configuration, binds the
        /// operator, regenerates the default fields and then adjusts them. Calling it again with a
        /// different operator therefore leaves no fields behind from the previous one.
        /// </summary>
        private void CargarInfoOperador()
        {
            _GCOperador.Configuracion.Clear();
            _GCOperador.ActualizarPosicionCampos();

            _GCOperador.OrigenDatos = new GestorClase.OrigenDatos_Objeto( typeof( OperadorTelefonico ), _Operador );
            _GCOperador.RegenerarConfiguracionDefecto();

            _GCOperador[ "Nombre" ].Obligatorio = true;
            _GCOperador[ "Nombre" ].Etiqueta = Resources.Buscadores_Nombre;
            _GCOperador[ "Nombre" ].TextoAyuda = Resources.ControlOperadorTelefonico_NombreConElQueSeIdentificaraAlOperadorQueOfrec_Etc;

            // Puts a column break directly after Nombre so the fields that follow start a new
            // column. If Nombre is missing from the generated configuration, IndexOf returns -1
            // and no break is added.
            int p = _GCOperador.Configuracion.IndexOf( _GCOperador[ "Nombre" ] );
            if( p != -1 )
            {
                GestorClase.CampoSaltoColumna s = new GestorClase.CampoSaltoColumna();
                _GCOperador.Configuracion.Insert( p + 1, s );
            }

            // Repainting stays off while fields are replaced and inserted, and is turned back on
            // just before the values are written into the controls.
            _GCOperador.SuspenderRepintado = true;

            // Replaces the plain ID field with a combo that shows tariff names but stores the
            // tariff ID. The combo's list is a snapshot taken by ToList(), so it goes stale after
            // tariffs change until ActualizarListaTarifasDefecto binds it again.
            GestorClase.CampoCombo c = new GestorClase.CampoCombo( _GCOperador[ "IDTarifaDefecto" ] );
            c.Etiqueta = Resources.Tarifas_TarifaPorDefecto;
            c.TextoAyuda = Resources.ControlOperadorTelefonico_TarifaQueSeAplicaraCuandoNingunaDeLasReglasDef_Etc;
            c.SetDataSource( _Operador.ListaTarifas.ToList(), "Nombre", "ID" );
            c.EnOrigenDatos = true;
            _GCOperador.Configuracion.Replace( _GCOperador[ "IDTarifaDefecto" ], c );

            GestorClase.CampoNumero n = new GestorClase.CampoNumero( _GCOperador[ "PrefijoInternacional" ] );
            n.Etiqueta = Resources.ControlOperadorTelefonico_PrefijoInternacional;
            n.TextoAyuda = Resources.ControlOperadorTelefonico_IntroduzcaElPrefijoInternacionalDelPaisParaElQ_Etc;
            n.EnOrigenDatos = true;
            n.Obligatorio = true;
            _GCOperador.Configuracion.Replace( _GCOperador[ "PrefijoInternacional" ], n );
            // The lookup by name runs after Replace, so the column break lands right after the
            // numeric field that now stands in for PrefijoInternacional.
            _GCOperador.Configuracion.Insert( _GCOperador.Configuracion.IndexOf( _GCOperador[ "PrefijoInternacional" ] ) + 1, new GestorClase.CampoSaltoColumna() );

            _GCOperador.SuspenderRepintado = false;
            _GCOperador.EscribirDatosEnControles();
        }

        /// <summary>
        /// Any edit to a general field marks the whole control as modified.
        /// </summary>
        private void _GCOperador_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            ActualizarFlagModificado(true);
        }

        /// <summary>
        /// Rebinds the default-tariff combo to a fresh copy of the tariff list, then writes the
        /// operator's IDTarifaDefecto back as the field value so the combo shows the current
        /// default against the new list. It is called after each insert, edit, rename or deletion
        /// of a tariff.
        /// </summary>
        private void ActualizarListaTarifasDefecto()
        {
            ( _GCOperador[ "IDTarifaDefecto" ] as GestorClase.CampoCombo ).SetDataSource( _Operador.ListaTarifas.ToList(), "Nombre", "ID" );
            _GCOperador[ "IDTarifaDefecto" ].Valor = _Operador.IDTarifaDefecto;
        }

        #endregion Gestion Operador
        #region Tarifas



        /// <summary>
        /// Renders tariff t into row and stores it in the row's Tag. It then runs t.Validar to pick
        /// the OK or cancel icon and the tooltip, and returns that result. When row is the current
        /// tariff row, it also rebuilds the rules grid so that grid reflects the rule list after
        /// any change.
        /// </summary>
        private bool ValidarTarifa(Tarifa t, DataGridViewRow row)
        {
            row.Tag = t;
            row.Cells[ "Nombre" ].Value = t.Nombre;
            if( !t.IDTipoTarifa.HasValue )
                row.Cells[ "Col_TipoTarifa" ].Value = "";
            else
                row.Cells[ "Col_TipoTarifa" ].Value = Operador.ListaTiposTarifa.FirstOrDefault( x => x.ID == t.IDTipoTarifa.Value ).Nombre;
            // Validation is shown, not enforced: an invalid tariff stays in the list, and its
            // error text (ErrorTarifa) becomes the tooltip on the name cell.
            bool ret = t.Validar();
            if( !ret )
            {
                row.Cells[ "Imagen" ].Value = PGUtilidades.GenerarBitmapDeImagen( PelveBex.Properties.Resources.Cancelar, new Size( 10, 10 ) );
                row.Cells[ "Nombre" ].ToolTipText = t.ErrorTarifa;
            }
            else
            {
                row.Cells[ "Imagen" ].Value = PGUtilidades.GenerarBitmapDeImagen( PelveBex.Properties.Resources.Aceptar, new Size( 10, 10 ) );
                row.Cells[ "Nombre" ].ToolTipText = "La tarifa ha sido validada correctamente";
            }

            if( _DGVTarifas.CurrentRow != null && row.Index == _DGVTarifas.CurrentRow.Index )
                ActualizarListaReglas( t );

            return ret;
        }

        /// <summary>
        /// Refreshes an existing row and then the default-tariff combo, so a new or renamed tariff
        /// can be picked as the default straight away.
        /// </summary>
        private void InsertarTarifa( Tarifa t, int indice )
        {
            ValidarTarifa( t, _DGVTarifas.Rows[ indice ] );
            ActualizarListaTarifasDefecto();
        }

        private void InsertarNuevaTarifa(Tarifa t)
        {
            // Rows.Add(1) returns the index of the blank row it created, and that row is then
            // filled in.
            InsertarTarifa( t, _DGVTarifas.Rows.Add( 1 ) );
        }

        /// <summary>
        /// Clears the rules grid together with the tariff grid, so no rules from a previously shown
        /// operator remain if the new one has no tariffs. Otherwise the first tariff is selected
        /// and its rules are shown.
        /// </summary>
        private void CargarTarifas()
        {
            _DGVTarifas.Rows.Clear();
            _DGVReglas.Rows.Clear();
            foreach( Tarifa t in _Operador.ListaTarifas )
                InsertarNuevaTarifa( t );

            if( _DGVTarifas.Rows.Count > 0 )
            {
                _DGVTarifas.Rows[ 0 ].Selected = true;
                MostrarReglasTarifaSeleccionada();
            }
        }

        private void _DGVTarifas_SelectionChanged(object sender, EventArgs e)
        {
            MostrarReglasTarifaSeleccionada();
        }

        private void _DGVTarifas_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            MostrarReglasTarifaSeleccionada();
        }

        private void _DGVTarifas_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
  
        }

        /// <summary>
        /// Follows the selected row, not CurrentRow. It does nothing when no row is selected or the
        /// Tag is not a Tarifa; in that case the rules grid keeps whatever it showed before.
        /// </summary>
        private void MostrarReglasTarifaSeleccionada()
        {
            if (_DGVTarifas.SelectedRows.Count == 0)
                return;

            Tarifa t = _DGVTarifas.SelectedRows[0].Tag as Tarifa;
            if (t == null)
                return;

            ActualizarListaReglas(t);
        }

        /// <summary>
        /// Copy takes a snapshot of the current tariff as a serialized string. Later edits to that
        /// tariff do not change what Paste will create.
        /// </summary>
        private void _PanelTarifas_BotonExtra1Pulsado(object sender)
        {
            if (_DGVTarifas.CurrentRow == null || _DGVTarifas.CurrentRow.Index < 0)
                return;

            Tarifa t = _DGVTarifas.CurrentRow.Tag as Tarifa;
            if (t == null)
                return;

            _TarifaCopiada = t.Serializar();
        }

        /// <summary>
        /// Paste deserializes the snapshot into a separate Tarifa and finds a free name by adding a
        /// counter. For example, copying "Base" tries "Base (1)", then "Base (2)", and so on until
        /// no tariff has that exact name. The counter is added to the copied name as it is, so
        /// pasting a copy of "Base (1)" gives "Base (1) (1)".
        /// </summary>
        private void _PanelTarifas_BotonExtra2Pulsado(object sender)
        {
            if (string.IsNullOrEmpty(_TarifaCopiada))
                return;

            Tarifa nueva = (Tarifa)PGObjetoSerializableXML.Deserializar(typeof(Tarifa), _TarifaCopiada);
            int num = 1;
            string nuevoNombre;
            do
            {
                nuevoNombre = string.Format("{0} ({1})", nueva.Nombre, num++);
            }
            while (_Operador.ListaTarifas.FirstOrDefault(x => x.Nombre == nuevoNombre) != null);

            nueva.Nombre = nuevoNombre;
            // The pasted tariff is given ID -3 before it is handed to NuevaTarifa. Its rules come
            // from the snapshot.
            nueva.ID = -3;

            // Pasting goes into the model without a dialog and does not set HayCambios itself.
            _Operador.NuevaTarifa(nueva);
            InsertarNuevaTarifa(nueva);
        }

        private void _PanelTarifas_BotonEliminarPulsado(object sender)
        {
            if (_DGVTarifas.CurrentRow == null)
                return;
            if (_DGVTarifas.CurrentRow.Index == -1)
                return;

            Tarifa t = _DGVTarifas.CurrentRow.Tag as Tarifa;
            // The grid row is removed only after EliminarTarifa returns. If EliminarTarifa throws,
            // its message is shown, and the row and the modified flag are left as they were.
            if (PGMessageBox.Preguntar(Resources.ControlOperadorTelefonico_EstaAccionEliminaraLaTarifaDeFormaPermanenteDe_Etc, Resources.ControlOperadorTelefonico_GestionDeTarifas))
            {
                try
                {
                    _Operador.EliminarTarifa(t);
                    _DGVTarifas.Rows.Remove(_DGVTarifas.CurrentRow);
                    ActualizarFlagModificado(true);
                    ActualizarListaTarifasDefecto();
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar(ex.Message, Resources.ControlOperadorTelefonico_GestionDeTarifas);
                }
            }
        }

        /// <summary>
        /// The default-tariff combo is refreshed after the edit because the tariff's name may have
        /// changed.
        /// </summary>
        private void _PanelTarifas_BotonEditarPulsado(object sender)
        {
            if (_DGVTarifas.CurrentRow == null)
                return;
            if (_DGVTarifas.CurrentRow.Index == -1)
                return;

            EditarTarifa();
            ActualizarListaTarifasDefecto();
        }

        /// <summary>
        /// Only a tariff that was accepted in the dialog is added to the operator and to the grid.
        /// On cancel the new object is dropped.
        /// </summary>
        private void _PanelTarifas_BotonNuevoPulsado(object sender)
        {
            Tarifa t = new Tarifa();
            if (MostrarVentanaEdicionTarifa(t, true))
            {
                _Operador.NuevaTarifa(t);
                InsertarNuevaTarifa(t);
            }
        }


        /// <summary>
        /// Edits the object in place. The row is redrawn whatever the dialog returned, and because
        /// values are copied into the object only in Tarifa_OnAceptar, a cancelled edit redraws the
        /// same data.
        /// </summary>
        private void EditarTarifa()
        {
            if (_SoloLectura)
                return;

            Tarifa t = _DGVTarifas.CurrentRow.Tag as Tarifa;
            MostrarVentanaEdicionTarifa(t, false);
            InsertarTarifa(t, _DGVTarifas.CurrentRow.Index);
        }

        /// <summary>
        /// Builds a form for t: ID is hidden, Nombre is mandatory, and IDTipoTarifa becomes a combo
        /// of tariff types (names shown, IDs stored). It shows the form modally and sets HayCambios
        /// when the dialog returns true. The caller decides what happens to the object afterwards.
        /// </summary>
        private bool MostrarVentanaEdicionTarifa(Tarifa t, bool nuevo)
        {
            GestorClase gc = new GestorClase();

            gc.OrigenDatos = new GestorClase.OrigenDatos_Objeto( typeof( Tarifa ), t );
            gc.RegenerarConfiguracionDefecto();

            gc[ "ID" ].Visible = false;

            gc[ "Nombre" ].Obligatorio = true;
            gc[ "Nombre" ].Etiqueta = Resources.Buscadores_Nombre;
            gc[ "Nombre" ].TextoAyuda = Resources.ControlOperadorTelefonico_EscribaUnNombreParaIdentificarLaTarifa;

            GestorClase.CampoCombo c = new GestorClase.CampoCombo(gc["IDTipoTarifa"]);
            c.Etiqueta = Resources.ControlOperadorTelefonico_TipoDeTarifa;
            c.TextoAyuda = Resources.ControlOperadorTelefonico_SeleccioneElTipoDeLosPrefijosQueComponenElGrup_Etc;
            c.SetDataSource( Operador.ListaTiposTarifa.ToList(), "Nombre", "ID" );
            gc.Configuracion.Replace(gc["IDTipoTarifa"], c);


            gc.EscribirDatosEnControles();

            PGDialogoModal d = new PGDialogoModal();
            String titulo;
            if( nuevo )
                titulo = Resources.ControlOperadorTelefonico_NuevaTarifa;
            else
                titulo = Resources.ControlOperadorTelefonico_EditantoTarifa;
            d.OnAceptar += new PGDialogoModal.Delegate_General( Tarifa_OnAceptar );
            bool ret = d.Mostrar( titulo, "", gc );
            d.Dispose();
            if( ret )
                ActualizarFlagModificado( true );
            return ret;
        }

        /// <summary>
        /// Runs before the dialog closes; returning false keeps it open. The value typed in the
        /// form is compared with the other tariffs' names in upper case, so "base" clashes with
        /// "Base". The tariff being edited is skipped, so keeping its own name passes.
        /// </summary>
        private bool Tarifa_OnAceptar(object sender)
        {
            GestorClase gc = ( sender as PGDialogoModal ).Control as GestorClase;
            Tarifa tarifa = gc.Objeto as Tarifa;

            Tarifa t = _Operador.ListaTarifas.FirstOrDefault(x => x != tarifa && x.Nombre.ToUpper() == gc["Nombre"].Valor.ToString().ToUpper());
            if (t != null)
            {
                gc[ "Nombre" ].Error = Resources.ControlOperadorTelefonico_YaExisteUnaTarifaConEseNombre;
                return false;
            }

            // Values are copied into the object only after the duplicate check passes, so a
            // rejected attempt leaves the tariff unchanged.
            gc.LeerDatosDeControles();
            return true;
        }
        #endregion Tarifas
        #region Reglas Tarifa

        /// <summary>
        /// Clears the grid before checking for null, so passing null empties the rules view.
        /// </summary>
        private void ActualizarListaReglas(Tarifa t)
        {
            _DGVReglas.Rows.Clear();
            if (t == null)
                return;

            foreach (Regla r in t.ListaReglas)
                InsertarRegla(r, _DGVReglas.Rows.Add(1));
        }

        /// <summary>
        /// Renders one rule. Days are joined as abbreviated day names of the current UI culture in
        /// Monday-to-Sunday order; in an English culture, Monday, Wednesday and Sunday give
        /// "Mon,Wed,Sun". Times use the culture's long time pattern ("T"). Costs use the default
        /// ToString.
        /// </summary>
        private void InsertarRegla(Regla regla, int indice)
        {
            DataGridViewRow row = _DGVReglas.Rows[indice];

            row.Tag = regla;

            string dias = "";
            // Each day flag is compared with true, so a value that is not true adds nothing. A
            // comma is added only when the text is already non-empty, which avoids a leading
            // comma.
            if (regla.Lunes == true) dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Monday);
            if (regla.Martes == true)
            {
                if (!string.IsNullOrEmpty(dias)) dias += ",";
                dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Tuesday);
            }
            if (regla.Miercoles == true)
            {
                if (!string.IsNullOrEmpty(dias)) dias += ",";
                dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Wednesday);
            }
            if (regla.Jueves == true)
            {
                if (!string.IsNullOrEmpty(dias)) dias += ",";
                dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Thursday);
            }
            if (regla.Viernes == true)
            {
                if (!string.IsNullOrEmpty(dias)) dias += ",";
                dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Friday);
            }
            if (regla.Sabado == true)
            {
                if (!string.IsNullOrEmpty(dias)) dias += ",";
                dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Saturday);
            }
            if (regla.Domingo == true)
            {
                if (!string.IsNullOrEmpty(dias)) dias += ",";
                dias += Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetAbbreviatedDayName(DayOfWeek.Sunday);
            }


            row.Cells["Dias"].Value = dias;
            
            row.Cells["Horario"].Value = string.Format("{0} - {1}",
                                           regla.HoraInicio.ToString("T",Thread.CurrentThread.CurrentUICulture),
                                           regla.HoraFin.ToString("T", Thread.CurrentThread.CurrentUICulture));

            
            row.Cells["CosteSeg"].Value = regla.CosteSegundo.ToString();

            
            row.Cells["CosteMin"].Value = regla.CosteMinuto.ToString();

            row.Cells["Establecimiento"].Value = regla.CosteEstablecimiento.ToString();

            // Any non-empty ErrorRegla gives the cancel icon. The same text, possibly empty, is
            // then put on every cell as its tooltip.
            if( !string.IsNullOrEmpty( regla.ErrorRegla ) )
                row.Cells[ "ImagenRegla" ].Value = PGUtilidades.GenerarBitmapDeImagen( PelveBex.Properties.Resources.Cancelar, new Size( 10, 10 ) );
            else
                row.Cells[ "ImagenRegla" ].Value = PGUtilidades.GenerarBitmapDeImagen( PelveBex.Properties.Resources.Aceptar, new Size( 10, 10 ) );
            foreach( DataGridViewCell c in row.Cells )
                c.ToolTipText = regla.ErrorRegla;
        }

        /// <summary>
        /// Needs a current tariff and a current rule, and refuses to delete when fewer than two
        /// rules are shown, so this path never leaves a tariff with no rules.
        /// </summary>
        private void _PanelReglas_BotonEliminarPulsado(object sender)
        {
            if( _DGVTarifas.CurrentRow == null )
            {
                PGMessageBox.Avisar( Resources.ControlOperadorTelefonico_ParaModificarLasReglasAntesDebeSeleccionarUnaT_Etc, "Gestión de tarifas" );
                return;
            }
            if (_DGVReglas.CurrentRow == null)
                return;
            if (_DGVReglas.CurrentRow.Index == -1)
                return;
            if (_DGVReglas.Rows.Count < 2)
            {
                PGMessageBox.Avisar( Resources.ControlOperadorTelefonico_NoSePuedeEliminarLaReglaLasTarifasTienenQueTen_Etc, "Gestión de tarifas" );
                return;
            }
            try
            {
                Tarifa t = _DGVTarifas.CurrentRow.Tag as Tarifa;
                Regla r = _DGVReglas.CurrentRow.Tag as Regla;
                // The tariff row is revalidated even when the user declines, and any exception in
                // this block is discarded without a message.
                if (PGMessageBox.Preguntar(Resources.ControlOperadorTelefonico_EstaAccionEliminaraLaReglaDefinitivamenteDesea_Etc, "Gestión de tarifas" ))
                {
                    t.ListaReglas.Remove(r);
                    _DGVReglas.Rows.Remove(_DGVReglas.CurrentRow);
                    ActualizarFlagModificado(true);
                }
                ValidarTarifa(t, _DGVTarifas.CurrentRow);
            }
            catch { }
        }

        private void _PanelReglas_BotonEditarPulsado(object sender)
        {
            if( _DGVTarifas.CurrentRow == null )
            {
                PGMessageBox.Avisar( Resources.ControlOperadorTelefonico_ParaModificarLasReglasAntesDebeSeleccionarUnaT_Etc, "Gestión de tarifas" );
                return;
            }
            if (_DGVReglas.CurrentRow == null)
                return;
            if (_DGVReglas.CurrentRow.Index == -1)
                return;

            EditarRegla();
        }

        /// <summary>
        /// A new rule is added to the tariff only after its dialog is accepted. ValidarTarifa then
        /// redraws the tariff row and, because that row is current, the rules grid too.
        /// </summary>
        private void _PanelReglas_BotonNuevoPulsado(object sender)
        {
            if( _DGVTarifas.CurrentRow == null )
            {
                PGMessageBox.Avisar( Resources.ControlOperadorTelefonico_ParaModificarLasReglasAntesDebeSeleccionarUnaT_Etc, "Gestión de tarifas" );
                return;
            }
            Tarifa t = _DGVTarifas.CurrentRow.Tag as Tarifa;
            if (t == null)
                return;

            Regla r = new Regla();

            if (MostrarVentanaEdicionRegla(r, true))
            {
                t.ListaReglas.Add(r);
                ValidarTarifa(t, _DGVTarifas.CurrentRow);
            }
        }

        /// <summary>
        /// The form replaces the seven day checkboxes with one multi-select combo. Codes 1 to 7
        /// stand for Monday to Sunday, with names from the current UI culture, and the combo is
        /// pre-filled from the rule's flags. The two time fields are mandatory and show hours,
        /// minutes and seconds.
        /// </summary>
        private bool MostrarVentanaEdicionRegla(Regla r, bool nuevo)
        {
            GestorClase gc = new GestorClase();

            gc.OrigenDatos = new GestorClase.OrigenDatos_Objeto(typeof(Regla), r);
            gc.RegenerarConfiguracionDefecto();

            gc.Configuracion.Remove(gc["Lunes"]);
            gc.Configuracion.Remove(gc["Martes"]);
            gc.Configuracion.Remove(gc["Miercoles"]);
            gc.Configuracion.Remove(gc["Jueves"]);
            gc.Configuracion.Remove(gc["Viernes"]);
            gc.Configuracion.Remove(gc["Sabado"]);
            gc.Configuracion.Remove(gc["Domingo"]);

            List<ParCombo> c = new List<ParCombo>();
            c.Add(new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Monday), 1));
            c.Add(new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Tuesday), 2));
            c.Add(new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Wednesday), 3));
            c.Add(new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Thursday), 4));
            c.Add(new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Friday), 5));
            c.Add(new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Saturday), 6));
            c.Add(new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Sunday), 7));
            GestorClase.CampoComboCheck cc = new GestorClase.CampoComboCheck(Resources.ControlOperadorTelefonico_DiasQueAplicaLaRegla, "DiasSemana",
                Resources.ControlOperadorTelefonico_SeleccioneLosDiasDeLaSemanaEnLosQueAplicaraLaR_Etc, c, "Texto", "Valor", false);

            // Inserting at index 0 puts the day picker first on the form.
            gc.Configuracion.Insert(0, cc);

            List<object> dias = new List<object>();
            if (r.Lunes == true) dias.Add(1);
            if (r.Martes == true) dias.Add(2);
            if (r.Miercoles == true) dias.Add(3);
            if (r.Jueves == true) dias.Add(4);
            if (r.Viernes == true) dias.Add(5);
            if (r.Sabado == true) dias.Add(6);
            if (r.Domingo == true) dias.Add(7);
            cc.Valores = dias;

            
            ( gc[ "HoraInicio" ] as GestorClase.CampoFecha ).FormatoDateTime = PGFormatoFecha.Hora_Minutos_Segundos;
            gc["HoraInicio"].Obligatorio = true;
            gc[ "HoraInicio" ].Etiqueta = Resources.ControlOperadorTelefonico_HoraDeInicio;
            gc[ "HoraInicio" ].TextoAyuda = Resources.ControlOperadorTelefonico_IntroduzcaLaHoraAPartirAplicaraLaTarifaEnLosDi_Etc;

            ( gc[ "HoraFin" ] as GestorClase.CampoFecha ).FormatoDateTime = PGFormatoFecha.Hora_Minutos_Segundos;
            gc[ "HoraFin" ].Obligatorio = true;
            gc[ "HoraFin" ].Etiqueta = Resources.ControlOperadorTelefonico_HoraDeFin;
            gc[ "HoraFin" ].TextoAyuda = Resources.ControlOperadorTelefonico_IntroduzcaLaHoraHastaLaQueAplicaraLaTarifaEnLo_Etc;

            gc[ "CosteSegundo" ].Etiqueta = Resources.ControlOperadorTelefonico_PrecioPorSegundo;
            gc[ "CosteSegundo" ].TextoAyuda = Resources.ControlOperadorTelefonico_PrecioAlQueSeTarificaraCadaSegundoEnElRangoDeH_Etc;


            gc[ "CosteMinuto" ].Etiqueta = Resources.ControlOperadorTelefonico_PrecioPorMinuto;
            gc[ "CosteMinuto" ].TextoAyuda = Resources.ControlOperadorTelefonico_PrecioAlQueSeTarificaraCadaMinutoCompletoEnElR_Etc;

           
            gc[ "CosteEstablecimiento" ].Etiqueta = Resources.ControlOperadorTelefonico_CosteDeEstablecimiento;
            gc[ "CosteEstablecimiento" ].TextoAyuda = Resources.ControlOperadorTelefonico_CosteDeEstablecimientoDeLlamada;

            gc.EscribirDatosEnControles();

            PGDialogoModal d = new PGDialogoModal();
            String titulo;
            if (nuevo)
                titulo = Resources.ControlOperadorTelefonico_NuevaReglaDeTarifa;
            else
                titulo = Resources.ControlOperadorTelefonico_EditandoReglaDeTarifa;

            d.OnAceptar += new PGDialogoModal.Delegate_General( d_OnAceptar );

            bool ret = d.Mostrar(titulo, "", gc);
            d.Dispose();
            if( ret )
                ActualizarFlagModificado( true );

            return ret;
        }

        /// <summary>
        /// Returns false, keeping the dialog open, when no day is picked or when start time equals
        /// end time. Both errors are set before returning, so the user sees every problem at once.
        /// Errors from a previous attempt are cleared first.
        /// </summary>
        private bool d_OnAceptar(object sender)
        {
            bool ret = true;

            GestorClase gc = ( sender as PGDialogoModal ).Control as GestorClase;
            Regla r = gc.Objeto as Regla;

            gc.QuitarErrores();
            if( !( gc[ "DiasSemana" ] as GestorClase.CampoComboCheck ).Valores.Any() )
            {
                gc[ "DiasSemana" ].Error = Resources.ControlOperadorTelefonico_HayQueMarcarAlMenosUnDiaDeLaSemana;
                ret = false;
            }
            // Only equal times are rejected. A start later than the end, such as 22:00 - 06:00,
            // passes this check.
            if( (DateTime)gc[ "HoraInicio" ].Valor == (DateTime)gc[ "HoraFin" ].Valor )
            {
                gc[ "HoraFin" ].Error = Resources.ControlOperadorTelefonico_LaHoraDeInicioDeLaReglaTieneQueSerDistintaQueL_Etc;
                ret = false;
            }

            if( !ret )
                return ret;

            // The day flags are not ordinary bound fields, so after LeerDatosDeControles each flag
            // is set by hand from the picked codes. For example, picking codes {1, 5} sets Lunes
            // and Viernes to true and the other five days to false.
            gc.LeerDatosDeControles();

            r.Lunes = (gc["DiasSemana"] as GestorClase.CampoComboCheck).Valores.Contains(1);
            r.Martes = (gc["DiasSemana"] as GestorClase.CampoComboCheck).Valores.Contains(2);
            r.Miercoles = (gc["DiasSemana"] as GestorClase.CampoComboCheck).Valores.Contains(3);
            r.Jueves = (gc["DiasSemana"] as GestorClase.CampoComboCheck).Valores.Contains(4);
            r.Viernes = (gc["DiasSemana"] as GestorClase.CampoComboCheck).Valores.Contains(5);
            r.Sabado = (gc["DiasSemana"] as GestorClase.CampoComboCheck).Valores.Contains(6);
            r.Domingo = (gc["DiasSemana"] as GestorClase.CampoComboCheck).Valores.Contains(7);

            return ret;
        }

        /// <summary>
        /// Edits the rule in place and then revalidates the whole tariff, which also redraws the
        /// rules grid.
        /// </summary>
        private void EditarRegla()
        {
            if (_SoloLectura)
                return;

            Regla r = _DGVReglas.CurrentRow.Tag as Regla;
            MostrarVentanaEdicionRegla(r, false);
            ValidarTarifa(_DGVTarifas.CurrentRow.Tag as Tarifa, _DGVTarifas.CurrentRow);
        }

        #endregion Reglas Tarifa
        #region Grupos Prefijos
        private void _DGVGrupo_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            MostrarPrefijosGrupoSeleccionado();
        }

        private void _DGVGrupo_SelectionChanged(object sender, EventArgs e)
        {
            MostrarPrefijosGrupoSeleccionado();
        }

        private void _PanelGrupos_BotonEditarPulsado(object sender)
        {
            if (_DGVGrupo.CurrentRow == null)
                return;

            EditarGrupoPrefijos();
        }

        /// <summary>
        /// Removes the group through the operator first. If that throws, the message is shown and
        /// the grid row stays.
        /// </summary>
        private void _PanelGrupos_BotonEliminarPulsado(object sender)
        {
            if (_DGVGrupo.CurrentRow == null)
                return;

            if (_DGVGrupo.CurrentRow.Index == -1)
                return;

            GrupoPrefijos g = _DGVGrupo.CurrentRow.Tag as GrupoPrefijos;
            if (PGMessageBox.Preguntar(Resources.ControlOperadorTelefonico_EstaAccionEliminaraDeFormaPermanenteElGrupoDeP_Etc, Resources.ControlOperadorTelefonico_GestionDeTarifas))
            {
                try
                {
                    _Operador.EliminarGrupoPrefijos(g);
                    _DGVGrupo.Rows.Remove(_DGVGrupo.CurrentRow);
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar(ex.Message, Resources.ControlOperadorTelefonico_GestionDeTarifas);
                }
            }
        }

        /// <summary>
        /// The group gets an identity in the operator (NuevoGrupoPrefijos) before its row is drawn.
        /// </summary>
        private void _PanelGrupos_BotonNuevoPulsado(object sender)
        {
            GrupoPrefijos g = new GrupoPrefijos();
            if (MostrarVentanaEdicionGrupos(g, true))
            {
                _Operador.NuevoGrupoPrefijos(g);
                InsertarNuevoGrupoPrefijos(g);
            }
        }

        /// <summary>
        /// The row is redrawn whatever the dialog returned. A cancelled edit leaves the object
        /// unchanged because values are copied only in GrupoPrefijos_OnAceptar.
        /// </summary>
        private void EditarGrupoPrefijos()
        {
            if (_SoloLectura)
                return;

            GrupoPrefijos g = _DGVGrupo.CurrentRow.Tag as GrupoPrefijos;

            MostrarVentanaEdicionGrupos(g, false);
            InsertarGrupoPrefijos(g, _DGVGrupo.CurrentRow.Index);
        }

        /// <summary>
        /// ID is hidden and Nombre is mandatory. HayCambios is set only when the dialog is
        /// accepted.
        /// </summary>
        private bool MostrarVentanaEdicionGrupos(GrupoPrefijos grupo, bool nuevo)
        {
            GestorClase gc = new GestorClase();

            gc.OrigenDatos = new GestorClase.OrigenDatos_Objeto( typeof( GrupoPrefijos ), grupo );
            gc.RegenerarConfiguracionDefecto();

            gc[ "ID" ].Visible = false;

            gc[ "Nombre" ].Obligatorio = true;
            gc[ "Nombre" ].Etiqueta = Resources.Buscadores_Nombre;
            gc[ "Nombre" ].TextoAyuda = Resources.ControlOperadorTelefonico_IntroduzcaUnNombreQueIdentifiqueAlGrupoDePrefi_Etc;

            gc[ "Descripcion" ].Etiqueta = Resources.GestorInfoPer_Descripcion;
            gc[ "Descripcion" ].TextoAyuda = Resources.ControlOperadorTelefonico_IntroduzcaUnTextoExplicativoDelGrupoDePrefijos_Etc;

            gc.EscribirDatosEnControles();

            PGDialogoModal d = new PGDialogoModal();
            String titulo;
            if( nuevo )
                titulo = Resources.ControlOperadorTelefonico_NuevoGrupoDePrefijos;
            else
                titulo = Resources.ControlOperadorTelefonico_EditandoGrupoDePrefijos;

            d.OnAceptar += new PGDialogoModal.Delegate_General( GrupoPrefijos_OnAceptar );

            bool ret = d.Mostrar( titulo, "", gc );
            d.Dispose();
            if( ret )
                ActualizarFlagModificado( true );

            return ret;
        }

        /// <summary>
        /// Group names must be unique regardless of case, compared the same upper-case way as
        /// tariff names. The group being edited is left out of the comparison.
        /// </summary>
        private bool GrupoPrefijos_OnAceptar(Object o)
        {
            GestorClase gc = ( o as PGDialogoModal ).Control as GestorClase;
            GrupoPrefijos grupo = gc.Objeto as GrupoPrefijos;

            GrupoPrefijos g = _Operador.ListaGrupos.FirstOrDefault(x => x != grupo && x.Nombre.ToUpper() == gc["Nombre"].Valor.ToString().ToUpper() );
            if( g != null )
            {
                gc[ "Nombre" ].Error = Resources.ControlOperadorTelefonico_YaExisteUnGrupoDePrefijosConEseNombre;
                return false;
            }

            gc.LeerDatosDeControles();
            return true;
        }

        /// <summary>
        /// Same pattern as the tariff side: it follows the selected row and does nothing when there
        /// is no selection or no group in the Tag.
        /// </summary>
        private void MostrarPrefijosGrupoSeleccionado()
        {
            if (_DGVGrupo.SelectedRows.Count == 0)
                return;

            GrupoPrefijos g = _DGVGrupo.SelectedRows[0].Tag as GrupoPrefijos;
            if (g == null)
                return;

            ActualizarListaPrefijos(g);
        }

        /// <summary>
        /// Clears the prefix grid together with the group grid, then selects the first group, if
        /// any, to show its prefixes.
        /// </summary>
        private void CargarGrupos()
        {
            _DGVGrupo.Rows.Clear();
            _DGVPrefijos.Rows.Clear();

            foreach (GrupoPrefijos g in _Operador.ListaGrupos)
                InsertarNuevoGrupoPrefijos(g);

            if (_DGVGrupo.Rows.Count > 0)
            {
                _DGVGrupo.Rows[0].Selected = true;
                MostrarPrefijosGrupoSeleccionado();
            }
        }

        /// <summary>
        /// Renders group g into row, including its Tag, and picks the icon and the name tooltip
        /// from g.Validar. It returns that result.
        /// </summary>
        private bool ValidarGrupoPrefijos(GrupoPrefijos g, DataGridViewRow row)
        {
            row.Tag = g;
            row.Cells[ "Col_Nombre" ].Value = g.Nombre;
            row.Cells[ "Col_Descripcion" ].Value = g.Descripcion;

            bool ret = g.Validar();
            if( !ret )
            {
                row.Cells[ "Col_EstadoGrupo" ].Value = PGUtilidades.GenerarBitmapDeImagen( PelveBex.Properties.Resources.Cancelar, new Size( 10, 10 ) );
                row.Cells[ "Col_Nombre" ].ToolTipText = g.ErrorGrupoPrefijos;
            }
            else
            {
                row.Cells[ "Col_EstadoGrupo" ].Value = PGUtilidades.GenerarBitmapDeImagen( PelveBex.Properties.Resources.Aceptar, new Size( 10, 10 ) );
                row.Cells[ "Col_Nombre" ].ToolTipText = Resources.ControlOperadorTelefonico_ElGrupoHaSidoValidadoCorrectamente;
            }

            if( _DGVTarifas.CurrentRow != null && row.Index == _DGVTarifas.CurrentRow.Index )
                ActualizarListaPrefijos( g );

            return ret;
        }

        private void InsertarGrupoPrefijos(GrupoPrefijos g, int indice)
        {
            ValidarGrupoPrefijos(g, _DGVGrupo.Rows[indice]);
        }

        private void InsertarNuevoGrupoPrefijos(GrupoPrefijos g)
        {
            InsertarGrupoPrefijos(g, _DGVGrupo.Rows.Add(1));
        }

        /// <summary>
        /// Clears the grid first, so null leaves the prefix view empty.
        /// </summary>
        private void ActualizarListaPrefijos(GrupoPrefijos g)
        {
            _DGVPrefijos.Rows.Clear();
            if (g == null)
                return;

            foreach (PrefijoDestino pre in g.ListaPrefijos)
                InsertarPrefijo(pre, _DGVPrefijos.Rows.Add(1));
        }

        private void InsertarPrefijo(PrefijoDestino prefijo, int indice)
        {
            DataGridViewRow row = _DGVPrefijos.Rows[indice];

            row.Tag = prefijo;

            row.Cells[ "Col_Prefijo" ].Value = prefijo.Prefijo;
            row.Cells[ "Col_Prefijo_Descripcion" ].Value = prefijo.Descripcion;
        }
        #endregion Grupos Prefijos
        #region Prefijos
        /// <summary>
        /// A prefix can be edited only when both a group and a prefix are current. Without a group
        /// the user is warned; without a prefix it returns silently.
        /// </summary>
        private void _PanelPrefijos_BotonEditarPulsado(object sender)
        {
            if (_DGVGrupo.CurrentRow == null || _DGVGrupo.CurrentRow.Index == -1)
            {
                PGMessageBox.Avisar(Resources.ControlOperadorTelefonico_ParaModificarUnPrefijoDebeSeleccionarUnGrupoDe_Etc);
                return;
            }
            if (_DGVPrefijos.CurrentRow == null)
                return;

            if (_DGVPrefijos.CurrentRow.Index == -1)
                return;

            EditarPrefijo();
        }

        private void _PanelPrefijos_BotonEliminarPulsado(object sender)
        {
            if (_DGVGrupo.CurrentRow == null || _DGVGrupo.CurrentRow.Index == -1)
            {
                PGMessageBox.Avisar(Resources.ControlOperadorTelefonico_ParaModificarUnPrefijoDebeSeleccionarUnGrupoDe_Etc);
                return;
            }
            if (_DGVPrefijos.CurrentRow == null)
                return;

            if (_DGVPrefijos.CurrentRow.Index == -1)
                return;

            // The prefix is removed from the current group's list and then from the grid, and the
            // group row is revalidated because its validity may depend on its prefixes. If
            // anything throws, the message is shown.
            if( PGMessageBox.Preguntar(Resources.ControlOperadorTelefonico_SiContinpaConEstaAccionLasLlamadasAlPrefijoSel_Etc, Resources.ControlOperadorTelefonico_GestionDePrefijos ) )
            {
                try
                {
                    PrefijoDestino p = _DGVPrefijos.CurrentRow.Tag as PrefijoDestino;
                    GrupoPrefijos g = _DGVGrupo.CurrentRow.Tag as GrupoPrefijos;
                    g.ListaPrefijos.Remove(p);
                    _DGVPrefijos.Rows.Remove(_DGVPrefijos.CurrentRow);
                    ActualizarFlagModificado(true);
                    ValidarGrupoPrefijos(g, _DGVGrupo.CurrentRow);
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar(ex.Message, Resources.ControlOperadorTelefonico_GestionDeTarifas);
                }
            }
        }

        /// <summary>
        /// The row is drawn before the prefix joins the group's list. If adding to the list throws,
        /// the new row stays in the grid but the prefix is not in the model.
        /// </summary>
        private void _PanelPrefijos_BotonNuevoPulsado(object sender)
        {
            if( _DGVGrupo.CurrentRow == null || _DGVGrupo.CurrentRow.Index == -1 )
            {
                PGMessageBox.Avisar( Resources.ControlOperadorTelefonico_ParaModificarUnPrefijoDebeSeleccionarUnGrupoDe_Etc );
                return;
            }

            PrefijoDestino p = new PrefijoDestino();
            if (MostrarVentanaEdicionPrefijo(p, true))
            {
                try
                {
                    InsertarPrefijo(p, _DGVPrefijos.Rows.Add(1));
                    (_DGVGrupo.CurrentRow.Tag as GrupoPrefijos).ListaPrefijos.Add(p);
                    ValidarGrupoPrefijos(_DGVGrupo.CurrentRow.Tag as GrupoPrefijos, _DGVGrupo.CurrentRow);
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar(ex.Message, Resources.ControlOperadorTelefonico_GestionDeTarifas);
                }
            }
        }

        /// <summary>
        /// Only Prefijo is made mandatory; every other field keeps its default settings. HayCambios
        /// is set when the dialog is accepted.
        /// </summary>
        private bool MostrarVentanaEdicionPrefijo(PrefijoDestino p, bool nuevo)
        {
            GestorClase gc = new GestorClase();

            gc.OrigenDatos = new GestorClase.OrigenDatos_Objeto( typeof( PrefijoDestino ), p );
            gc.RegenerarConfiguracionDefecto();

            gc[ "Prefijo" ].Obligatorio = true;
           
            gc.EscribirDatosEnControles();

            PGDialogoModal d = new PGDialogoModal();
            d.OnAceptar += new PGDialogoModal.Delegate_General( dialogo_OnAceptarPrefijo );
            String t;
            if( nuevo )
                t = Resources.ControlOperadorTelefonico_NuevoPrefijoDeDestino;
            else
                t = Resources.ControlOperadorTelefonico_EditandoPrefijoDeDestino;

            bool ret = d.Mostrar( t, "", gc );
            d.Dispose();
            if( ret )
                ActualizarFlagModificado( true );

            return ret;
        }

        /// <summary>
        /// Checks run in this order: general field validation, then the leading '+', then
        /// uniqueness. The uniqueness check searches the operator-wide ListaPrefijos, so a prefix
        /// may belong to only one group. The comparison is an exact string match, and the prefix
        /// being edited is skipped.
        /// </summary>
        private bool dialogo_OnAceptarPrefijo(Object obj)
        {
            GestorClase gc = ( obj as PGDialogoModal ).Control as GestorClase;
            PrefijoDestino prefijo = gc.Objeto as PrefijoDestino;

            if( !gc.ValidarCampos() )
                return false;

            if( gc[ "Prefijo" ].Valor.ToString()[ 0 ] == '+' )
            {
                gc[ "Prefijo" ].Error = Resources.ControlOperadorTelefonico_ElPrefijoNoPuedeComenzarPorSiDeseaIntroducirUn_Etc;
                return false;
            }

            PrefijoDestino p = _Operador.ListaPrefijos.FirstOrDefault(x => x != prefijo && x.Prefijo == gc["Prefijo"].Valor.ToString());
            if (p != null)
            {
                gc["Prefijo"].Error = Resources.ControlOperadorTelefonico_ElPrefijoIndicadoYaHaSidoAsignadoAUnGrupo;
                return false;
            }

            gc.LeerDatosDeControles();
            return true;
        }

        /// <summary>
        /// Redraws the prefix row after the dialog. The group row is not revalidated here, unlike
        /// after adding or deleting a prefix.
        /// </summary>
        private void EditarPrefijo()
        {
            if (_SoloLectura)
                return;

            PrefijoDestino p = _DGVPrefijos.CurrentRow.Tag as PrefijoDestino;
            MostrarVentanaEdicionPrefijo(p, false);
            InsertarPrefijo(p, _DGVPrefijos.CurrentRow.Index);
        }
        #endregion Prefijos
        #region Reglas de Llamadas
        /// <summary>
        /// Creates a call rule for every ordered pair of groups that does not have one yet,
        /// including each group with itself. With 3 groups that makes 3 × 3 = 9 pairs; any pair
        /// that already has a rule is skipped. The new rules have no tariff.
        /// </summary>
        private void _PanelReglasLlamadas_BotonExtra1Pulsado(object sender)
        {
            if (!PGMessageBox.Preguntar(Resources.ControlOperadorTelefonico_EstaAccionCrearaTodasLasReglasPosiblesCombinan_Etc))
                return;

            foreach (GrupoPrefijos gOrigen in _Operador.ListaGrupos)
            {
                foreach (GrupoPrefijos gDestino in _Operador.ListaGrupos)
                {
                    // The existence check runs on each pass, but rules created in this same loop
                    // cannot repeat, because every (origin, destination) pair is visited only
                    // once.
                    if (_Operador.ListaReglasLlamadas.FirstOrDefault(x => x.IDGrupoOrigen == gOrigen.ID && x.IDGrupoDestino == gDestino.ID) == null)
                    {
                        ReglaLlamadas r = new ReglaLlamadas();
                        r.IDGrupoOrigen = gOrigen.ID;
                        r.IDGrupoDestino = gDestino.ID;
                        _Operador.NuevaReglaLlamadas(r);
                        InsertarNuevaReglaLlamadas(r);
                    }
                }
            }
        }
        
        /// <summary>
        /// Assigns one tariff to every selected call rule. The loop asks for confirmation only
        /// once: on the first selected rule that already has a tariff, Yes skips the remaining
        /// checks and No cancels the whole action.
        /// </summary>
        private void _PanelReglasLlamadas_BotonExtra2Pulsado(object sender)
        {
            if( _DGVReglasLlamadas.SelectedRows.Count < 1 )
            {
                PGMessageBox.Avisar( Resources.ControlOperadorTelefonico_ParaEjecutarEstaAccionDebeSeleccionarAlMenosUn_Etc );
                return;
            }

            foreach( DataGridViewRow row in _DGVReglasLlamadas.SelectedRows )
            {
                int? i = ( row.Tag as ReglaLlamadas ).IDTarifa;
                if( i != null )
                {
                    if( PGMessageBox.Preguntar( Resources.ControlOperadorTelefonico_AlgunaDeLasTarifasYaTieneTarifaAsociadaDeseaCo_Etc ) )
                        break;
                    else
                        return;
                }
            }

            GestorClase gc = new GestorClase();
            GestorClase.CampoCombo c = new GestorClase.CampoCombo(Resources.ControlOperadorTelefonico_Tarifa, "Tarifa",
            Resources.ControlOperadorTelefonico_SeleccionaLaTarifaQueDeseaAsociarALasReglasSel_Etc, _Operador.ListaTarifas.ToList(), "Nombre", "ID", false);
            c.Obligatorio = true;
            gc.Configuracion.Add(c);

            PGDialogoModal d = new PGDialogoModal();
            d.OnAceptar += new PGDialogoModal.Delegate_General( dialogo_OnAceptar );
            if( d.Mostrar( Resources.ControlOperadorTelefonico_SeleccioneUnaTarifaParaLasReglas, "", gc ) )
            {
                // The dialog's combo stores tariff IDs, so after acceptance the value is cast to
                // int and written to each selected rule. Each row is then redrawn, which also sets
                // HayCambios.
                int i = (int)gc["Tarifa"].Valor;
                foreach (DataGridViewRow row in _DGVReglasLlamadas.SelectedRows)
                {
                    ReglaLlamadas r = row.Tag as ReglaLlamadas;
                    r.IDTarifa = i;
                    InsertarReglaLlamadas(r, row.Index);
                }
            }

            d.Dispose();
        }

        /// <summary>
        /// Used for the one-field tariff picker; accepting it requires only that the mandatory
        /// tariff be chosen.
        /// </summary>
        private bool dialogo_OnAceptar(object o)
        {
            GestorClase gc = (o as PGDialogoModal).Control as GestorClase;

            return gc.ValidarCampos();
        }


        private void _PanelReglasLlamadas_BotonEditarPulsado(object sender)
        {
            if (_DGVReglasLlamadas.CurrentRow == null)
                return;

            EditarReglaLlamadas();
        }

        /// <summary>
        /// Deletes every selected rule. The count is taken before the loop, and each pass takes
        /// SelectedRows[0], because removing a row also removes it from the selection. If a
        /// deletion throws, the rules before it stay deleted and the rest remain.
        /// </summary>
        private void _PanelReglasLlamadas_BotonEliminarPulsado(object sender)
        {
            if ( _DGVReglasLlamadas.SelectedRows.Count == 0 )
                return;

            if( PGMessageBox.Preguntar(Resources.ControlOperadorTelefonico_EstaAccionEliminaraDeFormaPermanenteLasReglasS_Etc, Resources.ControlOperadorTelefonico_GestionDeTarifas ) )
            {
                try
                {
                    int dgvCount = _DGVReglasLlamadas.SelectedRows.Count;
                    for( int i = 0; i < dgvCount;i++ )
                    {
                        DataGridViewRow row = _DGVReglasLlamadas.SelectedRows[ 0 ];
                        ReglaLlamadas r = row.Tag as ReglaLlamadas;
                        _Operador.EliminarReglaLlamadas( r );
                        _DGVReglasLlamadas.Rows.Remove( row );
                    }
                }
                catch (Exception ex)
                {
                    PGMessageBox.Avisar(ex.Message, Resources.ControlOperadorTelefonico_GestionDeTarifas);
                }
            }
        }

        /// <summary>
        /// Only an accepted rule is added to the operator and drawn. Drawing it through
        /// InsertarReglaLlamadas sets HayCambios.
        /// </summary>
        private void _PanelReglasLlamadas_BotonNuevoPulsado(object sender)
        {
            ReglaLlamadas r = new ReglaLlamadas();
            if (MostrarVentanaEdicionReglaLlamadas(r, true))
            {
                _Operador.NuevaReglaLlamadas(r);
                InsertarNuevaReglaLlamadas(r);
            }
        }

        /// <summary>
        /// Refuses to edit when more than one row is selected. Otherwise it edits the current row
        /// and redraws it whatever the dialog returned.
        /// </summary>
        private void EditarReglaLlamadas()
        {
            if (_SoloLectura)
                return;

            if (_DGVReglasLlamadas.SelectedRows.Count > 1)
            {
                PGMessageBox.Avisar( Resources.ControlOperadorTelefonico_SoloPuedeEditarReglasDeUnaEnUnaSeleccionaUnica_Etc );
                return;
            }

            ReglaLlamadas r = _DGVReglasLlamadas.CurrentRow.Tag as ReglaLlamadas;
            MostrarVentanaEdicionReglaLlamadas(r, false);
            InsertarReglaLlamadas(r, _DGVReglasLlamadas.CurrentRow.Index);
        }

        /// <summary>
        /// Turns the three ID fields into combos over snapshots of the operator's groups and
        /// tariffs. Origin and destination are mandatory; the tariff is optional. Unlike the other
        /// dialogs, this one does not set HayCambios itself.
        /// </summary>
        private bool MostrarVentanaEdicionReglaLlamadas(ReglaLlamadas r, bool nuevo)
        {
            GestorClase gc = new GestorClase();

            gc.OrigenDatos = new GestorClase.OrigenDatos_Objeto(typeof(ReglaLlamadas), r);
            gc.RegenerarConfiguracionDefecto();

            GestorClase.CampoCombo c = new GestorClase.CampoCombo(gc[ "IDGrupoOrigen" ]);
            c.Etiqueta = Resources.ControlOperadorTelefonico_GrupoDeOrigen;
            c.TextoAyuda = Resources.ControlOperadorTelefonico_IndiqueElGrupoDeOrigenDeLaReglaEstaReglaSeApli_Etc;
            c.Obligatorio = true;
            c.SetDataSource(_Operador.ListaGrupos.ToList(), "Nombre","ID");
            gc.Configuracion.Replace(gc["IDGrupoOrigen"], c);

            c = new GestorClase.CampoCombo(gc[ "IDGrupoDestino" ]);
            c.Etiqueta = Resources.ControlOperadorTelefonico_GrupoDestino;
            c.TextoAyuda = Resources.ControlOperadorTelefonico_IndiqueElGrupoDeDestinoDeLaReglaEstaReglaSeApl_Etc;
            c.Obligatorio = true;
            c.SetDataSource(_Operador.ListaGrupos.ToList(), "Nombre", "ID");
            gc.Configuracion.Replace(gc["IDGrupoDestino"], c);

            c = new GestorClase.CampoCombo(gc[ "IDTarifa" ]);
            c.Etiqueta = Resources.ControlOperadorTelefonico_TarifaAplicada;
            c.TextoAyuda = Resources.ControlOperadorTelefonico_SeleccioneUnaDeLasTarifasDisponiblesEstaTarifa_Etc;
            c.Obligatorio = false;
            c.SetDataSource(_Operador.ListaTarifas.ToList(), "Nombre", "ID");
            gc.Configuracion.Replace(gc["IDTarifa"], c);

            gc.EscribirDatosEnControles();

            PGDialogoModal d = new PGDialogoModal();
            String t;
            if (nuevo)
                t = Resources.ControlOperadorTelefonico_NuevaReglaDeLlamadas;
            else
                t = Resources.ControlOperadorTelefonico_EditandoReglaDeLlamadas;

            d.OnAceptar += new PGDialogoModal.Delegate_General( ReglaLlamadas_OnAceptar );

            bool ret = d.Mostrar(t, "", gc);
            d.Dispose();
            return ret;
        }

        /// <summary>
        /// After field validation, rejects a second rule with the same (origin, destination) pair,
        /// comparing the chosen IDs cast to int and skipping the rule being edited. Values are
        /// copied into the rule only when the pair is free.
        /// </summary>
        private bool ReglaLlamadas_OnAceptar(object o)
        {
            GestorClase gc = (o as PGDialogoModal).Control as GestorClase;
            ReglaLlamadas reglaOriginal = gc.Objeto as ReglaLlamadas;

            if( gc.ValidarCampos() )
            {
                if( _Operador.ListaReglasLlamadas.FirstOrDefault( x => x != reglaOriginal && x.IDGrupoOrigen == (int)gc[ "IDGrupoOrigen" ].Valor && x.IDGrupoDestino == (int)gc[ "IDGrupoDestino" ].Valor ) == null )
                {
                    gc.LeerDatosDeControles();
                    return true;
                }
                else
                {
                    PGMessageBox.Avisar( Resources.ControlOperadorTelefonico_YaExisteUnaReglaConLosMismosGruposDeOrigenYDeD_Etc );
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Each rule drawn here sets HayCambios to true, which is why EscribirDatosEnControles
        /// clears the flag after loading.
        /// </summary>
        private void CargarReglasLlamadas()
        {
            _DGVReglasLlamadas.Rows.Clear();

            foreach (ReglaLlamadas r in _Operador.ListaReglasLlamadas)
                InsertarNuevaReglaLlamadas(r);
        }

        /// <summary>
        /// Shows the names of the origin and destination groups and of the tariff, looked up by ID
        /// in the operator, with an empty tariff cell when IDTarifa is null. Validation receives
        /// the operator because the rule refers to its groups and tariffs. The outcome sets the
        /// icon and the tooltips of the three cells.
        /// </summary>
        private bool ValidarReglaLlamadas(ReglaLlamadas r, DataGridViewRow row)
        {
            row.Tag = r;
            row.Cells[ "Col_Origen" ].Value = _Operador.BuscarGrupoPrefijos( r.IDGrupoOrigen ).Nombre;
            row.Cells[ "Col_Destino" ].Value = _Operador.BuscarGrupoPrefijos( r.IDGrupoDestino ).Nombre;
            if( r.IDTarifa == null )
                row.Cells[ "Col_Tarifa" ].Value = "";
            else
                row.Cells[ "Col_Tarifa" ].Value = _Operador.BuscarTarifa( (int)r.IDTarifa ).Nombre;

            bool ret = r.Validar(_Operador);
            if (!ret)
            {
                row.Cells[ "Col_EstadoRegla" ].Value = PGUtilidades.GenerarBitmapDeImagen( PelveBex.Properties.Resources.Cancelar, new Size( 10, 10 ) );
                row.Cells[ "Col_Destino" ].ToolTipText = r.ErrorReglaLlamadas;
                row.Cells[ "Col_Origen" ].ToolTipText = r.ErrorReglaLlamadas;
                row.Cells[ "Col_Tarifa" ].ToolTipText = r.ErrorReglaLlamadas;

            }
            else
            {
                row.Cells[ "Col_EstadoRegla" ].Value = PGUtilidades.GenerarBitmapDeImagen( PelveBex.Properties.Resources.Aceptar, new Size( 10, 10 ) );
                row.Cells[ "Col_Destino" ].ToolTipText = Resources.ControlOperadorTelefonico_ElGrupoHaSidoValidadoCorrectamente;
                row.Cells[ "Col_Origen" ].ToolTipText = Resources.ControlOperadorTelefonico_ElGrupoHaSidoValidadoCorrectamente;
                row.Cells[ "Col_Tarifa" ].ToolTipText = Resources.ControlOperadorTelefonico_ElGrupoHaSidoValidadoCorrectamente;
            }
            return ret;
        }

        /// <summary>
        /// Besides drawing the row, this marks the control as modified. So does every caller,
        /// including the initial load.
        /// </summary>
        private void InsertarReglaLlamadas(ReglaLlamadas r, int indice)
        {
            ValidarReglaLlamadas( r, _DGVReglasLlamadas.Rows[ indice ] );
            ActualizarFlagModificado( true );
        }

        private void InsertarNuevaReglaLlamadas(ReglaLlamadas r)
        {
            InsertarReglaLlamadas( r, _DGVReglasLlamadas.Rows.Add( 1 ) );
        }
        #endregion Reglas de Llamadas
        #region Gestion de los tipos de tarifa


        /// <summary>
        /// Builds the tariff-type manager at run time: a management panel holding a grid with name
        /// and description columns, filled from Operador.ListaTiposTarifa. It is shown in a dialog
        /// in Cancelar mode. The button handlers find the grid through the panel passed as sender.
        /// </summary>
        private void MostrarVentanaGestionTiposTarifa()
        {
            PGControlPanelGestion panel = new PGControlPanelGestion();
            panel.Name = "_PanelTiposTarifa";
            panel.Size = new System.Drawing.Size( 462, 488 );
            panel.Titulo = Resources.ControlOperadorTelefonico_TipoDeTarifa;
            panel.Descripcion = "";
            panel.BotonEditarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado( panel_BotonEditarPulsado );
            panel.BotonNuevoPulsado += new PGControlPanelGestion.Delegate_BotonPulsado( panel_BotonNuevoPulsado );
            panel.BotonEliminarPulsado += new PGControlPanelGestion.Delegate_BotonPulsado( panel_BotonEliminarPulsado );
            PGDataGridEnPanel dgv = new PGDataGridEnPanel();
            dgv.Name = "_DGVTiposTarifa";
            panel.Controls.Add( dgv );
            dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            dgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            DataGridViewColumn col = new KryptonDataGridViewTextBoxColumn();
            col.HeaderText = Resources.Buscadores_Nombre;
            col.Name = "Col_Nombre";
            col.Width = 150;
            dgv.Columns.Add( col );
            col = new KryptonDataGridViewTextBoxColumn();
            col.HeaderText = "Descripcion";
            col.Name = "Col_Descripcion";
            col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns.Add( col );

            // Each row inserted here sets HayCambios, so opening the window with at least one type
            // already raises Modificado.
            foreach( TipoTarifa t in Operador.ListaTiposTarifa )
                InsertarTipoTarifaEnLista( t, dgv.Rows[ dgv.Rows.Add( 1 ) ] );

            PGDialogoModal dialogo = new PGDialogoModal() { Modo = PGDialogoModal.TModo.Cancelar };

            dialogo.Mostrar( Resources.ControlOperadorTelefonico_TipoDeTarifa, "", panel );
            dialogo.Dispose();
        }

        /// <summary>
        /// Returns the first PGDataGridEnPanel among the panel's direct children, or null if there
        /// is none.
        /// </summary>
        private PGDataGridEnPanel BuscarDataGridEnPanel(PGControlPanelGestion p)
        {
            PGDataGridEnPanel dgv = null;
            foreach( Control c in p.Controls )
                if( c is PGDataGridEnPanel )
                {
                    dgv = c as PGDataGridEnPanel;
                    break;
                }
            return dgv;
        }

        /// <summary>
        /// Shared by the initial fill, new types and edits. It stores the type in the row's Tag,
        /// shows its name and description, and sets HayCambios.
        /// </summary>
        private void InsertarTipoTarifaEnLista(TipoTarifa t, DataGridViewRow row)
        {
            row.Tag = t;
            row.Cells[ "Col_Nombre" ].Value = t.Nombre;
            row.Cells[ "Col_Descripcion" ].Value = t.Descripcion;

            HayCambios = true;
        }

        private void panel_BotonEditarPulsado(object sender)
        {
            EditarTipoTarifa( BuscarDataGridEnPanel( sender as PGControlPanelGestion ) );
        }

        /// <summary>
        /// Does nothing without a current row. The row is redrawn only when the edit dialog is
        /// accepted.
        /// </summary>
        private void EditarTipoTarifa(PGDataGridEnPanel dgv)
        {
            if (dgv.CurrentRow == null)
                return;
            if (dgv.CurrentRow.Index == -1)
                return;

            TipoTarifa t = dgv.CurrentRow.Tag as TipoTarifa;

            if (MostrarVentanaEdicion(t, false))
                InsertarTipoTarifaEnLista(t, dgv.CurrentRow);
        }

        private void panel_BotonEliminarPulsado(object sender)
        {
            PGDataGridEnPanel dgv = BuscarDataGridEnPanel( sender as PGControlPanelGestion );

            if( dgv == null )
                return;
            if (dgv.CurrentRow == null)
                return;
            if (dgv.CurrentRow.Index == -1)
                return;

            // The type is removed from the operator before its row is removed from the grid.
            if( PGMessageBox.Preguntar( Resources.ControlOperadorTelefonico_EstaAccionEliminarElTipoDeTarifaSeleccionadoDe_Etc ) )
            {
                Operador.EliminarTipoTarifa( dgv.CurrentRow.Tag as TipoTarifa );
                dgv.Rows.Remove( dgv.CurrentRow );
                HayCambios = true;
            }
        }

        /// <summary>
        /// The row is drawn first and the type is registered with the operator afterwards, and only
        /// when the dialog is accepted.
        /// </summary>
        private void panel_BotonNuevoPulsado(object sender)
        {
            PGDataGridEnPanel dgv = BuscarDataGridEnPanel( sender as PGControlPanelGestion );

            TipoTarifa t = new TipoTarifa();
            if( MostrarVentanaEdicion( t, true ) )
            {
                InsertarTipoTarifaEnLista( t, dgv.Rows[ dgv.Rows.Add( 1 ) ] );
                Operador.NuevoTipoTarifa( t );
            }
        }

        /// <summary>
        /// ID is hidden and Nombre is mandatory. It returns whether the dialog was accepted and
        /// leaves HayCambios to the caller.
        /// </summary>
        private bool MostrarVentanaEdicion(TipoTarifa tipo, bool nuevo)
        {
            GestorClase gc = new GestorClase();
            gc.OrigenDatos = new GestorClase.OrigenDatos_Objeto( typeof( TipoTarifa ), tipo );
            gc.RegenerarConfiguracionDefecto();
            gc[ "ID" ].Visible = false;
            gc[ "Nombre" ].Obligatorio = true;

            gc.EscribirDatosEnControles();

            String titulo;
            if( nuevo )
                titulo = Resources.ControlOperadorTelefonico_TipoDeTarifa;
            else
                titulo = Resources.ControlOperadorTelefonico_EditandoTipoDeTarifa;

            PGDialogoModal d = new PGDialogoModal();
            d.OnAceptar += new PGDialogoModal.Delegate_General( dialogoTiposPanel_OnAceptar );

            bool ret = d.Mostrar( titulo, "", gc );
            d.Dispose();

            return ret;
        }

        /// <summary>
        /// Type names must be unique among the other types, using an exact, case-sensitive match.
        /// The duplicate check runs only when field validation passes, and values are copied into
        /// the type only when both checks succeed.
        /// </summary>
        private bool dialogoTiposPanel_OnAceptar(object sender)
        {
            GestorClase gc = ( sender as PGDialogoModal ).Control as GestorClase;
            TipoTarifa tarifa = gc.Objeto as TipoTarifa;

            bool ret = gc.ValidarCampos();
            if( ret && Operador.ListaTiposTarifa.FirstOrDefault( x => x != tarifa && x.Nombre == gc[ "Nombre" ].Valor.ToString() ) != null )
            {
                gc[ "Nombre" ].Error = Resources.ControlOperadorTelefonico_YaExisteUnTipoDeTarifaConEseNombre;
                ret = false;
            }
            if( ret )
                gc.LeerDatosDeControles();

            return ret;
        }


        #endregion
    }
}
