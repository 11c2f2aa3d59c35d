/*
 * Edits an address through a PelveBex GestorClase form whose fields are country and province
 * combos, city, street, postal code, observations, number, floor and letter. Callers set
 * ListaPaises and ListaProvincias, assign OrigenDatos and call EscribirDatosEnControles to fill
 * the fields. Validar and then LeerDatosDeControles copy the user's input back into a
 * PAC_Direccion, or set it to null when every field is empty. The province combo depends on the
 * country: the ValorCambiado handler refills it with that country's provinces whenever IDPais
 * changes. ListaProvincias must be set before an address that has a province is written.
 */
using BD;
using PelveBex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BellaTix.Properties;

namespace BellaTix
{
    /// <summary>
    /// Control para manejar una dirección
    /// </summary>
    public partial class ControlDireccion : UserControl
    {
        #region Variables
        /// <summary>
        /// The address being edited. It is written to the fields only by EscribirDatosEnControles
        /// and updated from them only by LeerDatosDeControles, so it can differ from what is on
        /// screen between those calls.
        /// </summary>
        PAC_Direccion _Direccion;
        List<PAC_Pai> _ListaPaises;
        List<PAC_Provincia> _ListaProvincias;
        /// <summary>
        /// These three flags are read only by Validar. Each one makes its field required once the
        /// control holds any data.
        /// </summary>
        bool _CampoPisoObligatorio;
        bool _CampoLetraObligatorio;
        bool _CampoObservacionesObligatorio;
        #endregion

        #region Propiedades
        /// <summary>
        ///  True si el componente está en modo de sólo lectura
        /// </summary>
        public bool SoloLectura { get { return _GCDireccion.SoloLectura; } set { _GCDireccion.SoloLectura = value; } }

        /// <summary>
        /// Indica si hay que mostrar la cabecera del control
        /// </summary>
        [Category("Cabecera")]
        [Description("Indica si hay que mostrar la cabecera del control")]
        public bool MostrarCabecera { get { return _GCDireccion.MostrarCabecera; } set { _GCDireccion.MostrarCabecera = value; } }

        /// <summary>
        /// Texto que aparecerá en la cabecera del control
        /// </summary>
        [Category("Cabecera")]
        [Description("Texto que aparecerá en la cabecera del control")]
        public string TextoCabecera { get { return _GCDireccion.TextoCabecera; } set { _GCDireccion.TextoCabecera = value; } }
        
        /// <summary>
        /// Indica si es obligatorio rellenar el campo Piso
        /// </summary>
        [Category("Campos")]
        [Description("Indica si es obligatorio rellenar el campo Piso")]
        public bool CampoPisoObligatorio { get { return _CampoPisoObligatorio; } set { _CampoPisoObligatorio = value; } }
        /// <summary>
        /// Indica si es obligatorio rellenar el campo Letra
        /// </summary>
        [Category("Campos")]
        [Description("Indica si es obligatorio rellenar el campo Letra")]
        public bool CampoLetraObligatorio { get { return _CampoLetraObligatorio; } set { _CampoLetraObligatorio = value; } }
        /// <summary>
        /// Indica si es obligatorio rellenar el campo Observaciones
        /// </summary>
        [Category("Campos")]
        [Description("Indica si es obligatorio rellenar el campo Observaciones")]
        public bool CampoObservacionesObligatorio { get { return _CampoObservacionesObligatorio; } set { _CampoObservacionesObligatorio = value; } }

        /// <summary>
        /// Origen de datos del control
        /// </summary>
        public PAC_Direccion OrigenDatos {
            get {
                return _Direccion;
            } set {
                // Assigning the address does not refresh the fields. Call EscribirDatosEnControles
                // afterwards.
                _Direccion = value;
            } 
        }
        /// <summary>
        /// Lista con las provincias que pueden seleccionarse
        /// </summary>
        public System.Collections.Generic.List<BD.PAC_Provincia> ListaProvincias {
            get {
                return _ListaProvincias;
            } 
            set {
                // Storing the list does not reload the province combo. It is filtered from this
                // list each time the country changes.
                _ListaProvincias = value;
            } 
        }
        /// <summary>
        /// Lista de países disponibles
        /// </summary>
        public List<PAC_Pai> ListaPaises {
            get
            {
                return _ListaPaises;
            }
            set 
            {
                _ListaPaises = value;
                // A null list is stored but leaves the country combo as it was. A non-null list
                // rebinds the combo and clears the selected country.
                if (_ListaPaises != null)
                {
                    this.CargarPaisesCombo();
                }
            }
        }
        /// <summary>
        /// Indica si hay valores que no son nulos
        /// </summary>
        bool HayDatosEnControl{
            get{
                // IDPais is left out of this check, so a form where only a country is chosen
                // counts as empty. Validar then passes it and LeerDatosDeControles turns the
                // address into null.
                return (_GCDireccion["Calle"].Valor != null ||
                        _GCDireccion["Numero"].Valor != null ||
                        _GCDireccion["Piso"].Valor != null ||
                        _GCDireccion["Letra"].Valor != null ||
                        _GCDireccion["Ciudad"].Valor != null ||
                        _GCDireccion["CodigoPostal"].Valor != null ||
                        _GCDireccion["IDProvincia"].Valor != null ||
                        _GCDireccion["Observaciones"].Valor != null);
            }
        }
        #endregion

        #region Constructora
        public ControlDireccion()
        {
            InitializeComponent();
        }
        #endregion
        #region Public
        /// <summary>
        /// Selecciona el elemento pasado por parámetro en los combos correspondientes
        /// </summary>
        /// <param name="pais">País que se quiere seleccionar</param>
        public void SetPais(int pais)
        {
            // The combo is rebound before the value is set because CargarPaisesCombo clears
            // IDPais.
            CargarPaisesCombo();
            this._GCDireccion["IDPais"].Valor = pais;
        }
        /// <summary>
        /// Selecciona el elemento pasado por parámetro en los combos correspondientes
        /// </summary>
        /// <param name="idProvincia">Provincia que se quiere seleccionar</param>
        public void SetProvincia(int idProvincia)
        {
            this._GCDireccion["IDProvincia"].Valor = idProvincia;
        }
        /// <summary>
        /// Escribe los datos del objeto en los controles de la ficha
        /// </summary>
        public void EscribirDatosEnControles()
        {
            // With no address, every field including both combos is cleared, so the form can be
            // reset by assigning null and calling this method.
            if (_Direccion != null)
            {
                _GCDireccion["Calle"].Valor = _Direccion.Calle;
                _GCDireccion["Ciudad"].Valor = _Direccion.Ciudad;
                _GCDireccion["CodigoPostal"].Valor = _Direccion.CodigoPostal;

                _GCDireccion["Numero"].Valor = _Direccion.Numero;
                _GCDireccion["Letra"].Valor = _Direccion.Letra;
                _GCDireccion["Piso"].Valor = _Direccion.Piso;
                _GCDireccion["Observaciones"].Valor = _Direccion.Observaciones;

                // The combos are only touched when the address has a province. Otherwise the
                // country and province shown before are left in place.
                if (_Direccion.PAC_Provincia != null)
                {
                    if (ListaProvincias == null)
                    {
                        throw new Exception(Resources.ControlDireccion_NoSeHaCargadoLaListaDeProvincias);
                    }
                    // The country comes from the matching entry in ListaProvincias, not from the
                    // address. First throws InvalidOperationException if no province in the list
                    // has the address's IDProvincia.
                    int idPais = ListaProvincias.Where(x => x.ID == _Direccion.IDProvincia).First().IDPais;

                    // A country ID of 0 clears the country combo and loads no provinces.
                    if (idPais == 0)
                    {
                        this._GCDireccion["IDPais"].Valor = null;
                    }
                    else
                    {
                        this._GCDireccion["IDPais"].Valor = idPais;
                        // The order matters: CargarProvinciasCombo preselects the alphabetically
                        // first province of the country, and the next line replaces it with the
                        // address's own province. For example, a country with provinces "Álava"
                        // and "Burgos" and an address in Burgos shows Álava for a moment, then
                        // Burgos.
                        CargarProvinciasCombo(idPais);
                        this._GCDireccion["IDProvincia"].Valor = this._Direccion.IDProvincia;
                    }
                }
            }
            else
            {
                _GCDireccion["Calle"].Valor = null;
                _GCDireccion["Ciudad"].Valor = null;
                _GCDireccion["CodigoPostal"].Valor = null;

                _GCDireccion["Numero"].Valor = null;
                _GCDireccion["Letra"].Valor = null;
                _GCDireccion["Piso"].Valor = null;
                _GCDireccion["Observaciones"].Valor = null;
                this._GCDireccion["IDPais"].Valor = null;
                this._GCDireccion["IDProvincia"].Valor = null;
            }
        }
        /// <summary>
        /// Lee los datos de los controles y los mete en _Direccion
        /// </summary>
        public void LeerDatosDeControles()
        {
            // Reading an empty form sets the address to null, so OrigenDatos returns null
            // afterwards. A form with data creates a new PAC_Direccion only when none was
            // assigned.
            if (HayDatosEnControl)
            {
                if (_Direccion == null)
                {
                    _Direccion = new PAC_Direccion();
                }


                // Empty text fields become "" instead of null, so the address never gets null for
                // these strings.
                _Direccion.Calle = (string)_GCDireccion["Calle"].Valor ?? ""; ;
                _Direccion.Ciudad = (string)_GCDireccion["Ciudad"].Valor?? ""; ;
                _Direccion.CodigoPostal = (string)_GCDireccion["CodigoPostal"].Valor?? ""; ;

                int numero;
                // Numero is assigned only when the field value is a string that parses as an
                // integer. In any other case the earlier value of _Direccion.Numero is kept.
                if (Int32.TryParse(_GCDireccion["Numero"].Valor as string, out numero))
                {
                    _Direccion.Numero = numero;
                }

                _Direccion.Letra = (_GCDireccion["Letra"].Valor == null) ? "" : _GCDireccion["Letra"].Valor.ToString();
                _Direccion.Piso = (_GCDireccion["Piso"].Valor == null) ? "" : _GCDireccion["Piso"].Valor.ToString();
                _Direccion.Observaciones = (_GCDireccion["Observaciones"].Valor == null) ? "" : _GCDireccion["Observaciones"].Valor.ToString();
                // An empty province combo leaves the address's province as it was, and this step
                // uses ListaProvincias to find the province entity.
                if (_GCDireccion["IDProvincia"].Valor != null)
                {
                    _Direccion.PAC_Provincia = ListaProvincias.FirstOrDefault(x => x.ID == (int)_GCDireccion["IDProvincia"].Valor);
                }
            }
            else if ( _Direccion != null)
            {
                _Direccion = null;
            }
        }
        /// <summary>
        /// Comprueba que los campos son correctos.
        /// </summary>
        /// <returns>True si los campos son correctos, false si algún campo es incorrecto</returns>
        public bool Validar()
        {
            // Every field is checked and all failing fields get their Error text, so the user sees
            // every problem at once and not just the first one.
            bool valido = true;

            // An empty form is valid, which allows the address to be optional.
            // LeerDatosDeControles then sets it to null.
            if (!HayDatosEnControl)
            {
                return valido;
            }

            string textoVacio = Resources.ControlDireccion_ElCampo0EsObligatorioYNoPuedeDejarseVacio;
            // Street and city are required whenever there is any data. Floor, letter and
            // observations are required only when their flags are set.
            if (this._GCDireccion["Calle"].Valor == null)
            {
                valido = false;
                this._GCDireccion["Calle"].Error = String.Format(textoVacio, this._GCDireccion["Calle"].Etiqueta);
            }
            if (CampoPisoObligatorio && this._GCDireccion["Piso"].Valor == null)
            {
                this._GCDireccion["Piso"].Error = String.Format(textoVacio, this._GCDireccion["Piso"].Etiqueta);
                valido = false;
            }
            if (CampoLetraObligatorio && this._GCDireccion["Letra"].Valor == null)
            {
                this._GCDireccion["Letra"].Error = String.Format(textoVacio, this._GCDireccion["Letra"].Etiqueta);
                valido = false;
            }
            if (this._GCDireccion["Ciudad"].Valor == null)
            {
                this._GCDireccion["Ciudad"].Error = String.Format(textoVacio, this._GCDireccion["Ciudad"].Etiqueta);
                valido = false;
            }
            if (CampoObservacionesObligatorio && this._GCDireccion["Observaciones"].Valor == null)
            {
                this._GCDireccion["Observaciones"].Error = String.Format(textoVacio, this._GCDireccion["Observaciones"].Etiqueta);
                valido = false;
            }

            int numerico = 0;
            // ToString lets both numeric and text values through. For example "12" passes, while
            // "12a" fails and sets the error message.
            if (this._GCDireccion["Numero"].Valor != null && Int32.TryParse(this._GCDireccion["Numero"].Valor.ToString(), out numerico) == false)
            {
                this._GCDireccion["Numero"].Error = Resources.ControlDireccion_ElValorIntroducidoNoEsValido;
                valido = false;
            }

            return valido;
        }

        #endregion
        #region Private
        /// <summary>
        /// Carga los datos de los países y lo asigna al origen de datos del gestor auxiliar
        /// </summary>
        private void CargarPaisesCombo()
        {
            (this._GCDireccion["IDPais"] as GestorClase.CampoCombo).SetDataSource(_ListaPaises, "Nombre", "ID");
            // Clearing the selection after rebinding means the combo never keeps a country that
            // may not be in the new list.
            this._GCDireccion["IDPais"].Valor = null;
        }
        /// <summary>
        /// Carga los datos de la entidad de provincias en el origen de datos
        /// </summary>
        private void CargarProvinciasCombo(int idPais)
        {
            if (ListaProvincias == null)
            {
                return;
            }

            // Only provinces whose IDPais matches the chosen country are shown, sorted by name.
            List<PAC_Provincia> miLista = _ListaProvincias
                .Where(p => p.IDPais == idPais)
                .OrderBy(x=>x.Nombre)
                .ToList();

            (_GCDireccion["IDProvincia"] as GestorClase.CampoCombo).SetDataSource(miLista, "Nombre", "ID");
            // With no provinces for the country, -1 is assigned; otherwise the first province in
            // name order is preselected. EscribirDatosEnControles overrides this choice when it
            // loads an existing address.
            _GCDireccion["IDProvincia"].Valor = (miLista.Count == 0)?-1:miLista.First().ID;

        }
        #endregion
        #region Eventos
        /// <summary>
        /// Only changes to IDPais are handled here. The change refills the province combo, and that
        /// replaces any province chosen before.
        /// </summary>
        private void _GCDireccion_ValorCambiado(object sender, GestorClase.Campo campo, EventArgs e)
        {
            if (campo.Nombre == "IDPais")
            {
                // Clearing the country removes all items from the province combo, so no province
                // can be picked without a country.
                if (campo.Valor == null)
                {
                    (this._GCDireccion["IDProvincia"] as GestorClase.CampoCombo).SetDataSource(null, null, null);
                }
                else
                {
                    CargarProvinciasCombo((int)campo.Valor);
                }
            }
        } 

        /// <summary>
        /// Wired to the inner GestorClase Load event in InitializeComponent. It sets
        /// SuspenderRepintado on and then straight back off.
        /// </summary>
        private void _GCDireccion_Load(object sender, EventArgs e)
        {
            _GCDireccion.SuspenderRepintado = true;
            _GCDireccion.SuspenderRepintado = false;

        }
        #endregion

    }
}
