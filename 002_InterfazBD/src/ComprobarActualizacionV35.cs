/*
 * For schema version 34, links visit persons to their access profile history and creates the entry
 * and exit accesses each visit implies. BuscarLectoresEntradaSalida must run first, because it
 * fills the reader fields that CrearAccesoEntrada and CrearAccesoSalida read. Finished visits take
 * an ended history record that starts between 10 seconds before the visit start and the visit end,
 * and get both accesses. Open visits take the person's latest open record and get only an entry,
 * and only for persons holding a resource of type -2. Everything is submitted once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using BD;
using System.Data.Linq.SqlClient;
using System.Data.Linq;

namespace InterfazBD
{
    //Generar accesos y hps por las visitas
    public class ComprobarActualizacionV35 : ComprobarBD
    {
        public override int Version
        {
            get { return 34; }
        }

        public override void EjecutarCodigoPOST(BD.BDDataContext DC)
        {
            BuscarLectoresEntradaSalida(DC);
            List<VIS_Visita> visitas = DC.VIS_Visitas.ToList();
            foreach (VIS_Visita v in visitas.Where(x => x.FechaFin!=null).ToList())
            {
                foreach (VIS_VisitaPersona p in v.VIS_VisitaPersonas)
                {
                    ACC_HistoricoPerfilPersona historico =
                        p.PAC_Persona.ACC_HistoricoPerfilPersonas.FirstOrDefault(
                            x=>x.FechaFin!=null && x.FechaInicio >= v.FechaInicio.AddSeconds(-10) 
                                    && x.FechaInicio <= v.FechaFin);
                    if (historico != null)
                    {
                        p.ACC_HistoricoPerfilPersona = historico;
                        p.ACC_Perfil = historico.ACC_Perfil;

                        // The history dates are used first, and the visit dates only when those
                        // are null.
                        CrearAccesoEntrada(p.PAC_Persona, historico.FechaInicio ?? v.FechaInicio);
                        CrearAccesoSalida(p.PAC_Persona, historico.FechaFin ?? v.FechaFin.Value);
                    }
                }
            }

            foreach (VIS_Visita v in visitas.Where(x => x.FechaFin == null).ToList())
            {
                foreach (VIS_VisitaPersona p in v.VIS_VisitaPersonas)
                {
                    ACC_HistoricoPerfilPersona historico =
                        p.PAC_Persona.ACC_HistoricoPerfilPersonas.Where(x => x.FechaFin == null).
                            OrderByDescending(x=>x.FechaInicio).FirstOrDefault();
                    ACC_Persona perfil = p.PAC_Persona.ACC_Persona; 
                    // A person with no ACC_Persona is skipped even when an open history record
                    // exists.
                    if (historico != null && perfil!=null)
                    {
                        p.ACC_Perfil = perfil.ACC_Perfil;
                        
                        if (p.PAC_Persona.REC_Recursos.Any(x => x.IDTipoRecurso == -2))
                        {
                            p.ACC_HistoricoPerfilPersona = historico;
                            CrearAccesoEntrada(p.PAC_Persona, historico.FechaInicio ?? v.FechaInicio);
                        }
                    }
                }
            }
            DC.SubmitChanges();
        }

        private void BuscarLectoresEntradaSalida(BD.BDDataContext dc)
        {
            // A reader linked to several zones appears once per link, and only its first zone link
            // is examined below.
            var recursosLectores = dc.ACC_Lector_ZonasAccesos.Select(x=>x.REC_Recurso).ToList();

            // Entry readers have zone -2 as the origin of their first link, and exit readers have
            // it as the destination. The first reader of each list is the default unless one is
            // flagged as special.
            _ListaLectoresEntrada = recursosLectores.Where(x => x.ACC_Lector_ZonasAccesos.First().IDZonaOrigen == -2).ToList();
            _LectorEntrada = _ListaLectoresEntrada.FirstOrDefault();
            foreach (REC_Recurso r in _ListaLectoresEntrada)
            {
                if (EsLectorEspecial(r))
                {
                    _LectorEntrada = r;
                    break;
                }
            }

            _ListaLectoresSalida = recursosLectores.Where(x => x.ACC_Lector_ZonasAccesos.First().IDZonaDestino == -2).ToList();
            _LectorSalida = _ListaLectoresSalida.FirstOrDefault();
            foreach (REC_Recurso r in _ListaLectoresSalida)
            {
                if (EsLectorEspecial(r))
                {
                    _LectorSalida = r;
                    break;
                }
            }
        }

        private static bool EsLectorEspecial(REC_Recurso lector)
        {
            try
            {
                // Only a value equal to TRUE in any letter case counts. An empty value or any
                // error gives false.
                string val = lector.GetCampoConfiguracion("EsLectorEspecial");
                if (String.IsNullOrEmpty(val))
                    return false;
                return val.ToUpper() == "TRUE";
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void CrearAccesoEntrada(PAC_Persona p, DateTime d)
        {
            // An access within two seconds of d on any entry reader means the entry already
            // exists, so reruns add no duplicate. For example, with d at 08:00:00, an entry-reader
            // access at 08:00:01 stops the creation.
            if (p.ACC_Accesos.Where(x => x.Fecha >= d.AddSeconds(-2) && x.Fecha <= d.AddSeconds(2)).ToList().Any(
                x=>_ListaLectoresEntrada.Contains(x.REC_Recurso)))
                return;
            ACC_Acceso acc = new ACC_Acceso();
            acc.Codigo = "";
            acc.Fecha = d;
            // Without any entry reader there is no resource to attach the access to.
            if (_LectorEntrada == null)
                return;
            acc.IDRecurso = _LectorEntrada.ID;
            acc.IDTipoEstado = (byte)Enumerados.EstadoTarjetas.ENABLED;
            acc.IDTipoIdentificacion = (byte)Enumerados.TipoIdentificacion.INTERNAL_CODE;
            acc.Permitido = true;
            // The new access is not passed to InsertOnSubmit; it is attached only through this
            // person association.
            acc.PAC_Persona = p;
        }

        private void CrearAccesoSalida(PAC_Persona p, DateTime d)
        {
            // The same two-second check as for entries, made against the exit readers.
            if (p.ACC_Accesos.Where(x => x.Fecha >= d.AddSeconds(-2) && x.Fecha <= d.AddSeconds(2)).ToList().Any(
                x => _ListaLectoresSalida.Contains(x.REC_Recurso)))
                return; 
            ACC_Acceso acc = new ACC_Acceso();
            acc.Codigo = "";
            acc.Fecha = d;
            if (_LectorSalida == null)
                return;
            acc.IDRecurso = _LectorSalida.ID;
            acc.IDTipoEstado = (byte)Enumerados.EstadoTarjetas.ENABLED;
            acc.IDTipoIdentificacion = (byte)Enumerados.TipoIdentificacion.INTERNAL_CODE;
            acc.Permitido = true;
            acc.PAC_Persona = p;
        }

        /// <summary>
        /// Filled by BuscarLectoresEntradaSalida: the candidate entry and exit readers and the one
        /// chosen for each, which stays null when no reader qualifies.
        /// </summary>
        List<REC_Recurso> _ListaLectoresEntrada;
        List<REC_Recurso> _ListaLectoresSalida;
        REC_Recurso _LectorEntrada;
        REC_Recurso _LectorSalida;
    }
}
