/*
 * Reads reason rows from the BDDataContext tables. Each public method opens its own context and
 * disposes of it when done, while the private Get overload works inside the context it is given.
 * GetSAMotivoCodificacion builds the model reason with SAMotivoCodificacion.DeBD and is what
 * MotivoAccion.GetMotivosCodificaciones uses to load each reason it parses.
 */
using BD;
using BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.MotivosCodificacion
{
    public class MotivoAccionAccesoDatosSQL : IMotivosCodificacionAccesoDatos
    {
        public MotivoAccion Get(int idTipoMotivoCodificacion)
        {
            using (BDDataContext dc = new BDDataContext())
            {
                return this.Get(idTipoMotivoCodificacion, dc);
            }
        }

        public SAMotivoCodificacion GetSAMotivoCodificacion(int idMotivoCodificacion)
        {
            using (BDDataContext dc = new BDDataContext())
            {
                SBA_TipoMotivoAccion motivoBD = dc.SBA_TipoMotivoAccions
                    .FirstOrDefault<SBA_TipoMotivoAccion>(x => x.ID == idMotivoCodificacion);
                // Returns null when no row has the id.
                if (motivoBD == null) return null;

                return SAMotivoCodificacion.DeBD(motivoBD, null, true);
            }
        }

        public List<MotivoAccion> GetAll()
        {
            List<MotivoAccion> lista = new List<MotivoAccion>();
            using (BDDataContext dc = new BDDataContext())
            {
                // Only rows with Activo set to true are converted; the others are left out.
                foreach (SBA_TipoMotivoAccion motivoBD in dc.SBA_TipoMotivoAccions.Where(x => x.Activo == true))
                {
                    lista.Add(Convert(motivoBD));
                }
            }
            return lista;
        }

        private MotivoAccion Get(int idTipoMotivoCodificacion, BDDataContext dc)
        {
            SBA_TipoMotivoAccion motivoBD = dc.SBA_TipoMotivoAccions
                .FirstOrDefault<SBA_TipoMotivoAccion>(x => x.ID == idTipoMotivoCodificacion);
            // Returns null when no row matches the id, without converting anything.
            if (motivoBD == null) return null;
            return this.Convert(motivoBD);
        }

        private MotivoAccion Convert(SBA_TipoMotivoAccion motivoBD)
        {
            SAMotivoCodificacion motivo = SAMotivoCodificacion.DeBD(motivoBD, null, true);
            MotivoAccion motivoA = new MotivoAccion();
            return motivoA;
        }
    }
}
