/*
 * Finds or creates the SBA_Actividad row that a group of SADisparoAviso objects belongs to, using
 * the caller's BDDataContext. GestorActividades first looks for an activity already linked to any
 * disparo, then for one with the given presence ID, and only then queues a new row, before
 * attaching the disparos through SAActividad. SAActividad wraps one SBA_Actividad row, reads ID
 * and IDPresencia straight from it, and adds link rows. A new row is only queued on the context,
 * so it reaches the database when the caller submits its changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BD;
using BellaTix.SistemaAvisos;
using PelveBex;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.CodificacionActividad
{
    public class GestorActividades
    {
        public SAActividad AsignarDisparosAActividad(BDDataContext dc,
            int? idPresencia,
            List<SADisparoAviso> listaDisparos)
        {
            // An empty list, or one holding only nulls, yields null and touches no data; a null
            // list throws here.
            if (listaDisparos.Count == 0) return null;
            if (listaDisparos.All(x => x == null)) return null;

            // Returns the first activity already linked to any disparo, in list order, without
            // attaching the other disparos to it.
            foreach (SADisparoAviso disparo in listaDisparos.Where(x => x != null))
            {
                SAActividad actividadAEvaluar = BuscarActividadPorIDDisparo(dc, disparo.IDDisparoAviso);
                if (actividadAEvaluar != null)
                    return actividadAEvaluar;
            }

            // The presence lookup gives null when idPresencia has no value, so a null presence
            // always leads to a new activity.
            SAActividad actividad = BuscarActividadPorIDPresencia(dc, idPresencia) ??
                                    CrearNuevaActividadEnBD(dc, idPresencia);

            AsignarDisparosAActividad(actividad, listaDisparos);

            return actividad;
        }

        public void AsignarDisparosAActividad(SAActividad actividad, List<SADisparoAviso> listaDisparos)
        {
            // Null entries are skipped; IDs already linked are filtered by
            // SAActividad.AsignarDisparoAActividad.
            foreach (SADisparoAviso disparo in listaDisparos)
                if (disparo != null)
                    actividad.AsignarDisparoAActividad(disparo);
        }

        private SAActividad CrearNuevaActividadEnBD(BDDataContext dc, int? idPresencia)
        {
            SBA_Actividad saActividad = new SBA_Actividad();
            saActividad.IDPresencia = idPresencia;

            SAActividad actividad = new SAActividad(saActividad);
            // Only queued: the row is written when the context's changes are submitted.
            dc.SBA_Actividads.InsertOnSubmit(saActividad);
            
            return actividad;
        }

        private SAActividad BuscarActividadPorIDPresencia(BDDataContext dc, int? idPresencia)
        {
            if (!idPresencia.HasValue) return null;

            // If several rows share the presence ID, only the first one returned is used.
            SBA_Actividad saActividad = dc.SBA_Actividads.FirstOrDefault(x => x.IDPresencia == idPresencia);

            if (saActividad != null)
                return new SAActividad(saActividad);

            return null;
        }

        private SAActividad BuscarActividadPorIDDisparo(BDDataContext dc, int idDisparo)
        {
            SBA_Actividad_DisparoAviso saRelacion =
                dc.SBA_Actividad_DisparoAvisos.FirstOrDefault(x => x.IDDisparoAviso == idDisparo);

            if (saRelacion != null)
                return new SAActividad(saRelacion.SBA_Actividad);
            return null;
        }
    }

    public class SAActividad
    {
        private readonly SBA_Actividad _ActividadBD;

        public int ID
        {
            get { return _ActividadBD.ID; }
        }

        public int? IDPresencia
        {
            get { return _ActividadBD.IDPresencia; }
        }

        public SAActividad(SBA_Actividad actividadBD)
        {
            this._ActividadBD = actividadBD;
        }

        public void AsignarDisparoAActividad(SADisparoAviso disparoAviso)
        {
            // A disparo whose ID is already among this row's links is ignored.
            if (_ActividadBD.SBA_Actividad_DisparoAvisos.Any(x => x.IDDisparoAviso == disparoAviso.IDDisparoAviso))
                return;

            SBA_Actividad_DisparoAviso relacion = new SBA_Actividad_DisparoAviso();
            relacion.IDDisparoAviso = disparoAviso.IDDisparoAviso;
            relacion.SBA_Actividad = _ActividadBD;
        }

        public static List<SAAviso> AvisosAsociadosAPresencia(int idPresencia)
        {
            List<SAAviso> lista = new List<SAAviso>();
            // Opens and disposes its own context; with no activity for the presence the list stays
            // empty.
            using (BDDataContext dc = new BDDataContext())
            {
                SBA_Actividad saActividad = dc.SBA_Actividads.FirstOrDefault(x => x.IDPresencia == idPresencia);
                if (saActividad != null)
                {
                    foreach (SBA_Actividad_DisparoAviso disparo in saActividad.SBA_Actividad_DisparoAvisos)
                    {
                        // A link whose aviso fails to load is left out of the list and its
                        // exception is dropped.
                        try
                        {
                            SAAviso aviso = SAAviso.DeBD(disparo.SBA_DisparoAviso.SBA_Aviso, null);
                            lista.Add(aviso);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            return lista;
        }
    }
}
