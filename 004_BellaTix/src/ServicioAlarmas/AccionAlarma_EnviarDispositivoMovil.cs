/*
 * Describes an alarm action that notifies mobile devices. It stores the chosen device IDs, a
 * TipoNotificacion value and a LlamarDispositivo flag. Datasource_Dispositivos offers resources
 * whose type ID is the literal -77. ToString lists the devices' serial numbers and appends the
 * notification value. Validar requires at least one device, and EjecutarSoloSiDisparada returns
 * true.
 */
using static PelveBex.GestorClase;
using PelveBex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using BD;
using System.Xml.Serialization;
using static BellaTix.Clases.Areas.Servicios.Servicio_NotificacionDispositivosMoviles.ConfiguracionServicio.ServicioNotificacionMovil;
namespace BellaTix.ServicioAlarmas
{
    public class AccionAlarma_EnviarDispositivoMovil : AccionAlarma
    {
        #region Atributos configurables
        [Category("Configuracion")]
        [ComboCheck("Datasource_Dispositivos", "Texto", "Valor")]
        public List<int> Dispositivos
        {
            get { return _Dispositivos; }
            set { _Dispositivos = value; }
        }
        /// <summary>
        /// Starts empty so that Validar and ToString can run before any assignment.
        /// </summary>
        private List<int> _Dispositivos = new List<int>();
        /// <summary>
        /// Notificacion is an auto-property with no initialiser, so it starts at its type's default
        /// value.
        /// </summary>
        [Category("Configuracion")]
        public TipoNotificacion Notificacion { get; set; }
        /// <summary>
        /// LlamarDispositivo is configurable but takes no part in ToString or Validar here.
        /// </summary>
        [Category("Configuracion")]
        public Boolean LlamarDispositivo { get; set; }
        #endregion

        #region Datasource
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> Datasource_Dispositivos
        {
            get
            {
                using (BDDataContext d = new BDDataContext())
                {
                    // The filter is the literal type ID -77 rather than a named constant. The rows
                    // are materialised before the context is disposed.
                    return (from r in d.REC_Recursos where r.IDTipoRecurso == -77 select new ParCombo(r.NSerie, r.ID)).ToList();
                }
            }
        }
        #endregion

        #region Resto métodos
        public override void Validar()
        {
           // Unlike the pager action, an empty device list is refused here.
           if (_Dispositivos.Count == 0)
                throw(new Exception(BellaTix.Properties.Resources.NoHayNingúnDispositivoMóvilAsignadoEnLaRegla));
        }

        public override bool EjecutarSoloSiDisparada()
        {
            return true;
        }

        public override string ToString()
        {
            bool pprimero = true;
            StringBuilder SB = new StringBuilder();
            SB.Append(Properties.Resources.EnviarADispositivoDeNotificaciónMóvil + " (");
            List<ParCombo> dsPuestos = Datasource_Dispositivos;
            foreach (int puesto in _Dispositivos)
            {
                try
                {
                    if (!pprimero)
                        SB.Append(", ");
                    // If an ID has no matching resource, reading Texto throws and the catch skips
                    // that ID.
                    SB.Append(dsPuestos.FirstOrDefault(p => (int)p.Valor == puesto).Texto);
                    pprimero = false;
                }
                catch { }
            }
            SB.Append(")");
                 // The notification value goes after the device list and before the delay text,
                 // for example "label (P). Accion:value".
                 SB.Append(". " +Properties.Resources.Accion+":"+ Notificacion.ToString());
            SB = this.IndicarRetraso(SB);
            return SB.ToString();
        }
        #endregion
    }
}
