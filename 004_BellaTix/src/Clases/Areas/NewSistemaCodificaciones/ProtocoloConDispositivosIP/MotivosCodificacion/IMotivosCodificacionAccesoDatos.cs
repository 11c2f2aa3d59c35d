/*
 * Data access contract for coding reasons: one MotivoAccion by reason type ID, an
 * SAMotivoCodificacion by reason ID, or the full MotivoAccion list.
 */
using BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion;
using System.Collections.Generic;

namespace BellaTix.Clases.Areas.NewSistemaCodificaciones.ProtocoloConDispositivosIP.MotivosCodificacion
{
    public interface IMotivosCodificacionAccesoDatos
    {
        MotivoAccion Get(int idTipoMotivoCodificacion);
        SAMotivoCodificacion GetSAMotivoCodificacion(int idMotivoCodificacion);
        List<MotivoAccion> GetAll();
    }
}
