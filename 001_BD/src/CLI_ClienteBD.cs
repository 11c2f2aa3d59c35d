using System;
using System.Collections.Generic;
using System.Linq;

namespace BD
{
    public partial class CLI_Cliente
    {

        /// <summary>
        /// Propiedad de la clase: Lista Historica de Situaciones del cliente en cuestión
        /// </summary>
        public List <CLI_SituacionCliente> ListaHistoricoSituaciones
        {
            get
            {
                return CLI_SituacionClientes.OrderByDescending(x => x.Fecha).ToList ();
            }
        }

        /// <summary>
        /// Propiedad de la clase: Situación actual del cliente en cuestión
        /// </summary>
        public CLI_SituacionCliente SituacionActualCliente
        {
            get
            {
                // With no situations there is nothing to pick, and First() below would throw on an
                // empty set.
                if (CLI_SituacionClientes.Count == 0) return null;
                // Takes the latest situation dated now or earlier. With situations on 1 March and
                // 1 May and today 10 April, this returns 1 March.
                CLI_SituacionCliente s = ListaHistoricoSituaciones.OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha <= DateTime.Now);
                // Every situation is dated in the future, so the one furthest ahead is returned.
                if (s == null)
                    s = ListaHistoricoSituaciones.OrderByDescending(x => x.Fecha).First();
                return s;
            }
        }


     



        /// <summary>
        /// Método que dado un objeto de tipo BDDataContext, elimina en la base de datos la referencia del CLI_Cliente
        /// sobre el que se está lanzando el método.
        /// </summary>
        /// <param name="DC"></param>
        public void EliminarDeBD(BDDataContext DC)
        {
            // Each call must take the contact out of CLI_Cliente_Contactos, or this loop never
            // ends.
            while (CLI_Cliente_Contactos.Count > 0)
            {
                this.EliminarContacto(CLI_Cliente_Contactos.First(),DC);
            }
            // Notices pointing at this client are kept, not deleted; only their actor type is
            // switched to ID 7.
            foreach (SBA_Aviso aviso in DC.SBA_Avisos.Where(x => x.IDTipoReferencia == 1 && x.IDReferencia == IDPersona).ToList())
                aviso.SBA_TipoActor = DC.SBA_TipoActors.FirstOrDefault(x => x.ID == 7);

            foreach (SBA_AccionRealizada sar in DC.SBA_AccionRealizadas.Where(x => x.IDTipoReferencia == 1 && x.IDReferencia == IDPersona).ToList())
                sar.SBA_TipoActor = DC.SBA_TipoActors.FirstOrDefault(x => x.ID == 7);


            // The delete is scheduled before the link is cleared, so both lines act on the same
            // call. Clearing CLI_Cliente is what takes it out of the set and ends the loop.
            while (TAR_Llamadas.Count > 0)
            {
                DC.TAR_Llamadas.DeleteOnSubmit(TAR_Llamadas.First());
                TAR_Llamadas.First().CLI_Cliente = null;
            }
            // Incoming calls are read from the context by destination client rather than from the
            // loaded set.
            var queLlamEnt = DC.TAR_LlamadaEntrantes.Where(x => x.IDClienteDestino == IDPersona).ToList();
            if (queLlamEnt.Count > 0)
                DC.TAR_LlamadaEntrantes.DeleteAllOnSubmit(queLlamEnt);

            // The person is removed last, after every row that refers to it has been scheduled.
            // Nothing here submits; the caller must call SubmitChanges.
            PAC_Persona.EliminarDeBD(DC);
        }


        public void DarDeBajaEnBD(BDDataContext DC)
        {
            // Only today's room assignment is closed. Both ends are compared by date and are
            // inclusive, and a null end means open-ended. With no such assignment nothing changes.
            PLA_AsignacionPlaza pap = PLA_AsignacionPlazas.FirstOrDefault(x => x.FechaInicio.Date <= DateTime.Now.Date
                && (x.FechaFin == null || x.FechaFin.Value.Date >= DateTime.Now.Date) && x.PLA_Plaza.PLA_TipoPlaza.IDServicioPlaza == -1);
            if (pap == null)
                return;
            pap.FechaFin = DateTime.Now.Date;
        }

        /// <summary>
        /// Método que dados un CLI_Cliente_Contacto y un objeto de tipo BDDataContext, elimina en la base de datos la 
        /// relación entre dicho contacto y este CLI_Cliente 
        /// </summary>
        /// <param name="contacto"></param>
        /// <param name="DC"></param>
        public void EliminarContacto(CLI_Cliente_Contacto contacto, BDDataContext DC)
        {
            // The person is read before the link is removed so it can still be checked afterwards.
            PAC_Persona per = contacto.PAC_Persona;
            contacto.EliminarDeBD(DC);
            // The person is deleted only if it is no longer a client, a worker or a contact of
            // anyone.
            if (per.CLI_Cliente ==null && per.TRA_Trabajador ==null && per.CLI_Cliente_Contactos.Count ==0)
                per.EliminarDeBD(DC);
        }



        /// <summary>
        /// Método que dado un objeto de tipo CLI_Cliente_Contacto (un determinado contacto) y un objeto de tipo
        /// BDDataContext, añade dicho contacto al cliente sobre el que se está lanzando el método.  
        /// </summary>
        /// <param name="contacto"></param>
        /// <param name="DC"></param>
        public void NuevoContacto(CLI_Cliente_Contacto contacto, BDDataContext DC)
        {
            contacto.CLI_Cliente = this;
            DC.CLI_Cliente_Contactos.InsertOnSubmit(contacto);
        }

        /// <summary>
        /// Método que dado un objeto de tipo CLI_SituacionCliente (una determinada situación del cliente) 
        /// añade dicha situación al cliente sobre el que se está lanzando el método.  
        /// </summary>
        /// <param name="situacion"></param>
        public void NuevaSituacion(CLI_SituacionCliente situacion)
        {
            CLI_SituacionClientes.Add(situacion);
        }


        /// <summary>
        /// Método que dado un objeto de tipo CLI_SituacionCliente (una determinada situación del cliente) y un objeto de tipo
        /// BDDataContext, elimina dicha situación. Este método sólo es lanzado desde el método HistoricoSituacionCliente_
        /// Eliminar del Servicio y lo que hace es comprobar que la situación pasada por parámetro esté entre las situaciones
        /// del cliente en cuestión, y en caso afirmativo la elimina. En caso negativo no hace nada. 
        /// </summary>
        /// <param name="situacion"></param>
        /// <param name="DC"></param>
        public void EliminarSituacion(CLI_SituacionCliente situacion, BDDataContext DC)
        {
            if (CLI_SituacionClientes.Contains(situacion))
            {
                // It is removed from the set first so SituacionActualCliente no longer sees it.
                CLI_SituacionClientes.Remove(situacion);
                situacion.EliminarDeBD(DC);
            }
        }


        /// <summary>
        /// Método que comprueba si el CLI_Cliente sobre el que se está lanzando el método está en uso o no. Para ello se 
        /// comprueba que sus datos no estén relacionados con ninguna entidad:
        /// 1.- Que sus datos como persona físicas no estén en uso (el propio método EstaEnUso() de la clase PAC_Persona)
        /// 2.- Que no esté en uso como Cliente (tener plazas asignadas)
        /// 3.- Que no esté implicado en ningún aviso. 
        /// </summary>
        /// <param name="DC"></param>
        /// <returns></returns>
        public bool EstaEnUso(BDDataContext DC)
        {
            if (PAC_Persona.EstaEnUso()) return true; //Se comprueba que sus datos como persona no estén en uso
            if (this.PLA_AsignacionPlazas.Count > 0) return true; //Se comprueba si está en alguna habitación
            // This is counted in the database, not in the loaded objects.
            if (DC.SBA_Avisos.Count(x => x.IDTipoReferencia == 1 && x.IDReferencia == this.IDPersona) > 0) return true;
            return false;
        }


        /// <summary>
        /// Método que devuelve la plaza en la que se encuentra actualmente un cliente (si alguna).
        /// Para ello comprueba si existe alguna asignación de alguna plaza a él en la fecha actual.
        /// En caso afirmativo comprueba si dicha plaza es de tipo habitación (-1)
        /// </summary>
        /// <returns></returns>
        public PLA_AsignacionPlaza HabitacionActual()
        {
            return PLA_AsignacionPlazas.Where(x => x.FechaInicio.Date <= DateTime.Now.Date
                && (x.FechaFin == null || x.FechaFin.Value.Date >= DateTime.Now.Date)).ToList().FirstOrDefault(x => x.PLA_Plaza.PLA_TipoPlaza.IDServicioPlaza == -1);
        }

        /// <summary>
        /// Método que devuelve una lista con todas las asignaciones donde estuvo el cliente en un determinado periodo
        /// </summary>
        /// <param name="fechaIni"></param>
        /// <param name="fechaFin"></param>
        /// <returns></returns>
        public List <PLA_AsignacionPlaza>  ListaAsignacionesEnFechas (DateTime fechaIni, DateTime? fechaFin)
        {
            // Keeps assignments overlapping the period by date. With a period of 5–20 March, an
            // assignment for 1–10 March is kept and one ending 4 March is not. A null fechaFin
            // keeps everything not ended before fechaIni.
            List <PLA_AsignacionPlaza> temp = PLA_AsignacionPlazas.Where(x => x.FechaFin == null || x.FechaFin.Value.Date >= fechaIni.Date).ToList();
            List <PLA_AsignacionPlaza> Res = new List <PLA_AsignacionPlaza> ();
            if (fechaFin.HasValue)
                Res.AddRange (temp.Where (x => x.FechaInicio.Date <= fechaFin.Value.Date));
            else
                Res = temp;
            return  Res.ToList ();
        }
    }
}
