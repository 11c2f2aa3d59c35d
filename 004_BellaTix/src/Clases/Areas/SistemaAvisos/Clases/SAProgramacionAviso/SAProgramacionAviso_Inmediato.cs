/*
 * Fires once: before any firing, the next date is the current time, so it is due at once. After
 * Disparar records it, no next date remains.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BellaTix.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso
{
    [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class SAProgramacionAviso_Inmediato : SAProgramacionAviso
    {
        public override DateTime? SiguienteFechaDisparo()
        {
            if (UltimaFechaDisparo == null)
                return DateTime.Now;
            else
                return null;
        }

        public override void Finalizar()
        {
        }
    }
}
