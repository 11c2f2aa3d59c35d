/*
 * Implements a list-type coding parameter whose value is a List<int> of IDs chosen from configured
 * items. The configuration is read from the parameter's database rows: only non-deleted rows,
 * ordered by descending priority. It is written back with priorities reassigned from list order,
 * and rows missing from the list are marked deleted instead of removed. The value is shown as the
 * comma-joined texts of the chosen items. It is serialized as semicolon-terminated IDs.
 */
using BD;
using BellaTix.Clases.Areas.NewSistemaCodificaciones.MotivosCodificacion.SAParametroCodificacion.SAParametroCodificacionLista;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    public class SAParametroCodificacionLista : SAParametroCodificacion
    {
        /// <summary>
        /// Is null when ConfiguracionParametro holds another configuration type.
        /// </summary>
        SAConfigParametroCodificacionLista _Config { get { return ConfiguracionParametro as SAConfigParametroCodificacionLista; } }

        public override string TipoParametro
        {
            get
            {
                return "Lista";
            }
        }

        public SAParametroCodificacionLista() 
        {
            ConfiguracionParametro = new SAConfigParametroCodificacionLista();
        }

        public SAParametroCodificacionLista(SBA_TipoMotivoAccionParam paramBD, UsoDelTipoMotivoAccion uso) : base(paramBD)
        {
            ConfiguracionParametro = LeerConfiguracionParametro(paramBD) as SAConfigParametroCodificacionLista;
            if (ConfiguracionParametro == null)
            {
                ConfiguracionParametro = new SAConfigParametroCodificacionLista();
            }

            _Valor = new SAValorParametroCodificacionLista(paramBD, uso);
        }

        public override void CrearNuevoValorParam(object valor)
        {
            _Valor = new SAValorParametroCodificacionLista(valor);
        }

        [System.Xml.Serialization.XmlIgnore]
        public override string InfoValorParametro
        {
            get
            {
                if(_Valor?.Valor == null)
                {
                    return "";
                }

                // IDs with no matching configured item are skipped. Example: ids [3, 7] with items
                // 3 "A" and 5 "B" give "A".
                List<int> ids = _Valor.Valor as List<int>;

                StringBuilder builder = new StringBuilder();
                foreach (int item in ids)
                {
                    if(_Config.ListaValores.Any(x => x.ID == item))
                    {
                        // The comma goes before every item except the first, so there is no
                        // trailing separator.
                        if (builder.Length > 0)
                        {
                            builder.Append(",");
                        }
                        builder.Append(_Config.ListaValores.First(x => x.ID == item).Texto);
                    }
                }
                

                return builder.ToString();
            }
        }
        protected override SAConfigParametroCodificacion LeerConfiguracionParametro(SBA_TipoMotivoAccionParam paramBD)
        {
            SAConfigParametroCodificacionLista configuracionListaParametroCodificacion = (SAConfigParametroCodificacionLista)base.LeerConfiguracionParametro(paramBD);

            if (configuracionListaParametroCodificacion == null)
            {
                configuracionListaParametroCodificacion = new SAConfigParametroCodificacionLista();
            }

            // The item list is always rebuilt from the rows, replacing whatever the base read
            // produced. Deleted rows are left out, so they cannot be offered for selection.
            configuracionListaParametroCodificacion.ListaValores = new List<SAConfigParametroCodificacionListaItem>();

            foreach (SBA_TipoMotivoAccionParam_ListaValore valorBD in paramBD.SBA_TipoMotivoAccionParam_ListaValores.Where(x=>!x.Eliminado).OrderByDescending(x=>x.Prioridad))
            {
                SAConfigParametroCodificacionListaItem item = new SAConfigParametroCodificacionListaItem();
                item.ID = valorBD.ID;
                item.Eliminado = valorBD.Eliminado;
                item.Prioridad = valorBD.Prioridad;
                item.Texto = valorBD.Texto;
                configuracionListaParametroCodificacion.ListaValores.Add(item);
            }

            return configuracionListaParametroCodificacion;
        }

        protected override void EscribirConfiguracionParametro(SBA_TipoMotivoAccionParam paramBD)
        {
            // Priorities count down from the item count, so three items get 3, 2 and 1. The read
            // side sorts by descending priority, so the list order survives a save and reload.
            int prioridad = _Config.ListaValores.Count;

            foreach (SAConfigParametroCodificacionListaItem param in _Config.ListaValores)
            {
                // Items with an ID of 0 or less never match a row and get a new row.
                SBA_TipoMotivoAccionParam_ListaValore valorBD = paramBD.SBA_TipoMotivoAccionParam_ListaValores.FirstOrDefault(x => x.ID == param.ID && param.ID > 0);

                if(valorBD == null)
                {
                    valorBD = new SBA_TipoMotivoAccionParam_ListaValore();
                    valorBD.SBA_TipoMotivoAccionParam = paramBD;
                }

                valorBD.Eliminado = param.Eliminado;
                valorBD.Prioridad = prioridad;
                valorBD.Texto = param.Texto;

                prioridad--;
            }

            // Rows whose ID is absent from the list are soft-deleted by setting Eliminado, keeping
            // the row itself.
            paramBD.SBA_TipoMotivoAccionParam_ListaValores.Where(x => !_Config.ListaValores.Any(l=> x.ID == l.ID)).ToList().ForEach(o => o.Eliminado = true);

            base.EscribirConfiguracionParametro(paramBD);
        }

        /// <summary>
        /// Every ID is followed by ';'. Example: [3, 7] gives "3;7;", and an empty list gives "".
        /// </summary>
        public override string GetValorSerializable()
        {
            StringBuilder r = new StringBuilder("");
            foreach (int valor in Valor as List<int>)
            {
                r.Append(valor.ToString());
                r.Append(";");
            }

            return r.ToString();
        }

        public override void SetValorSerializable(string value)
        {
            List<int> ids = new List<int>();
            // RemoveEmptyEntries drops the empty piece after the trailing ';'. Pieces that fail to
            // parse are skipped silently. Example: "3;x;7;" gives [3, 7].
            foreach (string v in value.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    ids.Add(int.Parse(v));
                }
                catch { }
            }
            base.Valor = ids;
        }
    }
}
