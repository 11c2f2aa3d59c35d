/*
 * Watchdog settings: a minute count declared as 2 to 180 and the IDs of the services to watch.
 * InicializarConfiguracion rebuilds the selection field so it offers only licensed services that
 * exist in the database.
 */
using BD;
using System.Collections.Generic;
using System.Linq;
using PelveBex;
using static PelveBex.GestorClase;

namespace BellaTix.ServicioWatchdog1
{
    public class ConfiguracionServicioWatchdog : PGConfiguracion
    {
        [Min(2), Max(180)]
        public uint NumeroMinutos
        {
            get
            {
                return _NumeroMinutos;
            }

            set
            {
                _NumeroMinutos = value;
            }
        }

        public List<int> ServiciosMonitorizar { get; set; }

        public override void Validar()
        {
        }

        private uint _NumeroMinutos = 2;
        private List<PGT_Servicio> _Servicios = new List<PGT_Servicio>();

        public ConfiguracionServicioWatchdog()
        {
            ServiciosMonitorizar = new List<int>();
        }

        /// <summary>
        /// Clears _Servicios first so repeated calls do not duplicate entries, then looks up each
        /// licensed ID, skipping PanelControl and negative IDs. First throws when an ID has no row,
        /// and the empty catch drops that ID. For example, licensed IDs -1, 4 and an unknown 9
        /// leave only service 4.
        /// </summary>
        public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
        {
            using (BDDataContext BD = new BDDataContext())
            {
                List<int> licencia = PGLicencia.DeBD(false, true).ServiciosLicenciados;
                _Servicios.Clear();
                foreach (int idServicio in licencia)
                {
                    try
                    {
                        if (idServicio == (int)EConfiguracionPorServicios.PanelControl || idServicio < 0)
                        {
                            continue;
                        }
                        PGT_Servicio PGT = BD.PGT_Servicios.First(x => x.ID == idServicio);
                        _Servicios.Add(PGT);
                    }
                    catch
                    {
                    }
                }

                // Removes any existing ServiciosMonitorizar field before adding the new
                // combo-check, so a second call replaces the field rather than listing it twice.
                // ActualizarPosicionCampos is called after the field list changes.
                GestorClase.Campo previo = gc["ServiciosMonitorizar"];

                if (previo != null)
                {
                    gc.Configuracion.Remove(previo);
                }

                GestorClase.CampoComboCheck CampoComboCheck = new GestorClase.CampoComboCheck("Servicios a monitorizar", "ServiciosMonitorizar", "Nombre", _Servicios, "Nombre", "ID", true);
                gc.Configuracion.Add(CampoComboCheck);
                gc.ActualizarPosicionCampos();
                return true;
            }
        }
    }
}
