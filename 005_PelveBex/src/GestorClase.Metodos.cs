using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using PelveBex.GestorClase_Design;
using ComponentFactory.Krypton.Toolkit;
using System.Diagnostics.CodeAnalysis;
using PelveBex.Properties;
using System.Data.Linq.Mapping;

namespace PelveBex
{
    /// <summary>
    /// Control que genera una estructura de etiquetas y datos a partir de:
    /// *Un objeto cualquiera.
    /// *Una tabla.
    /// </summary>
    public partial class GestorClase : UserControl, ISupportInitialize
    {
        #region Métodos Públicos

        #region Métodos Actualizar

        #region ActualizarEstructura

        /// <summary>
        /// Actualiza los datos que muestra para ajustarse al origen de datos actual del GestorClase.
        /// </summary>
        internal void ActualizarEstructura()
        {
            // Without a data source every field is dropped, unbound ones included, and the layout
            // is rebuilt empty.
            if (_OrigenDatos == null)
            {
                Configuracion.Clear();
                ActualizarPosicionCampos();
                return;
            }

            // Si es un objeto. Recorrer las propiedades accesibles y crear aquellas que no existan.
            if (_OrigenDatos is OrigenDatos_Objeto)
            {
                // Fields are matched against the public instance properties of ClaseOrigen. Static
                // properties are filtered out here and in the removal pass below, so both passes
                // see the same set.
                var origen = _OrigenDatos as OrigenDatos_Objeto;

                // Crear todos aquellos campos nuevos
                foreach (var prop in
                    origen.ClaseOrigen.GetProperties().Where(prop => !prop.GetGetMethod().IsStatic))
                {
                    // Set when a field with exactly this name already exists (ordinal,
                    // case-sensitive). Existing fields keep their configuration; only unmatched
                    // properties get a new field.
                    var bNoExiste = false;
                    foreach (var c in Configuracion)
                    {
                        if (c.Nombre == prop.Name)
                        {
                            bNoExiste = true;
                            break;
                        }
                    }
                    if (!bNoExiste)
                    {
                        CrearCampo(prop);
                    }
                }

                // Removal is deferred to a second list so the collection is not modified while it
                // is enumerated. Example: properties {A, B} and fields [A, C, unnamed] end as [A,
                // unnamed] plus a new field for B.
                var propiedadesBorrar = new List<Campo>();
                int i = 0;

                // Borrar aquellos que no existan.
                foreach (var c in Configuracion)
                {
                    var bExiste = false;
                    // Fields without a Nombre have nothing to match against and are always kept.
                    if (c.Nombre != null && c.Nombre != "")
                    {
                        foreach (var prop in
                            origen.ClaseOrigen.GetProperties().Where(prop => !prop.GetGetMethod().IsStatic))
                        {
                            if (c.Nombre == prop.Name)
                            {
                                bExiste = true;
                                break;
                            }
                        }

                        if (!bExiste)
                        {
                            propiedadesBorrar.Add(c);
                        }
                    }
                    i++;
                }

                foreach (var c in propiedadesBorrar)
                {
                    Configuracion.Remove(c);
                }
            }
            // Si es un DataTable
            else if (_OrigenDatos is OrigenDatos_DataTable)
            {
                // Same two passes as for objects, matching DataColumn.ColumnName with an ordinal,
                // case-sensitive comparison.
                var origen = _OrigenDatos as OrigenDatos_DataTable;

                // Crear todos aquellos campos nuevos
                foreach (DataColumn col in origen.TablaOrigen.Columns)
                {
                    var bNoExiste = false;
                    foreach (var c in Configuracion)
                    {
                        if (c.Nombre == col.ColumnName)
                        {
                            bNoExiste = true;
                            break;
                        }
                    }
                    if (!bNoExiste)
                    {
                        CrearCampo(col);
                    }
                }

                {
                    // Deferred removal, as in the object branch.
                    var propiedadesBorrar = new List<Campo>();
                    int i = 0;

                    // Borrar aquellos que no existan.
                    foreach (var c in Configuracion)
                    {
                        var bExiste = false;
                        if (c.Nombre != null && c.Nombre != "")
                        {
                            foreach (DataColumn col in origen.TablaOrigen.Columns)
                            {
                                if (c.Nombre == col.ColumnName)
                                {
                                    bExiste = true;
                                    break;
                                }
                            }
                            if (!bExiste)
                            {
                                propiedadesBorrar.Add(c);
                            }
                        }
                        i++;
                    }

                    foreach (var c in propiedadesBorrar)
                    {
                        Configuracion.Remove(c);
                    }
                }
            }
            // Relayout runs for both source kinds. Any other source type leaves Configuracion
            // untouched and only relayouts.
            ActualizarPosicionCampos();
        }

        #endregion ActualizarEstructura

        #region LeerDatosDeControles

        /// <summary>
        /// Lee los datos de los controles y los introduce en el origen de datos.
        /// </summary>
        public bool LeerDatosDeControles()
        {
            // Nothing is written to the source unless validation passes; the caller gets false in
            // that case.
            if (!Validate())
            {
                return false;
            }

            // The hook runs only for object sources with an object assigned, and before any
            // property is written, so it still sees the old values.
            if (OrigenDatos is OrigenDatos_Objeto && Objeto != null)
            {
                Type t = Objeto.GetType();
                // The hook is found by name: a public instance method taking this GestorClase as
                // its single argument. Overloads with that name make GetMethod throw
                // AmbiguousMatchException. Exceptions raised inside the hook arrive wrapped in
                // TargetInvocationException.
                MethodInfo info = t.GetMethod("PreLeerDatosDeControles", BindingFlags.Instance | BindingFlags.Public);

                if (info != null)
                {
                    info.Invoke(Objeto, new object[] {this});
                }
            }

            // Only visible fields flagged EnOrigenDatos are copied back; the source keeps its
            // value for every other property.
            foreach (Campo c in Configuracion)
            {
                if (c.Visible && c.EnOrigenDatos)
                {
                    SetPropiedadObjeto(c.Nombre, c.Valor, false);
                }
            }
            return true;
        }

        #endregion LeerDatosDeControles
        
        #region Botón Plegar Control

        /// <summary>
        /// Cambia el estado del control entre plegado y desplegado.
        /// </summary>
        private void _BPlegar_Click(object sender, EventArgs e)
        {
            // The parent is relaid out right after Plegado toggles, so this needs a parent.
            Plegado = !Plegado;
            Parent.PerformLayout();
        }

        #endregion Botón Plegar Control

        #endregion Métodos Actualizar

        #region Repintado

        /// <summary>
        /// Genera el evento de validar del gestorClase.
        /// </summary>
        /// <param name="c">Campo que se ha validado.</param>
        /// <param name="e">Evento de validar del control.</param>
        internal void GenerarEventoValidar(Campo c, CancelEventArgs e)
        {
            // Hidden fields never raise ValidarCampo.
            if (c.Visible && ValidarCampo != null)
            {
                ValidarCampo(this, c, e);
            }
        }

        /// <summary>
        /// Genera el evento de actualizacion de datos del gestorClase.
        /// </summary>
        /// <param name="c">Campo actualizado.</param>
        /// <param name="e">Argumentos del evento.</param>
        internal void GenerarDatoActualizado(Campo c, EventArgs e)
        {
            // Hidden fields never raise DatoActualizado.
            if (c.Visible && DatoActualizado != null)
            {
                DatoActualizado(this, c, e);
            }
        }

        /// <summary>
        /// Genera el evento de boton pulsado.
        /// </summary>
        /// <param name="c">Botón pulsado.</param>
        /// <param name="e">Argumentos del evento.</param>
        internal void GenerarEventoBoton(CampoBoton c, EventArgs e)
        {
            // Unlike the two events above, button clicks are raised regardless of visibility.
            if (BotonClick != null)
            {
                BotonClick(this, c, e);
            }
        }

        #endregion Repintado

        #region Validacion

        #region Campos

        #region ValidarCampos

        /// <summary>
        /// Valida todos los campos que se muestran en el control.
        /// </summary>
        /// <returns>Devuelve falso si se ha incumplido alguna de las funciones de validación.</returns>
        public bool ValidarCampos()
        {
            // Every created field is checked even after a failure, so all errors are set in one
            // pass, not just the first.
            var vlit = true;

            foreach (Campo c in Configuracion)
            {
                var arg = new CancelEventArgs();

                // Fields whose controls have not been created are skipped.
                if (c.EstaCreado)
                {
                    // The type check applies only to fields not bound to the source; bound fields
                    // rely on the ValidarCampo handlers.
                    if (!c.EnOrigenDatos && !ValidarConversion(c, c.TipoBase))
                    {
                        c.Error = String.Format(Resources.GestorClase_ValorIncorrecto, c.Etiqueta);
                        vlit = false;
                    }

                    // A fresh CancelEventArgs per field, so one field's Cancel does not mark the
                    // next one.
                    c.Validar(this, arg);
                    if (arg.Cancel)
                    {
                        // A handler's own message is kept, and so is one set by the conversion
                        // check above. The generic text only fills an empty error.
                        if (String.IsNullOrEmpty(c.Error))
                        {
                            c.Error = String.Format(Resources.GestorClase_ElCampoContieneValoresIncorrectos, c.Etiqueta);
                        }
                        vlit = false;
                    }
                }
            }
            return vlit;
        }

        #endregion ValidarCampos

        #region ValidarConversion

        /// <summary>
        /// Comprueba que el valor obtenido para cierto campo va a ser asignable.
        /// </summary>
        /// <param name="campo">Campo a comprobar.</param>
        /// <param name="tipo"> Tipo que tendría que aceptar el valor.</param>
        public bool ValidarConversion(Campo campo, Type tipo)
        {
            // Returns false only when a required field is blank or the converter throws. Every
            // other case passes, including a null conversion result or no usable converter.
            // Example with tipo int: "12" passes, "12a" fails, and "" fails only if Obligatorio.
            var valor = campo.Valor;

            // With no base type there is nothing to convert to.
            if (tipo == null)
            {
                return true;
            }

            if (valor == null)
            {
                if (campo.Obligatorio)
                {
                    return false;
                }
                return true;
            }
            // An empty string counts as blank, the same as null.
            if (valor is string && (valor as string) == "")
            {
                if (campo.Obligatorio)
                {
                    return false;
                }
                return true;
            }

            // Values already of the target type skip conversion.
            if (!tipo.IsAssignableFrom(valor.GetType()))
            {
                var convertidor =  TypeDescriptor.GetConverter(tipo);

                if (convertidor != null && convertidor.CanConvertFrom(valor.GetType()))
                {
                    try
                    {
                        // Conversion is attempted only to see whether it throws; the result is
                        // discarded.
                        if (convertidor.ConvertFrom(valor) != null)
                            return true;
                    }
                // ReSharper disable EmptyGeneralCatchClause
                    catch
                // ReSharper restore EmptyGeneralCatchClause
                    {
                        return false;
                    }
                }
                else
                {
                    if (!tipo.IsAssignableFrom(typeof (string)))
                    {
                        return true;
                    }
                }
            }
            return true;
        }

        #endregion ValidarConversion

        #endregion Campos

        #region QuitarErrores

        /// <summary>
        /// Quita los errores en todos los campos.
        /// </summary>
        public void QuitarErrores()
        {
            _ErrorProvider.Clear();
        }

        #endregion QuitarErrores

        #region DarErroresValidacion

        /// <summary>
        /// Devuelve los erroes de validacion en los controles.
        /// </summary>
        /// <returns>Array con todos los errores de validacion.</returns>
        public string[] DarErroresValidacion()
        {
            // Two passes. The first sizes the array exactly and the second fills it in
            // Configuracion order, so Error must not change in between. With no errors an empty
            // array is returned, never null.
            var tam = 0;

            foreach (Campo c in Configuracion)
            {
                if (c.Error != "" && c.Error != null)
                    tam ++;
            }

            var errores = new string [tam];
            tam = 0;

            foreach (Campo c in Configuracion)
            {
                if (c.Error != "" && c.Error != null)
                {
                    errores[tam] = c.Error;
                    tam ++;
                }
            }
            return errores;
        }
        #endregion DarErroresValidacion

        #endregion Validacion

        #region Operaciones Checks

        #region EstaMarcado

        /// <summary>
        /// Devuelve si el campo cuyo nombre (nombre propiedad) está marcado o no
        /// </summary>
        /// <param name="nombrePropiedad"> propiedad del campo al que se le consulta la marca</param>
        public bool EstaMarcado(string nombrePropiedad)
        {
            // Without the check column no field counts as marked.
            if (!MostrarColumnaChecks)
                return false;

            Campo c = CampoNombre(nombrePropiedad);
            if (c == null)
                return false;

            // Posicion.X / 2 selects the column table, so X 0 and 1 map to table 0 and X 2 and 3
            // to table 1. The check box sits in cell column 2, row Posicion.Y. Any control found
            // there is cast to KryptonCheckBox.
            var cc= _TablasColumnas[c.Posicion.X/2].GetControlFromPosition(2, c.Posicion.Y);

            return cc!=null && (cc as KryptonCheckBox).Checked;
        }

        #endregion EstaMarcado

        #region Marcar

        /// <summary>
        /// Marca o desmarca un campo según marca 
        /// </summary>
        /// <param name="nombrePropiedad"> propiedad del campo al que se va a marcar o desmarcar </param>
        /// <param name="marca"> true si se quiere marcar y false si se requiere desmarcar </param>
        public void Marcar(string nombrePropiedad, bool marca)
        {
            if (!MostrarColumnaChecks)
                return;

            Campo c = CampoNombre(nombrePropiedad);
            if (c == null)
                return;

            // Same cell lookup as EstaMarcado; an empty cell is left alone.
            var cc = _TablasColumnas[c.Posicion.X/2].GetControlFromPosition(2, c.Posicion.Y);
            if (cc != null)
                (cc as KryptonCheckBox).Checked = marca;
        }

        #endregion Marcar

        #endregion Operaciones Checks

        #region Eliminar Categorias Vacias

        /// <summary>
        /// Quita todas las categorias que no tengan nada.
        /// </summary>
        public void EliminarCategoriasVacias()
        {
            // Guards the last-element access below.
            if (Configuracion.Count == 0)
            {
                return;    
            }

            // Recopilamos las categorias a eliminar.
            var eliminables = new List<Campo>();

            {
                int i;
                // A header of exactly type CampoRotulo is removed when its Nombre is anything but
                // "" (null included) and the next field is any CampoRotulo, derived types too.
                // Example: [R1, R2, T, R3] removes R1 because R2 follows it, and R3 because it is
                // last. R2 stays because T follows it.
                for (i = 0; i < Configuracion.Count-1; i++)
                {
                    if (Configuracion[i].GetType() == typeof(CampoRotulo) &&
                        Configuracion[i+1] is CampoRotulo &&
                        Configuracion[i].Nombre != "")
                    {
                        eliminables.Add(Configuracion[i]);
                    }
                }

                // A trailing header has nothing under it.
                if (Configuracion[Configuracion.Count - 1].GetType() == typeof(CampoRotulo) &&
                    Configuracion[Configuracion.Count - 1].Nombre != "")
                {
                    Configuracion.Remove(Configuracion[Configuracion.Count - 1]);
                }
            }

            // Removal happens after the scan so the loop indexes stay stable. This is a single
            // pass: a header left empty by these removals is not checked again.
            foreach (var eliminar in eliminables)
            {
                Configuracion.Remove(eliminar);                
            }
        }

        #endregion Eliminar Categorias Vacias

        #endregion Métodos Públicos

        #region Eventos

        #region Validacion

        /// <summary>
        /// Valida todos los campos.
        /// </summary>
        private void GestorClase_Validating(object sender, CancelEventArgs e)
        {
            // Actualizar los datos de todos los campos.
            foreach (Campo c in Configuracion)
            {
                // All fields share the control's CancelEventArgs. Any handler that sets Cancel
                // cancels validation of the whole control, and a later handler can clear it again.
                c.Validar(sender, e);
            }
        }

        #endregion Validacion

        #endregion Eventos

        #region Métodos

        #region Auxiliares

        /// <summary>
        /// Hace necesario el serializado visual de la propiedad.
        /// </summary>
        private bool ShouldSerializeAutoValidate() => true;

        #endregion Auxiliares

        /// <summary>
        /// Genera el evento de Valor cambiado.
        /// </summary>
        /// <param name="campo">Campo que ha cambiado.</param>
        internal void GenerarValorCambiado(Campo campo)
        {
            // Suppressed while updates are suspended.
            if (_SuspenderActualizaciones)
                return;

            if (ValorCambiado != null)
            {
                ValorCambiado(this, campo, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Genera el evento de NuevoElemento.
        /// </summary>
        /// <param name="campo">Campo creador del objeto.</param>
        /// <param name="nuevoElemento">Elemento nuevo</param>
        internal void GenerarNuevoElemento(Campo campo, object nuevoElemento)
        {
            // Same suspension rule as GenerarValorCambiado.
            if (_SuspenderActualizaciones)
                return;

            if (NuevoElemento != null)
                NuevoElemento(this, campo, nuevoElemento);
        }

        /// <summary>
        ///   Comprueba que los tamaños para la propiedad son correctos.
        /// </summary>
        private void ComprobarTamañosPropiedades()
        {
            // Only text fields bound to an object source are sized from the LINQ to SQL mapping.
            foreach (Campo campo in Configuracion)
            {
                if (campo.EnOrigenDatos &&
                    campo is CampoTexto &&
                    OrigenDatos is OrigenDatos_Objeto)
                {
                    // Looked up by name among the public properties of ClaseOrigen.
                    PropertyInfo propiedad = (OrigenDatos as OrigenDatos_Objeto).ClaseOrigen.GetProperties().
                        FirstOrDefault(x => x.Name == campo.Nombre);

                    if (propiedad != null)
                    {
                        var info = (ColumnAttribute) propiedad.GetCustomAttributes(false)
                                                                  .FirstOrDefault(x => x.GetType()
                                                                                       == typeof (ColumnAttribute));

                        // Properties without a ColumnAttribute keep their current Tamano.
                        if (info != null)
                        {
                            // The length is parsed from the parentheses that follow "VarChar".
                            // Example: "NVarChar(50) NOT NULL" gives init 8, fin 11 and Tamano 50.
                            // "VarChar(MAX)" fails TryParse and leaves Tamano unchanged. The match
                            // is case-sensitive, so "varchar(20)" is not read.
                            if (info.DbType.Contains("VarChar"))
                            {
                                int init = info.DbType.IndexOf('(', info.DbType.IndexOf("VarChar"));
                                int fin = info.DbType.IndexOf(')', info.DbType.IndexOf("VarChar"));
                                int tam;

                                if (init != -1 && fin != -1 && int.TryParse(
                                    info.DbType.Substring(init + 1, fin - init - 1), out tam))
                                {
                                    (campo as CampoTexto).Tamano = tam;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Raised from EndInit, so a field whose property is missing shows this
                        // each time the hosting form initializes the control.
                        MessageBox.Show("La propiedad " + campo.Nombre +
                                        " no existe en la tabla asociada (" +
                                        (OrigenDatos as OrigenDatos_Objeto).ClaseOrigen.FullName + ")");
                    }
                }
            }
        }

        #endregion Métodos

        #region Implementacion de ISupportInitialize.

        /// <summary>
        /// Comienza la inicialización. No se generan los controles ni se inicializan.
        /// </summary>
        [Browsable(false)]
        public void BeginInit()
        {
            // Repainting stays suspended while the generated initialization code assigns
            // properties.
            SuspenderRepintado = true;
        }

        /// <summary>
        /// Fin de la inicialización. Se inicializan los controles y se muestran.
        /// </summary>
        [Browsable(false)]
        public void EndInit()
        {
            // Sizes are applied while repainting is still suspended, and only then does painting
            // resume.
            ComprobarTamañosPropiedades();
            SuspenderRepintado = false;
        }

        /// <summary>
        /// Suspende todo el redibujado que se realiza directamente.
        /// Solo se deberá llamar si lo anterior ha fallado.
        /// </summary>
        public void IniciarActualizacion()
        {
            // Must be paired with FinActualizacion. SuspendLayout nests, so each extra call needs
            // its own resume.
            _TLPanel.SuspendLayout();

            foreach (var fila in _TablasColumnas)
            {
                fila.SuspendLayout();
            }
        }

        /// <summary>
        /// Fin del período de actualización.
        /// </summary>
        public void FinActualizacion()
        {
            // Rows resume first and the outer panel last, then a single PerformLayout lays
            // everything out in one pass.
            foreach (var fila in _TablasColumnas)
            {
                fila.ResumeLayout();
            }

            _TLPanel.ResumeLayout();
            _TLPanel.PerformLayout();
        }

        #endregion Implementacion de ISupportInitialize.

        #region Indicador de Carga

        /// <summary>
        /// Comprueba si los datos del GestorClase se pueden mostrar.
        /// </summary>
        private void GestorClase_Load(object sender, EventArgs e)
        {
            Disposed += GestorClase_Disposed;

            // Releases the repaint suspension if BeginInit was called without a matching EndInit.
            if (SuspenderRepintado)
            {
                SuspenderRepintado = false;
            }
        }

        #endregion Indicador de Carga

        #region Destructores

        /// <summary>
        /// Se ha destruido el GestorClase.
        /// </summary>
        private void GestorClase_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Destructor del control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components go first, then the fields and row tables, then the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            MiDispose(disposing);
            base.Dispose(disposing);
        }

        /// <summary>
        /// Destructor del control.
        /// </summary>
        private void MiDispose(bool disposing)
        {
            // Child controls are released only when disposing; the finalizer path does nothing
            // here.
            if (disposing)
            {
                _ToolTip.Dispose();
                // Layout is suspended so disposing fields and rows does not trigger a relayout for
                // each removal.
                _TLPanel.SuspendLayout();
                foreach (var fila in _TablasColumnas)
                {
                    fila.SuspendLayout();
                }

                // Each field disposes its controls and keeps its last value before the list is
                // cleared.
                foreach (Campo c in Configuracion)
                {
                    c.Destruir();
                }
                Configuracion.Clear();

                if (!MostrarCabecera)
                {
                    _HCabecera.Dispose();
                }

                foreach (var fila in _TablasColumnas)
                {
                    foreach (Control control in fila.Controls)
                    {
                        control.Dispose();
                    }

                    fila.Controls.Clear();
                    fila.Dispose();
                }
                // Clearing the list drops the references to the disposed row tables.
                _TablasColumnas.Clear();
            }
        }

        #endregion Destructores

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(GestorClase));
            this._ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this._LSeparacion = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this._HCabecera = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this._BPlegar = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this._TLPanel = new PGTableLayoutPanel();
            this._ToolTip = new PelveBex.ToolTip.PGToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._ErrorProvider)).BeginInit();
            this.SuspendLayout();
            //
            // _ErrorProvider
            //
            this._ErrorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this._ErrorProvider.ContainerControl = this;
            //
            // _LSeparacion
            //
            resources.ApplyResources(this._LSeparacion, "_LSeparacion");
            this._LSeparacion.Name = "_LSeparacion";
            this._LSeparacion.Values.Text = resources.GetString("_LSeparacion.Values.Text");
            //
            // _HCabecera
            //
            this._HCabecera.AllowButtonSpecToolTips = true;
            this._HCabecera.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this._BPlegar});
            resources.ApplyResources(this._HCabecera, "_HCabecera");
            this._HCabecera.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Custom2;
            this._HCabecera.Name = "_HCabecera";
            this._HCabecera.Values.Description = resources.GetString("_HCabecera.Values.Description");
            this._HCabecera.Values.Heading = resources.GetString("_HCabecera.Values.Heading");
            this._HCabecera.Values.Image = null;
            //
            // _BPlegar
            //
            resources.ApplyResources(this._BPlegar, "_BPlegar");
            this._BPlegar.UniqueName = "9326D91AAD2944D19326D91AAD2944D1";
            this._BPlegar.Click += new System.EventHandler(this._BPlegar_Click);
            //
            // _TLPanel
            //
            resources.ApplyResources(this._TLPanel, "_TLPanel");
            this._TLPanel.BackColor = System.Drawing.Color.Transparent;
            this._TLPanel.Name = "_TLPanel";
            // 
            // _ToolTip
            //
            this._ToolTip.EliminarSaltosDeLinea = true;
            //
            // GestorClase
            //
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this._TLPanel);
            this.Controls.Add(this._LSeparacion);
            this.Controls.Add(this._HCabecera);
            this.DoubleBuffered = true;
            this.Name = "GestorClase";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.GestorClase_Load);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.GestorClase_Validating);
            ((System.ComponentModel.ISupportInitialize)(this._ErrorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
