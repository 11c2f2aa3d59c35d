/*
 * Three value types for coding parameters, each pairing a value-to-string conversion with the
 * matching string-to-value one, so that the stored text reads back as the same value. Numbers go
 * through double using the current culture. Checks are stored as "1" or "0". Lists are stored as
 * semicolon-terminated integer IDs.
 */
using BD;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BellaTix.Clases.NewSistemaCodificaciones.MotivosCodificacion
{
    /// <summary>
    /// Valor de un parámetro numérico (double, con la cultura actual, como SAParametroCodificacionNumerico).
    /// </summary>
    public class SAValorParametroCodificacionNumerico : SAValorParametroCodificacion
    {
        public SAValorParametroCodificacionNumerico(object valor) : base(valor)
        {
        }

        public SAValorParametroCodificacionNumerico(SBA_TipoMotivoAccionParam paramBD, UsoDelTipoMotivoAccion uso, SAConfigParametroCodificacionNumerico config) : base(paramBD, uso)
        {
        }

        protected override string LeerStringDeValor()
        {
            // A null Valor stays null rather than becoming an empty string.
            return Valor?.ToString();
        }

        protected override object LeerValorDeString(string valorString)
        {
            // Parses with the current culture, as ToString did above, so "2,5" written under a
            // Spanish culture reads back as 2.5 under that same culture. Non-numeric text throws
            // FormatException, and null throws ArgumentNullException.
            return Double.Parse(valorString);
        }
    }

    /// <summary>
    /// Valor de un parámetro de selección, guardado como "1" (marcado) o "0".
    /// </summary>
    public class SAValorParametroCodificacionCheck : SAValorParametroCodificacion
    {
        public SAValorParametroCodificacionCheck(object valor) : base(valor)
        {
        }

        public SAValorParametroCodificacionCheck(SBA_TipoMotivoAccionParam paramBD, UsoDelTipoMotivoAccion uso, SAConfigParametroCodificacionCheck config) : base(paramBD, uso)
        {
        }

        protected override string LeerStringDeValor()
        {
            // Null is kept apart from false, so an unset check is not stored as "0".
            if (Valor == null)
                return null;
            // Valor must hold a bool here; any other type makes the cast throw.
            return (bool)Valor ? "1" : "0";
        }

        protected override object LeerValorDeString(string valorString)
        {
            // Anything other than exactly "1" reads as false, including "0", "" and "true".
            return valorString == "1";
        }
    }

    /// <summary>
    /// Valor de un parámetro de lista: los ID de los elementos elegidos, guardados como "4;7;".
    /// </summary>
    public class SAValorParametroCodificacionLista : SAValorParametroCodificacion
    {
        public SAValorParametroCodificacionLista(object valor) : base(valor)
        {
        }

        public SAValorParametroCodificacionLista(SBA_TipoMotivoAccionParam paramBD, UsoDelTipoMotivoAccion uso) : base(paramBD, uso)
        {
        }

        protected override string LeerStringDeValor()
        {
            // A value that is not a List<int> is treated like null and stored as null.
            List<int> ids = Valor as List<int>;
            if (ids == null)
                return null;
            // Every ID, the last one included, is followed by ';': [4, 7] gives "4;7;", and an
            // empty list gives "" rather than null.
            return string.Concat(ids.Select(x => x.ToString() + ";"));
        }

        protected override object LeerValorDeString(string valorString)
        {
            List<int> ids = new List<int>();
            // RemoveEmptyEntries drops the empty piece after the final ';'. Pieces that are not
            // integers are skipped without an error, so "4;x;7" reads as [4, 7].
            foreach (string v in valorString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int id;
                if (int.TryParse(v, out id))
                    ids.Add(id);
            }
            return ids;
        }
    }
}
