namespace PelveBex
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Collections.Generic;
    using System.Linq;


    [Serializable]
    public class PGConfigInforme:PGObjetoSerializableXML
    {
        //Titulo y descripción es un tag xml simple por lo que no hace falta usar una propiedad autoimplementada
        private string _Titulo = "Informe";
        /// <summary>
        /// Título que se muestra sobre el informe en el Visualizador
        /// </summary>
        public string Titulo { get { return _Titulo; } set { _Titulo = value; } }

        private string _Descripcion = "";
        /// <summary>
        /// Texto que se puede mostrar con algunas indicaciones de uso o ayuda...
        /// </summary>
        public string Descripcion { get { return _Descripcion; } set { _Descripcion = value; } }


        private Image _Imagen;
        /// <summary>
        /// Imagen que se usará como logo en el informe
        /// </summary>
        public Image Imagen { get { return _Imagen; } set { _Imagen = value; } }

        private string _CampoOrden = "";
        /// <summary>
        /// Campo por el que se ordenará el informe
        /// </summary>
        public string CampoOrden
        {
            get
            {
                // An empty order field falls back to the first result field in list order, not by
                // Posicion. For example, with result fields [A, B] and no CampoOrden set, the
                // report is ordered by A.
                if (_CampoOrden == "" && _CamposResultado.Count > 0) return _CamposResultado[0].Campo;
                else
                    return _CampoOrden;
            }
            set { _CampoOrden = value; }
        }

        private bool _OrdenarAscendente = true;
        /// <summary>
        /// Indica si se ordenará el informe ascendentemente (true) o descendentemente (false)
        /// </summary>
        public bool OrdenarAscendente { get { return _OrdenarAscendente; } set { _OrdenarAscendente = value; } }

        private string _CampoGrupo = "";
        /// <summary>
        /// Campo por el que se agruparán visualmente los resultados del informe
        /// </summary>
        public string CampoGrupo { get { return _CampoGrupo; } set { _CampoGrupo = value; } }

        private string _CampoInfoExtra = "";
        /// <summary>
        /// Campo que en caso de informes de graficos usaremos para el axisX
        /// </summary>
        public string CampoInfoExtra { get { return _CampoInfoExtra; } set { _CampoInfoExtra = value; } }

        private bool _ResultadosAgrupadosEnMismoSheet = false;
        /// <summary>
        /// Indica si se meterán los resultados en un mismo worksheet de excel o se darán por separado
        /// </summary>
        public bool ResultadosAgrupadosEnMismoSheet { get { return _ResultadosAgrupadosEnMismoSheet; } set { _ResultadosAgrupadosEnMismoSheet = value; } }

        private List<PGCampoBusquedaInforme> _CamposBusqueda = new List<PGCampoBusquedaInforme>();
        /// <summary>
        /// Lista de campos de busqueda
        /// </summary>
        public List<PGCampoBusquedaInforme> CamposBusqueda { get { return _CamposBusqueda; } set { _CamposBusqueda = value; } }

        private List<PGCampoResultadoInforme> _CamposResultado = new List<PGCampoResultadoInforme>();
        /// <summary>
        /// Lista de campos de resultados
        /// </summary>
        public List<PGCampoResultadoInforme> CamposResultado { get { return _CamposResultado; } set { _CamposResultado = value; } }

        /// <summary>
        /// The negative values are what allow a plain int stored in Valores to be read as one of
        /// these ranges.
        /// </summary>
        public enum TipoRangoEspecial
        {
            DiaActual = -1,
            DiaAnterior = -2,
            SemanaActual = -3,
            SemanaAnterior = -4,
            MesActual = -5,
            MesAnterior = -6,
            AnyoActual = -7,
            AnyoAnterior = -8,
            AnyosAtras = -9,
        }

        public PGConfigInforme()
        {

        }


        /// <summary>
        /// Ranges are built from local DateTime.Now. Each one starts at 00:00:00 of its first day
        /// and ends at 23:59:59 of its last day.
        /// </summary>
        public static PGRangoFecha CalculaValorFecha(TipoRangoEspecial tipo)
        {
            DateTime fecha = DateTime.Now;
            switch (tipo)
            {
                case TipoRangoEspecial.DiaActual:
                    return new PGRangoFecha(new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0), new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59));
                case TipoRangoEspecial.DiaAnterior:
                    fecha = fecha.AddDays(-1);
                    return new PGRangoFecha(new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0), new DateTime(fecha.Year, fecha.Month, fecha.Day, 23, 59, 59));
                case TipoRangoEspecial.MesActual:
                    return new PGRangoFecha(new DateTime(fecha.Year, fecha.Month, 1, 0, 0, 0), new DateTime(fecha.Year, fecha.Month, DateTime.DaysInMonth(fecha.Year, fecha.Month), 23, 59, 59));
                case TipoRangoEspecial.MesAnterior:
                    // AddMonths clamps the day, so on 31 March this gives 28 or 29 February, and
                    // the range is still the whole of February.
                    fecha = fecha.AddMonths(-1);
                    return new PGRangoFecha(new DateTime(fecha.Year, fecha.Month, 1, 0, 0, 0), new DateTime(fecha.Year, fecha.Month, DateTime.DaysInMonth(fecha.Year, fecha.Month), 23, 59, 59));
                case TipoRangoEspecial.AnyoActual:
                    return new PGRangoFecha(new DateTime(fecha.Year, 1, 1, 0, 0, 0), new DateTime(fecha.Year, 12, 31, 23, 59, 59));
                case TipoRangoEspecial.AnyoAnterior:
                    fecha = fecha.AddYears(-1);
                    return new PGRangoFecha(new DateTime(fecha.Year, 1, 1, 0, 0, 0), new DateTime(fecha.Year, 12, 31, 23, 59, 59));
                case TipoRangoEspecial.SemanaActual:
                    // The start of the week is found by going back (DayOfWeek − culture
                    // FirstDayOfWeek) modulo 7 days. On a Wednesday (3) with Monday (1) as first day, this
                    // goes back 2 days to Monday, and the range runs from Monday 00:00:00 to
                    // Sunday 23:59:59.
                    fecha = fecha.AddDays(-((7 + (int)fecha.DayOfWeek - (int)System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek) % 7));
                    DateTime fechaFin = fecha.AddDays(6);
                    return new PGRangoFecha(new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0), new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59));
                case TipoRangoEspecial.SemanaAnterior:
                    fecha = fecha.AddDays(-((7 + (int)fecha.DayOfWeek - (int)System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek) % 7));
                    // The previous week is the start of the current week minus 7 days, again
                    // spanning 7 days.
                    fecha = fecha.AddDays(-7);
                    fechaFin = fecha.AddDays(6);
                    return new PGRangoFecha(new DateTime(fecha.Year, fecha.Month, fecha.Day, 0, 0, 0), new DateTime(fechaFin.Year, fechaFin.Month, fechaFin.Day, 23, 59, 59));
                default:
                    // Any value outside the enum yields a default PGRangoFecha.
                    return new PGRangoFecha();
            }
        }



        /// <summary>
        /// This changes config in place: result fields are reordered or hidden, search fields are
        /// replaced by clones, and the title, ordering and grouping settings are overwritten.
        /// </summary>
        public void AplicarEnBusqueda(PGConfigBuscador config)
        {
            // Aquí lo que hay que hacer es una sincronización entre los campos indicados en este objeto de configuración 
            // y los campos de la configuración que se le pasa por parámetro. 
            // Primero eliminaremos aquellos campos de búsqueda y campos de resultado del buscador que no estén 
            // posteriormente usaremos la función que convierte campos de busqueda normales en campos de busqueda
            // específicos para la configuración actual.

            //NOTA: Los campos de resultado sí que se sincronizarán, pero no los eliminaremos del todo, sino que 
            // simplemente los ocultaremos, de forma que podamos mostrar esas información al ordenar el informe.

            if (CamposResultado != null && CamposResultado.Count > 0)
            {
                // Keeps the old list for lookups while the config gets a new one, which is filled
                // in report order.
                List<PGCampoResultado> camposResultado = config.CamposResultado;
                config.CamposResultado = new List<PGCampoResultado>();

                // Only shown fields are taken, ordered by Posicion. A report field with no match
                // in the config is skipped. The config's own instances are reused, and their
                // Longitud is overwritten.
                foreach (PGCampoResultadoInforme campo in CamposResultado.Where(x => x.Mostrar).OrderBy(x => x.Posicion))
                {
                    PGCampoResultado cr = camposResultado.FirstOrDefault(x => x.Campo == campo.Campo);
                    if (cr != null)
                    {
                        cr.Longitud = campo.Longitud;
                        config.CamposResultado.Add(cr);
                    }
                }

                // ToList evaluates the filter once, before any additions. Result fields of the
                // config that the report does not show are kept but hidden, so they stay available
                // for ordering and grouping.
                foreach (PGCampoResultado cr in camposResultado.Where(x=>!config.CamposResultado.Exists(w=>w.Campo==x.Campo)).ToList())
                {
                    cr.Mostrar = false;
                    config.CamposResultado.Add(cr);
                }
            }

            List<PGCampoBusqueda> camposBusqueda = new List<PGCampoBusqueda>();
            foreach (PGCampoBusquedaInforme campo in CamposBusqueda)
            {
                PGCampoBusqueda cb = config.CamposBusqueda.FirstOrDefault(x => x.Campo == campo.Campo);
                if (cb != null)
                {
                    // The field is cloned through a serialize/deserialize round trip so the
                    // config's own instance is not changed. The clone keeps the runtime subtype,
                    // which the type checks below rely on. If the clone comes back null, the field
                    // is dropped.
                    PGCampoBusqueda cbC = (PGCampoBusqueda)Deserializar(cb.GetType(), Serializar(cb));

                    if (cbC != null)
                    {
                        cbC.Configurable = campo.Configurable;
                        cbC.Obligatorio = campo.Obligatorio;

                        //Se copian los valores del campo de búsqueda a la nueva instancia clonada
                        if (campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.No_Utilizar)
                        {
                            // The field is kept with no value. Its operator stays as it was in the
                            // config.
                            cbC.Valor = null;
                            camposBusqueda.Add(cbC);//Se usa esta lista auxiliar para evitar estar eliminando/encadenando constantemente la lista de campos de búsqueda de PGConfigBuscador
                        }
                        else
                        {
                            if (cbC is PGCampoBusqueda_RangoFecha)
                            {
                                //En caso de que el valor dado al campo de búsqueda de tipo fecha sea de tipo TipoRangoEspecial (hay que hacer el casting a Int) o de tipo Int (funciona como workaround para evitar tener que poner casting al tipo TipoRangoEspecial al hacer la llamada)
                                if (campo.Valores != null && campo.Valores.Count > 0 && campo.Valores[0] != null && (campo.Valores[0] is TipoRangoEspecial || campo.Valores[0] is int))
                                {
                                    // A boxed int can be unboxed straight to TipoRangoEspecial
                                    // because the enum's underlying type is int. An int outside
                                    // -1..-8 falls to the default case and yields an empty
                                    // PGRangoFecha.
                                    cbC.Valor = CalculaValorFecha((TipoRangoEspecial)campo.Valores[0]);
                                    cbC.Operador = PGCampoBusqueda.TipoOperadorCampoBusqueda.Automatico;
                                }
                                else
                                {
                                    cbC.Operador = campo.Operador;
                                    cbC.Valores = campo.Valores;
                                }
                            }
                            // Los múltiples valores para un combobox que indica que no establece o que sí que establece
                            // la pertenencia del valor del mismo en la lista de ids indicados en el campo a comparar de otra tabla
                            // Deberán enviarse enlazados con la propiedad Valores del campo de búsqueda
                            else if (cbC is PGCampoBusqueda_ComboBox && campo.Operador == PGCampoBusqueda.TipoOperadorCampoBusqueda.Contiene)
                            {
                                // El uso de la búsqueda contiene (usado para multiselección en PGCampoBusqueda_ComboBox) hace que en la lista de valores
                                // se guarden los ids de datos a comparar en los campos comparados... en este caso no queremos esxactamente eso, 
                                // queremos poder enviarle por parámetro los valores del ValueMember del campo PGCampoBusqueda_ComboBox, y que realice
                                // el join entre los ids convertidos los valores enviados y el campo que indiquemos en el informe dentro de la tabla que esté
                                // indicada en el ValueMember de dicho campo
                                // EJ -> PGCampoBusqueda_ComboBox contiene la tabla "Ciudades" en DataSource, en ValueMember tiene el nombre de_ciudad
                                // y en DisplayMember la propiedad id_provincia.
                                // Al indicarle en los valores de este campo de búsqueda 'Alava' (id del campo de la tabla Ciudades) por ejemplo, se utilizará
                                // el id de provincia para enviarlos, como operador se debe enviar el de Contiene y como CamposOrden se debe indicar el de
                                // id_provincia de la tabla Provincias "Provincias.id_provincia"

                                PGCampoBusqueda_ComboBox combo = (PGCampoBusqueda_ComboBox)cbC;
                                cbC.Operador = campo.Operador;
                                combo.PermitirMultiplesValores = true;

                                //Lo primero que tendremos que hacer es identificar el DataSource y la estructura del mismo para poder conocer e identificar los actores oportunos
                                cbC.Valores = new List<object>();
                                if (combo.DataSource is DataTable)
                                {
                                    DataTable tabla = combo.DataSource as DataTable;
                                    foreach (object o in campo.Valores)
                                    {
                                        foreach (DataRow row in tabla.Rows)
                                        {
                                            // Equals is type-sensitive, so a boxed int does not
                                            // match a boxed long with the same number. Values with
                                            // no matching row are left out, and only the first
                                            // matching row is used.
                                            if (row[combo.ValueMember].Equals(o))
                                            {
                                                cbC.Valores.Add(row[combo.DisplayMember]);
                                                break;
                                            }
                                        }
                                    }
                                }
                                else if (combo.DataSource.GetType().IsGenericType && combo.DataSource.GetType().GetGenericTypeDefinition() == typeof(System.Data.Linq.Table<>))
                                {
                                    // Reads the table's rows through IListSource and compares each
                                    // entity's ValueMember property with the requested values.
                                    var list = ((System.ComponentModel.IListSource)combo.DataSource).GetList();
                                    // The properties are matched by exact name on the entity type
                                    // of the Table<>.
                                    var vaux = combo.DataSource.GetType().GetGenericArguments()[0].GetProperties().FirstOrDefault(x => x.Name == combo.ValueMember);
                                    var daux = combo.DataSource.GetType().GetGenericArguments()[0].GetProperties().FirstOrDefault(x => x.Name == combo.DisplayMember);

                                    foreach (object o in campo.Valores)
                                    {
                                        foreach (object o2 in list)
                                        {
                                            if (vaux.GetValue(o2, null).Equals(o))
                                            {
                                                cbC.Valores.Add(daux.GetValue(o2, null));
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                cbC.Operador = campo.Operador;
                                cbC.Valores = campo.Valores;
                            }
                            camposBusqueda.Add(cbC);//Se usa esta lista auxiliar para evitar estar eliminando/encadenando constantemente la lista de campos de búsqueda de PGConfigBuscador
                        }
                    }
                }
            }

            // This replaces the whole list. Config search fields that the report does not name are
            // removed, and the order follows the report's CamposBusqueda.
            config.CamposBusqueda = camposBusqueda;

            //También se puede modificar, aúnque no es lo más común, la descripción del informe,
            //o el título del mismo que se mostrará sobre el resultado a la hora de ver el informe
            config.Titulo = _Titulo;
            config.Descripcion = _Descripcion;

            // Cambiar el campo de orden por el indicado en el informe
            config.CampoOrden = CampoOrden;

            // Cambiar el campo de agrupación por el indicado en el informe
            config.CampoGrupo = CampoGrupo;

            // Indicar si los resultados serán agrupados en el mismo sheet
            config.ResultadosAgrupadosEnMismoSheet = ResultadosAgrupadosEnMismoSheet;

            config.OrdenarAscendente = OrdenarAscendente;
        }
    }
}
