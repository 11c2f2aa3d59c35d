/*
 * Abstract schedule for a notice. Subclasses compute the next due time from UltimaFechaDisparo,
 * and this base stores that last firing. A caller polls DebeDispararse, which becomes true once
 * the current time reaches SiguienteFechaDisparo, then calls Disparar to record that due time,
 * which moves the next date forward. XmlInclude names the three subclasses so XML serialization
 * can handle them through the base type.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using PelveBex;

namespace BellaTix.Clases.Areas.SistemaAvisos.Clases.SAProgramacionAviso
{
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [XmlInclude(typeof(SAProgramacionAviso_Inmediato))]
    [XmlInclude(typeof(SAProgramacionAviso_FechasEspecificas))]
    [XmlInclude(typeof(SAProgramacionAviso_Periodico))]
    public abstract class SAProgramacionAviso : PGObjetoSerializableXML
    {
        private DateTime? _UltimaFechaDisparo;

        public DateTime? UltimaFechaDisparo
        {
            get
            {
                return _UltimaFechaDisparo;
            }
            set
            {
                _UltimaFechaDisparo = value;
            }
        }

        // Permite saber si puede disparar más veces o no
        public bool Vivo { get { return SiguienteFechaDisparo() != null; } }

        public bool DebeDispararse()
        {
            DateTime? sft = SiguienteFechaDisparo();
            if (sft == null) return false;
            return (DateTime.Now >= sft.Value);
        }

        /// <summary>
        /// Records the scheduled time rather than DateTime.Now, so a late call keeps the next
        /// computed date anchored to the planned time.
        /// </summary>
        public void Disparar()
        {
            if (!Vivo) return;
            _UltimaFechaDisparo = SiguienteFechaDisparo();
        }

        public abstract DateTime? SiguienteFechaDisparo();

        public abstract void Finalizar();
    }
}
