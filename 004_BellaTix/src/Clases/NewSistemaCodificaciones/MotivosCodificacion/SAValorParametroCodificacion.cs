/*
 * Base for coding-parameter values; subclasses convert between the stored string and the typed
 * value. The database constructor picks where the value comes from by use. A motive definition
 * reads the default. Notice creation reads the notice's own row, falling back to the default.
 * Terminal data starts empty, and any other use reads the row for the trigger. GuardarEnBD writes
 * back to the same place, updating the row remembered in ID or inserting a new one into the data
 * context. The XmlInclude attributes let the XML serializer handle the four known subclasses.
 */
using BD;
using System.Linq;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    [System.Xml.Serialization.XmlInclude(typeof(SAValorParametroCodificacionTexto))]
    [System.Xml.Serialization.XmlInclude(typeof(SAValorParametroCodificacionNumerico))]
    [System.Xml.Serialization.XmlInclude(typeof(SAValorParametroCodificacionCheck))]
    [System.Xml.Serialization.XmlInclude(typeof(SAValorParametroCodificacionLista))]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public abstract class SAValorParametroCodificacion
    {
        protected abstract object LeerValorDeString(string valorString);
        protected abstract string LeerStringDeValor();

        /// <summary>
        /// Set only by the database constructor from the row that supplied the value. When it is 0,
        /// GuardarEnBD inserts a new row.
        /// </summary>
        public int ID { get; }
        public object Valor { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public string ValorString { get { return LeerStringDeValor(); } }

        public SAValorParametroCodificacion(object valor)
        {
            Valor = valor;
        }

        public SAValorParametroCodificacion(SBA_TipoMotivoAccionParam paramBD, UsoDelTipoMotivoAccion uso)
        {
            // A null use is treated like the parameterless UsoDelTipoMotivoAccion, which means a
            // motive definition.
            if(uso == null)
            {
                uso = new UsoDelTipoMotivoAccion();
            }
            switch (uso.Uso)
            {
                case UsoDelTipoMotivoAccion.UsoDelTipo.DefinicionDelMotivo:
                    // An empty default counts as no value here. Notice creation below parses any
                    // non-null default, including "".
                    if (string.IsNullOrEmpty(paramBD.ValorPorDefecto))
                    {
                        Valor = null;
                        break;
                    }
                    Valor = LeerValorDeString(paramBD.ValorPorDefecto);
                    break;
                case UsoDelTipoMotivoAccion.UsoDelTipo.CreacionDeAviso:
                    // Without a notice, rows with IDAviso 0 are matched.
                    SBA_TipoMotivoAccionParam_ValorAviso valorBD = paramBD.SBA_TipoMotivoAccionParam_ValorAvisos?.FirstOrDefault(x => x.IDAviso == (uso.Aviso?.ID ?? 0));

                    if(valorBD == null)
                    {
                        if(paramBD.ValorPorDefecto != null)
                        {
                            Valor = LeerValorDeString(paramBD.ValorPorDefecto);
                        }
                        else
                        {
                            Valor = null;
                        }
                    }
                    else
                    {
                        Valor = LeerValorDeString(valorBD.Valor);
                        ID = valorBD.ID;
                    }
                    break;
                case UsoDelTipoMotivoAccion.UsoDelTipo.DatosLeidosDelTerminal:
                    Valor = null;
                    break;
                // Reached for Codificacion, Crear, Actualizar and Borrar. It reads
                // uso.DisparoAviso.ID, so the use must carry a trigger.
                default:
                    SBA_TipoMotivoAccionParam_ValorCodificacion valor = paramBD.SBA_TipoMotivoAccionParam_ValorCodificacions?.FirstOrDefault(x => x.IDDisparoAviso == uso.DisparoAviso.ID);

                    if(valor == null)
                    {
                        Valor = null;
                    }
                    else
                    {
                        Valor = LeerValorDeString(valor.Valor);
                        ID = valor.ID;
                    }                    
                    break;
            }
        }

        /// <summary>
        /// Uses other than the three cases handled here write nothing.
        /// </summary>
        public void GuardarEnBD(SBA_TipoMotivoAccionParam param, UsoDelTipoMotivoAccion uso, BD.BDDataContext dc)
        {
            switch (uso.Uso)
            {
                case UsoDelTipoMotivoAccion.UsoDelTipo.DefinicionDelMotivo:

                    if (Valor == null)
                    {
                        param.ValorPorDefecto = null;
                    }
                    else
                    {
                        param.ValorPorDefecto = ValorString;
                    }
                    break;
                case UsoDelTipoMotivoAccion.UsoDelTipo.CreacionDeAviso:
                    SBA_TipoMotivoAccionParam_ValorAviso valorAviso = null;
                    // A lookup is done only for a value that was loaded from a row. ID 0 goes
                    // straight to insertion.
                    if(ID != 0)
                    {
                        valorAviso = dc.SBA_TipoMotivoAccionParam_ValorAvisos?.FirstOrDefault(x => x.ID == ID);
                    }
                    if (valorAviso == null)
                    {
                        valorAviso = new SBA_TipoMotivoAccionParam_ValorAviso();
                        dc.SBA_TipoMotivoAccionParam_ValorAvisos.InsertOnSubmit(valorAviso);
                    }
                    valorAviso.SBA_TipoMotivoAccionParam = param;
                    // The notice link is set only on rows not yet saved, so an existing row keeps
                    // its notice.
                    if (valorAviso.ID == 0)
                    {
                        valorAviso.SBA_Aviso = uso.Aviso;
                    }
                    valorAviso.Valor = ValorString;
                    break;
                // A value loaded from an existing coding row updates that row. Otherwise a new
                // coding row is inserted.
                case UsoDelTipoMotivoAccion.UsoDelTipo.Codificacion:
                    SBA_TipoMotivoAccionParam_ValorCodificacion codificacion = null;
                    if (ID != 0)
                    {
                        codificacion = dc.SBA_TipoMotivoAccionParam_ValorCodificacions?.FirstOrDefault(x => x.ID == ID);
                    }
                    bool nuevaCodificacion = codificacion == null;
                    if (nuevaCodificacion)
                    {
                        codificacion = new SBA_TipoMotivoAccionParam_ValorCodificacion();
                    }
                    codificacion.SBA_TipoMotivoAccionParam = param;
                    codificacion.SBA_DisparoAviso = uso.DisparoAviso;
                    codificacion.Valor = ValorString;
                    if (nuevaCodificacion)
                    {
                        dc.SBA_TipoMotivoAccionParam_ValorCodificacions.InsertOnSubmit(codificacion);
                    }
                    break;
            }
        }
    }
}
