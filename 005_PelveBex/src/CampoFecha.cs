/*
 * A date and time field for GestorClase, built on a KryptonDateTimePicker whose display format
 * follows FormatoDateTime, as does the choice between a calendar and up/down arrows. As with the
 * other fields, Valor and ValorInicial work on _ValorInicial until CrearControles creates the
 * picker and stores it in _Valor. Reading Valor passes the picker's date through ProcesarFecha,
 * which drops the parts the format does not show. With MostrarCheck set, an unticked picker reads
 * as null. Validar checks the required tick and whether the bound object accepts the value;
 * AsignarValor writes the value back when EnOrigenDatos is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace PelveBex;

public partial class GestorClase
{

    public class CampoFecha : Campo
    {
        public CampoFecha(Campo c) : base(c) { }
        public CampoFecha() { }
        public CampoFecha(string rotulo, string propiedad, string textoAyuda, bool enOrigenDatos)
        {
            Etiqueta = rotulo;
            Nombre = propiedad;
            TextoAyuda = textoAyuda;
            EnOrigenDatos = enOrigenDatos;
        }

        /// <summary>
        /// Defaults to PGFormatoFecha.Fecha; the setter also updates a picker that already exists.
        /// </summary>
        private PGFormatoFecha _FormatoDateTime = PGFormatoFecha.Fecha;
        public PGFormatoFecha FormatoDateTime
        {
            get { return _FormatoDateTime; }
            set
            {
                _FormatoDateTime = value;
                // Keeps the live picker in step: it gets the new custom format, and up/down arrows
                // whenever MostrarCalendario rejects the format.
                if (_Valor != null)
                    if (_Valor is KryptonDateTimePicker)
                    {
                        (_Valor as KryptonDateTimePicker).CustomFormat = PGUtilidades.FormatoDePGFormatoFecha(value);
                        (_Valor as KryptonDateTimePicker).ShowUpDown = !MostrarCalendario(value);
                    }
            }
        }

        /// <summary>
        /// Only read by CrearControles, Valor, ValorInicial and Validar. Changing it after the
        /// picker exists does not change ShowCheckBox, although Valor and Validar read the new
        /// value.
        /// </summary>
        private bool _MostrarCheck;
        /// <summary>
        /// Mostrar un check para poder aceptar que no se ha planificado una fecha concreta
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool MostrarCheck
        {
            get { return _MostrarCheck; }
            set { _MostrarCheck = value; }
        }

        /// <summary>
        /// El valor incial marcado o no
        /// </summary>
        public DateTime? ValorInicial
        {
            // With no value, a field with a check box gives null, while one without gives new
            // DateTime(), that is DateTime.MinValue.
            get { return (Valor == null ? (MostrarCheck ? null : new DateTime?(new DateTime())) : (DateTime?)Valor); }
            set { Valor = value; }
        }

        internal override Point CrearControles(GestorClase contenedor, Point pos)
        {
            _Contenedor = contenedor;
            _LEtiqueta = new KryptonLabel();
            _LEtiqueta.Location = new Point(0, 0);
            _LEtiqueta.AutoSize = true;

            if (_MostrarEtiqueta)
                _LEtiqueta.Text = Etiqueta;
            else
                _LEtiqueta.Text = "";

            _LEtiqueta.Visible = Visible;

            _LEtiqueta.Dock = DockStyle.Right;
            _LEtiqueta.StateCommon.ShortText.TextH = PaletteRelativeAlign.Far;
            _LEtiqueta.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
            _LEtiqueta.Margin = MargenEtiqueta;

            KryptonDateTimePicker box = new KryptonDateTimePicker();
            box.Text = "";
            box.Location = new Point(0, 0);
            box.Enabled = !SoloLectura;
            box.Visible = Visible; //Es necesario para el correcto calculo del tamaañao del control
            box.Margin = MargenControl;
            // The calendar drop-down appears only for formats that MostrarCalendario accepts; for
            // example, Hora gets up/down arrows instead.
            box.ShowUpDown = !MostrarCalendario(_FormatoDateTime);
            box.Dock = DockStyle.Left;
            box.CalendarShowToday = false;
            box.ValueChanged += box_ValueChanged;

            contenedor.ToolTip.SetTitulo(_LEtiqueta, Etiqueta);
            contenedor.ToolTip.SetTexto(_LEtiqueta, TextoAyuda);
            // Reserves 25 pixels on the right when MostrarErrorProvider is set, and applies the
            // same vertical spacing to the picker and the label.
            box.Margin = new Padding(box.Margin.Left, SeparacionVertical, MostrarErrorProvider ? 25 : 0, SeparacionVertical);
            _LEtiqueta.Margin = new Padding(_LEtiqueta.Margin.Left, SeparacionVertical, _LEtiqueta.Margin.Right, SeparacionVertical);

            // CustomFormat only takes effect when Format is Custom.
            box.Format = DateTimePickerFormat.Custom;
            box.CustomFormat = PGUtilidades.FormatoDePGFormatoFecha(_FormatoDateTime);
            // This Fill setting replaces the Left dock set above, so the picker fills its cell.
            box.Dock = DockStyle.Fill;

            // The picker's check box lets the user leave the date empty; this is the only way
            // Valor can read null once the controls exist.
            if (MostrarCheck)
                box.ShowCheckBox = true;

            // Validar runs before ActualizaDato, and a cancelled Validating suppresses Validated,
            // so a rejected date is never stored.
            box.Validating += Validar;
            box.Validated += ActualizaDato;
            _Valor = box;

            if (_MostrarEtiqueta)
            {
                AnadirControl(_LEtiqueta, box, pos.X, pos.Y);
            }
            else
            {
                box.Margin = new Padding(_LEtiqueta.Margin.Left + box.Margin.Left + 15, box.Margin.Top, box.Margin.Right, box.Margin.Bottom);
                AnadirControl(box, pos.X, pos.Y);

                contenedor.TLPanel.SetColumnSpan(box, 2);
            }

            // With a check box, the stored value is applied even when null, which unticks the
            // picker. Without one, a null leaves the picker's own initial date.
            if (MostrarCheck)
                Valor = _ValorInicial;
            else
                if (_ValorInicial != null)
                Valor = _ValorInicial;

            return pos;
        }

        private void box_ValueChanged(object sender, EventArgs e)
        {
            OnValorCambiado();
        }

        /// <summary>
        /// Normalises a date to the parts the format shows. Hidden date parts become 1 January
        /// 1900, and hidden time parts become 00:00:00.000, or 23:59:59.000 when final is true. A
        /// null input or an unlisted format gives null.
        /// </summary>
        public static DateTime? ProcesarFecha(DateTime? fecha, PGFormatoFecha formato, bool final)
        {
            if (!fecha.HasValue)
                return null;
            int mes, dia, anio, hora, minuto, segundo, milisegundo;
            // Filler values for the parts the format hides; milliseconds stay 0 even for a final
            // bound.
            if (final)
            {
                mes = 1; dia = 1;
                anio = 1900;
                hora = 23;
                minuto = 59;
                segundo = 59;
                milisegundo = 0;
            }
            else
            {
                mes = 1;
                dia = 1;
                anio = 1900;
                hora = 0;
                minuto = 0;
                segundo = 0;
                milisegundo = 0;
            }
            switch (formato)
            {
                // Whole-year format: for example, 15 June 2023 gives 1 January 2023 00:00:00, or
                // 31 December 2023 23:59:59 when final is true.
                case PGFormatoFecha.Año:
                    if (final)
                        return new DateTime(fecha.Value.Year, 12, 31, 23, 59, 59, 0);
                    else
                        return new DateTime(fecha.Value.Year, 1, 1, 0, 0, 0, 0);
                // Day and month only, moved into 1900. Because 1900 is not a leap year, 29
                // February is clamped to 28 February 1900.
                case PGFormatoFecha.Dia_Mes:
                    return new DateTime(anio, fecha.Value.Month, Math.Min(fecha.Value.Day, DateTime.DaysInMonth(anio, fecha.Value.Month)), hora, minuto, segundo, milisegundo);
                // DiaSemana returns the date untouched, as Hora_Minuto does below.
                case PGFormatoFecha.DiaSemana:
                    return fecha.Value; ;
                case PGFormatoFecha.Fecha:
                    // Keeps the day and replaces the time with the filler; for example, final
                    // gives 23:59:59.000 on that day.
                    return new DateTime(fecha.Value.Year, fecha.Value.Month, fecha.Value.Day, hora, minuto, segundo, milisegundo);
                case PGFormatoFecha.Fecha_Hora:
                    // Keeps hours and minutes, and sets seconds to 0, or to 59 when final is true.
                    return new DateTime(fecha.Value.Year, fecha.Value.Month, fecha.Value.Day, fecha.Value.Hour, fecha.Value.Minute, segundo, milisegundo);
                case PGFormatoFecha.Fecha_Hora_Segundo:
                    return new DateTime(fecha.Value.Year, fecha.Value.Month, fecha.Value.Day, fecha.Value.Hour, fecha.Value.Minute, fecha.Value.Second, milisegundo);
                case PGFormatoFecha.Fecha_Hora_Segundo_Milisegundo:
                    return new DateTime(fecha.Value.Year, fecha.Value.Month, fecha.Value.Day, fecha.Value.Hour, fecha.Value.Minute, fecha.Value.Second, fecha.Value.Millisecond);
                // Time-only formats keep their time and move it onto 1 January 1900.
                case PGFormatoFecha.Hora:
                    return new DateTime(anio, mes, dia, fecha.Value.Hour, fecha.Value.Minute, segundo, milisegundo);
                case PGFormatoFecha.Hora_Segundo:
                    return new DateTime(anio, mes, dia, fecha.Value.Hour, fecha.Value.Minute, fecha.Value.Second, milisegundo);
                case PGFormatoFecha.Hora_Segundo_Milisegundo:
                    return new DateTime(anio, mes, dia, fecha.Value.Hour, fecha.Value.Minute, fecha.Value.Second, fecha.Value.Millisecond);
                // Month within 1900. With final, the result is the month's last day; for example,
                // February gives 28 February 1900 23:59:59, and otherwise 1 February 1900
                // 00:00:00.
                case PGFormatoFecha.Mes:
                    if (final)
                        return new DateTime(anio, fecha.Value.Month, DateTime.DaysInMonth(anio, fecha.Value.Month), hora, minuto, segundo, milisegundo);
                    else
                        return new DateTime(anio, fecha.Value.Month, dia, hora, minuto, segundo, milisegundo);
                // Keeps the year and month and always uses day 1 whatever final is; only the time
                // filler changes.
                case PGFormatoFecha.Mes_Año:
                    return new DateTime(fecha.Value.Year, fecha.Value.Month, dia, hora, minuto, segundo, milisegundo);
                case PGFormatoFecha.Hora_Minuto:
                    return fecha.Value;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Comprueba si el formato de fecha es suficiente como para mostrar un calendario
        /// </summary>
        /// <param name="formato"></param>
        /// <returns></returns>
        internal static bool MostrarCalendario(PGFormatoFecha formato)
        {
            // Formats with both day and month, and any unlisted format, get a calendar.
            switch (formato)
            {
                case PGFormatoFecha.Año:
                case PGFormatoFecha.DiaSemana:
                case PGFormatoFecha.Mes:
                case PGFormatoFecha.Mes_Año:
                case PGFormatoFecha.Hora:
                case PGFormatoFecha.Hora_Segundo:
                case PGFormatoFecha.Hora_Segundo_Milisegundo:
                case PGFormatoFecha.Hora_Minuto:
                    return false;
                case PGFormatoFecha.Dia_Mes:
                case PGFormatoFecha.Fecha:
                case PGFormatoFecha.Fecha_Hora:
                case PGFormatoFecha.Fecha_Hora_Segundo:
                case PGFormatoFecha.Fecha_Hora_Segundo_Milisegundo:
                default:
                    return true;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override object Valor
        {
            get
            {
                // Before CrearControles, the stored value is returned as it is, without going
                // through ProcesarFecha.
                if (_Valor == null)
                    return _ValorInicial;
                if (MostrarCheck && !(_Valor as KryptonDateTimePicker).Checked)
                    return null;
                else
                    return ProcesarFecha((_Valor as KryptonDateTimePicker).Value, _FormatoDateTime, false);
            }
            set
            {
                if (_Valor == null)
                {
                    _ValorInicial = value;
                }
                else
                {
                    // Accepts a boxed DateTime or a string. Either one also ticks the check box,
                    // so the value counts as present.
                    if (value != null && value.GetType().IsAssignableFrom(typeof(DateTime)))
                    {
                        (_Valor as KryptonDateTimePicker).Value = (DateTime)value;
                        if (MostrarCheck)
                            (_Valor as KryptonDateTimePicker).Checked = true;
                    }
                    else if (value != null && value.GetType().IsAssignableFrom(typeof(string)))
                    {
                        DateTime tmpFecha;
                        // Parsed by DateTime.TryParse under the current culture; unparsable text
                        // throws ArgumentException.
                        if (DateTime.TryParse((string)value, out tmpFecha))
                        {
                            (_Valor as KryptonDateTimePicker).Value = tmpFecha;
                            if (MostrarCheck)
                                (_Valor as KryptonDateTimePicker).Checked = true;
                        }
                        else
                            throw new ArgumentException("Solo se pueden asignar DateTime o Strings");
                    }
                    else
                    {
                        (_Valor as KryptonDateTimePicker).Text = "";
                        // A null or any other type ends here: the text is blanked and, with a
                        // check box, the picker is unticked so Valor reads null.
                        if (MostrarCheck)
                            (_Valor as KryptonDateTimePicker).Checked = false;
                    }
                }
            }
        }

        internal override void Validar(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!Visible)
                return;
            Error = "";
            // Only a field with a check box can be empty, so the required check applies only when
            // MostrarCheck is set and the box is unticked.
            if (MostrarCheck && !(_Valor as KryptonDateTimePicker).Checked && Obligatorio)
            {
                e.Cancel = true;
                Error = string.Format(Properties.Resources.GestorClase_Obligatorio, Etiqueta);
                return;
            }
            // A false return from SetPropiedadObjeto, called with its last argument true, cancels
            // with the GestorClase_ValorIncorrecto message.
            if (EnOrigenDatos && !_Contenedor.SetPropiedadObjeto(_Nombre, Valor, true))
            {
                e.Cancel = true;
                Error = string.Format(Properties.Resources.GestorClase_ValorIncorrecto, Etiqueta);
                return;
            }
            base.Validar(sender, e);
        }

        internal override void AsignarValor()
        {
            base.AsignarValor();
            // Writes the processed value, or null when unticked, to the property named by _Nombre,
            // passing false as the last argument.
            if (EnOrigenDatos)
                _Contenedor.SetPropiedadObjeto(_Nombre, Valor, false);
        }
    }
}
