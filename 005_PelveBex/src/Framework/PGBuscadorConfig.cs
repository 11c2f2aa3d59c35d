using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Xml.Serialization;

namespace PelveBex
{
    /// <summary>
    /// Definition of a search: the fields the user filters by (CamposBusqueda), the columns of the
    /// result (CamposResultado), the key column (CampoID) and the order. The subclasses say where the
    /// rows come from.
    /// </summary>
    [XmlInclude(typeof(PGConfigBuscadorSQL))]
    public abstract partial class PGConfigBuscador : PGObjetoSerializableXML
    {
        public enum TipoBusquedaListaIntermedia { NoMostrarLista, BuscarAlSeleccionar, BusquedaCompleta, Abierta, NoConFiltroActivo, Trabajador }

        /// <summary>Which entity's custom information a result row leads to.</summary>
        public class AccesoInfoPersonalizada
        {
            public enum EntidadInfoPersonalizada { Persona, Trabajador, Trabajadores, Cliente, CLI_Cliente, TablaPersona }

            public string CampoID { get; set; }
            public EntidadInfoPersonalizada Entidad { get; set; }
        }

        /// <summary>Upper limit of rows a search returns; the nucleus configuration sets it.</summary>
        public static int MaxResultados = 1000;

        public string Titulo { get; set; }
        public string Descripcion { get; set; }
        [XmlIgnore]
        public Image Imagen { get; set; }
        public List<PGCampoResultado> CamposResultado { get; set; } = new List<PGCampoResultado>();
        public List<PGCampoBusqueda> CamposBusqueda { get; set; } = new List<PGCampoBusqueda>();
        public string CampoID { get; set; }
        public string CampoOrden { get; set; }
        public bool OrdenarAscendente { get; set; } = true;
        public string CampoGrupo { get; set; }
        public string CampoInfoExtra { get; set; }
        public bool ResultadosAgrupadosEnMismoSheet { get; set; }
        public bool BuscarAlIniciar { get; set; }
        public bool BusquedaPorCamposVisible { get; set; } = true;
        public bool BusquedaPorCamposActiva { get; set; } = true;
        public bool BusquedaGlobalVisible { get; set; } = true;
        public bool BusquedaGlobalActiva { get; set; }
        public bool PermitirSeleccionMultiple { get; set; }
        public int? LimiteResultados { get; set; }
        public TipoBusquedaListaIntermedia BusquedaListaIntermedia { get; set; }
        /// <summary>The elements chosen in the intermediate list, separated by ';'.</summary>
        public string ContenidoListaIntermedia { get; set; }
        public AccesoInfoPersonalizada InformacionPersonalizada { get; set; }
        /// <summary>Extra SQL condition over the entity's custom-information fields.</summary>
        public string SQLCondicionPorCamposPersonalizados { get; set; }
        /// <summary>Whether the user may change the search fields and columns.</summary>
        public bool PermitirConfigurarBusqueda { get; set; }

        /// <summary>The filters in use, one "Title: value" per line, for report headers.</summary>
        [XmlIgnore]
        public string DescripcionBusqueda
        {
            get
            {
                return string.Join("\n", CamposBusqueda
                    .Where(c => c.Valores != null && c.Valores.Any(v => v != null && v.ToString() != ""))
                    .Select(c => c.Titulo + ": " + string.Join(", ", c.Valores.Where(v => v != null).Select(v => v is PGRangoFecha ? ((PGRangoFecha)v).Desde + " - " + ((PGRangoFecha)v).Hasta : v.ToString()))));
            }
        }
    }

    /// <summary>A search over a SQL view (VistaSQL).</summary>
    public partial class PGConfigBuscadorSQL : PGConfigBuscador
    {
        public PGConfigBuscadorSQL() { }

        public PGConfigBuscadorSQL(string vistaSQL)
        {
            VistaSQL = vistaSQL;
        }

        public string VistaSQL { get; set; }
        /// <summary>Runs the search with SET CONCAT_NULL_YIELDS_NULL ON: a concatenation with a null column gives null.</summary>
        public bool OpcionBD_ConcactNullYieldsNull { get; set; }
    }

    /// <summary>A search whose rows a delegate fills into a table.</summary>
    public partial class PGConfigBuscadorDataTableDelegate : PGConfigBuscador
    {
        public delegate DataTable Delegate_RellenarDataTable(object sender, DataTable tabla);

        public event Delegate_RellenarDataTable RellenarDataTable;

        public string NombreTabla { get; set; }

        /// <summary>The columns of the result: the delegate fills a copy of it.</summary>
        protected DataTable _Tabla;

        [XmlIgnore]
        public DataTable Tabla
        {
            get { return _Tabla; }
            set { _Tabla = value; }
        }

        public DataTable LeerDataTable()
        {
            DataTable tabla = TablaVacia();
            return RellenarDataTable != null ? RellenarDataTable(this, tabla) : tabla;
        }

        protected virtual DataTable TablaVacia()
        {
            return Tabla == null ? new DataTable(NombreTabla ?? "Tabla") : Tabla.Clone();
        }
    }

    /// <summary>
    /// A time-clock search: the delegate fills a copy of Tabla (its columns) for the session's
    /// workers; Sesion is the main window's session unless one is given.
    /// </summary>
    public class PGConfigBuscadorDataTablePresencia : PGConfigBuscadorDataTableDelegate
    {
        private PGSesion _Sesion;

        [XmlIgnore]
        public PGSesion Sesion
        {
            get { return _Sesion ?? (PGFContenedorCliente.IContenedorCliente == null ? null : PGFContenedorCliente.IContenedorCliente.Sesion); }
            set { _Sesion = value; }
        }

    }

    /// <summary>A search over the access-control data: the delegate fills the rows.</summary>
    public class PGConfigBuscadorDataTableAccesos : PGConfigBuscadorDataTableDelegate
    {
    }

    /// <summary>A column of a search result.</summary>
    public class PGCampoResultado
    {
        public enum FormatoResultado { Nada, Dinero, Fecha, HoraYMinutos, MinutosYSegundos, ConsolidadaHoraMinutos, Horas, HorasDecimales, HoraCompleta, Real, NDD, FIJO_0D, Real1, DecimalCon2Decimales }
        public enum AccionFooter { Nada, Ninguna, Contar, Sumar, Media, Total, SumarHorasMinutos, SumarDiferenciasDobles_HoraMinSeg }

        public PGCampoResultado() { }

        public PGCampoResultado(string campo, string titulo) : this(campo, titulo, true) { }

        public PGCampoResultado(string campo, string titulo, bool bVisible)
        {
            Campo = campo;
            Titulo = titulo;
            Mostrar = bVisible;
        }

        public PGCampoResultado(string campo, string titulo, bool bVisible, FormatoResultado formato) : this(campo, titulo, bVisible)
        {
            Formato = formato;
        }

        public PGCampoResultado(string campo, string titulo, bool bVisible, FormatoResultado formato, AccionFooter accion) : this(campo, titulo, bVisible, formato)
        {
            Accion = accion;
        }

        public string Campo { get; set; }
        public string Titulo { get; set; }
        public bool Mostrar { get; set; } = true;
        public FormatoResultado Formato { get; set; }
        public AccionFooter Accion { get; set; }
        /// <summary>Column width in characters; 0 lets the report share the width.</summary>
        public int Longitud { get; set; }
    }

    /// <summary>A field the user filters a search by.</summary>
    [XmlInclude(typeof(PGCampoBusqueda_Cadena)), XmlInclude(typeof(PGCampoBusqueda_Numero)), XmlInclude(typeof(PGCampoBusqueda_Fecha))]
    [XmlInclude(typeof(PGCampoBusqueda_RangoFecha)), XmlInclude(typeof(PGCampoBusqueda_SiNo)), XmlInclude(typeof(PGCampoBusqueda_ComboBox))]
    [XmlInclude(typeof(PGRangoFecha))]
    public abstract class PGCampoBusqueda
    {
        public enum TipoOperadorCampoBusqueda { Contiene, Igual, Mayor, MayorIgual, Menor, MenorIgual, EsNull, IN, IgualLike, No_Utilizar, Automatico, IGUAL = Igual, LIKE = Contiene, igual = Igual }

        protected PGCampoBusqueda() { }

        protected PGCampoBusqueda(string campo, string titulo, object valor, TipoOperadorCampoBusqueda operador)
        {
            Campo = campo;
            Titulo = titulo;
            Valor = valor;
            Operador = operador;
        }

        /// <summary>Sets the help text of the field and gives it back, for chained definitions.</summary>
        public static PGCampoBusqueda InsertarDescripcion(PGCampoBusqueda campo, string descripcion)
        {
            campo.TextoAyuda = descripcion;
            return campo;
        }

        /// <summary>Sets the help text of this field and gives it back, for chained definitions.</summary>
        public PGCampoBusqueda InsertarDescripcion(string descripcion)
        {
            return InsertarDescripcion(this, descripcion);
        }

        public string Campo { get; set; }
        public string Titulo { get; set; }
        public string TextoAyuda { get; set; }
        public TipoOperadorCampoBusqueda Operador { get; set; }
        public bool Mostrar { get; set; } = true;
        public bool Configurable { get; set; } = true;
        public bool Obligatorio { get; set; }
        public List<object> Valores { get; set; }

        /// <summary>The first of Valores.</summary>
        [XmlIgnore]
        public object Valor
        {
            get { return (Valores == null || Valores.Count == 0) ? null : Valores[0]; }
            set { Valores = new List<object>() { value }; }
        }
    }

    public class PGCampoBusqueda_Cadena : PGCampoBusqueda
    {
        public PGCampoBusqueda_Cadena() { }
        public PGCampoBusqueda_Cadena(string campo, string titulo) : this(campo, titulo, null) { }
        public PGCampoBusqueda_Cadena(string campo, string titulo, string valor) : base(campo, titulo, valor, TipoOperadorCampoBusqueda.Contiene) { }
    }

    public class PGCampoBusqueda_Numero : PGCampoBusqueda
    {
        public PGCampoBusqueda_Numero() { }
        public PGCampoBusqueda_Numero(string campo, string titulo) : base(campo, titulo, null, TipoOperadorCampoBusqueda.Igual) { }
    }

    public class PGCampoBusqueda_Fecha : PGCampoBusqueda
    {
        public PGCampoBusqueda_Fecha() { }
        public PGCampoBusqueda_Fecha(string campo, string titulo) : this(campo, titulo, null) { }
        public PGCampoBusqueda_Fecha(string campo, string titulo, DateTime? valor) : base(campo, titulo, valor, TipoOperadorCampoBusqueda.Igual) { }
        public PGCampoBusqueda_Fecha(string campo, string titulo, DateTime? valor, TipoOperadorCampoBusqueda operador, PGFormatoFecha formato) : base(campo, titulo, valor, operador)
        {
            Formato = formato;
        }
        public PGFormatoFecha Formato { get; set; } = PGFormatoFecha.Fecha;
    }

    public class PGCampoBusqueda_RangoFecha : PGCampoBusqueda
    {
        public PGCampoBusqueda_RangoFecha() { }
        public PGCampoBusqueda_RangoFecha(string campo, string titulo) : base(campo, titulo, null, TipoOperadorCampoBusqueda.Igual) { }
        public PGCampoBusqueda_RangoFecha(string campo, string titulo, PGConfigInforme.TipoRangoEspecial rango) : base(campo, titulo, PGConfigInforme.CalculaValorFecha(rango), TipoOperadorCampoBusqueda.Automatico) { }
        public PGCampoBusqueda_RangoFecha(string campo, string titulo, PGRangoFecha? valor = null, TipoOperadorCampoBusqueda operador = TipoOperadorCampoBusqueda.Igual, PGFormatoFecha formatoFecha = PGFormatoFecha.Fecha) : base(campo, titulo, valor, operador)
        {
            Formato = formatoFecha;
        }
        public PGFormatoFecha Formato { get; set; } = PGFormatoFecha.Fecha;
    }

    public class PGCampoBusqueda_SiNo : PGCampoBusqueda
    {
        public PGCampoBusqueda_SiNo() { }
        public PGCampoBusqueda_SiNo(string campo, string titulo) : this(campo, titulo, null) { }
        public PGCampoBusqueda_SiNo(string campo, string titulo, bool? valorDefecto) : base(campo, titulo, valorDefecto, TipoOperadorCampoBusqueda.Igual) { }
        /// <summary>With EsNull, "yes" means the column is not null when invertir is true.</summary>
        public PGCampoBusqueda_SiNo(string campo, string titulo, bool? valor, TipoOperadorCampoBusqueda operador, bool invertir) : base(campo, titulo, valor, operador)
        {
            Invertir = invertir;
        }
        public bool Invertir { get; set; }
    }

    /// <summary>
    /// A field chosen from a list: its DataSource is a DataTable, the rows of a SQL query, or the
    /// table of a BD entity class; ValueMember is the column compared, DisplayMember the one shown.
    /// </summary>
    public partial class PGCampoBusqueda_ComboBox : PGCampoBusqueda
    {
        private object _DataSource;
        private string _SQL;
        private Type _ClaseEntidad;

        public PGCampoBusqueda_ComboBox() { }

        public PGCampoBusqueda_ComboBox(string campo, string titulo, Type tabla, string valueMember, string textMember)
            : this(campo, titulo, null, TipoOperadorCampoBusqueda.Igual, tabla, valueMember, textMember) { }

        public PGCampoBusqueda_ComboBox(string campo, string titulo, object valor, TipoOperadorCampoBusqueda operador, string sql, string valueMember, string displayMember)
            : base(campo, titulo, valor, operador)
        {
            _SQL = sql;
            ValueMember = valueMember;
            DisplayMember = displayMember;
        }

        public PGCampoBusqueda_ComboBox(string campo, string titulo, object valor, TipoOperadorCampoBusqueda operador, DataTable tabla, string valueMember, string displayMember)
            : base(campo, titulo, valor, operador)
        {
            _DataSource = tabla;
            ValueMember = valueMember;
            DisplayMember = displayMember;
        }

        public PGCampoBusqueda_ComboBox(string campo, string titulo, object valor, TipoOperadorCampoBusqueda operador, Type claseEntidad, string valueMember, string displayMember)
            : base(campo, titulo, valor, operador)
        {
            _ClaseEntidad = claseEntidad;
            ValueMember = valueMember;
            DisplayMember = displayMember;
        }

        /// <summary>The list's rows, read from the database the first time they are asked for.</summary>
        [XmlIgnore]
        public object DataSource
        {
            get
            {
                if (_DataSource == null)
                    CargarDataSource(_SQL, _ClaseEntidad, ref _DataSource);
                return _DataSource;
            }
            set { _DataSource = value; }
        }

        partial void CargarDataSource(string sql, Type claseEntidad, ref object dataSource);

        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public bool PermitirMultiplesValores { get; set; }
    }
}

namespace PelveBex
{
    /// <summary>A result column as a saved report (PGConfigInforme) keeps it: shown or not, where, how wide.</summary>
    public class PGCampoResultadoInforme
    {
        public string Campo { get; set; }
        public bool Mostrar { get; set; } = true;
        public int Posicion { get; set; }
        public int Longitud { get; set; }
    }
}
