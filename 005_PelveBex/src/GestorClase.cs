/*
 * Lets a user control edit a bound source and tracks whether anything changed. SetPropiedadObjeto
 * writes a value into the current source, either an object's property through reflection or a
 * DataTable row's column. It can run in test mode to check a value without storing it, and it
 * raises _DatosModificados only when the stored value actually differs. The CrearCampo overloads
 * turn property or column metadata into Campo controls and add them to Configuracion; labels and
 * help texts are looked up on a type named RecursosGestorClase in the declaring assembly before
 * falling back to attributes. The configuration list can be exported and imported as XML, and
 * list-valued fields are edited through a modal EditorListas.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using System.Xml.Serialization;
using System.Data.Linq.Mapping;
using System.Drawing.Design;
using PelveBex.Controles;


/// <summary>
/// Namespace general.
/// </summary>
namespace PelveBex
{
    /// <summary>
    ///  Control gestor de clases.
    ///  Permite insertar controles dinamicamente y 
    ///  generar en ellos los resultados obtenidos a 
    ///  partir de codigo programado en la clase.
    /// </summary>
	public partial class GestorClase : UserControl, System.ComponentModel.ISupportInitialize
	{
		#region Setters y getters
		/// <summary>
		/// Rellena una propiedad con el valor indicado.
		/// </summary>
		/// <param name="nombrePropiedad">Nombre de la propiedad a escribir.</param>
		/// <param name="valor">Valor a establecer</param>
		/// <param name="test">Indica que solo se comprueba si puede realizar la acción.</param>
		/// <returns>Indica que pudo escribir el valor en la propiedad.</returns>
		internal bool SetPropiedadObjeto(string nombrePropiedad, object valor, bool test)
		{
			// Everything sits in one try, so any reflection or conversion exception, including the
			// explicit throws further down, ends in the catch at the bottom: it is logged and
			// reported as false.
			try {
                // With no source bound there is nothing to write, so the call reports success and
                // callers carry on.
                if (_OrigenDatos == null) {
                    return true;
                }
                // For an object source the property is found by an exact, case-sensitive name
                // match against the public properties of ClaseOrigen.
                if (_OrigenDatos is OrigenDatos_Objeto) {
                    OrigenDatos_Objeto origen = (_OrigenDatos as OrigenDatos_Objeto);
                    // A missing target object counts as success, not as an error.
                    if (origen.Objeto == null)
                        return true;

                    // If no property matches the name, the loop ends and the method returns true
                    // at the end of this branch, so unknown names are accepted.
                    if (origen.ClaseOrigen != null && origen.Objeto != null) {
                        foreach (PropertyInfo ppi in origen.ClaseOrigen.GetProperties()) {
                            if (ppi.Name == nombrePropiedad) {
                                // Null handling: in test mode a read-only property accepts null
                                // because nothing would be written; otherwise null is accepted
                                // only by a writable property that EsNullable accepts.
                                if (valor == null) {
                                    if (test && ! ppi.CanWrite) {
                                        return true;
                                    }
                                    if (EsNullable(ppi) && ppi.CanWrite) {
                                        if (! test) {
                                            // The old value is read first so that clearing an
                                            // already-null property does not mark the data as
                                            // modified.
                                            object anterior = ppi.GetValue(origen.Objeto, null);
                                            ppi.SetValue(origen.Objeto, null, null);
                                            if (anterior != null) {
                                                _DatosModificados = true;
                                            }
                                        }
                                        return true;
                                    }
                                    else {
                                        // Null on a non-nullable or read-only property is rejected
                                        // in both modes.
                                        return false;
                                    }
                                }
                                // Comprobar si el tipo es adecuado
                                if (!ppi.PropertyType.IsAssignableFrom(valor.GetType())) {
                                    // Intentar cambiar el tipo.
                                    TypeConverter convertidor = TypeDescriptor.GetConverter(ppi.PropertyType);
                                    // Converts through the property type's TypeConverter, e.g. the
                                    // string "12" into an int property gives 12. ConvertFrom runs
                                    // in test mode too, so input such as "abc" throws, the outer
                                    // catch returns false, and test mode really validates the
                                    // conversion.
                                    if (convertidor != null && convertidor.CanConvertFrom(valor.GetType())) {
                                        object nuevoValor = convertidor.ConvertFrom(valor);
                                        if (!test) {
                                            // The current value is captured before the write so
                                            // the change check below can compare old and new.
                                            object actual = ppi.GetValue(origen.Objeto, null);
                                            if (ppi.CanWrite) {
                                                // A setter that throws is turned into false here
                                                // without logging, unlike the outer catch.
                                                try {
                                                    ppi.SetValue(origen.Objeto, nuevoValor, null);
                                                    // The flag rises only on a real change: null to
                                                    // non-null, non-null to null, or two values that
                                                    // Equals reports as different; null to null leaves
                                                    // it untouched.
                                                    if (nuevoValor == null) {
                                                        if (actual != null) {
                                                            _DatosModificados = true;
                                                        }
                                                    }
                                                    else {
                                                        if (actual == null) {
                                                            if (nuevoValor != null) {
                                                                _DatosModificados = true;
                                                            }
                                                        }
                                                        else {
                                                            if (! actual.Equals(nuevoValor)) {
                                                                _DatosModificados = true;
                                                            }
                                                        }
                                                    }
                                                }
                                                catch (Exception) {
                                                    return false;
                                                }
                                            }
                                        }
                                        else {
                                            // In test mode, a conversion that yields null is
                                            // refused for a non-nullable value type, since storing
                                            // null there could not succeed.
                                            if (nuevoValor == null && ppi.PropertyType.IsValueType && !EsNullable(ppi))
                                                return false;
                                        }

                                        return true;
                                    }
                                    else if (ppi.PropertyType.IsAssignableFrom(typeof(String)) && ppi.CanWrite) {
                                        if (!test) {
                                            object actual = ppi.GetValue(origen.Objeto, null);

                                            ppi.SetValue(origen.Objeto, valor.ToString(), null);

                                            // The comparison uses the string form, so writing "5"
                                            // over an existing "5" leaves the flag unchanged.
                                            if (actual == null) {
                                                _DatosModificados = true;
                                            }
                                            else {
                                                if (!actual.Equals(valor.ToString())) {
                                                    _DatosModificados = true;
                                                }
                                            }
                                        }
                                        return true;
                                    }
                                    else if (ppi.PropertyType.IsGenericType && valor.GetType().IsGenericType &&
                                            ppi.PropertyType.GetGenericTypeDefinition() == valor.GetType().GetGenericTypeDefinition() && 
                                            ppi.PropertyType.GetGenericTypeDefinition() == typeof(List<>)) {
                                        // Both types are List<> (element types may differ); the
                                        // contents are copied into the existing target list
                                        // instead of replacing its reference, so every holder of
                                        // that list sees the new items.
                                        IList listaDestino = ppi.GetValue(origen.Objeto, null) as IList;
                                        IList listaOrigen = valor as IList;

                                        // With equal counts the elements are compared in order and
                                        // the first mismatch sets the flag; different counts mark
                                        // a change straight away. E.g. target [1,2] and source
                                        // [1,3] mismatch at index 1, and the target then becomes
                                        // [1,3].
                                        if (listaDestino.Count == listaOrigen.Count) {
                                            for (int i = 0; i < listaDestino.Count; i++) {
                                                if (! listaDestino[i].Equals(listaOrigen[i])) {
                                                    _DatosModificados = true;
                                                    break;
                                                }
                                            }
                                        }
                                        else {

                                            _DatosModificados = true;
                                        }

                                        // The target is emptied and refilled in source order.
                                        listaDestino.Clear();

                                        for (int i = 0; i < listaOrigen.Count; i++) {
                                            listaDestino.Add(listaOrigen[i]);
                                        }
                                    }
                                    else {
                                        // No conversion route: test mode answers false, and a real
                                        // write throws. That throw is caught by the outer catch,
                                        // logged, and returned as false.
                                        if (test) {
                                            return false;
                                        }
                                        else {
                                            throw new Exception(String.Format("No se pueden convertir los tipos. {0} a {1} en el campo {2}",
                                                valor.GetType().ToString(), ppi.PropertyType.ToString(), ppi.Name));
                                        }
                                    }
                                }
                                else {
                                    // The exact or assignable type is stored directly; a read-only
                                    // property is skipped but still reported as true.
                                    if (!test && ppi.CanWrite) {
                                        object actual = ppi.GetValue(origen.Objeto, null);
                                        ppi.SetValue(origen.Objeto, valor, null);
                                        // valor is not null on this path, so calling Equals on it
                                        // is valid; the old value may be null.
                                        if (!valor.Equals(actual)) {
                                            _DatosModificados = true;
                                        }
                                    }
                                    return true;
                                }
                            }
                        }
                    }
                    // Reached when the name matches no property, or after the list copy, which has
                    // no return of its own.
                    return true;
                }
                else if (_OrigenDatos is OrigenDatos_DataTable) {
                    // For a DataTable source both the table and the current row must exist; the
                    // column is matched by exact ColumnName.
                    OrigenDatos_DataTable origen = (_OrigenDatos as OrigenDatos_DataTable);

                    if (origen.TablaOrigen != null && origen.Fila != null) {
                        foreach (DataColumn ppi in origen.TablaOrigen.Columns) {
                            if (ppi.ColumnName == nombrePropiedad) {
                                if (valor == null) {
                                    // Null maps to DBNull.Value, and only when the column allows
                                    // it.
                                    if (ppi.AllowDBNull) {
                                        if (! test) {
                                            object anterior = origen.Fila[ppi];
                                            origen.Fila[ppi] = DBNull.Value;
                                            // The flag stays down when the cell was already null
                                            // or DBNull.
                                            if (anterior != null && anterior != DBNull.Value) {
                                                _DatosModificados = true;
                                            }
                                        }
                                        return true;
                                    }
                                    else {
                                        return false;
                                    }
                                }
                                // Comprobar si el tipo es adecuado
                                if (!ppi.DataType.IsAssignableFrom(valor.GetType())) {
                                    // Intentar cambiar el tipo.
                                    TypeConverter convertidor = TypeDescriptor.GetConverter(ppi.DataType);
                                    // Conversion path for columns: a non-empty string is converted
                                    // and an empty one is stored as DBNull, e.g. "42" gives 42 and
                                    // "" gives DBNull in an int column.
                                    if (convertidor != null && convertidor.CanConvertFrom(valor.GetType())) {
                                        if (!test) {
                                            try {
                                                object actual = origen.Fila[ppi];
                                                // Only string input works on this path: any other
                                                // value type ends in the catch below and yields
                                                // false.
                                                if (valor != null && ((valor as string).Length > 0)) {
                                                    object convertido = convertidor.ConvertFrom(valor);
                                                    // A converter result of null is refused rather than
                                                    // written.
                                                    if (convertido == null)
                                                        return false;

                                                    origen.Fila[ppi] = convertido;
                                                }
                                                else {
                                                    origen.Fila[ppi] = DBNull.Value;
                                                }

                                                // The stored value is read back from the row, so the
                                                // comparison is against the converted value; DBNull
                                                // over DBNull counts as unchanged.
                                                if (!origen.Fila[ppi].Equals(actual)) {
                                                    _DatosModificados = true;
                                                }
                                            }
                                            catch (Exception) {
                                                return false;
                                            }
                                        }
                                        else {
                                            try {
                                                // Test mode mirrors the write rules: an empty string
                                                // is valid only where the column allows DBNull, and
                                                // any other string is converted and the result
                                                // discarded, just to prove it converts.
                                                if (valor is string && (valor as string).Length == 0) {
                                                    if (ppi.AllowDBNull) {
                                                        return true;
                                                    }

                                                    return false;
                                                }
                                                if (convertidor.ConvertFrom(valor) == null)
                                                    return false;
                                            }
                                            catch (Exception) {
                                                return false;
                                            }
                                        }

                                        return true;
                                    }
                                    else if (ppi.DataType.IsAssignableFrom(typeof(String))) {
                                        if (!test) {
                                            object actual = origen.Fila[ppi];

                                            origen.Fila[ppi] = valor.ToString();

                                            if (! origen.Fila[ppi].Equals(actual)) {
                                                _DatosModificados = true;
                                            }
                                        }
                                        return true;
                                    }
                                    else {
                                        // Same rule as for objects: false in test mode, and
                                        // otherwise an exception that the outer catch turns into a
                                        // logged false.
                                        if (test) {
                                            return false;
                                        }
                                        else {
                                            throw new Exception(String.Format("No se pueden convertir los tipos. {0} a {1} en el campo {2}",
                                                valor.GetType().ToString(), ppi.DataType.ToString(), ppi.ColumnName));
                                        }
                                    }
                                }
                                else {
                                    // The types already match, so the value is written as is, and
                                    // the flag is set by comparing the read-back cell with the old
                                    // one.
                                    if (!test) {
                                        object actual = origen.Fila[ppi];
                                        origen.Fila[ppi] = valor;
                                        if (! origen.Fila[ppi].Equals(actual)) {
                                            _DatosModificados = true;
                                        }
                                    }
                                    return true;
                                }
                            }
                        }
                    }
                }

                // Also reached for a source of any other kind, for a missing table or row, or when
                // no column has the name.
                return true;
            }
            catch (Exception e) {
                // Errors are logged under the source name "PelveBex.GestorClase" and the method
                // reports failure.
                PGLog.LogError("PelveBex.GestorClase", e);

                return false;
            }
		}
		#endregion

        /// <summary>
        /// Devuelve el campo de una posición concreta.
        /// </summary>
        /// <param name="posicion">El campo a devolver.</param>
        /// <returns>El campo seleccionado.</returns>
        public Campo CampoPosicion(int posicion) {
            // An out-of-range position gives null instead of throwing, e.g. with Count 3,
            // positions 3 and -1 both give null.
            if (posicion < 0 || posicion >= Configuracion.Count)
                return null;
            return Configuracion[posicion];
        }

        #region Exportar / Importar la configuracion
        /// <summary>
        /// Exporta la configuración de los controles a un escritor XML.
        /// </summary>
        /// <param name="destino">El escritor XML donde se escribirán los datos.</param>
        public void ExportarConfiguracion(System.Xml.XmlWriter destino) {
            // Serializes the current _Configuracion as a TListaConfiguracion;
            // ImportarConfiguracion reads the same format.
            XmlSerializer ser = new XmlSerializer(typeof(TListaConfiguracion));
            ser.Serialize(destino, _Configuracion);
        }

        /// <summary>
        /// Importa la configuración de los controles a partir de un documento XML.
        /// </summary>
        /// <param name="origen">El lector de los datos XML.</param>
        public void ImportarConfiguracion(System.Xml.XmlReader origen) {
            XmlSerializer ser = new XmlSerializer(typeof(TListaConfiguracion));
            // Repainting is suspended while the list is replaced, and the finally block restores
            // it even if deserialization throws. In that case _Configuracion keeps its old value,
            // because the assignment happens only after Deserialize returns.
            this.SuspenderRepintado = true;
            try {
                _Configuracion = (TListaConfiguracion)ser.Deserialize(origen);
                // The new list is handed this control through Asociar before repainting resumes.
                _Configuracion.Asociar(this);
            }
            finally {
                this.SuspenderRepintado = false;
            }
        }
        #endregion

        #region Administrar localización de cadenas de texto
        /// <summary>
        /// Devuelve la categoría original de una propiedad.
        /// </summary>
        /// <param name="propiedad">La propiedad a buscar.</param>
        /// <returns>La categoría de la propiedad.</returns>
        private string DarAtributoCategoriaOriginal(PropertyInfo propiedad)
        {
            // Returns the raw attribute text with no resource lookup; a property without a
            // Category attribute falls under the resource string GestorClase_CategoriaVarios.
            CategoryAttribute categoria = PGUtilidades.DarAtributo(propiedad, "Category") as CategoryAttribute;
            if (categoria == null)
                return Properties.Resources.GestorClase_CategoriaVarios;
            return categoria.Category;
        }

        /// <summary>
        /// Devuelve la categoría aplicada de una propiedad, usando el elemento de recurso o la propiedad directa.
        /// </summary>
        /// <param name="propiedad">La propiedad a buscar.</param>
        /// <returns>La categoría de la propiedad.</returns>
        private string DarAtributoCategoria(PropertyInfo propiedad)
        {
            // Properties without a category go to the same default group as in
            // DarAtributoCategoriaOriginal.
            CategoryAttribute categoria = PGUtilidades.DarAtributo(propiedad, "Category") as CategoryAttribute;
            if (categoria == null)
                return Properties.Resources.GestorClase_CategoriaVarios;
            {
                // The resource key is the category with spaces turned into underscores, e.g.
                // "Datos generales" is looked up as "Categoria_Datos_generales".
                string catSinEspacios = categoria.Category.Replace(' ', '_');
                // Takes the first type named RecursosGestorClase in any namespace of the assembly
                // that declares the property, scanning all of that assembly's types on every call.
                Type recursosGestor = propiedad.DeclaringType.Assembly.GetTypes().FirstOrDefault(x => x.Name == "RecursosGestorClase");
                if (recursosGestor != null) {
                    PropertyInfo propiedadRecurso = recursosGestor.GetProperties(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(x => x.Name == "Categoria_" + catSinEspacios);
                    if (propiedadRecurso != null)
                        return (string)propiedadRecurso.GetValue(null, null);
                }
            }
            // Without a matching resource the untranslated category text is used.
            return categoria.Category;
        }

        /// <summary>
        /// Devuelve la descripción de la categoría usando los recursos si están disponibles.
        /// </summary>
        /// <param name="propiedad">La propiedad a buscar.</param>
        /// <returns>La descripción de la categoría.</returns>
        private string DarAtributoDescripcionCategoria(PropertyInfo propiedad)
        {
            // Without a category attribute the description falls back to DarAtributoCategoria,
            // which gives the default group name.
            CategoryAttribute categoria = PGUtilidades.DarAtributo(propiedad, "Category") as CategoryAttribute;
            if (categoria == null)
                return DarAtributoCategoria(propiedad);
            {
                string catSinEspacios = categoria.Category.Replace(' ', '_');
                Type recursosGestor = propiedad.DeclaringType.Assembly.GetTypes().FirstOrDefault(x => x.Name == "RecursosGestorClase");
                if (recursosGestor != null)
                {
                    // Description keys add "_D" to the category key, e.g.
                    // "Categoria_Datos_generales_D"; when absent, the localized category name
                    // doubles as its description.
                    PropertyInfo propiedadRecurso = recursosGestor.GetProperties(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(x => x.Name == "Categoria_" + catSinEspacios + "_D");
                    if (propiedadRecurso != null)
                        return (string)propiedadRecurso.GetValue(null, null);
                }
            }
            return DarAtributoCategoria(propiedad);
        }

        /// <summary>
        /// Devuelve el nombre designado en los recursos o por los atributos.
        /// </summary>
        /// <param name="propiedad">La propiedad a buscar.</param>
        /// <returns>El nombre de la propiedad.</returns>
        private string DarAtributoNombre(PropertyInfo propiedad)
        {
            // Lookup order: the resource "Class_Property" first, then the resource "Property",
            // then the DisplayName attribute, and finally null so CrearCampo keeps the raw name.
            // E.g. property Nombre on class Cliente tries "Cliente_Nombre", then "Nombre".
            Type recursosGestor = propiedad.DeclaringType.Assembly.GetTypes().FirstOrDefault(x => x.Name == "RecursosGestorClase");
            if(recursosGestor!=null)
            {
                PropertyInfo propiedadRecurso = recursosGestor.GetProperties(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(x => x.Name == propiedad.DeclaringType.Name + "_" + propiedad.Name);
                if (propiedadRecurso != null)
                    return (string)propiedadRecurso.GetValue(null, null);
                propiedadRecurso = recursosGestor.GetProperties(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(x => x.Name == propiedad.Name);
                if (propiedadRecurso != null)
                    return (string)propiedadRecurso.GetValue(null, null);

            }
            var displayName = PGUtilidades.DarAtributo(propiedad, "DisplayName") as System.ComponentModel.DisplayNameAttribute;
            if (displayName != null)
                return displayName.DisplayName;
            return null;
        }

        /// <summary>
        /// Devuelve la descripción designada en los recursos o por los atributos.
        /// </summary>
        /// <param name="propiedad">La propiedad a buscar.</param>
        /// <returns>El texto de ayuda de la propiedad.</returns>
        private string DarAtributoDescripcion(PropertyInfo propiedad)
        {
            // Same order as DarAtributoNombre with "_D" added to each key, then the Description
            // attribute, then null so no help text is set.
            Type recursosGestor = propiedad.DeclaringType.Assembly.GetTypes().FirstOrDefault(x => x.Name == "RecursosGestorClase");
            if (recursosGestor != null)
            {
                PropertyInfo propiedadRecurso = recursosGestor.GetProperties(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(x => x.Name == propiedad.DeclaringType.Name + "_" + propiedad.Name + "_D");
                if (propiedadRecurso != null)
                    return (string)propiedadRecurso.GetValue(null, null);
                propiedadRecurso = recursosGestor.GetProperties(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(x => x.Name == propiedad.Name + "_D");
                if (propiedadRecurso != null)
                    return (string)propiedadRecurso.GetValue(null, null);
            }
            var displayName = PGUtilidades.DarAtributo(propiedad, "Description") as System.ComponentModel.DescriptionAttribute;
            if (displayName != null)
                return displayName.Description;
            return null;
        }
        #endregion
        /// <summary>
        /// Crea un campo a partir de la información de una propiedad.
        /// </summary>
        /// <param name="tipo">El tipo de la propiedad.</param>
        /// <param name="nombre">El nombre de la propiedad.</param>
        /// <param name="propiedadOrigen">La información original de la propiedad.</param>
        private Campo CrearCampo(Type tipo, string nombre, PropertyInfo propiedadOrigen)
        {
            // The marker attributes Combo, ComboCheck, Color and Boton are checked before the
            // type, so they win over it. The type checks use tipo.IsAssignableFrom(X), which also
            // matches when tipo is Nullable<X> or a base type of X, so the order of the branches
            // decides the kind of control.
            Campo campo;
            // Only list fields clear this, marking them as not bound to the data source.
            bool enOrigenDatos = true;
            if (PGUtilidades.DarAtributo(propiedadOrigen, "Combo") != null)
            {
                ComboAttribute atributoCombo = PGUtilidades.DarAtributo(propiedadOrigen, "Combo") as ComboAttribute;
                CampoCombo cc = new CampoCombo();
                cc.DisplayMember = atributoCombo.DisplayMember;
                cc.ValueMember = atributoCombo.ValueMember;
                cc.DataSource = null;
                // The combo's values come from a property of this.Objeto named in the attribute;
                // if there is no such property the DataSource stays null.
                PropertyInfo listaValores = this.Objeto.GetType().GetProperty(atributoCombo.PropiedadListaValores);
                if (listaValores != null) {
                    cc.DataSource = listaValores.GetValue(this.Objeto, null);
                }

                campo = cc;
            }
            else if (PGUtilidades.DarAtributo(propiedadOrigen, "ComboCheck") != null)
            {
                ComboCheckAttribute atributoComboCheck = PGUtilidades.DarAtributo(propiedadOrigen, "ComboCheck") as ComboCheckAttribute;
                CampoComboCheck cc = new CampoComboCheck();
                cc.DisplayMember = atributoComboCheck.DisplayMember;
                cc.ValueMember = atributoComboCheck.ValueMember;
                cc.DataSource = null;

                // Same value-list lookup as for Combo, read from this.Objeto.
                PropertyInfo listaValores = this.Objeto.GetType().GetProperty(atributoComboCheck.PropiedadListaValores);
                if (listaValores != null) {
                    cc.DataSource = listaValores.GetValue(this.Objeto, null);
                }

                campo = cc;
            }
            else if (PGUtilidades.DarAtributo(propiedadOrigen, "Color") != null) {
                campo = new CampoColor();
            }
            else if (PGUtilidades.DarAtributo(propiedadOrigen, "Boton") != null) {
                campo = new CampoBoton();
            }
            else if (tipo.IsAssignableFrom(typeof(System.DateTime)))
            {
                // Matches DateTime and DateTime?; the date picker shows its check box only when
                // the property is nullable, so a value can be left empty.
                CampoFecha cf = new CampoFecha();

                object formatoFecha = PGUtilidades.DarAtributo(propiedadOrigen, "FormatoFecha");
                if (formatoFecha != null) {
                    cf.FormatoDateTime = (formatoFecha as FormatoFechaAttribute).Formato;
                }

                if (EsNullable(propiedadOrigen)) {
                    cf.MostrarCheck = true;
                }

                campo = cf;
            }
            else if (tipo.IsAssignableFrom(typeof(PGRangoFecha)))
            {
                // The range control takes the same date format and nullable check box as the
                // single-date control.
                CampoRangoFecha c = new CampoRangoFecha();

                object formatoFecha = PGUtilidades.DarAtributo(propiedadOrigen, "FormatoFecha");
                if (formatoFecha != null) {
                    c.FormatoDateTime = (formatoFecha as FormatoFechaAttribute).Formato;
                }

                if (EsNullable(propiedadOrigen)) {
                    c.MostrarCheck = true;
                }

                campo = c;
            }
            else if (tipo.IsAssignableFrom(typeof(bool)))
            {
                campo = new CampoCheck();
            }
            else if (tipo.IsAssignableFrom(typeof(int)))
            {
                // Integers use a numeric control with its default settings for sign and decimals.
                campo = new CampoNumero();
            }
            else if (tipo.IsAssignableFrom(typeof(uint)))
            {
                // Unsigned integers and bytes forbid negatives; the floating and decimal types
                // allow decimals.
                campo = new CampoNumero();
                (campo as CampoNumero).PermitirNegativos = false;
            }
            else if (tipo.IsAssignableFrom(typeof(double)) || tipo.IsAssignableFrom(typeof(float)) || tipo.IsAssignableFrom(typeof(decimal)))
            {
                campo = new CampoNumero();
                (campo as CampoNumero).PermitirDecimales = true;
            }
            else if (tipo.IsAssignableFrom(typeof(byte)))
            {
                campo = new CampoNumero();
                (campo as CampoNumero).PermitirNegativos = false;
            }
            else if (tipo.IsAssignableFrom(typeof(string)))
            {
                campo = new CampoTexto();
                if (propiedadOrigen != null) {
                    // Reads the size from a LINQ to SQL ColumnAttribute DbType. E.g. "NVarChar(50)
                    // NOT NULL" gives '(' at 8 and ')' at 11, the text "50" and a size of 50;
                    // "VarChar(MAX)" fails TryParse and leaves the size unset.
                    var ent = propiedadOrigen.GetCustomAttributes(false).FirstOrDefault(x => x.GetType() == typeof(System.Data.Linq.Mapping.ColumnAttribute)) as System.Data.Linq.Mapping.ColumnAttribute;
                    if (ent != null && ent.DbType != null) {
                        if (ent.DbType.Contains("VarChar")) {
                            int inicioParen = ent.DbType.IndexOf('(', ent.DbType.IndexOf("VarChar"));
                            int finParen = ent.DbType.IndexOf(')', ent.DbType.IndexOf("VarChar"));
                            int maxVal;

                            if (inicioParen != -1 && finParen != -1 && int.TryParse(ent.DbType.Substring(inicioParen + 1, finParen - inicioParen - 1), out maxVal)) {
                                (campo as CampoTexto).Tamano = maxVal;
                            }
                        }
                    }

                    // The Password attribute is matched by exact type, so a subclass of it would
                    // not mask the text.
                    if (propiedadOrigen.GetCustomAttributes(false).FirstOrDefault(x => x.GetType() == typeof(Password)) != null) {
                        (campo as CampoTexto).Password = true;
                    }
                }
            }
            else if (tipo.IsAssignableFrom(typeof(Image)))
            {
                campo = new CampoImagen();
            }
            else if (tipo.IsEnum || (tipo.IsGenericType && tipo.GetGenericTypeDefinition() == typeof(Nullable<>) && tipo.GetGenericArguments()[0].IsEnum)) {
                // A nullable enum is unwrapped so that the names, values and resource keys come
                // from the enum itself.
                if (tipo.IsGenericType && tipo.GetGenericTypeDefinition() == typeof(Nullable<>))
                    tipo = tipo.GetGenericArguments()[0];
                
                // Enum.GetNames and Enum.GetValues return entries in the same value order, so
                // index i pairs each name with its value. Labels come from the resource
                // "Enum_Member" in the enum's assembly, e.g. Estado.Activo looks up
                // "Estado_Activo".
                var valoresList = new List<ParCombo>();
                string[] valoresString = Enum.GetNames(tipo);
                var valoresRaw = Enum.GetValues(tipo);
                var recursosGestor = tipo.Assembly.GetTypes().FirstOrDefault(x => x.Name == "RecursosGestorClase");
                for (int i = 0; i < valoresString.Length; i++) {
                    string texto = valoresString[i];
                    if (recursosGestor != null) {
                        PropertyInfo propiedadRecurso = recursosGestor.GetProperties(BindingFlags.Static | BindingFlags.Public).FirstOrDefault(x => x.Name == tipo.Name + "_" + texto);
                        if (propiedadRecurso != null)
                            texto = (string)propiedadRecurso.GetValue(null, null);
                    }
                    valoresList.Add(new ParCombo(texto, valoresRaw.GetValue(i)));
                }

                campo = new CampoCombo() { DataSource = valoresList, DisplayMember = "Texto", ValueMember = "Valor" };
            }
            else if (tipo.IsGenericType && ((tipo.GetGenericTypeDefinition() == typeof(List<>)) || (tipo.GetGenericTypeDefinition() == typeof(IEnumerable<>)))) {
                #region Campo lista
                // List-typed properties get a list control that is not bound to the data source,
                // shows no label, and keeps the PropertyInfo so it can reach the list later.
                CampoLista cl = new CampoLista();
                enOrigenDatos = false;
                cl.MostrarEtiqueta = false;

                cl.PropiedadOrigen = propiedadOrigen;
                campo = cl;
                #endregion
            }
            else
            {
                // A type whose TypeConverter attribute names ExpandableObjectConverter (matched as
                // a substring) becomes a nested manager. When a current value exists, its runtime
                // type replaces the declared one, and a value with no visible properties produces
                // no field.
                if (PGUtilidades.DarAtributo(tipo, "TypeConverter") != null && (PGUtilidades.DarAtributo(tipo, "TypeConverter") as TypeConverterAttribute).ConverterTypeName.Contains("ExpandableObjectConverter"))
                {
                    var campoGestor = new CampoGestorClase();
                    if (Objeto != null) {
                        if (propiedadOrigen != null) {
                            var valores = propiedadOrigen.GetValue(this.Objeto, null);
                            if (valores != null) {
                                tipo = valores.GetType();
                                campoGestor.Valor = valores;
                                bool tieneVisibles = false;
                                foreach (var prop in tipo.GetProperties()) {
                                    if (PGUtilidades.DarAtributoVisible(prop)) {
                                        tieneVisibles = true;
                                        break;
                                    }
                                }
                                if (!tieneVisibles) {
                                    return null;
                                }
                            }
                        }
                    }
                    campo = campoGestor;
                }
                else
                {
					#region Campo tipo desconocido
					// Types matched by no branch produce no field and are not added to
					// Configuracion.
					return null;
					#endregion
				}
            }

            // The raw name is the default label; a localized name found below replaces it.
            campo.Etiqueta = nombre;
            campo.Nombre = nombre;
            campo.EnOrigenDatos = enOrigenDatos;
            // TipoBase receives the unwrapped enum type or the nested value's runtime type when
            // either applied.
            campo.TipoBase = tipo;
            campo.SeparacionVertical = _SeparacionVertical;

            // The DataColumn overload passes null here, so all attribute-driven settings are
            // skipped and column rules are applied by that overload instead.
            if (propiedadOrigen != null) {
                // Hidden properties are dropped only after the control has been built, and they
                // are never added to Configuracion.
                if (!PGUtilidades.DarAtributoVisible(propiedadOrigen)) {
                    return null;
                }
                campo.Visible = PGUtilidades.DarAtributoVisible(propiedadOrigen);

                string nom = DarAtributoNombre(propiedadOrigen);
                if (nom != null)
                    campo.Etiqueta = nom;
                nom = DarAtributoDescripcion(propiedadOrigen);
                if (nom != null)
                    campo.TextoAyuda = nom;
                MostrarEtiquetaAttribute r = (PGUtilidades.DarAtributo(propiedadOrigen, "MostrarEtiqueta") as MostrarEtiquetaAttribute);
                if (r != null) {
                    campo.MostrarEtiqueta = r.MostrarEtiqueta;
                }

                // A missing setter makes the field read-only, but a ReadOnly attribute overrides
                // this either way; ReadOnly(false) on a getter-only property makes it editable on
                // screen.
                if (!propiedadOrigen.CanWrite) {
                    campo.SoloLectura = true;
                }

                object readOnly = PGUtilidades.DarAtributo(propiedadOrigen, "ReadOnly");
                if (readOnly != null) {
                    campo.SoloLectura = (readOnly as ReadOnlyAttribute).IsReadOnly;
                }

                // Non-nullable properties are mandatory by default; an Obligatorio attribute
                // overrides this in either direction.
                if (! EsNullable(propiedadOrigen)) {
                    campo.Obligatorio = true;
                }

                if ((PGUtilidades.DarAtributo(propiedadOrigen, "Obligatorio") as ObligatorioAttribute) != null) {
                    campo.Obligatorio = (PGUtilidades.DarAtributo(propiedadOrigen, "Obligatorio") as ObligatorioAttribute).EsObligatorio;
                }
            }
           
            // Max and Min attributes set the numeric bounds when present.
            if (campo is CampoNumero) {
                MaxAttribute o = (PGUtilidades.DarAtributo(propiedadOrigen, "Max") as MaxAttribute);
                if (o != null) {
                    (campo as CampoNumero).Maximo = o.Maximo;
                }

                MinAttribute o2 = (PGUtilidades.DarAtributo(propiedadOrigen, "Min") as MinAttribute);
                if (o2 != null) {
                    (campo as CampoNumero).Minimo = o2.Minimo;
                }
            }
            // An IP-address attribute switches the text field into address mode and copies its
            // port and host-name options.
            if (campo is CampoTexto) {
                DireccionIPAttribute ipa = (PGUtilidades.DarAtributo(propiedadOrigen, "DireccionIP") as DireccionIPAttribute);
                if (ipa != null) {
                    (campo as CampoTexto).DireccionIP = true;
                    (campo as CampoTexto).DireccionIP_PermitirPuerto = ipa.PermitirPuerto;
                    (campo as CampoTexto).DireccionIP_PermitirNombreMaquina = ipa.PermitirNombreMaquina;
                }

                if (PGUtilidades.DarAtributo(propiedadOrigen, "DireccionMAC") is DireccionMACAttribute) {
                    (campo as CampoTexto).DireccionMAC = true;
                }

                // StringLength runs after the DbType parsing above, so it overrides any size taken
                // from the column mapping.
                StringLengthAttribute sl = (PGUtilidades.DarAtributo(propiedadOrigen, "StringLength") as StringLengthAttribute);
                if (sl != null) {
                    (campo as CampoTexto).Tamano = sl.StringLength;
                }
            }

            // Only fields that pass every check are added; the field is returned so the DataColumn
            // overload can adjust it.
            Configuracion.Add(campo);
            return campo;
        }

        /// <summary>
        /// Lanza el editor de lista para el campo indicado.
        /// </summary>
        /// <param name="sender">Origen de la llamada.</param>
        /// <param name="campo">Campo a gestionar.</param>
        /// <param name="e">Argumentos de la llamada.</param>
        void ListaValores_Click(object sender, CampoBoton campo, EventArgs e) {
            // Opens a modal list editor on the button's current list, owned by this.Objeto.
            EditorListas i = new EditorListas();
            i.ObjetoPadre = this.Objeto;
            i.Lista = campo.Valor as System.Collections.IList;
            // The element type is the list's first generic argument, so Valor must be a non-null
            // generic list.
            i.TipoDato = campo.Valor.GetType().GetGenericArguments()[0];
            i.Titulo = campo.Etiqueta;

            // When Extra holds the source PropertyInfo, its date format is applied, and an
            // IEnumerable<> property makes the list non-insertable.
            if (campo.Extra != null && campo.Extra is System.Reflection.PropertyInfo) {
                PropertyInfo pi = campo.Extra as PropertyInfo;

                object formatoFecha = PGUtilidades.DarAtributo(pi, "FormatoFecha");
                if (formatoFecha != null) {
                    i.FormatoFecha = (formatoFecha as FormatoFechaAttribute).Formato;
                }

                if (pi.PropertyType.GetGenericTypeDefinition() == typeof(IEnumerable<>)) {
                    i.Insertable = false;
                }
            }
            i.ShowDialog();
            // The result is OR-ed in, so closing the editor without changes does not clear earlier
            // modifications.
            this.DatosModificados |= i.DatosModificados;
            // The button text is rebuilt from the possibly edited list.
            campo.TextoBoton = campo.GenerarTextoBotonLista();
        }
        /// <summary>
        /// Crea un campo a partir de la información de una propiedad.
        /// </summary>
        /// <param name="propiedad">La información de la propiedad.</param>
        private void CrearCampo(PropertyInfo propiedad)
        {
            // Uses the property's declared type and name; fields returned as null are simply not
            // added.
            CrearCampo(propiedad.PropertyType, propiedad.Name, propiedad);
        }

        /// <summary>
        /// Crea un campo a partir de la información de una columna de tabla.
        /// </summary>
        /// <param name="columna">La información de la columna origen.</param>
        private void CrearCampo(DataColumn columna)
        {
            Campo c;
            // No PropertyInfo is available for a column, so attribute settings don't apply; a
            // column type with no matching control gives null and nothing more is done.
            c = CrearCampo(columna.DataType, columna.ColumnName, null);
            if (c == null)
                return ;
            // Columns that reject nulls are mandatory.
            if (!columna.AllowDBNull) {
                c.Obligatorio = true;
            }
            // MaxLength is -1 when a DataColumn has no limit; only a real limit is applied, and
            // only to text fields.
            if (columna.MaxLength != -1 && c is CampoTexto) {
                (c as CampoTexto).Tamano = columna.MaxLength;
            }
        }
    }
}
