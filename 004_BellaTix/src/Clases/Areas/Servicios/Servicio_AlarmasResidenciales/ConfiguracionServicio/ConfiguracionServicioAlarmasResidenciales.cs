/*
 * Holds the editable settings of the residential alarm service, grouped by Category for a property
 * grid. These cover alarm and task time windows in minutes or hours, presence rules for attending
 * tasks, green-button task behaviour, a hospital section and the Sígueme switches. Most values
 * come from initializer defaults, for example 10 minutes for MinutosAsociacionAtencion and 24
 * hours for HorasAccionesPendientes. The one default that depends on the database is
 * BotonVerdeCodigoAccionPorDefecto, which the constructor fills from SBA_TipoMotivoAccions. The
 * CodigosTareas list supplies the choices offered for that same property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using BellaTix.Properties;
using BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.Enum;

using PelveBex;
using static PelveBex.GestorClase;
using BD;

namespace BellaTix.Clases.Areas.Servicios.Servicio_AlarmasResidenciales.ConfiguracionServicio
{
    public class ConfiguracionServicioAlarmasResidenciales : PGConfiguracion
    {
        #region ConfiguracionGeneral

        #region Listas
        /// <summary>
        /// Rebuilt from the database on every read: each access opens a new data context and
        /// returns all SBA_TipoMotivoAccions rows as ParCombo pairs sorted by Nombre, with Nombre
        /// as text and ID as value. XmlIgnore and Browsable(false) keep it out of the saved XML and
        /// the grid, so it only feeds the combo on BotonVerdeCodigoAccionPorDefecto.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public List<ParCombo> CodigosTareas
        {
            get
            {
                return (from t in new BDDataContext().SBA_TipoMotivoAccions
                        orderby t.Nombre
                        select new ParCombo(t.Nombre, t.ID)).ToList();
            }
        }

        #endregion


        [Browsable(true)]
        [Category("Alarmas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32 MinutosAsociacionAtencion { get; set; } = 10;

        [ObligatorioAttribute(true)]
        [Category("Alarmas")]
        [Browsable(true)]
        public bool PermitirCodificacionDiferida { get; set; } = false;

        /// <summary>
        /// Has no initializer, so a new configuration starts with false.
        /// </summary>
        [ObligatorioAttribute(true)]
        [Category("Alarmas")]
        [Browsable(true)]
        public bool ObligatorioPresenciaParaAtenderAlarma { get; set; }

        [Browsable(true)]
        [Category("Alarmas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32 MinutosAsociacionCodificacion { get; set; } = 20;

        [Browsable(true)]
        [Category("Alarmas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32 MinutosAsociacionRedisparo { get; set; } = 10; 

        [Browsable(true)]
        [Category("Alarmas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32 HorasAccionesPendientes { get; set; } = 24;

        [Browsable(true)]
        [Category("Alarmas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32 MaximoHorasSinDescarga { get; set; } = 17;

        [Browsable(true)]
        [Category("Tareas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32 MinutosCodificacionDECTTarjeta { get; set; } = 5;

        [Browsable(true)]
        [Category("Tareas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32 HorasParaRecuperarTareasProgramadas { get; set; } = 1 ;

        [Browsable(true)]
        [Category("Tareas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public TPresenciaParaAtenderTareas PresenciaParaAtenderTareas { get; set; } = TPresenciaParaAtenderTareas.Presencia_No_Obligatoria;

        [Browsable(true)]
        [Category("Tareas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32 TiempoMaximoDesdePresenciaParaAtenderTareas { get; set; } = 60;

        [Browsable(true)]
        [Category("BotonVerdeTareas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public TModoRealizacionTareasBVerde BotonVerdeModoTarea { get; set; } = TModoRealizacionTareasBVerde.Tareas_Con_Inicio_Fin;

        [Browsable(true)]
        [Category("BotonVerdeTareas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Boolean BotonVerdeAutocodificacion { get; set; } = true;

        [Browsable(true)]
        [Category("BotonVerdeTareas")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32 BotonVerdeTiempoMaximoTarea { get; set; } = 60;

        /// <summary>
        /// The combo named CodigosTareas shows each entry's Texto and stores its Valor, so the
        /// saved number is an SBA_TipoMotivoAccions ID. It is nullable because the constructor
        /// leaves it null when no row matches or the query fails.
        /// </summary>
        [Browsable(true)]
        [Category("BotonVerdeTareas")]
        [ComboAttribute("CodigosTareas", "Texto", "Valor")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32? BotonVerdeCodigoAccionPorDefecto { get; set; }

        [Category("BotonVerdeTareas")]
        [Browsable(true)]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Boolean BotonVerdeRequiereCodigoCama { get; set; } = false;
        #endregion

        #region FUNCIONALIDADES COMPLEMENTARIAS
        [Browsable(true)]
        [Category("Hospital")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public Int32 MinutosMaximoPresencia { get; set; } = 10;

        [Browsable(true)]
        [Category("Hospital")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public bool ProgramarPermisosTarjetas { get; set; } = true;
        #endregion

        #region SÍGUEME

        [Browsable(true)]
        [Category("Sigueme")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public bool ActivarSiguemeNormal { get; set; } = false;

        [Browsable(true)]
        [Category("Sigueme")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public bool ActivarSiguemeBanyo { get; set; } = false;

        [Browsable(true)]
        [Category("Sigueme")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public bool ActivarSiguemeMonitor { get; set; } = false;

        [Browsable(true)]
        [Category("Sigueme")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public bool ActivarSiguemeMedico { get; set; } = false;

        [Browsable(true)]
        [Category("Sigueme")]
        [PelveBex.GestorClase.Obligatorio(true)]
        public bool ActivarSiguemeAyuda { get; set; } = false;
        #endregion
        

        public ConfiguracionServicioAlarmasResidenciales()
        {
            using (var bd = new BD.BDDataContext())
            {
                // The empty catch swallows any failure of the lookup, so the object can still be
                // created when the database is unreachable, and the default code then stays null.
                try
                {
                    // Ordering by ID picks the lowest ID among rows whose IDTipoAccion is 2. With
                    // no such row, FirstOrDefault gives null and ?.ID yields null instead of
                    // throwing.
                    BotonVerdeCodigoAccionPorDefecto = (from x in bd.SBA_TipoMotivoAccions where x.IDTipoAccion == 2 orderby x.ID select x).FirstOrDefault()?.ID;
                }
                catch
                {
                }
            }
        }      

        /// <summary>
        /// Performs no checks and leaves every value as set.
        /// </summary>
        public override void Validar()
        {

        }
    }
}
