using System.Linq;

using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using InterfazWEB.Forms;
using InterfazWEB.Clases;
using BD;

namespace InterfazWEB
{
	/// <summary>
	/// Este objeto se convierte en Singleton
	/// 
	/// Va a tener dos objetivos:
	/// 
	/// 1 - Todo lo relativo a la interacción con BD se hace a través de
	///     este controlador. Existirá un único controlador por sesión de
	///		la aplicación
	///     
	/// 2 - Tenemos un objeto que mantiene los correspondiente al estado de la
	///		sesión del usuario actual
	///     
	/// </summary>
	public class ControladorEventos
	{
		private AccesoDatos _AccesoDatos;

		public string ClaseBusqueda { get; set; }
		public string IdControlSeleccion { get; set; }
		public InterfazWEB.Clases.Objeto ObjetoInicialBusqueda { get; set; }

		/// <summary>
		/// Obtiene o establece el idioma seleccionado en la aplicación
		/// </summary>
		public AccesoDatos.TipoIdioma Idioma
		{
			get
			{
				return this.AccesoDatos.Idioma;
			}
			// Any value outside the three known languages falls back to Spanish.
			set
			{
				switch (value)
				{
					case AccesoDatos.TipoIdioma.Español:
					case AccesoDatos.TipoIdioma.Ingles:
					case AccesoDatos.TipoIdioma.Frances:
						this.AccesoDatos.Idioma = value;
						break;

					default:
						this.AccesoDatos.Idioma = AccesoDatos.TipoIdioma.Español;
						break;
				}
			}
		}

		/// <summary>
		/// Obtiene el idioma establecido por defecto por la aplicación
		/// </summary>
		public AccesoDatos.TipoIdioma IdiomaDefecto
		{
			get { return AccesoDatos.TipoIdioma.Español; }
		}

		/// <summary>
		/// Obtiene o establece el nombre del idioma en el idioma activo
		/// </summary>
		public string InicialesIdioma
		{
			get
			{
				switch (this.AccesoDatos.Idioma)
				{
					case AccesoDatos.TipoIdioma.Ingles:
						return "ENG";

					case AccesoDatos.TipoIdioma.Frances:
						return "FR";

					default:
						return "ES";
				}				
			}
		}

		/// <summary>
		/// Obtiene el nombre del idioma por defecto en el idioma por defecto 
		/// </summary>
		public string InicialesIdiomaDefecto
		{
			get
			{
				return "ES";
			}
		}

		/// <summary>
		/// Obtiene o establece el objeto de acceso a datos
		/// </summary>
		public AccesoDatos AccesoDatos
		{
			get { return _AccesoDatos; }
			// Setting this also points the data object back at this controller, because the data
			// object uses Controlador to reach the session.
			set
			{
				this._AccesoDatos = value;
				this._AccesoDatos.Controlador = this;
			}
		}

		/// <summary>
		/// Objeto que gestiona la página web, mantiene la lectura y escritura 
		/// de datos entre la BD y el formulario. Además se encarga de actualizar
		/// cualquier control de interfaz que sea necesario actualizar desde el objeto
		/// de negocio.
		/// </summary>
		public GestiónInterfaz GestionInterfaz { get; set; }

		#region Gestión de la página actual

		private void LeerObjetoActivo()
		{
		}


		#region Objetos abiertos actualmente por el usuario

		public void CrearOpcionesMenuObjetosAbiertos()
		{
			this.GestionInterfaz.CrearOpcionesMenuObjetosAbierto(this.AccesoDatos.ObjetosAbiertos.Values.ToList());
		}

		#endregion


		#endregion
		#region Control licencia e inicio sesión

		public void OnSinLicencia()
		{
			this.GestionInterfaz.Mostrar("SinLicencia");
		}

		public bool ConLicencia()
		{ 
			return this.AccesoDatos.Licencia.PortalWeb;
		}


		public bool OnComprobarLicencia()
		{
			return this.AccesoDatos.OnComprobarLicencia();
		}

		public void OnIniciarSesion(string usuario, string password)
		{
			this.AccesoDatos.OnIniciarSesion(usuario, password);

			this.GestionInterfaz.Mostrar("Principal");
		}

		public void OnMostrarFormCambiarPassword()
		{		
			this.GestionInterfaz.Mostrar("CambiarPassword");
		}

		public void OnCambiarPassword(string nuevoPassword)
		{
			string resultado = this.AccesoDatos.OnCambiarPassword(nuevoPassword);

			this.GestionInterfaz.MostrarConParametro("Principal", resultado);
		}

		#endregion

		#region Creación de nuevos objetos

		/// <summary>
		/// Crear un nuevo objeto de base de datos. En caso de error devuelve nulo
		/// </summary>
		/// <param name="tipo"></param>
		public void OnNuevo(string tipo)
		{
			Objeto item = this.AccesoDatos.GetNuevo(tipo);

			if (item == null) { return; }

			this.GestionInterfaz.Set(item);
		}

		#endregion

		public void OnMostrar(string Identificador)
		{
			Objeto item = this.AccesoDatos.GetByIdentificador(Identificador);
			
			if (item == null) { return; }

			this.GestionInterfaz.Set(item);
		}

		public string OnGuardar()
		{
			string resultado = string.Empty;
			Objeto item = this.GestionInterfaz.GetObjetoActivo();

            // GetObjetoActivo returns null when there is no form or no active object.
            if ( item == null )
            {
                return "Debe seleccionar un fichero e incluir una descripción";
            }

			resultado = this.AccesoDatos.Guardar(item);

			return resultado;
		}

		internal void OnMostrarObjeto(string tipo, string identificador)
		{
			Objeto item = this.AccesoDatos.GetByIdentificador(tipo, identificador);

			if (item == null) { return; }

			this.GestionInterfaz.Set(item);
		}

		/// <summary>
		/// Muestra formulario de búsqueda en el modo más general posible, es decir,
		/// sin filtro de clase ni de selección de controles
		/// </summary>
		public void OnMostrarFormBusqueda()
		{
			// Clearing ClaseBusqueda makes OnSeleccionadoObjeto open the chosen object instead of
			// assigning it to a control.
			this.ClaseBusqueda = null;
			this.ObjetoInicialBusqueda = null;

			this.GestionInterfaz.MostrarFormBusqueda();
		}

		/// <summary>
		/// Muestra el formulario de búsqueda inicializado con una clase determinada
		/// para filtrar por un control determinado
		/// </summary>
		/// <param name="claseBusqueda"></param>
		public void OnMostrarFormBusquedaByTipo(string claseBusqueda, InterfazWEB.Clases.Objeto objetoInicial, string idControl)
		{
			this.ClaseBusqueda = claseBusqueda;
			this.ObjetoInicialBusqueda = objetoInicial;
			this.IdControlSeleccion = idControl;

			this.GestionInterfaz.MostrarFormBusqueda();
		}

		public void OnSeleccionadoObjeto(string tipo, string id)
		{ 
			// A non-null ClaseBusqueda means the search was opened from a control. The selection
			// is stored in that control's attribute on the active object, and the active object is
			// shown again.
			if ( this.ClaseBusqueda != null )
			{
				Objeto objeto = this.AccesoDatos.GetByIdentificador(tipo, id);

				this.GestionInterfaz.ObjetoActivo.SetAtributo(this.IdControlSeleccion, objeto);				
				this.GestionInterfaz.Set(this.GestionInterfaz.ObjetoActivo);
			}
			else
			{
				this.OnMostrarObjeto(tipo, id);
			}
		}

        public void OnPruebas()
        {
            Objeto item = this.AccesoDatos.GetNuevo("ReglaCalendario");
            item.Formulario = "Pruebas";

            if (item == null) return;

            this.GestionInterfaz.Set(item);
        }
     

        public void OnMostrarInforme(string idInforme)
        {
            this.AccesoDatos.IdInformeMostrar = idInforme;
            this.GestionInterfaz.Mostrar("Informes");
        }

        public void CrearOpcionesMenuListados(InterfazWEB.Master.Marco page, HtmlGenericControl menuListado)
        {
            this.GestionInterfaz.CrearOpcionesMenuListados(this.AccesoDatos.ListaInformes, page, menuListado);
        }

        public void OnCerrarSesion()
        {
            // Clearing Sesion makes EstasIniciadaSesion return false.
            this.AccesoDatos.Sesion = null;

            this.GestionInterfaz.Mostrar("InicioSesion");
        }

        public bool EstasIniciadaSesion()
        {
            return (this.AccesoDatos.Sesion != null);
        }
	}
}
