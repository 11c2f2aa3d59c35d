using BD;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace BellaTix
{
    public class DatosInfoPersonalizada
    {
        BDDataContext _DC;
        SqlDataAdapter _Adapter;
        DataTable _TablaDatos;
        List<PAC_Configuracion_CamposExtra> _TablaConfiguracion;//Mantendrá la configuración actual almacenada en bbdd acerda de la configuración de los campos extra

        string _TablaGestionada;//Mantiene el nombre sql de la tabla de la que gestiona los datos.
        public string TablaGestionada
        {
            get { return _TablaGestionada; }
            set { _TablaGestionada = value; }
        }

        public DataTable TablaDatos
        {
            get { return _TablaDatos; }
            set { _TablaDatos = value; }
        }

        public DataRow FilaDatos
        {
            // Always returns the first row, adding an empty one when the table has none, so
            // callers can write fields without checking first.
            get
            {
                if (_TablaDatos.Rows.Count == 0)
                {
                    DataRow Dr = _TablaDatos.NewRow();
                    _TablaDatos.Rows.Add(Dr);
                }
                return _TablaDatos.Rows[0];
            }
            set
            {
                if (_TablaDatos.Rows.Count == 0)
                {
                    _TablaDatos.Rows.Add(value);
                }
                else
                {
                    // Replacing keeps the single-row rule: the old first row is removed and the
                    // new one takes position 0.
                    _TablaDatos.Rows.RemoveAt(0);
                    _TablaDatos.Rows.InsertAt(value, 0);
                }
            }
        }

        /// <summary>
        /// Inicializa un objeto para la gestión de datos de campos extras.
        /// </summary>
        public DatosInfoPersonalizada()
        {
            _DC = new BDDataContext();
        }

        /// <summary>
        /// Inicializa un objeto para la gestión de datos de campos extras. Utiliza el parámetro DC como conexión con Bd
        /// </summary>
        /// <param name="DC">Conexion a la base de datos</param>
        public DatosInfoPersonalizada(BDDataContext DC)
        {
            _DC = DC;
        }

        /// <summary>
        /// Este método leerá los configuración de los campos extra de la BD, y rellenará la tabla con datos de la configuración de los camp extras.
        /// </summary>
        public void LeerDatosDeBD(int? idEntidad)
        {
            _TablaConfiguracion = _DC.PAC_Configuracion_CamposExtras.Where(x => x.Tabla == TablaGestionada).ToList();

            SqlConnection SQLconexion = _DC.Connection as SqlConnection;
            string SQL;
            int idEntidadTmp = (idEntidad == null ? 0 : (int)idEntidad);
            SQL = string.Format("SELECT * FROM {0} WHERE ID = {1}", TablaGestionada + "_CamposExtra", idEntidadTmp);
            
            _TablaDatos = new DataTable();
            _Adapter = new SqlDataAdapter(SQL, SQLconexion);
            // The select command is rebuilt from the same SQL; SqlCommandBuilder derives the
            // update and insert commands from it, so the table needs a primary key for
            // GetUpdateCommand to succeed.
            _Adapter.SelectCommand = new SqlCommand(SQL, SQLconexion);
            SqlCommandBuilder scb = new SqlCommandBuilder(_Adapter);
            _Adapter.UpdateCommand = scb.GetUpdateCommand();
            _Adapter.InsertCommand = scb.GetInsertCommand();
            // FillSchema before Fill brings the key and column types, so the DataTable knows ID as
            // key and later typed assignments match the database columns.
            _Adapter.FillSchema(_TablaDatos, SchemaType.Source);
            _Adapter.Fill(_TablaDatos);

            // With no stored row, a new unsaved row is added with the given ID (0 when idEntidad
            // is null); Update will then issue an INSERT instead of an UPDATE.
            if (_TablaDatos.Rows.Count == 0)
            {
                DataRow Dr = _TablaDatos.NewRow();
                Dr["ID"] = idEntidadTmp;
                _TablaDatos.Rows.Add(Dr);
            }
        }

        public bool GuardarDatosEnBD(int idEntidad)
        {
            try
            {
                // The ID is overwritten before saving so a row read with ID 0 for a new entity is
                // stored under the real entity id.
                _TablaDatos.Rows[0]["ID"] = idEntidad;
                _Adapter.Update(_TablaDatos);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Este método dirá si el datatable con la información de campos extra, ha sido modificado.
        /// </summary>
        /// <returns>True/False</returns>
        public bool HayDatosModificados()
        {
            // GetChanges returns null when nothing was added, modified or deleted, so both the
            // null and the empty case mean no pending changes.
            DataTable changes = this.TablaDatos.GetChanges();
            if (changes != null && changes.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Este método permite actualizar el valor de un campo dentro del datatable a través de la etiqueta de columna
        /// </summary>
        /// <param name="nombreEtiqueta">La etiqueta del campo a buscar que se quiere modificar</param>
        /// <param name="tipo">El campo tiene un tipo, y dependiendo del tipo se llaman a metodos de conversión en casting. Por ejemplo: Decimal(float.Parse(nuevoValorTmp));</param>
        /// <param name="valor">Nuevo valor del campo</param>
        /// <returns>True si se ha podido modificar </returns>
        public bool ActualizarValorCampoPorEtiqueta(string nombreEtiqueta, string tipo, string valor)
        {
            // The label is searched only among the fields configured for TablaGestionada;
            // with repeated labels the first match wins.
            PAC_Configuracion_CamposExtra configuracionCampo = _DC.PAC_Configuracion_CamposExtras.FirstOrDefault(x => x.Tabla == TablaGestionada && x.Etiqueta == nombreEtiqueta);
            if (configuracionCampo==null)
            {
                return false;
            }
            else
            {
                return ActualizarValorCampo(configuracionCampo.NombreCampo, tipo, valor);
            }
        }

        /// <summary>
        /// Este método permite actualizar el valor de un campo dentro del datatable a través del "nombreCampo"
        /// </summary>
        /// <param name="nombreCampo">La nombre de bd del campo a buscar que se quiere modificar</param>
        /// <param name="valor">Nuevo valor del campo</param>
        /// <returns>True si se ha podido modificar </returns>
        public bool ActualizarValorCampo(string nombreCampo, string tipo, string valor)
        {
            // Text-like types are stored exactly as given, with no conversion.
            if (tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Texto) ||
                tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Telefono) ||
                tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Itinerario) ||
                tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.TipoBateria)
                )
            {
                FilaDatos[nombreCampo] = valor;
            }
            else if (tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Bool))
            {
                // Only the localized yes and no texts are accepted; any other value leaves the
                // field unchanged and still returns true.
                if (valor == Properties.Resources.GestorInfoPer_ValorSi)
                {
                    FilaDatos[nombreCampo] = 1;
                }
                else if (valor == Properties.Resources.GestorInfoPer_ValorNo)
                {
                    FilaDatos[nombreCampo] = 0;
                }
            }
            else if (tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Numero))
            {
                int tempInt;
                // Parsing uses the current culture, so "3,5" or "3.5" for a decimal depends on the
                // machine settings; a failed parse returns false and leaves the field unchanged.
                if (int.TryParse(valor, out tempInt))
                {
                    FilaDatos[nombreCampo] = (int.Parse(valor));
                }
                else
                {
                    return false;
                }
            }
            else if (tipo == PAC_Configuracion_CamposExtra.DaCadenaEnum(PAC_Configuracion_CamposExtra.EnumTipoSistema.Decimal))
            {
                float tempfloat;
                if (float.TryParse(valor, out tempfloat))
                {
                    FilaDatos[nombreCampo] = (float.Parse(valor));
                }
                else
                {
                    return false;
                }
            }
            // Types not listed above fall through here and report success without writing
            // anything.
            return true;
        }

        public string GetValorCampo(string campo)
        {
            try
            {
                // Returns an empty string for a DBNull value and null when the column does not
                // exist.
                return FilaDatos[campo].ToString();
            }
            catch
            {
                return null;
            }
        }
    }
}
