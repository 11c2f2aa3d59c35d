/*
 * Implements a text coding parameter together with its value type. The value is kept as a plain
 * string with no conversion in either direction. As a result, the database string, the serialized
 * form and the value are all the same text.
 */
using BD;
using System.Xml.Serialization;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    public class SAParametroCodificacionTexto : SAParametroCodificacion
    {
        SAConfigParametroCodificacionTexto _Config { get { return ConfiguracionParametro as SAConfigParametroCodificacionTexto; } }

        public override string TipoParametro
        {
            get
            {
                return "Texto";
            }
        }


        public override string InfoValorParametro
        {
            get
            {
                // Only a missing value holder yields "". A holder whose Valor is null returns
                // null, because LeerStringDeValor uses Valor?.ToString().
                if (_Valor == null)
                {
                    return "";
                }
                return _Valor.ValorString;
            }
        }

        public SAParametroCodificacionTexto() 
        {
            ConfiguracionParametro = new SAConfigParametroCodificacionTexto();
        }
        public SAParametroCodificacionTexto(SBA_TipoMotivoAccionParam paramBD, UsoDelTipoMotivoAccion uso) : base(paramBD)
        {
            ConfiguracionParametro = LeerConfiguracionParametro(paramBD) as SAConfigParametroCodificacionTexto;
            if(ConfiguracionParametro == null)
            {
                ConfiguracionParametro = new SAConfigParametroCodificacionTexto();
            }

            _Valor = new SAValorParametroCodificacionTexto(paramBD, uso, _Config);
        }

        public override void CrearNuevoValorParam(object valor)
        {
            _Valor = new SAValorParametroCodificacionTexto(valor);
        }

        public override string GetValorSerializable()
        {
            return Valor.ToString();
        }

        /// <summary>
        /// The string is stored as is, with no parsing or trimming, so serialization round-trips
        /// exactly.
        /// </summary>
        public override void SetValorSerializable(string value)
        {
            Valor = value;
        }
    }

    public class SAValorParametroCodificacionTexto : SAValorParametroCodificacion
    {
        public SAValorParametroCodificacionTexto(object valor) : base(valor)
        {
        }

        public SAValorParametroCodificacionTexto(SBA_TipoMotivoAccionParam paramBD, UsoDelTipoMotivoAccion uso, SAConfigParametroCodificacionTexto config) : base(paramBD, uso)
        {
        }

        protected override string LeerStringDeValor()
        {
            return Valor?.ToString();
        }

        /// <summary>
        /// No conversion is done, so an empty stored string stays an empty string rather than
        /// becoming null.
        /// </summary>
        protected override object LeerValorDeString(string valorString)
        {
            return valorString;
        }
    }
}
