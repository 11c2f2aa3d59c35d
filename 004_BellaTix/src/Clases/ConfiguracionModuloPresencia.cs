/*
 * Holds the presence module's settings, with defaults set in their field initialisers and editor
 * section and mandatory flags set through attributes. Validar rejects vacation hours when no hour
 * type or calculation mode is chosen. InicializarConfiguracion swaps the generic editor fields in
 * the GestorClase for combo boxes. These are filled from the current UI culture's day names, from
 * the SeleccionVacacionesParciales values, and from the shift-type and hour-type tables read
 * through one data context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading;

using PelveBex;
using System.ComponentModel;
using BellaTix.Clases;
using BD;
using static PelveBex.GestorClase;

namespace BellaTix.Clases
{
    public class ConfiguracionModuloPresencia : PGConfiguracion
    {
        /// <summary>
        /// The default is the first day of the week of the current thread's UI culture at the time
        /// the object is created.
        /// </summary>
        private DayOfWeek _PrimerDiaSemana = Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FirstDayOfWeek;
        [Category("1Seccion_Calendario")]
        [GestorClase.Obligatorio(true)]
        public DayOfWeek PrimerDiaSemana
        {
            get { return _PrimerDiaSemana; }
            set { _PrimerDiaSemana = value; }
        }

        /// <summary>
        /// Defaults to 2.
        /// </summary>
        private int _TamañoCodigoIncidencia = 2;
        [Category("2Seccion_Incidencias")]
        [GestorClase.Obligatorio(true)]
        public int TamañoCodigoIncidencia
        {
            get { return _TamañoCodigoIncidencia; }
            set { _TamañoCodigoIncidencia = value; }
        }

        /// <summary>
        /// Starts false, as an auto-property with no initialiser.
        /// </summary>
        [Category("1Seccion_Calendario")]
        [GestorClase.Obligatorio(true)]
        public bool PermitirVariosTurnosPorDia { get; set; }

        /// <summary>
        /// Holds PREA_TipoJornada IDs, as the check-combo built for it uses ID as its value. The
        /// list starts empty rather than null.
        /// </summary>
        private List<int> _ListaTiposJornadaAvisar = new List<int>();
        [Category("1Seccion_Calendario")]
        public List<int> ListaTiposJornadaAvisar
        {
            get { return _ListaTiposJornadaAvisar; }
            set { _ListaTiposJornadaAvisar = value; }
        }

        /// <summary>
        /// Holds PREA_TipoJornada IDs as well, chosen through a check-combo of the same table.
        /// </summary>
        private List<int> _ListaTiposJornadaIntercambio = new List<int>();
        [Category("1Seccion_Calendario")]
        public List<int> ListaTiposJornadaIntercambio
        {
            get { return _ListaTiposJornadaIntercambio; }
            set { _ListaTiposJornadaIntercambio = value; }
        }

        /// <summary>
        /// Holds PREA_TipoHoras IDs, not shift-type IDs.
        /// </summary>
        private List<int> _ListaTiposHoraIgnorarInfoExtra = new List<int>();
        [Category("1Seccion_Calendario")]
        public List<int> ListaTiposHoraIgnorarInfoExtra
        {
            get { return _ListaTiposHoraIgnorarInfoExtra; }
            set { _ListaTiposHoraIgnorarInfoExtra = value; }
        }

        /// <summary>
        /// Defaults to 1.
        /// </summary>
        private int _LimiteAñosAsignacion = 1;
        [Category("1Seccion_Calendario")]
        public int LimiteAñosAsignacion
        {
            get { return _LimiteAñosAsignacion; }
            set { _LimiteAñosAsignacion = value; }
        }

        private bool _HorasVacaciones = false;
        [Category("3Seccion_Vacaciones")]
        [GestorClase.Obligatorio(false)]
        public bool HorasVacaciones
        {
            get { return _HorasVacaciones; }
            set { _HorasVacaciones = value; }
        }

        /// <summary>
        /// Stays null until chosen; Validar requires it only when HorasVacaciones is true.
        /// </summary>
        private int? _IDTipoHoraVacaciones = null;
        [Category("3Seccion_Vacaciones")]
        [GestorClase.Obligatorio(false)]
        public int? IDTipoHoraVacaciones
        {
            get { return _IDTipoHoraVacaciones; }
            set { _IDTipoHoraVacaciones = value; }
        }

        /// <summary>
        /// Shown in its combo through ToStringTrans, in the order the values are declared.
        /// </summary>
        public enum SeleccionVacacionesParciales
        {
            Jornada8Horas = 0,
            JornadaCalendario = 1,
        }

        /// <summary>
        /// Nullable so that a cleared choice can be caught by Validar; defaults to
        /// JornadaCalendario.
        /// </summary>
        private SeleccionVacacionesParciales? _CalculoVacacionesParciales = SeleccionVacacionesParciales.JornadaCalendario;
        [Category("3Seccion_Vacaciones")]
        [GestorClase.Obligatorio(false)]
        public SeleccionVacacionesParciales? CalculoVacacionesParciales
        {
            get { return _CalculoVacacionesParciales; }
            set { _CalculoVacacionesParciales = value; }
        }

        [Category("4Seccion_Informes")]
        public bool AdjuntarLectorAFichajes { get; set; }

        /// <summary>
        /// Throws instead of returning a result, and checks nothing while HorasVacaciones is false.
        /// </summary>
        public override void Validar()
        {
            //Validar Vacaciones
            if (_HorasVacaciones)
            {
                if (!_IDTipoHoraVacaciones.HasValue || !_CalculoVacacionesParciales.HasValue)
                {
                    throw new Exception("Si marca la opción Horas de Vacaciones, debe indicar el Tipo de Hora asociado a las vacaciones y la forma de calcular las horas de vacaciones");
                }
            }
        }


        /// <summary>
        /// Each lookup such as gc["PrimerDiaSemana"] uses the property's name as a string, so
        /// renaming a property also needs the string here changed. Each combo replaces its field in
        /// gc.Configuracion.
        /// </summary>
        public override bool InicializarConfiguracion(GestorClase gc, bool contextoServidor)
        {
            CampoCombo comboDiaSemana = new CampoCombo(gc["PrimerDiaSemana"]);
            // Days are listed Monday to Sunday in this fixed order whatever the culture's first
            // day. The text is the culture's day name and the value is the DayOfWeek.
            List<ParCombo> lista1 = new List<ParCombo> {
                new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Monday), DayOfWeek.Monday)
                ,new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Tuesday), DayOfWeek.Tuesday)
                ,new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Wednesday), DayOfWeek.Wednesday)
                ,new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Thursday), DayOfWeek.Thursday)
                ,new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Friday), DayOfWeek.Friday)
                ,new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Saturday), DayOfWeek.Saturday)
                ,new ParCombo(Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName(DayOfWeek.Sunday), DayOfWeek.Sunday)
            };
            // "Texto" and "Valor" are the display member and value member of ParCombo.
            comboDiaSemana.SetDataSource(lista1, "Texto", "Valor");
            gc.Configuracion.Replace(gc["PrimerDiaSemana"], comboDiaSemana);

            CampoComboCheck comboTiposJornadaAviso = new CampoComboCheck(gc["ListaTiposJornadaAvisar"]);
            comboTiposJornadaAviso.Altura = -1;
            comboTiposJornadaAviso.EnOrigenDatos = true;
            comboTiposJornadaAviso.Nombre = "ListaTiposJornadaAvisar";
            // One data context serves every lookup, and ToList loads the rows before the context
            // is disposed.
            using (BDDataContext dc = new BDDataContext())
            {
                comboTiposJornadaAviso.SetDataSource(dc.PREA_TipoJornadas.ToList(), "Nombre", "ID");
                gc.Configuracion.Replace(gc["ListaTiposJornadaAvisar"], comboTiposJornadaAviso);

                // The same variable is reused for the next check-combo, and the previous one is
                // already placed in the configuration.
                comboTiposJornadaAviso = new CampoComboCheck(gc["ListaTiposJornadaIntercambio"]);
                comboTiposJornadaAviso.Altura = -1;
                comboTiposJornadaAviso.EnOrigenDatos = true;
                comboTiposJornadaAviso.Nombre = "ListaTiposJornadaIntercambio";
                comboTiposJornadaAviso.SetDataSource(dc.PREA_TipoJornadas.ToList(), "Nombre", "ID");
                gc.Configuracion.Replace(gc["ListaTiposJornadaIntercambio"], comboTiposJornadaAviso);

                comboTiposJornadaAviso = new CampoComboCheck(gc["ListaTiposHoraIgnorarInfoExtra"]);
                comboTiposJornadaAviso.Altura = -1;
                comboTiposJornadaAviso.EnOrigenDatos = true;
                comboTiposJornadaAviso.Nombre = "ListaTiposHoraIgnorarInfoExtra";
                comboTiposJornadaAviso.SetDataSource(dc.PREA_TipoHoras.ToList(), "Nombre", "ID");
                gc.Configuracion.Replace(gc["ListaTiposHoraIgnorarInfoExtra"], comboTiposJornadaAviso);

                // The single-choice combo variable is reused for the vacation calculation mode. It
                // is set as not mandatory, and Validar covers that case instead.
                comboDiaSemana = new CampoCombo(gc["CalculoVacacionesParciales"]);
                comboDiaSemana.Obligatorio = false;
                lista1 = new List<ParCombo>();
                foreach (SeleccionVacacionesParciales s in Enum.GetValues(typeof(SeleccionVacacionesParciales)))
                {
                    lista1.Add(new ParCombo(s.ToStringTrans(), s));
                }
                comboDiaSemana.SetDataSource(lista1, "Texto", "Valor");
                gc.Configuracion.Replace(gc["CalculoVacacionesParciales"], comboDiaSemana);

                // Offers hour types by name, storing the ID in IDTipoHoraVacaciones.
                comboDiaSemana = new CampoCombo(gc["IDTipoHoraVacaciones"]);
                comboDiaSemana.EnOrigenDatos = true;
                comboDiaSemana.SetDataSource(dc.PREA_TipoHoras.ToList(), "Nombre", "ID");
                gc.Configuracion.Replace(gc["IDTipoHoraVacaciones"], comboDiaSemana);

                // Returning inside the using block still disposes the context.
                return true;
            }
        }
    }
}
