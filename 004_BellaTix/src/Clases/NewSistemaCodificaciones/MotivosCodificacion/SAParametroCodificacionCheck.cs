/*
 * Boolean coding parameter whose value is shown through configurable texts for the checked and
 * unchecked states and stored as "1" or "0".
 */
using BD;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.MotivosCodificacion;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    public class SAParametroCodificacionCheck : SAParametroCodificacion
    {
        /// <summary>
        /// Null if ConfiguracionParametro holds another configuration type.
        /// </summary>
        private SAConfigParametroCodificacionCheck _Config => ConfiguracionParametro as SAConfigParametroCodificacionCheck;

        public override string TipoParametro => "Selección";

        /// <summary>
        /// A null value shows as empty; false shows TextoSiDesmarcado and true shows
        /// TextoSiMarcado.
        /// </summary>
        public override string InfoValorParametro
        {
            get
            {
                if (_Valor?.Valor == null)
                {
                    return "";
                }
                else if (!(bool)_Valor.Valor)
                {
                    return _Config.TextoSiDesmarcado;
                }
                else
                {
                    return _Config.TextoSiMarcado;
                }
            }
        }

        public SAParametroCodificacionCheck() : base()
        {
            ConfiguracionParametro = new SAConfigParametroCodificacionCheck();
        }

        /// <summary>
        /// The direct cast throws if the stored configuration is of another type. A null
        /// configuration is replaced by a default one so that _Config is available to the value
        /// wrapper.
        /// </summary>
        public SAParametroCodificacionCheck(SBA_TipoMotivoAccionParam paramBD, UsoDelTipoMotivoAccion uso) : base(paramBD)
        {
            ConfiguracionParametro = (SAConfigParametroCodificacionCheck)LeerConfiguracionParametro(paramBD);
            if (ConfiguracionParametro == null)
            {
                ConfiguracionParametro = new SAConfigParametroCodificacionCheck();
            }
            _Valor = new SAValorParametroCodificacionCheck(paramBD, uso, _Config);
        }

        public override void CrearNuevoValorParam(object valor)
        {
            _Valor = new SAValorParametroCodificacionCheck(valor);
        }

        public override string GetValorSerializable()
        {
            if ((bool)Valor)
            {
                return "1";
            }
            return "0";
        }
        /// <summary>
        /// Only exactly "1" becomes true; "0", "true" or any other string becomes false, and the
        /// Valor setter reuses or creates the wrapper.
        /// </summary>
        public override void SetValorSerializable(string value)
        {
            Valor = (value == "1");
        }
    }
}
