/*
 * Shows the extra fields configured for one table as an editable form, handing layout and binding
 * to the embedded GestorClase _GC. Callers set OrigenDatos and then call EscribirDatosEnControles.
 * That method reads the PAC_Configuracion_CamposExtras rows for the table ordered by Orden, points
 * _GC at the data table and row, fills defaults into rows whose ID is 0, builds one field per
 * configuration row in CrearControles and pushes the row values into them. LeerDatosDeControles
 * copies edits back into the row. NumeroColumnas is read only when the fields are built.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PelveBex;
using static PelveBex.GestorClase;
using BD;

namespace BellaTix
{
    public partial class ControlInfoPersonalizada : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Configuration rows for the managed table, reloaded on every EscribirDatosEnControles and
        /// consumed by CrearControles; null before the first load.
        /// </summary>
        List<PAC_Configuracion_CamposExtra> _TablaConfiguracion = null;
        /// <summary>
        /// Adapter built once in the constructor and reused; each load replaces its table and row.
        /// </summary>
        GestorClase.OrigenDatos_DataTable _GCOrigenDatos;
        private DatosInfoPersonalizada _DIP = null;
        
        /// <summary>
        /// Must be set before calling EscribirDatosEnControles, LeerDatosDeControles or
        /// HayDatosModificados, since all three dereference it directly.
        /// </summary>
        public DatosInfoPersonalizada OrigenDatos
        {
            get { return _DIP; }
            set { _DIP = value; }
        }
        private int _NumeroColumnas = 1;
        [Category("Configuración")]
        [Description("Columnas de datos en el control. Solo pueden ser 1 o 2 columnas")]
        public int NumeroColumnas
        {
            get { return _NumeroColumnas; }
            // Clamps to the range 1..2, so 0 becomes 1 and 5 becomes 2; the value only takes
            // effect the next time CrearControles runs.
            set
            {
                if (value < 1)
                    _NumeroColumnas = 1;
                else if (value > 2)
                    _NumeroColumnas = 2;
                else 
                    _NumeroColumnas = value;
            }
        }

        /// <summary>
        /// The header properties store nothing themselves and read and write straight through to
        /// _GC.
        /// </summary>
        [Category("Cabecera")]
        public string TextoCabecera
        {
            get { return _GC.TextoCabecera; }
            set { _GC.TextoCabecera = value; }
        }

        [Category("Cabecera")]
        public bool MostrarCabecera
        {
            get { return _GC.MostrarCabecera; }
            set { _GC.MostrarCabecera = value; }
        }

        [Category("Cabecera")]
        public Image ImagenCabecera
        {
            get { return _GC.ImagenCabecera; }
            set { _GC.ImagenCabecera = value; }
        }

        public ControlInfoPersonalizada()
        {
            InitializeComponent();
            _GCOrigenDatos = new GestorClase.OrigenDatos_DataTable();
        }

        public void EscribirDatosEnControles()
        {
            try
            {
                // The configuration query is materialised with ToList, so the list stays usable
                // after the context is disposed at the end of this block.
                using (BDDataContext CTX = new BDDataContext())
                {
                    //Leer la configuración
                    _TablaConfiguracion = CTX.PAC_Configuracion_CamposExtras.Where(x => x.Tabla == _DIP.TablaGestionada).OrderBy(x => x.Orden).ToList();

                    // Binding and clearing happen before the checks below, so if a check throws,
                    // the previous fields have already been removed from _GC.
                    _GCOrigenDatos.TablaOrigen = _DIP.TablaDatos;
                    _GCOrigenDatos.Fila = _DIP.FilaDatos;
                    _GC.OrigenDatos = _GCOrigenDatos;
                    _GC.Configuracion.Clear();
                    _GC.ActualizarPosicionCampos();

                    //COMPROBACIÓN DE ERRORES
                    if (_DIP.TablaGestionada == null)
                    {
                        throw new Exception(Properties.Resources.ConfigInfoPer_ErrorNombreTabla);
                    }
                    if (_TablaConfiguracion == null)
                    {
                        throw new Exception(Properties.Resources.ConfigInfoPer_ErrorTablaConfigVacia);
                    }
                    if (_DIP.TablaDatos == null)
                    {
                        throw new Exception(Properties.Resources.ConfigInfoPer_ErrorTablaDatosVacia);
                    }

                    //las filas con id = 0 vienen vacias, y el get de los campos no funcionaba correctamente. 
                    if ((int)_DIP.FilaDatos["ID"] == 0)
                    {
                        // A row with ID 0 is treated as new: every configured non-null
                        // ValorDefecto is written into the row before the controls read it. The
                        // cast requires the ID column to hold an int.
                        foreach (PAC_Configuracion_CamposExtra campo in _TablaConfiguracion)
                        {
                            if (campo.ValorDefecto != null) _DIP.ActualizarValorCampo(campo.NombreCampo, campo.Tipo, campo.ValorDefecto);
                        }
                    }

                    // Order matters: fields must exist before values are written into them, and
                    // the flag is reset afterwards so that filling the controls does not count as
                    // a user change.
                    CrearControles();
                    _GC.EscribirDatosEnControles();
                    _GC.DatosModificados = false;
                }
            }
            catch (ArgumentNullException e)
            {
                // Both handlers pass the exception on to the caller; any other exception type also
                // propagates.
                throw e;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                throw e;
            }
        }


        public void LeerDatosDeControles()
        {
            try
            {
                // Copies the control values back into the bound row.
                _GC.LeerDatosDeControles();
                //Si no han habido cambios, tengo que aceptar los cambios de las DataTables. Sirve de poco excepto por el error
                //de recurso leyendo de una fila eliminada... si quiero desactivar los mensajes de datos modificados no tendría esta
                //linea.
                if (_GC.DatosModificados == false)
                {
                    // Only the first row is checked. AcceptChanges would turn an added row into
                    // Unchanged, so rows with ID 0 keep their pending state.
                    if ((int)_DIP.TablaDatos.Rows[0]["ID"] != 0)
                    {
                        _DIP.TablaDatos.AcceptChanges();
                    }
                }

                return;
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                // SQL errors are shown in a message box and not rethrown, so the caller sees a
                // normal return.
                PGMessageBox.Error(Properties.Resources.GestorInfoPer_EjecutarCambiosErrorSQL + "\n" + e.Message, Properties.Resources.GestorInfoPer_TituloGestion);
            }
        }
        /// <summary>
        /// Asks the data object rather than _GC.DatosModificados.
        /// </summary>
        public bool HayDatosModificados()
        {
            return _DIP.HayDatosModificados();
        }

        /// <summary>
        /// Builds the GestorClase field list from _TablaConfiguracion, keeping its Orden sequence,
        /// then adds a column break when two columns are requested. Repainting stays suspended
        /// until positions are recalculated.
        /// </summary>
        private void CrearControles()
        {
            //Primero los campos sin tener en cuenta columnas
            _GC.SuspenderRepintado = true;
            foreach (PAC_Configuracion_CamposExtra campo in _TablaConfiguracion)
            {
                GestorClase.Campo campoGestionado;
                // The type column is matched against the string that DaCadenaEnum gives for each
                // system type.
                if (campo.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Entero))
                {
                    campoGestionado = new GestorClase.CampoNumero();
                    ((CampoNumero)campoGestionado).PermitirDecimales = false;
                }
                else if (campo.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Decimal))
                {
                    campoGestionado = new GestorClase.CampoNumero();
                    ((CampoNumero)campoGestionado).PermitirDecimales = true;
                }
                else if (campo.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Texto))
                {
                    // Parametros must hold the maximum length as integer text; int.Parse throws on
                    // null or non-numeric input.
                    campoGestionado = new GestorClase.CampoTexto();
                    ((CampoTexto)campoGestionado).Tamano = int.Parse(campo.Parametros);
                }
                else if (campo.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.SiNo))
                {
                    campoGestionado = new GestorClase.CampoSiNo();
                }
                else if(campo.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Fecha))
                {
                    campoGestionado = new GestorClase.CampoFecha();
                    ((CampoFecha)campoGestionado).FormatoDateTime = PGFormatoFecha.SoloFecha;
                    ((CampoFecha)campoGestionado).MostrarCheck = true;
                }
                else if(campo.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.FechaHora))
                {
                    campoGestionado = new GestorClase.CampoFecha();
                    ((CampoFecha)campoGestionado).FormatoDateTime = PGFormatoFecha.FechaHoraCompleto;
                    ((CampoFecha)campoGestionado).MostrarCheck = true;
                }
                else if (campo.Tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Combo))
                {
                    campoGestionado = new GestorClase.CampoCombo();
                    // Combo options come from Parametros, one per line, with empty lines dropped:
                    // "A", newline, "B", newline gives the two options A and B.
                    string[] aux = campo.Parametros.Split(new string[] { Environment.NewLine },StringSplitOptions.RemoveEmptyEntries);
                    ((CampoCombo)campoGestionado).SetDataSource(aux,null,null);
                }
                else //Defecto. No debe pasar nunca
                {
                    // Unrecognised types fall back to a text field of length 100.
                    campoGestionado = new CampoTexto();
                    ((CampoTexto)campoGestionado).Tamano = 100;
                }
                //CAMPOS COMUNES A TODOS LOS CAMPOS. 
                campoGestionado.EnOrigenDatos = true;
                campoGestionado.Nombre = campo.NombreCampo;
                campoGestionado.Etiqueta = campo.Etiqueta;
                if (campo.Descripcion != null) campoGestionado.TextoAyuda = campo.Descripcion;
                // The ID field is hidden and required.
                if (campo.NombreCampo == "ID")
                {
                    campoGestionado.Visible = false;
                    campoGestionado.SoloLectura = true;
                    campoGestionado.Obligatorio = true;
                }
                else
                {
                    campoGestionado.Visible = true;
                    campoGestionado.SoloLectura = false;
                    campoGestionado.Obligatorio = false;
                }
                // The configured SoloLectura then overrides the value set above for every field,
                // ID included.
                campoGestionado.SoloLectura = campo.SoloLectura;
                _GC.Configuracion.Add(campoGestionado);
            }
            //Ahora el campo de salto de columna según el numero de columnas

            if (_NumeroColumnas == 2)
            {
                Campo campoSaltoColumna;
                // With a single field, a rotulo with an empty label is appended at the end instead
                // of a column break.
                if (_GC.Configuracion.Count == 1) //si solo tenemos el campo ID, el salto de columna va al final.
                {
                    campoSaltoColumna = new CampoRotulo();
                    campoSaltoColumna.Etiqueta = "";
                    _GC.Configuracion.Add(campoSaltoColumna);
                }
                else
                {
                    campoSaltoColumna = new CampoSaltoColumna();

                    // With 4 fields the break is inserted at index 2, giving two fields per
                    // column; with 5 it goes at index 3, giving three on the left and two on the
                    // right.
                    if ((_GC.Configuracion.Count) % 2 == 0)
                    {
                        _GC.Configuracion.Insert(_GC.Configuracion.Count / 2, campoSaltoColumna);
                    }
                    else //Si es impar, la columna tiene que ir en el primer caso para que se cree una nueva columna para los campos
                    {
                        _GC.Configuracion.Insert((_GC.Configuracion.Count / 2) + 1, campoSaltoColumna);
                    }
                }
            }
            // Positions are recalculated once the list is complete, and only then is repainting
            // resumed.
            _GC.ActualizarPosicionCampos();
            _GC.SuspenderRepintado = false;
        }
    }
}
