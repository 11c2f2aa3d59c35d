using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using static PelveBex.GestorClase;
using System.ComponentModel;
using BD;
using PelveBex;

namespace BellaTix.ServicioAlarmas
{
    /// <summary>
    /// XmlIgnore keeps members out of the saved settings. Category groups the browsable members in
    /// the property grid.
    /// </summary>
    public class ConfiguracionServicioAlarmasResidenciales : PGConfiguracion
    {
        /// <summary>
        /// Units follow the names (minutes, hours). The exception is BotonVerdeTiempoMaximoTarea,
        /// which is in seconds, so its default of 60 is one minute. These defaults hold until
        /// loaded values replace them.
        /// </summary>
        private int _MinutosAsociacionAtencion = 10;
        private int _MinutosAsociacionCodificacion = 20;
        private int _HorasAccionesPendientes = 24;
        private bool _PermitirCodificacionDiferida = false;
        private int _MaximoHorasSinDescarga = 17;
        private int _MinutosCodificacionDECTTarjeta = 5;
        private int _MinutosAsociacionRedisparo = 10;
        private int _MinutosMaximoPresencia = 10;
        private bool _ProgramarPermisosTarjetas = true;
        private bool _ActivarSiguemeNormal = false;
        private bool _ActivarSiguemeBanyo = false;
        private bool _ActivarSiguemeMonitor = false;
        private bool _ActivarSiguemeMedico = false;
        private bool _ActivarSiguemeAyuda = false;
        private bool _BotonVerdeAutocodificacion = true;
        private TModoRealizacionTareasBVerde _BotonVerdeModoTarea = TModoRealizacionTareasBVerde.Tareas_Puntuales;
        private int _BotonVerdeTiempoMaximoTarea = 60;

        /// <summary>
        /// XmlSerializer stores enum members by name, so renaming a member breaks reading saved
        /// settings. The explicit numbers matter only to integer casts.
        /// </summary>
        public enum TModoRealizacionTareasBVerde
        {
            No_Realiza_Tareas = 0,
            Tareas_Puntuales = 1,
            Tareas_Con_Inicio_Fin = 2,
        }

        /// <summary>
        /// Runs a database query and builds a fresh list on every read. Its name is passed as a
        /// string in the ComboAttribute of BotonVerdeCodigoAccionPorDefecto, so renaming it breaks
        /// that combo.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore()]
        public List<ParCombo> CodigosTareas
        {
            get
            {
                // ToList runs the query before the context is disposed. Returning the deferred
                // query would fail once the using block ends.
                using (var d = new BDDataContext())
                {
                    return (from t in d.SBA_TipoMotivoAccions
                            orderby t.Nombre
                            select new ParCombo(t.Nombre, t.ID)).ToList();
                }
            }
        }

        [Browsable(true)]
        [Category("Alarmas")]
        [ObligatorioAttribute(true)]
        public int MinutosAsociacionAtencion
        {
            get { return _MinutosAsociacionAtencion; }
            set { _MinutosAsociacionAtencion = value; }
        }

        [Browsable(true)]
        [Category("Alarmas")]
        [ObligatorioAttribute(true)]
        public int MinutosAsociacionCodificacion
        {
            get { return _MinutosAsociacionCodificacion; }
            set { _MinutosAsociacionCodificacion = value; }
        }

        [Browsable(true)]
        [Category("Alarmas")]
        [ObligatorioAttribute(true)]
        public int MinutosAsociacionRedisparo
        {
            get { return _MinutosAsociacionRedisparo; }
            set { _MinutosAsociacionRedisparo = value; }
        }

        [Browsable(true)]
        [Category("Alarmas")]
        [ObligatorioAttribute(true)]
        public int HorasAccionesPendientes
        {
            get { return _HorasAccionesPendientes; }
            set { _HorasAccionesPendientes = value; }
        }

        [Browsable(true)]
        [Category("Alarmas")]
        [ObligatorioAttribute(true)]
        public bool PermitirCodificacionDiferida
        {
            get { return _PermitirCodificacionDiferida; }
            set { _PermitirCodificacionDiferida = value; }
        }

        [Browsable(true)]
        [Category("Alarmas")]
        [ObligatorioAttribute(true)]
        public int MaximoHorasSinDescarga
        {
            get { return _MaximoHorasSinDescarga; }
            set { _MaximoHorasSinDescarga = value; }
        }

        /// <summary>
        /// Frecuencia en minutos con la que se interrogarán las tarjetas DECT para ver si se ha realizado alguna codificación en el punto de impresión.
        /// 1 --> desactivado.  0 --> Sin límite.
        /// </summary>
        [Browsable(true)]
        [Category("Tareas")]
        [ObligatorioAttribute(true)]
        public int MinutosCodificacionDECTTarjeta
        {
            get { return _MinutosCodificacionDECTTarjeta; }
            set { _MinutosCodificacionDECTTarjeta = value; }
        }

        /// <summary>
        /// Si se establece una tarea con hora de inicio y fin, y se pulsa el botón verde
        /// después de la hora de finalización estratégica, antes de la hora permitida para
        /// asociar la realización de la tarea a la alarma, la tarea se finalizará en la hora estratégica. 
        /// En caso de que la hora de Finalización estratégica sea NULA, la hora de finalización de la tarea
        /// será la establecida en la programación de la tarea.
        /// </summary>
        [Browsable(true)]
        [Category("Tareas")]
        [ObligatorioAttribute(true)]
        public int HorasParaRecuperarTareasProgramadas { get; set; } = 1;

        /// <summary>
        /// Indica si el botón verde debe ayudar a realizar tareas o no.
        /// </summary>
        [Browsable(true)]
        [Category("BotonVerdeTareas")]
        [ObligatorioAttribute(true)]
        public TModoRealizacionTareasBVerde BotonVerdeModoTarea
        {
            get { return _BotonVerdeModoTarea; }
            set { _BotonVerdeModoTarea = value; }
        }

        [Browsable(true)]
        [Category("BotonVerdeTareas")]
        [ObligatorioAttribute(true)]
        public bool BotonVerdeAutocodificacion
        {
            get { return _BotonVerdeAutocodificacion; }
            set { _BotonVerdeAutocodificacion = value; }
        }

        /// <summary>
        /// Acción que se le asignará a la codificación por defecto en caso de que se codifique una alarma con el botón verde sin especificar ninguna tarea, o bien porque no se desee realizar la tarea con BotonVerdeModoTarea != [SI].
        /// </summary>
        [Browsable(true)]
        [Category("BotonVerdeTareas")]
        [ComboAttribute("CodigosTareas", "Texto", "Valor")]
        [ObligatorioAttribute(true)]
        public int? BotonVerdeCodigoAccionPorDefecto { get; set; }

        /// <summary>
        /// Aplicable en los siguientes casos:
        /// 1. En caso de que una alarma esté siendo tratada con el botón verde y el usuario no haya seleccionado ninguna
        /// acción vía configuración, el servicio esperará el siguiente tiempo en segundos antes de generar la codificación. Este tiempo se cuenta a
        /// partir de la acción de atención.
        /// Si durante este tiempo se elige una codificación, la codificación se realizará en el momento de elegir la tarea.
        /// 2. En caso de haber seleccionado realizar una tarea, el servicio esperará el siguiente tiempo en segundos antes de generar la codificación.
        /// Este tiempo se cuenta a partir de la ACEPTACIÓN de la tarea.
        /// </summary>
        [Browsable(true)]
        [Category("BotonVerdeTareas")]
        [ObligatorioAttribute(true)]
        public int BotonVerdeTiempoMaximoTarea
        {
            get { return _BotonVerdeTiempoMaximoTarea; }
            set { _BotonVerdeTiempoMaximoTarea = value; }
        }

        /// <summary>
        /// An auto-property with no initializer, so it defaults to false.
        /// </summary>
        [Browsable(true)]
        [Category("BotonVerdeTareas")]
        [ObligatorioAttribute(true)]
        public bool BotonVerdeRequiereCodigoCama
        {
            get;
            set;
        }

        [Browsable(true)]
        [Category("Hospital")]
        [ObligatorioAttribute(true)]
        public int MinutosMaximoPresencia
        {
            get { return _MinutosMaximoPresencia; }
            set { _MinutosMaximoPresencia = value; }
        }

        [Browsable(true)]
        [Category("Hospital")]
        [ObligatorioAttribute(true)]
        public bool ProgramarPermisosTarjetas
        {
            get { return _ProgramarPermisosTarjetas; }
            set { _ProgramarPermisosTarjetas = value; }
        }

        [Browsable(true)]
        [Category("Sigueme")]
        [ObligatorioAttribute(true)]
        public bool ActivarSiguemeNormal
        {
            get { return _ActivarSiguemeNormal; }
            set { _ActivarSiguemeNormal = value; }
        }

        [Browsable(true)]
        [Category("Sigueme")]
        [ObligatorioAttribute(true)]
        public bool ActivarSiguemeBanyo
        {
            get { return _ActivarSiguemeBanyo; }
            set { _ActivarSiguemeBanyo = value; }
        }

        [Browsable(true)]
        [Category("Sigueme")]
        [ObligatorioAttribute(true)]
        public bool ActivarSiguemeMonitor
        {
            get { return _ActivarSiguemeMonitor; }
            set { _ActivarSiguemeMonitor = value; }
        }

        [Browsable(true)]
        [Category("Sigueme")]
        [ObligatorioAttribute(true)]
        public bool ActivarSiguemeMedico
        {
            get { return _ActivarSiguemeMedico; }
            set { _ActivarSiguemeMedico = value; }
        }

        [Browsable(true)]
        [Category("Sigueme")]
        [ObligatorioAttribute(true)]
        public bool ActivarSiguemeAyuda
        {
            get { return _ActivarSiguemeAyuda; }
            set { _ActivarSiguemeAyuda = value; }
        }

        /// <summary>
        /// A database query runs every time an instance is built, including when XmlSerializer
        /// rebuilds saved settings; a loaded value then overwrites the one chosen here. The
        /// ACTIVIDAD motive with the lowest ID is picked. If there is none, FirstOrDefault returns
        /// null and reading ID throws. That and any database error are caught, leaving the default
        /// action null.
        /// </summary>
        public ConfiguracionServicioAlarmasResidenciales()
        {
            using (var d = new BDDataContext())
            {
                try
                {
                    BotonVerdeCodigoAccionPorDefecto = (from x in d.SBA_TipoMotivoAccions
                                                        where x.IDTipoAccion == (int)BD.SBA_TipoMotivoAccion.TipoAccion.ACTIVIDAD
                                                        orderby x.ID
                                                        select x).FirstOrDefault().ID;
                }
                catch { }
            }
        }

        /// <summary>
        /// No checks run here, so values such as negative minutes are not rejected.
        /// </summary>
        public override void Validar()
        { }
    }
}
