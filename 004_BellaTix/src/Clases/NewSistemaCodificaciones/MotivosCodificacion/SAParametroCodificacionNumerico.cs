/*
 * Implements a numeric coding parameter whose value object is built with the numeric
 * configuration. It is shown as the value's string followed by the configured unit. It is
 * serialized with ToString and read back with Double.Parse.
 */
using BD;
using System;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    public class SAParametroCodificacionNumerico : SAParametroCodificacion
    {
        SAConfigParametroCodificacionNumerico _Config { get { return ConfiguracionParametro as SAConfigParametroCodificacionNumerico; } }

        public override string TipoParametro
        {
            get
            {
                return "Numérico";
            }
        }

        public override string InfoValorParametro
        {
            get
            {
                if (_Valor?.Valor == null)
                {
                    return "";
                }
                // Example: a ValorString of "5" with unit "kg" gives "5 kg".
                return _Valor.ValorString + " " + _Config.Unidad;
            }
        }

        public SAParametroCodificacionNumerico() 
        {
            ConfiguracionParametro = new SAConfigParametroCodificacionNumerico();
        }
        public SAParametroCodificacionNumerico(SBA_TipoMotivoAccionParam paramBD, UsoDelTipoMotivoAccion uso) : base(paramBD)
        {
            ConfiguracionParametro = LeerConfiguracionParametro(paramBD) as SAConfigParametroCodificacionNumerico;
            if(ConfiguracionParametro == null)
            {
                ConfiguracionParametro = new SAConfigParametroCodificacionNumerico();
            }

            _Valor = new SAValorParametroCodificacionNumerico(paramBD, uso, _Config);
        }

        public override void CrearNuevoValorParam(object valor)
        {
            _Valor = new SAValorParametroCodificacionNumerico(valor);
        }

        public override string GetValorSerializable()
        {
            return Valor.ToString();
        }

        /// <summary>
        /// Double.Parse uses the current culture and throws on text it cannot parse. Unlike the
        /// list parameter, bad input is not skipped.
        /// </summary>
        public override void SetValorSerializable(string value)
        {
            Valor = Double.Parse(value);
        }
    }
}
