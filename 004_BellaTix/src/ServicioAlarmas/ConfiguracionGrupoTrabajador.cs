using static PelveBex.GestorClase;
using PelveBex;
using System.Collections.Generic;
using System.Linq;
using BD;
using System.ComponentModel;
using System.Xml.Serialization;
namespace BellaTix.ServicioAlarmas
{
    /// <summary>
    /// Alarm and task settings for a worker group; the class serialises to XML through
    /// PGObjetoSerializableXML.
    /// </summary>
    public class ConfiguracionGrupoTrabajador: PGObjetoSerializableXML
    {

        /// <summary>
        /// Define cada uno de los modos de realización de tareas de un grupo de trabajdors
        /// </summary>
        public enum TModoRealizacionTareas {
            No_Realiza_Tareas = 0,//El grupo no tiene asignadas tareas
            Tareas_Puntuales=1,//El grupo de trabajadores realizan tareas aisladas. En un momento dado asumen una tarea y la finalizan
            Tareas_Con_Inicio_Fin=2//Los trabajadores de este grupo tienen la capacidad de asumir una tarea, desplazarse hasta el recurso, realizar la tarea y en finalmente indicar que la tarea se ha completado
        }

        #region Propiedades de la configuracion de alarmas
        [Category("Alarmas")]
        public bool PuedeAtenderAlarmas
        { get; set; }
        private bool _PuedeAtenderAlarmasMedico;
        [Category("Alarmas")]
        public bool PuedeAtenderAlarmasMedico
        {
            get { return _PuedeAtenderAlarmasMedico; }
            set { _PuedeAtenderAlarmasMedico = value; }
        }
        #endregion

        #region Propiedades de la configuracion de tareas
        /// <summary>
        /// Indica cual es el modo de realización de las acciones para el grupo de trabajadpres asignado
        /// </summary>
        [Category("Tareas")]
        public TModoRealizacionTareas ModoRealizacionTareas
        { get; set; }
        /// <summary>
        /// Indica el tiempma maximo (en minutos) de una tara una vez ha sido asumida para ser completada. Superado ese tiempo la tarea pasará a ser Histórica
        /// </summary>
        [Category("Tareas")]
        public int TiempoMaximoDeTarea
        { get; set; }
        /// <summary>
        /// Indica si los trabajadores de este grupo de trabajo pueden codificar tareas (añadir otras al sistema con una acción marcada por defecto)
        /// </summary>
        [Category("Tareas")]
        public bool PuedeCodificarTareas
        { get; set; }
        /// <summary>
        /// XmlIgnore keeps this list out of the serialised XML; each read opens a context and
        /// queries SBA_TipoMotivoAccions.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> CodigosTareas
        {
            get {
                using (BDDataContext d = new BDDataContext())
                {
                    // The list is sorted by name so the combo shows the entries alphabetically.
                    return (from t in d.SBA_TipoMotivoAccions orderby t.Nombre select new ParCombo( t.Nombre , t.ID)).ToList();
                }
            }
        }
        /// <summary>
        /// Código de acción que se asignará por defecto a las tareas que se construyan desde los propios trabajadores
        /// </summary>
        [Category("Tareas")]
        [Combo("CodigosTareas", "Texto", "Valor")]
        public int ? CodigoAccionPorDefecto
        { get; set; }

        /// <summary>
        /// Defaults to true in the constructor.
        /// </summary>
        [Category("Tareas")]
        public bool RequiereCodigoCama
        { get; set; }


        #endregion

        /// <summary>
        /// These defaults apply to a newly created group; the XML deserialiser also runs this
        /// constructor, so any element missing from the XML keeps the value set here.
        /// </summary>
        public ConfiguracionGrupoTrabajador()
        {
            this.PuedeAtenderAlarmas = false;
            this.PuedeAtenderAlarmasMedico = false;
            this.ModoRealizacionTareas = TModoRealizacionTareas.No_Realiza_Tareas;
            // 60 minutes, the unit given in the summary above.
            this.TiempoMaximoDeTarea = 60;
            this.CodigoAccionPorDefecto = null;
            this.PuedeCodificarTareas = false;
            this.RequiereCodigoCama = true;
        }

        /// <summary>
        /// Performs no checks, so TiempoMaximoDeTarea can be zero or negative, and
        /// CodigoAccionPorDefecto can be null even when PuedeCodificarTareas is true.
        /// </summary>
        public void Validar()
        {
        }



    }
}
