using BD;
using System;
using System.Collections.Generic;
using BellaTix.Clases.NewSistemaCodificaciones.Eventos;
using BellaTix.Clases.Global;
using System.Linq;
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Eventos;
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales;
using BellaTix.ServicioTelefonia;
using PelveBex;
using static BD.SBA_TipoTrabajador;

namespace BellaTix.Clases.NewSistemaCodificaciones.Presencia
{
    public class GestorPresencias
    {
        private List<SAPresencia> _Presencias;

        /// <summary>
        /// Each of these properties builds a new list on every access, so removing items from the
        /// result does not change _Presencias.
        /// </summary>
        public List<SAPresencia> PresenciasCaducadas => _Presencias.Where(x => x.PresenciaExpirada).ToList();

        public List<SAPresencia> PresenciasConPersonalIdentificado => _Presencias.Where(x => x.IdTrabajador.HasValue).ToList();

        public List<SAPresencia> PresenciasAnonimas => _Presencias.Where(x => !x.IdTrabajador.HasValue).ToList();

        public GestorPresencias()
        {
            _Presencias = new List<SAPresencia>();
        }

        /// <summary>
        /// Carga las presencias abiertas desde la base de datos.
        /// </summary>
        /// <param name="dc"></param>
        public List<PGEvento> CargarPresenciasDeBD(BDDataContext dc)
        {
            List<PGEvento> eventosGenerados = new List<PGEvento>();

            // A reload replaces the whole in-memory state. Presences held in the list but not open
            // in the database are dropped without closing events.
            _Presencias.Clear();

            // Only rows with no FechaFin count as open. ToList materialises the query before the
            // loop, which calls back into the same context.
            foreach (SBA_Presencia p in dc.SBA_Presencias.Where(x => x.FechaFin == null).ToList())
            {
                var sap = SAPresencia.DeBD(p);
                sap.AsociarInfoTipoTrabajador(dc);
                NuevaPresenciaEnLista(sap);
            }

            //Siempre después de haber cargado la lista de presencias se envía el mensaje para actualizar el estado de ellas.
            var evento = CrearEventoNotificacionEstadoPresencias(PAEvento_NotificarEstadoPresencias.TipoAccion.EstadoActual, null);

            eventosGenerados.Add(evento);

            return eventosGenerados;
        }

        //<--------------------------------------------
        // FUNCIONES EXTERNAS
        //<--------------------------------------------

        /// <summary>
        /// Añade una nueva presencia a la capa de datos y a la capa de sistema.
        /// Si la nueva identificación que ha token es online, cierra las presencias del mismo trabajador que no sean online.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="presencia"></param>
        /// <param name="hacerSubmitChangesAhora"></param> Parámetro que determina si quieres hacer submitchange en la misma función o lo vas a realizar después. 
        /// <returns></returns>
        /// Como estamos hablando de muchos eventos que se pueden generar a lo largo de este proceso, al ser llamado este método, se devuelve una
        /// lista con todos los eventos que se han generado durante el proceso. Eventos que luego habrá que procesar para enviar mensajes, etc.
        public List<PGEvento> NuevaPresencia(BDDataContext dc, SAPresencia presencia, bool hacerSubmitChangesAhora)
        {
            var respuesta = new List<PGEvento>();

            //Si es nueva identificación online de un trabajador, se cierran las presencias que no sean online.
            //Estas presencias son los trabajadores que tienen las denominadas PK(trabajadores anónimos).
            if (presencia.Online)
            {
                // Iterating a snapshot is required: CerrarPresencia removes each entry from
                // _Presencias, so enumerating the live list here would throw.
                // GetPresenciasAbiertasDelMismoTrabajador copies the matches into a new list
                // first.
                foreach (var p in GetPresenciasAbiertasDelMismoTrabajador(presencia))
                {
                    // Closes without submitting; the rows are saved by the same context when
                    // NuevaPresenciaEnBD submits. With hacerSubmitChangesAhora false, nothing
                    // reaches the database until the caller calls SubmitChanges.
                    respuesta.AddRange(CerrarPresencia(dc, p, false));

                    //1/3 - Si se  tratase de un trabajador logado en la red de terminales y que pasa de una zona a otra.
                    //Hay que enviar el mensaje de fin de presencia y de inicio de presencia a la centralita telefónica.
                    //No debe enviarse el mensaje de inicio de presencia en este punto, porque se viene por el hilo de logins.
                    //Debe enviarse el mensaje de fin de presencia en este momento, porque se viene por el hilo de logins
                    if (p.IdTrabajador != null)
                    {
                        // The end-of-presence message goes to the switchboard only when the worker
                        // moves to another terminal or zone. Re-identifying in the same terminal
                        // and zone closes the old presence without cancelling it at the
                        // switchboard.
                        if (p.IdTerminal != presencia.IdTerminal || p.IdZonaTerminal != presencia.IdZonaTerminal)
                        {
                            //Se envía cancelación en centralita.
                            NotificarAccionAlarmaTerminal notificacionCancelarHabitacion = p.CrearEventoFinPresencia();
                            respuesta.Add(notificacionCancelarHabitacion);
                        }
                    }
                }
            }

            // Order matters: the presence is in the list before the notification event is built,
            // so the snapshot in ListaPresencias already includes it.
            presencia.AsociarInfoTipoTrabajador(dc);
            NuevaPresenciaEnLista(presencia);
            NuevaPresenciaEnBD(dc, hacerSubmitChangesAhora, presencia);

            //Notificación para actualizar el estado de las habitaciones  
            if (HayQueNotificarPresencia(presencia))
            {
                var evento = CrearEventoNotificacionEstadoPresencias(PAEvento_NotificarEstadoPresencias.TipoAccion.Insertar, presencia);
                respuesta.Add(evento);
            }

            return respuesta;
        }

        /// <summary>
        /// Actualiza todos los datos la presencia especificada.
        /// En algunas funciones como es el caso de MantoTerminalESCAM se está usando esta función para cerrar una presencia mopura sin ser online.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="presencia"></param>
        /// <returns></returns>
        public List<PGEvento> ActualizarPresencia(BDDataContext dc, SAPresencia presencia)
        {
            var respuesta = new List<PGEvento>();

            // Looks in the in-memory list first and then in the database. A presence found only in
            // the database is a detached copy that is not added to _Presencias, so the update is
            // saved but the list is unchanged.
            SAPresencia p = GetPresenciaPorGuid(dc, presencia.UUIDInternoPresencia);
            if (p == null)
            {
                // An unknown guid turns the update into an insert with an immediate submit, and
                // returns the insert's events instead of a Modificar event.
                respuesta = NuevaPresencia(dc, presencia, true);
            }
            else
            {
                p.ActualizarPresencia(presencia);

                // The event is built before saving, so the notification is produced even if
                // SubmitChanges below throws.
                if (HayQueNotificarPresencia(presencia)) { 
                    var evento = CrearEventoNotificacionEstadoPresencias(PAEvento_NotificarEstadoPresencias.TipoAccion.Modificar, presencia);
                    respuesta.Add(evento);
                }

                p.GuardarPresenciaEnBD(dc); //Actualizar en la fuente 
                dc.SubmitChanges();
            }

            return respuesta;
        }

        /// <summary>
        /// Cierra una presencia que venga en el evento. 
        /// Si la presencia que se cierra no existe en el sistema se mete en el sistema y se cierra en BD.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="evento"></param>
        /// <returns></returns>
        public List<PGEvento> CerrarPresenciaPorEvento(BDDataContext dc, NewEventoPresencia evento) 
        {
            var respuesta = new List<PGEvento>();

            //1/3 -De alguna manera tenemos que saber si la presencia que quieres cerrar es anonima o no. Y si no lo es, se le debe de enviar el mensaje a centralita.
            bool presenciaExistiaEnElSistema = true;

            SAPresencia p = GetPresenciaPorGuid(dc, evento.Presencia.UUIDInternoPresencia);
            if (p == null)
            {
                // The result is discarded on purpose. The presence is inserted only so that it
                // exists in the database and in the list before being closed. A second lookup then
                // picks up the instance just added to _Presencias.
                NuevaPresencia(dc, evento.Presencia, true); //Para que la presencia exista en la fuente de BD
                presenciaExistiaEnElSistema = false;
                p = GetPresenciaPorGuid(dc, evento.Presencia.UUIDInternoPresencia);
            }

            // FinalizarPresencia on the presence sets its end data from the event before
            // CerrarPresencia runs. CerrarPresenciaEnBD keeps an existing FechaFin and uses
            // DateTime.Now only when none was set.
            p.FinalizarPresencia(evento); //La actualiza
            // The call passes false for the timeout flag. CerrarPresencia always submits inside
            // FinalizarPresencia, so the save and submit below write the same row again.
            respuesta = CerrarPresencia(dc, p, false); //Para actualizarla en el sistema

            p.GuardarPresenciaEnBD(dc); //Actualizar en la fuente
            dc.SubmitChanges();

            //2/3 - Si la presencia que acabamos de cerrar acaba de añadirla en la base de datos, porque no existía en el sistema cuando se quería cerrar.
            //Napada que hacer aquí.
            if (!presenciaExistiaEnElSistema)
            {
                // When the presence had to be inserted first, every generated event is dropped,
                // including the Eliminar notification. The controllers and the switchboard never
                // heard of it opening, so nothing is announced.
                return new List<PGEvento>();   
            }

            return respuesta;
        }

        /// <summary>
        /// Cierra una presencia en el sistema. Pone la fecha de fin de esta y envía el mensaje de notificación al terminal alarma para actualizar la habitación.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="presencia"></param>
        /// <returns></returns>
        public List<PGEvento> CerrarPresencia(BDDataContext dc, SAPresencia presencia, bool cerradoPorTimeout)
        {
            var respuesta = new List<PGEvento>();

            // Always submits immediately (true), whatever the caller's own submit flag is. The
            // Eliminar event is built after removal, so its snapshot no longer contains this
            // presence.
            FinalizarPresencia(dc, presencia, true);
            PAEvento_NotificarEstadoPresencias evento = CrearEventoNotificacionEstadoPresencias(PAEvento_NotificarEstadoPresencias.TipoAccion.Eliminar, presencia);
            respuesta.Add(evento);
            return respuesta;
        }

        /// <summary>
        /// Crea un evento para que todos los controladores alarma residencial recojan la lista de presencias
        /// y actualicen la vista.
        /// </summary>
        /// <returns></returns>
        public PAEvento_NotificarEstadoPresencias CrearEventoNotificacionEstadoPresencias(PAEvento_NotificarEstadoPresencias.TipoAccion accion, SAPresencia presencia)
        {
            PAEvento_NotificarEstadoPresencias evento = new PAEvento_NotificarEstadoPresencias();
            evento.Accion = accion;
            // A copy, so that later changes to _Presencias do not change lists already handed out
            // in events. The SAPresencia items themselves are shared, not copied.
            evento.ListaPresencias = _Presencias.ToList(); //Hacemos una copia
            // With a null presence, PresenciaModificada is left at its default.
            // CargarPresenciasDeBD relies on this for the EstadoActual event.
            if (presencia != null) evento.PresenciaModificada = presencia; 
            return evento;
        }

        //<--------------------------------------------
        // FUNCIONES DE CONSULTA
        //<--------------------------------------------

        /// <summary>
        /// Devuelve la presencia por el id.
        /// </summary>
        /// <param name="idPresencia"></param>
        /// <returns></returns>
        /// 
        public SAPresencia GetPresenciaPorId(int idPresencia)
        {
            return _Presencias.FirstOrDefault(x => x.ID == idPresencia);
        }

        /// <summary>
        /// Devuelve la presencia de intercall abierta(sin trabajador e idEtxRe de Intercall) que hay en la zona indicada.
        /// </summary>
        /// <param name="idZona"></param>
        /// <returns></returns>
        public SAPresencia GetPresenciaAbiertaIntercall(int idZona)
        {
            // Returns the first match only. If several anonymous Intercall presences share the
            // zone, which one comes back depends on the order they were added to the list.
            return _Presencias.FirstOrDefault(x => x.IdZonaInicio == idZona && x.IdTrabajador == null && x.IDTipoTerminal == (int)EnumTiposTerminales.Intercall);
        }

        public int? GetIDPresenciaPorGuid(BDDataContext dc, Guid? guid)
        {
            if (guid == null) return null;
            var p = GetPresenciaPorGuid(dc, guid);
            return p?.ID;
        }

        /// <summary>
        /// Devuelve la presencia en la fuente(Base de datos) del trabajador idTrabajador que está presente en la fecha fecha, en la habitación idHabitacion.
        /// </summary>
        /// <param name="idTrabajador"></param>
        /// <param name="idHabitacion"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public SAPresencia GetPresenciaDeTrabajadorEnFecha(BDDataContext dc, int idTrabajador, int idHabitacion, DateTime fecha)
        {
            // Allows a one-second margin on the start, so a presence that began up to one second
            // after fecha still matches. For example, start 10:00:01 matches fecha 10:00:00. The
            // end bound is inclusive.
            var presencia = dc.SBA_Presencias.FirstOrDefault(x => idTrabajador == x.IDPersonal && idHabitacion == x.IDZona && 
                                                                  x.FechaInicio <= fecha.AddSeconds(1) && (x.FechaFin == null || x.FechaFin >= fecha));

            return presencia == null ? null : SAPresencia.DeBD(presencia);
        }

        /// <summary>
        /// Devuelve la presencia anónima que hay abierta en la habitación idZona 
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="idZona"></param>
        /// <param name="tipo"></param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public SAPresencia GetPresenciaAbiertaAnonimaPorIdZona(BDDataContext dc, int idZona, EnumTipoSistema tipo, DateTime fecha)
        {
            // The list lookup filters by worker type, but the database fallback does not, and it
            // matches on IDZonaTerminal instead of the zone of start. The two lookups can
            // therefore return different presences for the same arguments.
            var presencia = _Presencias.FirstOrDefault(x => x.IdZonaInicio == idZona && x.IdTrabajador == null && x.TipoTrabajador == tipo);
            if (presencia != null) return presencia;

            // A database hit is returned as a new object that is not in _Presencias. Closing it
            // later will not find it in the list unless the guids match.
            var presenciaBD = dc.SBA_Presencias.FirstOrDefault(x => x.IDPersonal == null && 
                                                              x.IDZonaTerminal == idZona && 
                                                              x.FechaInicio <= fecha && 
                                                              (x.FechaFin == null || x.FechaFin >= fecha));

            return presenciaBD == null ? null : SAPresencia.DeBD(presenciaBD);
        }

        public List<SAPresencia> GetPresenciasAbiertasEnTerminal(int idTerminal)
        {
            return _Presencias.Where(x => x.IdTerminal == idTerminal).ToList();
        }

        //<--------------------------------------------
        // FUNCIONES INTERNAS
        //<--------------------------------------------

        /// <summary>
        /// Devuelve la presencia de la lista que tiene el guid indicado. Si no está en la lista la obtiene de la base de datos.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        private SAPresencia GetPresenciaPorGuid(BDDataContext dc, Guid? guid)
        {
            if (guid == null) return null;

            // The cast is valid because of the null check above. Looking in the list first returns
            // the live instance, so changes to it show up in later events.
            var p = _Presencias.FirstOrDefault(x => x.UUIDInternoPresencia == (Guid)guid);  //Primero la miramos en la lista de sistema
            if (p != null) return p;

            var presencia = dc.SBA_Presencias.FirstOrDefault(x => x.UUIDPresencia == guid); //Segundo en la fuente de BD
            return presencia == null ? null : SAPresencia.DeBD(presencia);
        }

        /// <summary>
        /// Cierra una presencia en la lista interna del sistema y en base de datos(en la fuente de datos)
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="presencia"></param>
        /// <param name="hacerSubmitChangesAhora"></param> Parámetro que determina si quieres hacer submitchange en la misma función o lo vas a realizar después.
        /// <returns></returns>
        /// Debemos pasarle el datacontext de la función de arriba porque si no al hacer una query sin commitear cualquier cambio como el que se quiere hacer
        ///     dentro de esta función que vete a saber qué podría pasar.
        private void FinalizarPresencia(BDDataContext dc, SAPresencia presencia, bool hacerSubmitChangesAhora)
        {
            CerrarPresenciaEnBD(dc, presencia, hacerSubmitChangesAhora);

            // Matches by reference first, then by guid, for copies built from the database. An
            // empty guid is excluded so that unsaved presences are not matched with each other.
            SAPresencia p = _Presencias.FirstOrDefault(x => x == presencia); //En el Sistema
            if (p == null && presencia.UUIDInternoPresencia != Guid.Empty)
            {
                p = _Presencias.FirstOrDefault(x => x.UUIDInternoPresencia == presencia.UUIDInternoPresencia);
            }
            if (p != null)
            {
                // Removes only the first match. If the same guid was added twice, another entry
                // stays in the list.
                _Presencias.Remove(p); //Debe estar en el sistema
            }
        }

        /// <summary>
        /// Cierra la presencia en la fuente de datos.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="presencia"></param>
        /// <param name="hacerSubmitChangesAhora"></param> Parámetro que determina si quieres hacer submitchange en la misma función o lo vas a realizar después.
        /// <returns></returns>
        /// No llama eventos porque esta función no se utiliza directamente, si no que se utiliza en otras que sean públicas.
        private void CerrarPresenciaEnBD(BDDataContext dc, SAPresencia presencia, bool hacerSubmitChangesAhora)
        {
            //Poner la fecha automática de fin en base de datos.
            if (presencia.FechaFin == null)
            {
                // An end date already set by the caller is kept. Only open presences get the
                // current time.
                presencia.FechaFin = DateTime.Now;
            }

            presencia.GuardarPresenciaEnBD(dc);
            if (hacerSubmitChangesAhora) dc.SubmitChanges();
        }

        /// <summary>
        /// Añade una presencia a la lista interna del sistema. No hay que hacer submit changes, porque no se toca la fuente de BD.
        /// </summary>
        /// <param name="presencia"></param>
        private void NuevaPresenciaEnLista(SAPresencia presencia)
        {
            _Presencias.Add(presencia); //Debe estar en el sistema
        }

        /// <summary>
        /// Función que añade una presencia en la base de datos sin hacer submit. (Debemos hacer el submit posteriormente)
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="presencia"></param>
        /// <param name="hacerSubmitChangesAhora"></param> Parámetro que determina si quieres hacer submitchange en la misma función o lo vas a realizar después.
        /// <returns></returns>
        /// No llama eventos porque esta función no se utiliza directamente, si no que se utiliza en otras que sean públicas.
        private void NuevaPresenciaEnBD(BDDataContext dc, bool hacerSubmitChangesAhora, SAPresencia presencia)
        {
            //Como ya tenemos esta función hecha, vamos a usarla.
            presencia.GuardarPresenciaEnBD(dc);

            // The ID is known only after the insert is submitted. Without a submit, ID keeps its
            // previous value, and GetPresenciaPorId cannot find the presence by its database id
            // until it is reloaded.
            if (hacerSubmitChangesAhora) {
                dc.SubmitChanges();

                //Sacamos el Id de la presencia que acabamos de añadir a la fuente de datos.
                presencia.ID = dc.SBA_Presencias.FirstOrDefault(x => x.UUIDPresencia == presencia.UUIDInternoPresencia)?.ID ?? 0;
            }
        }

        /// <summary>
        /// Función que determina si la toma de una presencia nueva por parte de un trabajador se debe de notificar.
        /// Ejemplo: Las identificaciones que no son online pero que llegan caducadas no hay que notificarlas.
        /// </summary>
        /// <returns></returns>
        private bool HayQueNotificarPresencia(SAPresencia presencia) {
            //Función para saber si la toma de una presencia nueva debe traer como consecuencia la notificación a los controladores
            if (presencia.Online) return true; //Cualquier credencial o trabajador online se debe de notificar.
            // Offline presences are announced only while not expired. Online ones are always
            // announced, even when expired.
            return(!presencia.PresenciaExpirada); //Si está caducada no se debe de notificar porque probablemente sea un evento que entró de recuperación de BLs
        }

        /// <summary>
        /// Devuelve la lista de presencias abiertas que el trabajador que va en el parámetro "presencia".
        /// Si no lleva identificación, si no es una presencia de Pk(Anónima), la función busca todas las presencias anónimas que están en la misma zona que la presencia que se
        /// pasa de entrada.
        /// En caso de que se le pase un trabajador busca todas las presencias abiertas de ese trabajador en la lista del sistema.
        /// </summary>
        /// <param name="presencia"></param>
        /// <returns></returns>
        private List<SAPresencia> GetPresenciasAbiertasDelMismoTrabajador(SAPresencia presencia)
        {
            var respuesta = new List<SAPresencia>();
            if (presencia.IdTrabajador != null)
            {
                // For an identified worker, all of that worker's presences in the list are
                // returned, in any zone.
                respuesta.AddRange(_Presencias.Where(x => x.IdTrabajador == presencia.IdTrabajador));
            }
            else
            {
                // For anonymous presences, only those in the same start zone with the same
                // identification type and no end date count as the same worker.
                respuesta.AddRange(_Presencias.Where(x => x.IdTrabajador == null && 
                                                          x.IdZonaInicio == presencia.IdZonaInicio && 
                                                          x.TipoIdentificacionInicio == presencia.TipoIdentificacionInicio && 
                                                          !x.FechaFin.HasValue));
            }
            return respuesta;
        }
    }
}
