/*
 * Abstract base for a parameter attached to a coding reason, holding its metadata, a configuration
 * object and an optional typed value kept in _Valor. Subclasses supply the value wrapper and its
 * string form through CrearNuevoValorParam, GetValorSerializable and SetValorSerializable, so
 * Valor and ValorSerializable can route null and non-null values generically. DeBD builds the
 * matching subclass from a database row by its parameter type. GuardarEnBD writes either the
 * definition row or a per-notice or per-trigger value row, depending on the usage.
 */
using BD;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.MotivosCodificacion;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Linq;
using System.Xml.Serialization;
using System.ComponentModel.Design;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.Enum;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    /// <summary>
    /// XmlInclude lets XmlSerializer handle the four subclasses when a value is typed as this base;
    /// the expandable converter shows nested properties in a property grid.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [XmlInclude(typeof(SAParametroCodificacionTexto))]
    [XmlInclude(typeof(SAParametroCodificacionNumerico))]
    [XmlInclude(typeof(SAParametroCodificacionCheck))]
    [XmlInclude(typeof(SAParametroCodificacionLista))]
    public abstract class SAParametroCodificacion
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// Defaults to 1, the same fallback used when the database priority is null.
        /// </summary>
        public int Prioridad { get; set; } = 1;
        public string Descripcion { get; set; }
        public bool Obligatorio { get; set; }

        public string KeyResiplus { get; set; }


        public SAConfigParametroCodificacion ConfiguracionParametro { get; set; }

        [XmlIgnore]
        public abstract string TipoParametro { get; }

        public SBA_TipoMotivoAccionTipoParam.EnumTipoSistema TipoSistemaParametro { get; set; }

        public bool Activo { get; set; }

        [XmlIgnore]
        public string InfoParametro
        {
            get
            {
                // For a check parameter this reads "Tipo: Selección; " followed by the
                // configuration's Info; a null configuration leaves nothing after the semicolon.
                return $"Tipo: {TipoParametro}; {ConfiguracionParametro?.Info}";
            }
        }

        [XmlIgnore]
        public virtual string InfoValorParametro
        {
            get
            {
                if (_Valor?.Valor == null)
                {
                    return "";
                }
                else
                {
                    return _Valor.ValorString;
                }
            }
        }

        /// <summary>
        /// Null means no value; subclasses create it in their constructors or through
        /// CrearNuevoValorParam.
        /// </summary>
        protected SAValorParametroCodificacion _Valor;

        /// <summary>
        /// Setting null drops the wrapper, setting a value on an existing wrapper overwrites it in
        /// place, and otherwise the subclass builds a new wrapper. Not written to XML directly;
        /// ValorSerializable carries it instead.
        /// </summary>
        [XmlIgnore]
        public object Valor
        {
            get
            {
                return _Valor?.Valor;
            }
            set
            {

                if (value == null)
                {
                    _Valor = null;
                }
                else if (_Valor!=null)
                {
                    _Valor.Valor = value;
                }
                else
                {
                    CrearNuevoValorParam(value);
                }
            }
        }

        /// <summary>
        /// XML-serialized string form of Valor: null round-trips as null, and other values go
        /// through the subclass's string encoding.
        /// </summary>
        public string ValorSerializable
        {
            get
            {
                if (Valor == null)
                {
                    return null;
                }
                return GetValorSerializable();
            }
            set
            {
                if (value == null)
                {
                    Valor = null;
                }
                else
                {
                    SetValorSerializable(value);
                }
            }
        }

        public abstract void CrearNuevoValorParam(object valor);
        public abstract string GetValorSerializable();
        public abstract void SetValorSerializable(string value);

        public SAParametroCodificacion()
        {
            Activo = true;
        }
        /// <summary>
        /// Nullable database columns fall back to Prioridad 1, Obligatorio false and Activo true;
        /// the chained default constructor first sets Activo to true.
        /// </summary>
        public SAParametroCodificacion(SBA_TipoMotivoAccionParam paramBD) : this()
        {
            this.ID = paramBD.ID;
            Nombre = paramBD.Nombre;
            Prioridad = paramBD.Prioridad ?? 1;
            Descripcion = paramBD.Descripcion;
            Obligatorio = paramBD.Obligatorio ?? false;
            TipoSistemaParametro = (SBA_TipoMotivoAccionTipoParam.EnumTipoSistema)paramBD.IDTipoParametro;
            Activo = paramBD.Activo ?? true;
            KeyResiplus = paramBD.KeyResiplus;
        }

        /// <summary>
        /// Returns the tracked row, or null when the parameter has no stored row and the usage is
        /// not defining the reason. Nothing is submitted here, so the caller's DataContext decides
        /// when changes are saved.
        /// </summary>
        public SBA_TipoMotivoAccionParam GuardarEnBD(UsoDelTipoMotivoAccion uso, BDDataContext dc)
        {
            SBA_TipoMotivoAccionParam BDParametroMotivoAccion = null;
            // ID 0 marks a parameter not yet stored, so no lookup is made.
            if (ID != 0)
            {                
                BDParametroMotivoAccion = dc.SBA_TipoMotivoAccionParams.FirstOrDefault(x => x.ID == this.ID);
            }

            if (uso.Uso != UsoDelTipoMotivoAccion.UsoDelTipo.DefinicionDelMotivo && BDParametroMotivoAccion == null)
            {
                //No guardamos. Lo estamos usando en el admite y no existe en la base de datos
                return null;
            }

            switch (uso.Uso)
            {
                case UsoDelTipoMotivoAccion.UsoDelTipo.DefinicionDelMotivo:
                    if (BDParametroMotivoAccion == null)
                    {
                        BDParametroMotivoAccion = new SBA_TipoMotivoAccionParam();
                        dc.SBA_TipoMotivoAccionParams.InsertOnSubmit(BDParametroMotivoAccion);
                    }
                    BDParametroMotivoAccion.IDTipoParametro = (int)TipoSistemaParametro;
                    BDParametroMotivoAccion.Nombre = Nombre;
                    BDParametroMotivoAccion.Prioridad = Prioridad;
                    BDParametroMotivoAccion.Descripcion = Descripcion;
                    BDParametroMotivoAccion.Obligatorio = Obligatorio;
                    // The current value, if any, is stored as the definition's default value.
                    BDParametroMotivoAccion.ValorPorDefecto = _Valor?.ValorString;
                    BDParametroMotivoAccion.Activo = Activo;
                    BDParametroMotivoAccion.KeyResiplus = KeyResiplus;

                    EscribirConfiguracionParametro(BDParametroMotivoAccion);
                    break;
                // A value row is built only when a value is set, and it is linked to the notice
                // and to the parameter row.
                case UsoDelTipoMotivoAccion.UsoDelTipo.CreacionDeAviso:
                    if (Valor != null)
                    {
                        SBA_TipoMotivoAccionParam_ValorAviso BDValor = new SBA_TipoMotivoAccionParam_ValorAviso();
                        BDValor.SBA_Aviso = uso.Aviso;
                        BDValor.SBA_TipoMotivoAccionParam = BDParametroMotivoAccion;
                        BDValor.Valor = _Valor.ValorString;
                    }
                    break;
                // Any other usage records the value against the trigger (DisparoAviso) instead of
                // the notice.
                default:
                    if (Valor != null)
                    {
                        SBA_TipoMotivoAccionParam_ValorCodificacion BDValor = new SBA_TipoMotivoAccionParam_ValorCodificacion();
                        BDValor.SBA_DisparoAviso = uso.DisparoAviso;
                        BDValor.SBA_TipoMotivoAccionParam = BDParametroMotivoAccion;
                        BDValor.Valor = _Valor.ValorString;
                    }
                    break;
            }
            return BDParametroMotivoAccion;
        }


        protected virtual SAConfigParametroCodificacion LeerConfiguracionParametro(SBA_TipoMotivoAccionParam paramBD)
        {
            return paramBD.LeerConfiguracion();
        }

        protected virtual void EscribirConfiguracionParametro(SBA_TipoMotivoAccionParam paramBD)
        {
            paramBD.EscribirConfiguracion(ConfiguracionParametro);
        }

        /// <summary>
        /// Maps IDTipoParametro to a subclass: HoraFinalMarcada gives a check, TextoLibre text,
        /// TipoNumerico numeric and Lista list, while any other type falls back to text.
        /// </summary>
        public static SAParametroCodificacion DeBD(SBA_TipoMotivoAccionParam paramBD, UsoDelTipoMotivoAccion uso)
        {
            SAParametroCodificacion paramCodificacion;
            SBA_TipoMotivoAccionTipoParam.EnumTipoSistema tipo = (SBA_TipoMotivoAccionTipoParam.EnumTipoSistema)paramBD.IDTipoParametro;
            switch (tipo)
            {
                case SBA_TipoMotivoAccionTipoParam.EnumTipoSistema.HoraFinalMarcada:
                    paramCodificacion = new SAParametroCodificacionCheck(paramBD,uso);
                    break;
                case SBA_TipoMotivoAccionTipoParam.EnumTipoSistema.TextoLibre:
                    paramCodificacion = new SAParametroCodificacionTexto(paramBD,uso);
                    break;
                case SBA_TipoMotivoAccionTipoParam.EnumTipoSistema.TipoNumerico:
                    paramCodificacion = new SAParametroCodificacionNumerico(paramBD, uso);
                    break;
                case SBA_TipoMotivoAccionTipoParam.EnumTipoSistema.Lista:
                    paramCodificacion = new SAParametroCodificacionLista(paramBD,uso);
                    break;
                default:
                    paramCodificacion = new SAParametroCodificacionTexto(paramBD, uso);
                    break;
            }
            return paramCodificacion;
        }
    }
}
