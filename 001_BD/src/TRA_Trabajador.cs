using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace BD
{
    public partial class TRA_Trabajador
    {
        public string NombreCompleto
        {
            get
            {
                return this.PAC_Persona.NombreCompleto;
            }
        }

        /// <summary>
        /// Returns true as soon as any linked record exists. This covers the person, finalized
        /// incidences, contracts, clock-ins, holiday balances, actions logged with this worker as
        /// actor, and shift swaps in the worker's calendar.
        /// </summary>
        public bool EstaEnUso(BDDataContext DC)
        {
            if (this.PAC_Persona.EstaEnUso())
                return true;

            if (this.REC_Incidencias.Count > 0)
                return true;

            if (this.TRA_ContratoTrabajadors.Count > 0)
                return true;

            if (this.PREA_Fichajes.Count > 0)
                return true;

            if (this.PREA_Vacaciones_Trabajadors.Count > 0)
                return true;

            if (DC.SBA_AccionRealizadas.Count(x => (x.IDTipoRealizador == (int)TipoActor.Trabajador && x.IDRealizador == this.IDPersona)) > 0)
                return true;

            if (this.CalendarioPresenciaAsociado != null && this.CalendarioPresenciaAsociado.TieneIntercambiosAsociados)
                return true;

            return false;
        }

        public void EliminarDeBD(BDDataContext DC)
        {
            // Clearing the back-reference removes the note from this collection, so Count shrinks
            // and the loop ends. Deleting without detaching would keep First() returning the same
            // item.
            while (this.PREA_InfoAdicionalJornadas.Count > 0)
            {
                var _o = this.PREA_InfoAdicionalJornadas.First();
                _o.TRA_Trabajador = null;
                DC.PREA_InfoAdicionalJornadas.DeleteOnSubmit(_o);
            }

            if (this.CalendarioPresenciaAsociado != null)
                this.CalendarioPresenciaAsociado.EliminarDeBD(DC);

            // Junction rows linking real and expected clock-ins are queued for deletion before the
            // clock-ins they point to.
            DC.PREA_Fichaje_FichajeTeoricos.DeleteAllOnSubmit(this.PREA_Fichajes.SelectMany(x => x.PREA_Fichaje_FichajeTeoricos));
            DC.PREA_Fichaje_FichajeTeoricos.DeleteAllOnSubmit(this.PREA_FichajeTeoricos.SelectMany(x => x.PREA_Fichaje_FichajeTeoricos));

            DC.PREA_Fichajes.DeleteAllOnSubmit(this.PREA_Fichajes);
            DC.PREA_FichajeTeoricos.DeleteAllOnSubmit(this.PREA_FichajeTeoricos);

            // Both calendar days of each shift swap are deleted with the swap. Nulling both worker
            // references takes the swap out of this collection, which ends the loop.
            while (this.PREA_IntercambioTurnos.Count > 0)
            {
                var _o = this.PREA_IntercambioTurnos.First();
                DC.PREA_DiasCalendarios.DeleteOnSubmit(_o.PREA_DiasCalendario);
                DC.PREA_DiasCalendarios.DeleteOnSubmit(_o.IDDiasCalendarioCambioPREA_DiasCalendario);
                _o.IDTrabajadorCambioTRA_Trabajador = null;
                _o.TRA_Trabajador = null;
                DC.PREA_IntercambioTurnos.DeleteOnSubmit(_o);
            }
            // Same cleanup for swaps where this worker is the counterpart rather than the
            // originator.
            while (this.IDPersonaPREA_IntercambioTurnos.Count > 0)
            {
                var _o = this.IDPersonaPREA_IntercambioTurnos.First();
                DC.PREA_DiasCalendarios.DeleteOnSubmit(_o.PREA_DiasCalendario);
                DC.PREA_DiasCalendarios.DeleteOnSubmit(_o.IDDiasCalendarioCambioPREA_DiasCalendario);
                _o.IDTrabajadorCambioTRA_Trabajador = null;
                _o.TRA_Trabajador = null;
                DC.PREA_IntercambioTurnos.DeleteOnSubmit(_o);
            }

            DC.PREA_Vacaciones_Trabajadors.DeleteAllOnSubmit(this.PREA_Vacaciones_Trabajadors);
            DC.PGT_AccionAuditoriaEntidads.DeleteAllOnSubmit(this.PGT_Usuario.PGT_AccionAuditoriaEntidads);

            if (this.PREA_Grupo_Trabajador != null)
                DC.PREA_Grupo_Trabajadors.DeleteOnSubmit(this.PREA_Grupo_Trabajador);

            DC.PREA_Perfil_Trabajador_Historicos.DeleteAllOnSubmit(this.PREA_Perfil_Trabajador_Historicos);

            if (this.PREA_Perfil_Trabajador != null)
                DC.PREA_Perfil_Trabajadors.DeleteOnSubmit(this.PREA_Perfil_Trabajador);

            // Clock-ins this worker supervised belong to other workers. They are kept, and only
            // the supervisor link is cleared.
            if (this.IDPersonaPREA_Fichajes != null)
            {
                while (this.IDPersonaPREA_Fichajes.Count > 0)
                    this.IDPersonaPREA_Fichajes.First().IDTrabajadorSupervisorTRA_Trabajador = null;
            }

            // The dependent rows queued above are written here, before the user, the action log
            // and the person are handled.
            DC.SubmitChanges();

            this.PGT_Usuario.EliminarDeBD(DC);

            // Logged actions are kept, but their actor type is switched to Desconocido. That way
            // they no longer match this worker's ID and no longer count in EstaEnUso. If that
            // actor type row is missing, FirstOrDefault yields null.
            foreach (var accion in DC.SBA_AccionRealizadas.Where(x => (x.IDTipoRealizador == (int)TipoActor.Trabajador && x.IDRealizador == this.IDPersona)).ToList())
                accion.SBA_TipoActor = DC.SBA_TipoActors.FirstOrDefault(x => x.ID == (int)TipoActor.Desconocido);

            this.PAC_Persona.EliminarDeBD(DC);
        }

        /// <summary>
        /// Elimina fechas superiores a la de la baja y cierra el perfil actual con la fecha de baja
        /// </summary>
        /// <param name="DC"></param>
        public void DarDeBajaEnBD(BDDataContext DC)
        {
            // One timestamp is used both to close the profile and to end access, so the two agree.
            DateTime fechaBaja = DateTime.Now;

            // All security profiles of the user are removed, but only when the worker belongs to
            // at least one group.
            if (this.ListaGruposTrabajadores.Count != 0)
                this.PGT_Usuario.PGT_Usuario_Perfils.Clear();

            if (this.PerfilPresenciaAsociado != null)
                this.DesasignarPerfilPresencia(DC, fechaBaja);

            // Siendo usuario le damos de baja
            if (this.PAC_Persona.ACC_Persona != null)
            {
                this.PAC_Persona.ACC_Persona.FechaFin = fechaBaja;
            }

            DC.SubmitChanges();
        }

        public List<TRA_GrupoTrabajador> ListaGruposTrabajadores
        {
            get
            {
                List<TRA_GrupoTrabajador> ListaGrupos = this.PGT_Usuario.PGT_Usuario_Perfils.SelectMany(x => x.PGT_Perfil.TRA_GrupoTrabajadors).Distinct().ToList();

                // Keeps only groups whose IDPerfil is one of the user's own profiles.
                ListaGrupos.RemoveAll(x => !this.PerteneceAlGrupo(x.IDPerfil)); // Solo los que el trabajador es miembro

                return ListaGrupos;
            }
        }

        /// <summary>
        /// Comprueba si el trabajador pertenece a un grupo contenido en su lista de perfiles de seguridad
        /// </summary>
        /// <param name="idGrupo"></param>
        /// <returns></returns>
        public bool PerteneceAlGrupo(int idGrupo)
        {
            if (this.PGT_Usuario.PGT_Usuario_Perfils.FirstOrDefault(u => u.IDPerfil == idGrupo) == null)
                return false;
            else
                return true;
        }

        public List<TRA_PuestoTrabajo> ListaPuestoTrabajoDisponibles
        {
            get { return this.ListaGruposTrabajadores.SelectMany(x => x.TRA_PuestoTrabajos).Distinct().ToList(); }
        }

        public List<TRA_PuestoTrabajo> ListaPuestoTrabajoSinContrato
        {
            get
            {
                var _l_Tmp = this.ListaPuestoTrabajoDisponibles;
                // Positions with a contract that has no FechaBaja are removed. The list is built
                // fresh on each call, so removing items does not affect the source.
                _l_Tmp.RemoveAll(x => this.TRA_ContratoTrabajadors.Where(y => !y.FechaBaja.HasValue).Select(y => y.IDPuestoTrabajo).Contains(x.ID));

                return _l_Tmp;
            }
        }

        public void InsertarContratoTrabajador(TRA_ContratoTrabajador contrato)
        {
            this.TRA_ContratoTrabajadors.Add(contrato);
        }

        public void EliminarContratoTrabajador(TRA_ContratoTrabajador contrato, BDDataContext DC)
        {
            this.TRA_ContratoTrabajadors.Remove(contrato);
            contrato.EliminarDeBD(DC);
        }

        public List<TRA_ContratoTrabajador> ContratosActivos(DateTime fecha)
        {
            List<TRA_ContratoTrabajador> _l_Tmp = new List<TRA_ContratoTrabajador>();
            // Both contract ends are inclusive, and a contract with no FechaBaja is still open.
            _l_Tmp.AddRange(this.TRA_ContratoTrabajadors.Where(x => (x.FechaAlta <= fecha && (!x.FechaBaja.HasValue || x.FechaBaja >= fecha))));

            return _l_Tmp;
        }

        public bool EstaDeAlta(DateTime fechaIni, DateTime fechaFin)
        {
            // Overlap test, inclusive at both ends. Example: a contract from 1 to 10 Mar counts
            // for a range of 10 to 20 Mar.
            return (from cont in this.TRA_ContratoTrabajadors
                    where cont.FechaAlta <= fechaFin && (!cont.FechaBaja.HasValue || cont.FechaBaja >= fechaIni)
                    select cont).Any();
        }

        /// <summary>
        /// Perfil de jornada actual del trabajador
        /// </summary>
        public PREA_Perfil PerfilPresenciaAsociado
        {
            get
            {
                // Any failure while loading the association yields null rather than an exception.
                try
                {
                    if (PREA_Perfil_Trabajador == null)
                        return null;

                    return this.PREA_Perfil_Trabajador.PREA_Perfil;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// Calendario de presencia asociado al perfil de jornada actual del trabajador, si existe
        /// </summary>
        public PREA_Calendario CalendarioPresenciaAsociado
        {
            get
            {
                try
                {
                    if (this.PREA_CalendarioTrabajadors.Count == 0)
                        return null;

                    // Only the first calendar link is used.
                    return PREA_CalendarioTrabajadors[0].PREA_Calendario;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Grupo de fichajes asociado al trabajador, si existe
        /// </summary>
        public PREA_Grupo GrupoFichajesAsociado
        {
            get
            {
                try
                {
                    if (this.PREA_Grupo_Trabajador == null)
                        return null;

                    return this.PREA_Grupo_Trabajador.PREA_Grupo;
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Sede asociada del perfil de jornada actual el trabajador
        /// </summary>
        public PREA_Sede SedeAsociada
        {
            get
            {
                // Throws if the worker has no current profile.
                return this.PerfilPresenciaAsociado.SedeAsociada;
            }
        }

        /// <summary>
        /// Returns the histories overlapping the range by date, ordered by start. If none overlap
        /// and crearRegistroSiListaVacia is set, a single unsaved entry with IDPerfil -1 covers the
        /// whole range. Example: 1–31 Mar with no history gives one entry, 1 Mar–31 Mar, profile
        /// -1.
        /// </summary>
        public List<PREA_Perfil_Trabajador_Historico> DaListaAsignacionPerfiles(DateTime fechaIni, DateTime fechaFin, bool crearRegistroSiListaVacia = false)
        {
            List<PREA_Perfil_Trabajador_Historico> _l_Tmp = this.PREA_Perfil_Trabajador_Historicos.Where(x => (x.FechaInicio.Date <= fechaFin.Date && (!x.FechaFin.HasValue || x.FechaFin.Value.Date >= fechaIni.Date))).OrderBy(x => x.FechaInicio).ToList();

            if (_l_Tmp.Count == 0)
            {
                // debemos devolver una lista que contenga lo que hemos perdido
                if (crearRegistroSiListaVacia)
                {
                    PREA_Perfil_Trabajador_Historico _o_New = new PREA_Perfil_Trabajador_Historico();
                    _o_New.FechaInicio = fechaIni;
                    _o_New.FechaFin = fechaFin;
                    _o_New.IDPerfil = -1;

                    _l_Tmp.Add(_o_New);
                }
            }

            return _l_Tmp.OrderBy(x => x.FechaInicio).ToList();
        }

        /// <summary>
        /// Any history that starts on or after fechaIni, or is still running then, is cut back
        /// first. The new assignment is then both the current profile and an open-ended history
        /// entry.
        /// </summary>
        public void AsignarPerfilPresencia(BDDataContext DC, PREA_Perfil perfil, DateTime fechaIni)
        {
            if (PREA_Perfil_Trabajador_Historicos.Where(x => (x.FechaInicio.Date >= fechaIni.Date || (x.FechaFin.HasValue && x.FechaFin.Value.Date >= fechaIni.Date))).ToList().Count > 0) // Si ya había perfil asignado posterior a la fecha de alta, deshacemos la asignación
                this.DesasignarPerfilPresencia(DC, fechaIni); // Un perfil de presencia no debe haber que desasignarlo a una fecha en la que se esperan fichajes

            var perfilPres = new PREA_Perfil_Trabajador();
            perfilPres.PREA_Perfil = perfil;
            PREA_Perfil_Trabajador = perfilPres;
            DC.PREA_Perfil_Trabajadors.InsertOnSubmit(perfilPres);

            var perfilPresHist = new PREA_Perfil_Trabajador_Historico();
            perfilPresHist.FechaAsignacion = DateTime.Now;
            perfilPresHist.FechaInicio = fechaIni.Date;
            perfilPresHist.PREA_Perfil = perfil;
            this.PREA_Perfil_Trabajador_Historicos.Add(perfilPresHist);
            DC.PREA_Perfil_Trabajador_Historicos.InsertOnSubmit(perfilPresHist);

            // Si la persona viene de un perfil antiguo que no tenía horario, no tendrá tampoco calendario, por lo que habrá que crearlo
            if (this.PREA_CalendarioTrabajadors.Count == 0)
            {
                var preaCalTrabItem = new PREA_CalendarioTrabajador();
                preaCalTrabItem.PREA_Calendario = new PREA_Calendario();
                preaCalTrabItem.PREA_Calendario.Descripcion = "Calendario de " + this.PAC_Persona.NombreCompleto;
                this.PREA_CalendarioTrabajadors.Add(preaCalTrabItem);
            }

            // Regenerates one day at a time up to three years from today, about 1,096 calls, each
            // with its own queries. This runs after PREA_Perfil_Trabajador is set, because
            // CrearFichajesTeoricos reads the new profile.
            CrearFichajesTeoricos(DC, fechaIni, DateTime.Now.Date.AddYears(3));
        }

        /// <summary>
        /// Future assignments are deleted and the one in force is closed the day before the change.
        /// Example with a change on 15 Mar: a history from 1 Mar is closed on 14 Mar. One starting
        /// on 15 Mar gets end 14 Mar, which is before its start, so it is deleted. One starting on
        /// 20 Mar is deleted outright.
        /// </summary>
        public void DesasignarPerfilPresencia(BDDataContext DC, DateTime fechaCambioPerfil)
        {
            // Borramos las asignaciones de perfil de presencia futuras y alteramos las fechas de finalización de las existentes (en caso de ser de antes, se finalizan el día anterior al cambio)
            foreach (PREA_Perfil_Trabajador_Historico x in PREA_Perfil_Trabajador_Historicos.Where(x => (x.FechaInicio.Date >= fechaCambioPerfil.Date || (x.FechaFin.HasValue && x.FechaFin.Value.Date >= fechaCambioPerfil.Date))).ToList())
            {
                if (x.FechaInicio.Date <= fechaCambioPerfil.Date) // Perfil antiguo -> Fecha de finalización normal y corriente
                {
                    x.FechaFin = fechaCambioPerfil.AddDays(-1).Date;

                    if (x.FechaFin.Value.Date < x.FechaInicio.Date)
                        EliminarAsignacionPerfilPresencia(DC, x);
                }
                else
                {
                    EliminarAsignacionPerfilPresencia(DC, x);
                }
            }

            // El perfil en el trabajador (PREA_Perfil_Trabajador) sólo es la última asignación y las anteriores quedan en HISTÓRICO (PREA_Perfil_Trabajador_Historico)
            var perfilPresAsoc = this.PREA_Perfil_Trabajador;
            if (perfilPresAsoc != null)
            {
                perfilPresAsoc.PREA_Perfil = null;
                perfilPresAsoc.TRA_Trabajador = null;
                DC.PREA_Perfil_Trabajadors.DeleteOnSubmit(perfilPresAsoc);
            }

            // Only expected clock-ins dated strictly after the change day are removed, so the
            // change day itself keeps its own.
            EliminarFichajesTeoricos(DC, fechaCambioPerfil);
        }

        private static void EliminarAsignacionPerfilPresencia(BDDataContext DC, PREA_Perfil_Trabajador_Historico hist)
        {
            hist.PREA_Perfil = null;
            hist.TRA_Trabajador = null;
            DC.PREA_Perfil_Trabajador_Historicos.DeleteOnSubmit(hist);
        }

        //Crea los fichajes teóricos de un trabajador
        private void CrearFichajesTeoricos(BDDataContext dc, DateTime fIni, DateTime fFin)
        {
            // On a free schedule the expected clock-ins from fIni onward are dropped, except those
            // already matched to a real clock-in.
            if (this.PerfilPresenciaAsociado.EsHorarioLibre) //Si es horario libre, hay que eliminar todos los teóricos si los hubiera
            {
                foreach (PREA_FichajeTeorico fTeo in PREA_FichajeTeoricos.Where(x => x.Fecha.Date >= fIni.Date && x.PREA_Fichaje_FichajeTeoricos.Count==0).ToList())
                {
                    PREA_FichajeTeoricos.Remove(fTeo);
                    dc.PREA_FichajeTeoricos.DeleteOnSubmit(fTeo);                    
                }
            }
            else
            {

                // Both ends are inclusive, and each step keeps fIni's time of day.
                for (DateTime f = fIni; f <= fFin; f = f.AddDays(1))
                {
                    ActualizarFichajesTeoricosDia(dc, f);
                }
            }
        }

        /// <summary>
        /// Uses a strict "after" comparison: fIni's own date is untouched.
        /// </summary>
        private void EliminarFichajesTeoricos(BDDataContext dc, DateTime fIni)
        {
            List<PREA_FichajeTeorico> listaFichajesTeoricos = this.PREA_FichajeTeoricos.Where(x => x.Fecha.Date > fIni.Date).ToList();
            foreach (PREA_FichajeTeorico item in listaFichajesTeoricos)
            {
                // References are cleared before the delete is queued, so these rows drop out of
                // the worker's and the mark's collections.
                item.TRA_Trabajador = null;
                item.PREA_MarcaPeriodoTipoJornada = null;
            }

            dc.PREA_Fichaje_FichajeTeoricos.DeleteAllOnSubmit(listaFichajesTeoricos.SelectMany(x => x.PREA_Fichaje_FichajeTeoricos));
            dc.PREA_FichajeTeoricos.DeleteAllOnSubmit(listaFichajesTeoricos);
        }

        public void ActualizarFichajesTeoricosDia(BDDataContext dc, DateTime fecha)
        {
            var listaDias = this.ListaJornadas(dc, fecha, fecha, false); //Llamada SQL días trabajador

            //Borramos los fichajes teóricos de estos días
            dc.PREA_FichajeTeoricos.Where(x => x.IDTrabajador == this.IDPersona && x.Fecha.Date == fecha.Date).ToList().ForEach(x => x.EliminarDeBD(dc));

            List<PREA_TipoJornada> listaTipoJornada;
            // Days marked for specific workers replace the profile's days for this date. Otherwise
            // every calendar day of the date contributes its marks.
            if (listaDias.Any(x => x.AplicarATrabajadores == true))//Si hay algún día con aplicar a trabajadores cogemos sólo los días que se deben aplicar a trabajadores
                listaTipoJornada = listaDias.Where(x => x.AplicarATrabajadores == true).Select(x => x.PREA_TipoJornada).ToList();
            else //si no hay ninguno nos quedamos con la lista entera
                listaTipoJornada = listaDias.Select(x => x.PREA_TipoJornada).ToList();

            //Cogemos todos los tipos de marcas de estos días
            List<PREA_MarcaPeriodoTipoJornada> listaMarcasPeriodoTipoJornada = new List<PREA_MarcaPeriodoTipoJornada>();
            foreach (PREA_TipoJornada item in listaTipoJornada.Where(x=>x != null))
                listaMarcasPeriodoTipoJornada.AddRange(PREA_TipoJornada.GetListaMarcasPorTipo(dc,false)[item.ID]);

            listaMarcasPeriodoTipoJornada = listaMarcasPeriodoTipoJornada.Distinct().ToList();

            //Por último generamos los fichajes teóricos de un trabajador             
            
            foreach (PREA_TipoJornada item in listaTipoJornada)
            {
                // Calendar days without a day type generate nothing. Marks flagged Eliminada are
                // skipped.
                if(item != null)
                    foreach (PREA_MarcaPeriodoTipoJornada itemMPTJ in PREA_TipoJornada.GetListaMarcasPorTipo(dc, false)[item.ID])
                    {
                        if (!(itemMPTJ.Eliminada == true))
                        {
                            PREA_FichajeTeorico pTeorico = PREA_FichajeTeorico.CrearFichajeTeorico(fecha.Date, itemMPTJ);
                            pTeorico.TRA_Trabajador = this;
                            dc.PREA_FichajeTeoricos.InsertOnSubmit(pTeorico);
                        }
                    }
            }
        }

        /// <summary>
        /// Busca los años en los que un trabajador ha tenido vacaciones, ya sean de días de vacaciones por denominación de perfil de presencia / calendario / jornada, o por restas y sumas en PREA_Vacaciones_Trabajador
        /// Cuando un mismo año tiene una entrada en ambos sitios, se queda con el que está en PREA_Vacaciones_Trabajador
        /// </summary>
        /// <param name="dc">Contexto de datos del LINQ</param>        
        /// <returns></returns>
        public List<PREA_Vacaciones> BuscarAnyosConVacaciones(BDDataContext dc)
        {
            List<PREA_Vacaciones> anyosVacacionesTrabajador = new List<PREA_Vacaciones>();
            
            // Per-worker balances take precedence. A missing holiday type becomes
            // NoSeSabeSiSonNaturalesOLaboralesDesconocido.
            foreach (var item in PREA_Vacaciones_Trabajadors)
                anyosVacacionesTrabajador.Add(new PREA_Vacaciones(item.Anyo, item.Dias, item.IDTipoVacaciones ?? (int)PREA_TipoVacaciones.TiposVacaciones.NoSeSabeSiSonNaturalesOLaboralesDesconocido));

            // Years from the profile are added only when the worker has no entry of their own for
            // that year. Throws if there is no current profile.
            foreach (PREA_Vacaciones vac in this.PerfilPresenciaAsociado.BuscarAnyosConVacaciones(dc))
            {
                if (!anyosVacacionesTrabajador.Any(x => x.Anyo == vac.Anyo))
                    anyosVacacionesTrabajador.Add(new PREA_Vacaciones(vac.Anyo , vac.Dias, vac.Tipo));
            }
            return anyosVacacionesTrabajador;
        }

        /// <summary>
        /// Busca la cantidad de días de vacaciones del año señalado
        /// </summary>
        /// <param name="dc">Contexto de datos del LINQ</param>
        /// <param name="anyo">Año del que se quieren obtener las vacaciones</param>
        /// <returns></returns>
        public decimal BuscarDiasVacacionesAnyo(BDDataContext dc, int anyo)
        {            
            try
            {
                // A year with no entry gives 0 through the caught exception, and so does any other
                // failure.
                return this.BuscarAnyosConVacaciones(dc).FirstOrDefault(x => (x.Anyo == anyo)).Dias;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Busca el número de días de vacaciones restados por el trabajador este año
        /// </summary>
        /// <param name="dc">Contexto de datos del LINQ</param>
        /// <param name="anyo">Año a buscar los días de vacaciones restados</param>
        /// <returns></returns>
        public int BuscarDiasVacacionesGastados(BDDataContext dc, int anyo)
        {
            // Throws if the worker has no calendar.
            return this.CalendarioPresenciaAsociado.BuscarDiasVacacionesGastados(dc, anyo);
        }


        /// <summary>
        /// Busca la lista de días en los que se ha gastado una vacación de un año en concreto
        /// </summary>
        /// <param name="dc">Contexto de datos del LINQ</param>
        /// <param name="anyo">El año en el cuál se quiere buscar los días de vacaciones</param>
        /// <returns></returns>
        public List<DateTime> BuscarListaDiasVacacionesGastados(BDDataContext dc, int anyo)
        {
            return this.CalendarioPresenciaAsociado.BuscarListaDiasVacacionesGastados(dc, anyo);
        }


        /// <summary>
        /// Devuelve una lista de días que corresponden a las jornadas del trabajador
        /// </summary>
        /// <param name="dc">Contexto de datos del LINQ</param>
        /// <param name="fechaIni"></param>
        /// <param name="fechaFin"></param>
        /// <param name="soloPrioritariasDeJornada">Un trabajador puede tener días personalizados (PREA_DiasCalendario.AplicarATrabajador = true), 
        /// si este parámetro está a true, sólo te mostrará esos días personalizados, y si está a false te mostrará también los días que le tocan (no personalizados)
        /// Lo más normal es que sea a true porque la función se usa porque se piensa que un trabajador tiene X jornada
        /// </param>
        /// <returns></returns>
        public List<PREA_DiasCalendario> ListaJornadas(BDDataContext dc, DateTime fechaIni, DateTime fechaFin, bool soloPrioritariasDeJornada)
        {
            // A worker with no calendar has no days.
            if (this.CalendarioPresenciaAsociado == null)
                return new List<PREA_DiasCalendario>();

            var diasCalendarioTrabajador = this.CalendarioPresenciaAsociado.BuscarListaDiasCalendario(dc, fechaIni, fechaFin);

            if (!soloPrioritariasDeJornada)
                return diasCalendarioTrabajador;

            List<PREA_DiasCalendario> listaDias = new List<PREA_DiasCalendario>();
            // Per date, if any day applies to specific workers, only the first such day is kept.
            // Example: a profile day plus a personal day on 3 May gives just the personal day.
            foreach (var fecha in diasCalendarioTrabajador.Select(x => x.Fecha.Date).Distinct().OrderBy(x => x))
            {
                var lDia = diasCalendarioTrabajador.Where(x => x.Fecha.Date == fecha).ToList();
                //Los días a trabajadores específicos tienen prioridad frente a los días que corresponden a su perfil
                //por lo tanto, si hay más de un día para un trabajador habría que mostrar el día único que le corresponde a él
                if (lDia.Any(x => x.AplicarATrabajadores == true))
                    listaDias.Add(lDia.First(x => x.AplicarATrabajadores == true));
                else
                    listaDias.AddRange(lDia);
            }

            return listaDias;
        }


        /// <summary>
        /// Devuelve una lista de días que corresponden a días de incidencias de los trabajadores.
        /// </summary>
        /// <param name="dc">Contexto de datos del LINQ</param>
        /// <param name="fechaIni"></param>
        /// <param name="fechafin"></param>
        /// <param name="listaTipoJornada"></param>
        /// <returns></returns>
        public List<PREA_DiasCalendario> ListaIncidencias(BDDataContext dc, DateTime fechaIni, DateTime fechafin, List<int> listaTipoJornada)
        {
            // Incidences are full-day types other than JORNADA that have no clock-in marks. An
            // empty listaTipoJornada means no type filter.
            List<PREA_DiasCalendario> diasIncidenciaTrabajador =
                (from dias in this.ListaJornadas(dc, fechaIni, fechafin, true)
                 where  dias.PREA_TipoJornada != null && dias.PREA_TipoJornada.DiaCompleto == true &&
                        !(dias.IDTipoJornada == (int)PREA_TipoJornada.TiposDeJornada.JORNADA) && (dias.PREA_TipoJornada.ListaMarcasJornada.Count == 0)

                 select dias).ToList();

            if (listaTipoJornada.Count != 0)
                diasIncidenciaTrabajador.RemoveAll(x => !listaTipoJornada.Contains((int)x.IDTipoJornada));

            return diasIncidenciaTrabajador;
        }

        /// <summary>
        /// Devuelve el texto de la jornada de un trabajador en concreto
        /// </summary>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public string GetTextoJornada(DateTime fecha)
        {
            var infoAdJornada = this.PREA_InfoAdicionalJornadas.FirstOrDefault(x => x.Fecha.Date == fecha.Date);

            if (infoAdJornada == null)
                return null;

            return infoAdJornada.Texto;
        }

        /// <summary>
        /// Asigna un texto a la jornada del trabajador, también permite eliminar el texto.
        /// </summary>
        /// <param name="DC"></param>
        /// <param name="fecha"></param>
        /// <param name="texto"></param>
        public void SetTextoJornada(BDDataContext DC, DateTime fecha, string texto)
        {
            var infoAdJornada = this.PREA_InfoAdicionalJornadas.FirstOrDefault(x => x.Fecha.Date == fecha.Date);

            // Null or empty text deletes the day's note. Whitespace-only text is stored as a note.
            if (string.IsNullOrEmpty(texto))
            {
                if (infoAdJornada == null)
                    return;

                DC.PREA_InfoAdicionalJornadas.DeleteOnSubmit(infoAdJornada);
                infoAdJornada.TRA_Trabajador = null;
            }
            else
            {
                // A new note is inserted through this collection. The date is stored without its
                // time so later lookups by date match.
                if (infoAdJornada == null)
                {
                    infoAdJornada = new PREA_InfoAdicionalJornada();
                    infoAdJornada.Fecha = fecha.Date;
                    this.PREA_InfoAdicionalJornadas.Add(infoAdJornada);
                }

                infoAdJornada.Texto = texto;
            }
        }

        /// <summary>
        /// Si el trabajador tiene permiso de comidas porque tiene un registro en la tabla de comidas
        /// </summary>
        public bool PermisoComidas
        {
            get { return this.MAR_Persona != null; }
        }

        /// <summary>
        /// Da permiso de comidas a un trabajador, simplemente crea un <see cref="MAR_Persona"/> si el trabajador no era
        /// previamente "almorzador"
        /// </summary>
        public void DarPermisoComidas()
        {
            if (this.MAR_Persona == null)
                this.MAR_Persona = new MAR_Persona();
        }

        /// <summary>
        /// Quita el permiso de comidas a un trabajador.
        /// </summary>
        /// <param name="dc">Contexto de datos LINQ</param>
        public void QuitarPermisoComidas(BDDataContext dc)
        {
            // Only the delete is queued. MAR_Persona is not cleared, so PermisoComidas on this
            // instance stays true.
            if (this.MAR_Persona != null)
                dc.MAR_Personas.DeleteOnSubmit(this.MAR_Persona);
        }
    }
}
