/*
 * Holds the light settings for three events, alarm, accept and tasks, as plain values that a
 * property grid edits and XML serialization stores. Each group has its own enable flag, mode, on
 * and off times, progressive flag and power level, each with its own default. The tasks group also
 * has a colour. Validar compares the alarm and accept times with 25000 and throws at the first one
 * above it. Nothing in the class calls Validar itself.
 */
using PelveBex;
using System.ComponentModel;
using System.Xml.Serialization;

namespace BellaTix.ConfiguracionRecursosXML
{
    /// <summary>
    /// ExpandableObjectConverter lets a property grid show an instance as an expandable node under
    /// the property that holds it.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class ConfiguracionAccionesLuz : PGObjetoSerializableXML
    {
        public enum ModoLuz
        {
            APAGAR = 0,
            ENCENDER = 1,
            PARPADEO = 2
        }

        /// <summary>
        /// Reuses the ENCENDER and PARPADEO numbers from ModoLuz but leaves out APAGAR, so the
        /// tasks mode can only be on or blinking. A cast to ModoLuz keeps the same number, 1 or 2.
        /// </summary>
        public enum ModoLuzOn
        {
            ENCENDER = ModoLuz.ENCENDER,
            PARPADEO = ModoLuz.PARPADEO
        }

        /// <summary>
        /// Four steps of 25 percent numbered 0 to 3; the default _75PORCIENTO is stored as 2.
        /// </summary>
        public enum PotenciaLuz
        {
            _25PORCIENTO = 0,
            _50PORCIENTO = 1,
            _75PORCIENTO = 2,
            _100PORCIENTO = 3
        }

        /// <summary>
        /// The values read as three bits, red 1, green 2 and blue 4, and each mixed colour is their
        /// sum: AMARILLO 3 = red + green, MAGENTA 5 = red + blue, CIAN 6 = green + blue, BLANCO 7 =
        /// all three. The members are not written in numeric order.
        /// </summary>
        public enum ColorLuzTareas
        {
            ROJO = 1,
            VERDE = 2,
            AZUL = 4,
            AMARILLO = 3,
            MAGENTA = 5,
            CIAN = 6,
            BLANCO = 7
        }

        public ConfiguracionAccionesLuz()
        {
        }

        #region Alarma
        /// <summary>
        /// Alarm defaults: enabled and blinking, 500 on and 500 off, progressive, at 75 percent
        /// power.
        /// </summary>
        private bool _ActivarEnAlarma = true;
        private ModoLuz _ModoLuzAlarma = ModoLuz.PARPADEO;
        private int _TiempoOnAlarma = 500;
        private int _TiempoOffAlarma = 500;
        private bool _ProgresivoAlarma = true;
        private PotenciaLuz _PotenciaLuzAlarma = PotenciaLuz._75PORCIENTO;

        /// <summary>
        /// A property grid sorts categories alphabetically, so the leading digit puts 2Alarma,
        /// 3Aceptar and 4Tareas in that order.
        /// </summary>
        [Category("2Alarma")]
        public bool ActivarEnAlarma
        {
            get { return _ActivarEnAlarma; }
            set { _ActivarEnAlarma = value; }
        }


        [Category("2Alarma")]
        public ModoLuz ModoLuzAlarma
        {
            get { return _ModoLuzAlarma; }
            set { _ModoLuzAlarma = value; }
        }

        [Category("2Alarma")]
        public int TiempoOnAlarma
        {
            get { return _TiempoOnAlarma; }
            set { _TiempoOnAlarma = value; }
        }

        [Category("2Alarma")]
        public int TiempoOffAlarma
        {
            get { return _TiempoOffAlarma; }
            set { _TiempoOffAlarma = value; }
        }

        [Category("2Alarma")]
        public bool ProgresivoAlarma
        {
            get { return _ProgresivoAlarma; }
            set { _ProgresivoAlarma = value; }
        }

        [Category("2Alarma")]
        public PotenciaLuz PotenciaLuzAlarma
        {
            get { return _PotenciaLuzAlarma; }
            set { _PotenciaLuzAlarma = value; }
        }


        #endregion

        #region Aceptar
        /// <summary>
        /// Accept defaults: enabled and steady on at 75 percent, with on and off times of 0 and
        /// progressive off.
        /// </summary>
        private bool _ActivarEnAceptar = true;
        private ModoLuz _ModoLuzAceptar = ModoLuz.ENCENDER;
        private int _TiempoOnAceptar;
        private int _TiempoOffAceptar;
        private bool _ProgresivoAceptar;
        private PotenciaLuz _PotenciaLuzAceptar = PotenciaLuz._75PORCIENTO;

        [Category("3Aceptar")]
        public bool ActivarEnAceptar
        {
            get { return _ActivarEnAceptar; }
            set { _ActivarEnAceptar = value; }
        }


        [Category("3Aceptar")]
        public ModoLuz ModoLuzAceptar
        {
            get { return _ModoLuzAceptar; }
            set { _ModoLuzAceptar = value; }
        }

        [Category("3Aceptar")]
        public int TiempoOnAceptar
        {
            get { return _TiempoOnAceptar; }
            set { _TiempoOnAceptar = value; }
        }

        [Category("3Aceptar")]
        public int TiempoOffAceptar
        {
            get { return _TiempoOffAceptar; }
            set { _TiempoOffAceptar = value; }
        }

        [Category("3Aceptar")]
        public bool ProgresivoAceptar
        {
            get { return _ProgresivoAceptar; }
            set { _ProgresivoAceptar = value; }
        }

        [Category("3Aceptar")]
        public PotenciaLuz PotenciaLuzAceptar
        {
            get { return _PotenciaLuzAceptar; }
            set { _PotenciaLuzAceptar = value; }
        }




        #endregion

        #region Tareas
        /// <summary>
        /// Tasks start disabled, steady on in blue at 75 percent power, with on and off times of 0.
        /// </summary>
        private bool _ActivarEnTareas;
        private ColorLuzTareas _ColorTareas = ColorLuzTareas.AZUL;
        private ModoLuzOn _ModoLuzTareas = ModoLuzOn.ENCENDER;
        private int _TiempoOnTareas;
        private int _TiempoOffTareas;
        private bool _ProgresivoTareas;
        private PotenciaLuz _PotenciaLuzTareas = PotenciaLuz._75PORCIENTO;

        [Category("4Tareas")]
        public bool ActivarEnTareas
        {
            get { return _ActivarEnTareas; }
            set { _ActivarEnTareas = value; }
        }


        [Category("4Tareas")]
        public ColorLuzTareas ColorTareas
        {
            get { return _ColorTareas; }
            set { _ColorTareas = value; }
        }

        [Category("4Tareas")]
        public ModoLuzOn ModoLuzTareas
        {
            get { return _ModoLuzTareas; }
            set { _ModoLuzTareas = value; }
        }

        [Category("4Tareas")]
        public int TiempoOnTareas
        {
            get { return _TiempoOnTareas; }
            set { _TiempoOnTareas = value; }
        }

        [Category("4Tareas")]
        public int TiempoOffTareas
        {
            get { return _TiempoOffTareas; }
            set { _TiempoOffTareas = value; }
        }

        [Category("4Tareas")]
        public bool ProgresivoTareas
        {
            get { return _ProgresivoTareas; }
            set { _ProgresivoTareas = value; }
        }

        [Category("4Tareas")]
        public PotenciaLuz PotenciaLuzTareas
        {
            get { return _PotenciaLuzTareas; }
            set { _PotenciaLuzTareas = value; }
        }
        #endregion

        /// <summary>
        /// Runs in the order alarm on, alarm off, accept on, accept off. The first value above
        /// 25000 throws Excepcion_Propiedad with that property's name and the same resource
        /// message. A value of exactly 25000 passes, and only these four times are checked.
        /// </summary>
        public void Validar()
        {
            if (TiempoOnAlarma > 25000) { throw new Excepcion_Propiedad("TiempoOnAlarma", Properties.Resources.ConfiguracionRecursoXML_ElTiempoMaximoSon25000Milisegundos25s); }
            if (TiempoOffAlarma > 25000) { throw new Excepcion_Propiedad("TiempoOffAlarma", Properties.Resources.ConfiguracionRecursoXML_ElTiempoMaximoSon25000Milisegundos25s); }
            if (TiempoOnAceptar > 25000) { throw new Excepcion_Propiedad("TiempoOnAceptar", Properties.Resources.ConfiguracionRecursoXML_ElTiempoMaximoSon25000Milisegundos25s); }
            if (TiempoOffAceptar > 25000) { throw new Excepcion_Propiedad("TiempoOffAceptar", Properties.Resources.ConfiguracionRecursoXML_ElTiempoMaximoSon25000Milisegundos25s); }
        }


    }
}
