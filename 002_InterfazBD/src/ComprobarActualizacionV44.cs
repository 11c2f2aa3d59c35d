/*
 * For schema version 43, passes the document of every person whose document type is NIF through
 * PAC_Persona.NormalizarDocumento. All changes are submitted in one batch.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using BD;
using System.Data.Linq.SqlClient;
using System.Data.Linq;

namespace InterfazBD
{
    public class ComprobarActualizacionV44 : ComprobarBD
    {
        public override int Version
        {
            get { return 43; }
        }

        public override void EjecutarCodigoPRE(BD.BDDataContext DC)
        {
            foreach (PAC_Persona p in DC.PAC_Personas.Where(x => x.IDTipoDocumento == (int)Enumerados.TipoDocumentoIdentificacion.NIF))
                p.Documento = PAC_Persona.NormalizarDocumento(p.Documento);
            DC.SubmitChanges();
        }
    }
}
