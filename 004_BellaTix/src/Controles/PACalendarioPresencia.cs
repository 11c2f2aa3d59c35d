/*
 * Builds the calendar's context menu from the current day selection and handles its items:
 * assigning or adding day types, assigning a shift rotation, clearing user assignments, removing
 * one type, setting or removing priority, and swapping a day with another worker. The handlers
 * turn _ListaDiasSeleccionados into an Asignacion object or into copies of the stored Jornada
 * objects. They then pass it to ModificarAsignacionesCalendario, which checks the display setting
 * for the calendar's owner level, runs VerificarJornadas and invokes the attached
 * AsignacionJornadas or RestaurarJornadas handler rather than editing ListaJornadas itself.
 * Priority actions invoke DarPrioridadJornada or QuitarPrioridadJornada instead. Drag and drop
 * reaches the same path through AsignarTipoJornadaDragDrop.
 */
using ComponentFactory.Krypton.Toolkit;
using static BellaTix.Clases.BD_Calendario;
using PelveBex;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BellaTix.Controles
{
    public partial class PACalendarioPresencia : UserControl, IDisposable
    {
        /// <summary>
        /// Rebuilds the whole content of _Menu on every call, so each item's visibility and enabled
        /// state reflect the selection and lists at the moment the menu opens.
        /// </summary>
        private void MostrarMenu()
        {
            KryptonContextMenuItems Elementos = new KryptonContextMenuItems();
            Size sz = new Size(32, 32);

            KryptonContextMenuItem itemMenu;

            using (KryptonContextMenuHeading Kcmh = new KryptonContextMenuHeading(Properties.Resources.PACalendarioPresencia_GestionDeRuedasDeTurnos))
            {
                Elementos.Items.Add(Kcmh);
            }
            // The rotation item appears only when rotations exist, and it is enabled only for
            // exactly one selected day because itemAsignarRueda_Click starts the rotation at
            // _ListaDiasSeleccionados[0].
            if (ListaRuedaTurnos != null && ListaRuedaTurnos.Count > 0)
            {
                itemMenu = PGUtilidades.CrearMenuItem(Properties.Resources.PACalendarioPresencia_AsignarRuedaDeTurnos, Properties.Resources.PACalendarioPresencia_PermiteAsignarUnaRuedaDeTurnosAPartirDeLaFecha_Etc, PelveBex.Properties.Resources.Asignar, null);
                itemMenu.SplitSubMenu = true;
                // Each sub-item's Tag must hold a RuedaTurnos, because itemAsignarRueda_Click
                // reads the clicked item's Tag as one.
                itemMenu.Items.Add(CreaSubMenuRueda(ListaRuedaTurnos, itemAsignarRueda_Click));
                itemMenu.Enabled = _ListaDiasSeleccionados.Count == 1;

                Elementos.Items.Add(itemMenu);
            }
            using (KryptonContextMenuHeading Kcmh = new KryptonContextMenuHeading(Properties.Resources.PACalendarioPresencia_GestionDeJornadas))
            {
                Elementos.Items.Add(Kcmh);
            }
            if (ListaTipoJornada != null && ListaTipoJornada.Count > 0)
            {
                itemMenu = PGUtilidades.CrearMenuItem(Properties.Resources.PACalendarioPresencia_AsignarTipoDeJornada, Properties.Resources.PACalendarioPresencia_AsignaElTipoDeJornadaIndicadoALosDiasSeleccion_Etc, PelveBex.Properties.Resources.Asignar, null);
                itemMenu.SplitSubMenu = true;
                itemMenu.Items.Add(CreaSubMenuListaJornadas(ListaTipoJornada, itemAsignarJornada_Click));
                itemMenu.Enabled = _ListaDiasSeleccionados.Count > 0;

                Elementos.Items.Add(itemMenu);
            }
            // Adding a type is offered only when several types per day are allowed. It stays
            // disabled unless at least one selected day already has a stored Jornada with at least
            // one type (DarListaTiposJornada(false)). This check compares Fecha with the selected
            // value exactly, while the click handlers match on .Date.
            if (PermitirVariosTiposJornadaDia && ListaTipoJornada != null && ListaTipoJornada.Count > 0)
            {
                itemMenu = PGUtilidades.CrearMenuItem(Properties.Resources.PACalendarioPresencia_AnadirTipoDeJornada, Properties.Resources.PACalendarioPresencia_AnadeUnTipoDeJornadaALosDefinidosEnLosDiasSele_Etc, PelveBex.Properties.Resources.Nuevo, null);
                if (!_ListaDiasSeleccionados.Exists(x => ListaJornadas.Exists(y => y.Fecha == x && y.DarListaTiposJornada(false).Count > 0)))
                    itemMenu.Enabled = false;
                else
                {
                    itemMenu.SplitSubMenu = true;
                    itemMenu.Items.Add(CreaSubMenuListaJornadas(ListaTipoJornada, itemAnyadirJornada_Click));
                    itemMenu.Enabled = _ListaDiasSeleccionados.Count > 0;
                }
                Elementos.Items.Add(itemMenu);
            }
            // Not offered on a centre calendar. It is enabled when a selected day has types
            // (DarListaTiposJornada(true)) set at worker level, or at the same profile or sede
            // level as this calendar.
            if (CalendarioPerteneceA != TipoCalendario.CalendarioCentro)
            {
                itemMenu = PGUtilidades.CrearMenuItem(Properties.Resources.PACalendarioPresencia_QuitarAsignacionesDelUsuario, Properties.Resources.PACalendarioPresencia_EliminaCualquierAsignacionDeTipoDeJornadaReali_Etc, PelveBex.Properties.Resources.Deshacer, null, itemRestaurarJornadasDia_Click);
                itemMenu.Enabled = _ListaDiasSeleccionados.Exists(x => ListaJornadas.Exists(y => y.Fecha == x && y.DarListaTiposJornada(true).Count > 0 &&
                    (y.Calendario == TipoCalendario.CalendarioTrabajador || (CalendarioPerteneceA == TipoCalendario.CalendarioPerfil && y.Calendario == TipoCalendario.CalendarioPerfil) || (CalendarioPerteneceA == TipoCalendario.CalendarioSede && y.Calendario == TipoCalendario.CalendarioSede))));

                Elementos.Items.Add(itemMenu);
            }

            itemMenu = PGUtilidades.CrearMenuItem(Properties.Resources.PACalendarioPresencia_EliminarUnTipoDeJornada, Properties.Resources.PACalendarioPresencia_EliminaElTipoDeJornadaIndicadoDeLosDiasSelecci_Etc, PelveBex.Properties.Resources.Cancelar, null, null);
            // Keeps the types from _ListaTipoJornada whose ID occurs on any selected day's
            // Jornada, matched by date. For example, day one holding A and B and day two holding C
            // offers A, B and C for removal.
            List<TipoJornada> Lista = _ListaTipoJornada.Where(t => (ListaJornadas.Where(x => _ListaDiasSeleccionados.Contains(x.Fecha.Date)).SelectMany(x => x.DarListaTiposJornada(false))).Select(x => x.ID).Distinct().Contains(t.ID)).ToList();
            if (Lista.Count == 0)
                itemMenu.Enabled = false;
            else
            {
                itemMenu.SplitSubMenu = true;
                itemMenu.Items.Add(CreaSubMenuListaJornadas(Lista, itemEliminarJornada_Click));
                itemMenu.Enabled = _ListaDiasSeleccionados.Exists(x => ListaJornadas.Exists(y => y.Fecha == x && y.DarListaTiposJornada(false).Count > 0));
            }
            Elementos.Items.Add(itemMenu);

            if (this.CalendarioPerteneceA != TipoCalendario.CalendarioTrabajador)
            {
                // With no types on the selection, the priority item is not added and the removal
                // item, still held in itemMenu, stays disabled.
                if (Lista.Count == 0)
                    itemMenu.Enabled = false;
                else
                {
                    itemMenu = PGUtilidades.CrearMenuItem(Properties.Resources.PACalendarioPresencia_DarPrioridadAEstaJornada, Properties.Resources.PACalendarioPresencia_DarPrioridadAEstaJornadaDesc, PelveBex.Properties.Resources.BotonNuevo, null, itemDarPrioridad_Click);
                    // Enabled when some selected day has a Jornada whose
                    // TipoJornadaAplicarATodosTrabajadores is still null, which is the no-priority
                    // state that ModificarAsignacionesCalendario also tests.
                    itemMenu.Enabled = _ListaDiasSeleccionados.Count(x => ListaJornadas.Any(y => y.Fecha == x && y.TipoJornadaAplicarATodosTrabajadores == null)) > 0;
                    Elementos.Items.Add(itemMenu);
                }
            }

            if (this.CalendarioPerteneceA != TipoCalendario.CalendarioTrabajador)
            {
                if (Lista.Count == 0)
                    itemMenu.Enabled = false;
                else
                {
                    itemMenu = PGUtilidades.CrearMenuItem(Properties.Resources.PACalendarioPresencia_QuitarLaPrioridadAEstaJornada, Properties.Resources.PACalendarioPresencia_QuitarLaPrioridadAEstaJornadaDesc, PelveBex.Properties.Resources.BotonEliminar, null, itemQuitarPrioridad_Click);

                    // Removing priority is enabled only for days whose priority was set at this
                    // calendar's own level, because of the Calendario == CalendarioPerteneceA
                    // filter.
                    var listaC = this.ListaJornadas.Where(x => this._ListaDiasSeleccionados.Contains(x.Fecha) && x.TipoJornadaAplicarATodosTrabajadores != null && x.Calendario == this.CalendarioPerteneceA).ToList();
                    itemMenu.Enabled = listaC.Count > 0;
                    Elementos.Items.Add(itemMenu);
                }
            }

            #region INTERCAMBIO

            // Shift exchange is offered only on a worker calendar and needs exactly one selected
            // day.
            if (CalendarioPerteneceA == TipoCalendario.CalendarioTrabajador)
            {
                using (KryptonContextMenuHeading Kcmh = new KryptonContextMenuHeading(Properties.Resources.PACalendarioPresencia_IntercambioDeTurnos))
                {
                    Elementos.Items.Add(Kcmh);
                }
                itemMenu = PGUtilidades.CrearMenuItem(Properties.Resources.PACalendarioPresencia_IntercambiarJornada, Properties.Resources.PACalendarioPresencia_IntercambiaLaJornadaSeleccionadaPorLaDeOtroTra_Etc, PelveBex.Properties.Resources.Iteracion, null, itemIntercambio_Click);
                itemMenu.Enabled = _ListaDiasSeleccionados.Count == 1;

                Elementos.Items.Add(itemMenu);
            }

            #endregion

            // Clearing first keeps items from earlier openings from piling up in the menu.
            _Menu.Items.Clear();
            _Menu.Items.Add(Elementos);
            _Menu.Show(this);

        }

        /// <summary>
        /// Sends the selected days and the clicked type as an AsignacionListaDias with asignar set
        /// and restaurar cleared.
        /// </summary>
        private void itemAsignarJornada_Click(object sender, EventArgs e)
        {
            TipoJornada tipoJornada = (sender as KryptonContextMenuItem).Tag as TipoJornada;

            List<Jornada> listaJornadas = new List<Jornada>();

            AsignacionListaDias asignacion = new AsignacionListaDias();
            // Assigns the selection list instance itself, so asignacion sees the same list the
            // control keeps.
            asignacion.ListaDias = _ListaDiasSeleccionados;
            asignacion.Tipo = tipoJornada;
            ModificarAsignacionesCalendario(asignacion, true, false);
        }
        /// <summary>
        /// Works per selected day. A day with no stored Jornada gets a new one holding only the
        /// clicked type. Otherwise the stored Jornada is copied and the type is added to the copy.
        /// </summary>
        private void itemAnyadirJornada_Click(object sender, EventArgs e)
        {
            TipoJornada tipoJornada = (sender as KryptonContextMenuItem).Tag as TipoJornada;

            List<Jornada> listaJornadas = new List<Jornada>();
            foreach (DateTime d in _ListaDiasSeleccionados)
            {
                Jornada jornada = ListaJornadas.FirstOrDefault(x => x.Fecha.Date == d.Date);
                Jornada jornadaTmp;
                if (jornada == null)
                    jornadaTmp = new Jornada(d, tipoJornada);
                else
                {
                    jornadaTmp = jornada.CopiarJornada();
                    // A day is left out when AsignarTipoJornada on the copy returns false, so only
                    // days that actually change are sent.
                    if (!jornadaTmp.AsignarTipoJornada(tipoJornada))
                        continue;
                }
                listaJornadas.Add(jornadaTmp);
            }
            AsignacionListaJornadas asignacion = new AsignacionListaJornadas();
            asignacion.Lista = listaJornadas;
            ModificarAsignacionesCalendario(asignacion, true, false);
        }

        private void itemAsignarRueda_Click(object sender, EventArgs e)
        {
            RuedaTurnos rueda = (sender as KryptonContextMenuItem).Tag as RuedaTurnos;

            // Index zero is valid here because the menu enables this item only when exactly one
            // day is selected.
            AsignarRuedaTurnos(_ListaDiasSeleccionados[0], rueda);
        }

        /// <summary>
        /// Asks for confirmation first. It then sends one Jornada per selected day with an empty
        /// type list, and asignar set to false with restaurar set to true routes it to
        /// RestaurarJornadas.
        /// </summary>
        private void itemRestaurarJornadasDia_Click(object sender, EventArgs e)
        {
            if (!PGMessageBox.Preguntar(Properties.Resources.PACalendarioPresencia_EstaAccionEliminaraElTipoDeJornadaAsociadoAlCa_Etc))
                return;

            List<Jornada> listaJornadas = new List<Jornada>();
            foreach (DateTime d in _ListaDiasSeleccionados)
            {
                listaJornadas.Add(new Jornada(d, new List<TipoJornada>()));
            }
            AsignacionListaJornadas asignacion = new AsignacionListaJornadas();
            asignacion.Lista = listaJornadas;
            ModificarAsignacionesCalendario(asignacion, false, true);
        }
        /// <summary>
        /// For each selected day with a stored Jornada, removes the clicked type from a copy. Days
        /// where EliminarTipoJornada returns false, or with no Jornada, are not sent.
        /// </summary>
        private void itemEliminarJornada_Click(object sender, EventArgs e)
        {
            TipoJornada tipoJornada = (sender as KryptonContextMenuItem).Tag as TipoJornada;

            List<Jornada> listaJornadas = new List<Jornada>();
            foreach (DateTime d in _ListaDiasSeleccionados)
            {
                Jornada jornada = ListaJornadas.FirstOrDefault(x => x.Fecha.Date == d.Date);
                if (jornada != null)
                {
                    Jornada jornadaTmp = jornada.CopiarJornada();
                    if (jornadaTmp.EliminarTipoJornada(tipoJornada))
                    {
                        // When the removed type was the last one, AsignarTipoJornada(null) is
                        // called on the copy before it is sent. For example, a day holding only A
                        // loses A, ends with zero types, gets the null assignment and is still
                        // included.
                        if (jornadaTmp.DarListaTiposJornada(false).Count == 0)
                            jornadaTmp.AsignarTipoJornada(null);
                        listaJornadas.Add(jornadaTmp);
                    }
                }
            }
            AsignacionListaJornadas asignacion = new AsignacionListaJornadas();
            asignacion.Lista = listaJornadas;
            ModificarAsignacionesCalendario(asignacion, true, false);
        }

        private void itemIntercambio_Click(object sender, EventArgs e)
        {
            Jornada jornada = DevuelveJornadaSeleccionada();
            // Nothing happens unless a Jornada is found for the selection and an
            // IntercambiarJornada handler is attached.
            if (jornada != null && this.IntercambiarJornada != null)
            {
                IntercambiarJornada(this, jornada);
            }
        }

        private void itemDarPrioridad_Click(object sender, EventArgs e)
        {
            DarPrioridad(_ListaDiasSeleccionados);
        }
        /// <summary>
        /// Collects the days whose Jornada has exactly one type in ListaTipoJornadaSinPrioridad and
        /// skips days with none. A single day with two or more such types shows two warnings and
        /// cancels the whole action, dropping days already collected. For example, day one with one
        /// type and day two with two types sends nothing.
        /// </summary>
        private void DarPrioridad(List<DateTime> listaDias)
        {
            List<DateTime> listaPrioridad = new List<DateTime>();
            foreach (DateTime d in listaDias)
            {
                Jornada jornada = ListaJornadas.FirstOrDefault(x => x.Fecha.Date == d.Date);
                if (jornada != null)
                {
                    List<TipoJornada> listaET = jornada.ListaTipoJornadaSinPrioridad;
                    if (listaET.Count != 0)
                    {
                        if (listaET.Count == 1)
                            listaPrioridad.Add(d);
                        else
                        {
                            PGMessageBox.Avisar(Properties.Resources.PACalendarioPresencia_PrioridadSoloaJornadasUnicas);
                            PGMessageBox.Avisar(Properties.Resources.PACalendarioPresencia_LaAccionNoSeHaRealizado);
                            return;
                        }
                    }
                }
            }
            // The handler can receive an empty list when no selected day qualified.
            if (this.DarPrioridadJornada != null)
                DarPrioridadJornada(this, listaPrioridad);
        }
        /// <summary>
        /// Adds every selected day whose Jornada has any type from DarListaTiposJornada(false). The
        /// menu's enabled test, not this loop, limits the action to days that hold priority at this
        /// level.
        /// </summary>
        private void itemQuitarPrioridad_Click(object sender, EventArgs e)
        {
            List<DateTime> listaPrioridad = new List<DateTime>();
            foreach (DateTime d in _ListaDiasSeleccionados)
            {
                Jornada jornada = ListaJornadas.FirstOrDefault(x => x.Fecha.Date == d.Date);
                if (jornada != null)
                {
                    List<TipoJornada> listaET = jornada.DarListaTiposJornada(false);
                    if (listaET.Count != 0)
                        listaPrioridad.Add(d);
                }
            }
            if (this.QuitarPrioridadJornada != null)
                QuitarPrioridadJornada(this, listaPrioridad);
        }

        #region DISPOSE

        /// <summary>
        /// An explicit interface implementation that releases the fonts and pen used for drawing.
        /// It is reached through an IDisposable reference; a Dispose() call on the control's own
        /// type resolves to the inherited method.
        /// </summary>
        void IDisposable.Dispose()
        {
            _FuenteNegrita.Dispose();
            _FuenteNormal.Dispose();
            _FuenteNormalPequeña.Dispose();
            _PenBorde.Dispose();
            GC.SuppressFinalize(this);
        }

        #endregion

        #region ASIGNACION

        private void ModificarAsignacionesCalendario(Asignacion asignacion, bool asignar, bool restaurar)
        {
            // Each owner level needs its matching _GCMostrar entry (MostrarTrabajador,
            // MostrarPerfil, MostrarSede or MostrarCentro) to be true. If it is false, a warning
            // is shown and nothing is applied.
            if (this.CalendarioPerteneceA == TipoCalendario.CalendarioTrabajador && !((bool)_GCMostrar["MostrarTrabajador"].Valor))
            {
                PGMessageBox.Avisar(Properties.Resources.PACalendarioPresencia_ParaPoderModificarLasJornadasEnElCalendarioTie_Etc);
                return;
            }
            if (this.CalendarioPerteneceA == TipoCalendario.CalendarioPerfil && !((bool)_GCMostrar["MostrarPerfil"].Valor))
            {
                PGMessageBox.Avisar(Properties.Resources.PACalendarioPresencia_ParaPoderModificarLasJornadasEnElCalendarioPerfil);
                return;
            }
            if (this.CalendarioPerteneceA == TipoCalendario.CalendarioSede && !((bool)_GCMostrar["MostrarSede"].Valor))
            {
                PGMessageBox.Avisar(Properties.Resources.PACalendarioPresenciaSede_ParaPoderModificarLasJornadasEnElCalendarioTie_Etc);
                return;
            }
            if (this.CalendarioPerteneceA == TipoCalendario.CalendarioCentro && !((bool)_GCMostrar["MostrarCentro"].Valor))
            {
                PGMessageBox.Avisar(Properties.Resources.PACalendarioPresencia_ParaPoderModificarLasJornadasEnElCalendarioCentro);
                return;
            }

            // Passes the types whose IDs are in ListaJornadasNoSobreescribir, together with the
            // current jornadas. asignacion.ListaJornadas is read only after this call, so the call
            // must stay ahead of both branches.
            asignacion.VerificarJornadas(ListaTipoJornada.Where(x => ListaJornadasNoSobreescribir.Contains(x.ID)).ToList(), ListaJornadas);
            if (asignar)
            {
                if (asignacion.ListaJornadas.Count > 0)
                {
                    // Days in the selection that already hold priority need confirmation, because
                    // the assignment raised next is followed by DarPrioridad on those same dates.
                    // What DarPrioridad then finds depends on how the AsignacionJornadas handler
                    // updated ListaJornadas.
                    List<Jornada> listaConPrioridad = this.ListaJornadasSeleccionadas.Where(x => x.TipoJornadaAplicarATodosTrabajadores != null).ToList();
                    if (listaConPrioridad.Count > 0)
                        if (!PGMessageBox.Preguntar(Properties.Resources.PACalendarioPresencia_AnularPrioridad))
                            return;

                    if (this.AsignacionJornadas != null)
                        AsignacionJornadas(this, asignacion.ListaJornadas);

                    if (listaConPrioridad.Count > 0)
                        DarPrioridad(listaConPrioridad.Select(x => x.Fecha).ToList());
                }
            }
            else
            {
                // With both asignar and restaurar false, the method ends after verification
                // without invoking any handler.
                if (restaurar)
                {
                    if (asignacion.ListaJornadas.Count > 0)
                    {
                        if (RestaurarJornadas != null)
                            RestaurarJornadas(this, asignacion.ListaJornadas);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Applies a dropped type to a date pattern chosen in a dialog. The dialog can change the
        /// start date d and fills the weekday list, the mode flag, the repeat count and the end
        /// date, which replace the initial values here.
        /// </summary>
        private void AsignarTipoJornadaDragDrop(DateTime d, TipoJornada tipoJornada)
        {
            List<DayOfWeek> lista = new List<DayOfWeek>();
            bool mostrarUltimaFecha;
            DateTime fin;
            int numVeces = 1;
            List<Jornada> listaJornadas = new List<Jornada>();
            if (MostrarVentanaAplicacionTipoJornada(ref d, out lista, out mostrarUltimaFecha, out numVeces, out fin))
            {
                // When the flag is set, the type covers the chosen weekdays from d to fin.
                // Otherwise it covers numVeces applicable days counted from d.
                if (mostrarUltimaFecha)
                {
                    AsignacionDiasFecha asignacion = new AsignacionDiasFecha();
                    asignacion.DiasSemanaAplicables = lista;
                    asignacion.FechaIni = d;
                    asignacion.FechaFin = fin;
                    asignacion.Tipo = tipoJornada;
                    ModificarAsignacionesCalendario(asignacion, true, false);
                }
                else
                {
                    AsignacionNumDias asignacion = new AsignacionNumDias();
                    asignacion.DiasSemanaAplicables = lista;
                    asignacion.FechaIni = d;
                    asignacion.NumDias = numVeces;
                    asignacion.Tipo = tipoJornada;
                    ModificarAsignacionesCalendario(asignacion, true, false);
                }
            }
        }
    }
}
