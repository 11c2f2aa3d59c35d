/*
 * Base entity for the web layer, holding identifier, name, description and state flags, and
 * reading or writing any public property by its name through reflection. Subtypes override
 * GetInsertarSQL and GetModificarSQL to build SQL statements, quoting values with GetValorSQL. A
 * per-instance index map filled by SetIndice lets GetAtributo read a property by column number,
 * which is how ListaObjetos returns cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace InterfazWEB.Clases
{
    public class Objeto
    {
        public virtual string Identificador { get; set; }
        public virtual string Nombre { get; set; }
        public virtual string Descripcion { get; set; }
        public virtual string InformacionAdicional { get; set; }

        public override string ToString()
        {
            return string.Format("{0} {1}", this.Identificador, this.Nombre);
        }

        /// <summary>
        /// Names with no matching public property are ignored, but a value of the wrong type makes
        /// SetValue throw.
        /// </summary>
        public virtual void SetValor(string nombreAtributo, Object valor)
        {
            PropertyInfo info = this.GetType().GetProperty(nombreAtributo);
            if (info == null)
                return;
            info.SetValue(this, valor, null);
        }

        /// <summary>
        /// Returns null both for an unknown name and for a property whose value is null, so callers
        /// cannot tell the two apart.
        /// </summary>
        public virtual Object GetValor(string nombreAtributo)
        {
            PropertyInfo info = this.GetType().GetProperty(nombreAtributo);
            if (info == null)
                return null;
            return info.GetValue(this, null);
        }

        public virtual bool Modificado { get; set; }
        public virtual bool Insertado { get; set; }
        public string Formulario { get; set; }

        public void Inicializar()
        {
            this.Modificado = false;        
        }

        public bool PendienteLectura { get; set; }
        public bool PendienteEscritura { get; set; }
  
        /// <summary>
        /// Takes the last dot-separated part of the full type name, e.g.
        /// InterfazWEB.Clases.Profesional gives Profesional.
        /// </summary>
        public string GetTipo()
        {
            string[] arr = this.GetType().ToString().Split(new char[] { '.'});
            if (arr.Count() == 0)
                return arr[0];
            return arr[arr.Count() - 1];           
        }

        public void SetAtributo(string atributo, string valor)
        {
            PropertyInfo info = this.GetType().GetProperty(atributo);
            if(info != null)
                info.SetValue(this, valor, null);
        }

        public void SetAtributo(string atributo, Objeto valor)
        {
            PropertyInfo info = this.GetType().GetProperty(atributo);
            if (info != null)
                info.SetValue(this, valor, null);
        }

        public virtual List<String> GetInsertarSQL()
        {
            return null;
        }

        public virtual List<String> GetModificarSQL()
        {
            return null;
        }

        /// <summary>
        /// A null becomes the bare SQL literal null; any other text has single quotes doubled and
        /// is wrapped in quotes, e.g. it's becomes 'it''s'.
        /// </summary>
        public static string GetValorSQL(string valor)
        {
            if (valor == null)
                return "null";
            return "'" + valor.Replace("'", "''") + "'";
        }

        #region Indice de Atributos
        /// <summary>
        /// Maps column index to property name; it is created lazily on the first SetIndice, which
        /// is why GetAtributo checks it for null.
        /// </summary>
        Dictionary<int, string> _IndiceAtributos;

        public void SetIndice(int indice, string atributo)
        {
            if(_IndiceAtributos == null)
                _IndiceAtributos = new Dictionary<int,string>();
            // Assigning by key replaces an earlier name for the same index rather than throwing on
            // a duplicate.
            _IndiceAtributos[indice] = atributo;
        }

        public Object GetAtributo(int indice)
        {
            if (_IndiceAtributos == null)
                return null;
            if(! _IndiceAtributos.ContainsKey(indice))
                return null;
            string atributo = _IndiceAtributos[indice];
            return GetValor(atributo);
        }
        #endregion


    }
}
