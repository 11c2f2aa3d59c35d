/*
 * Settings for the Porteros2N service, grouped under category names with numeric prefixes:
 * connection options, actions at startup, periodic intervals, and updates when cards or resources
 * change. Min and Max attributes declare the allowed ranges, and Validar itself checks nothing.
 */
using PelveBex;
using static PelveBex.GestorClase;
using System.ComponentModel;

namespace BellaTix.Clases.Areas.Servicios.Servicio_Porteros2N.ConfiguracionServicios
{
    public class Cfg_Servicio_Porteros2N : PGConfiguracion
    {
        [Category("0000ConfigPorteros2N")]
        public bool PermitirCertificadosNoFirmados { get; set; } = true;

        [Category("0001AlInicio")]
        public bool ComprobarUsuariosPermitidosAlInicio { get; set; }

        [Category("0001AlInicio")]
        public bool DescargarEventosDispositivoAlInicio { get; set; }

        /// <summary>
        /// The declared range is 30 to 120. This property and
        /// DescargarEventosDispositivoPeriodicamente have no initialiser and start at 0 unless set,
        /// while ComprobarNuevosPorteros2NPeriodicamente starts at 5.
        /// </summary>
        [Category("0002Periodicamente")]
        [Min(30)]
        [Max(120)]
        public int ComprobarUsuariosPermitidosPeriodicamente { get; set; }

        [Category("0002Periodicamente")]
        [Min(5)]
        [Max(120)]
        public int DescargarEventosDispositivoPeriodicamente { get; set; }

        [Category("0002Periodicamente")]
        [Min(5)]
        [Max(120)]
        public int ComprobarNuevosPorteros2NPeriodicamente { get; set; } = 5;

        [Category("0003SiHayCambios")]
        [Browsable(false)]
        public bool ActualizarPorteroModificacionDeTarjetas { get; set; } = true;
        [Category("0003SiHayCambios")]
        [Browsable(false)]
        public bool ActualizarPorteroModificacionDeRecurso { get; set; } = true;

        /// <summary>
        /// This property has no setter, so its value stays 5.
        /// </summary>
        [Browsable(false)]
        public int ComprobarConexionPeriodicamente { get; } = 5;

        public override void Validar()
        {
        }
    }


}
