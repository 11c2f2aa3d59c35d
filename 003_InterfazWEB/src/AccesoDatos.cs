using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using System.IO;
using System.Web.UI.WebControls;
using System.Web;

using System.Drawing;

using BellaTix;
using PelveBex;
using BD;

using InterfazWEB.Forms;
using InterfazWEB.Clases;

namespace InterfazWEB
{
	/// <summary>
	/// Objeto que accede a la información del Qualeto en la capa de datos
	/// 
	/// Esta clase refleja las tareas típicas que realiza un objeto de acceso a datos
	/// de Qualeto:
	/// 
	/// * Actuar como repositorio de datos para la interfaz
	/// 
	/// * Permitir guardar los cambios indicados por la interfaz
	/// 
	/// * Calcular totales, validar datos, generar informes, etc.
	/// 
	/// * Actualizar el estado en el que se encuentran los datos para permitir
	///   la gestión de concurrencia
	/// </summary>

	public class AccesoDatos
	{
		#region Propiedades de la sesión del cliente. Comunes a todas las aplicaciones interfazWeb

		/// <summary>
		/// Idioma seleccionado por el usuario
		/// </summary>
		public TipoIdioma Idioma { get; set; }

		public enum TipoIdioma
		{
			Español = 0,
			Ingles = 1,
			Frances = 2
		}

		/// <summary>
		/// Nombre de la aplicación
		/// </summary>
		public string NombreAplicacion { get; set; }

		/// <summary>
		/// Controlador de eventos asociado
		/// </summary>
		public InterfazWEB.ControladorEventos Controlador { get; set; }

		/// <summary>
		/// Lista de informes a los que tiene acceso el usuario
		/// </summary>
		public List<PGT_Informe> ListaInformes { get; set; }

		/// <summary>
		/// Usuario logado
		/// </summary>
		public PGT_Usuario Usuario { get; set; }

		/// <summary>
		/// Identificador del informe que se va a mostrar
		/// </summary>
		public string IdInformeMostrar { get; set; }

		/// <summary>
		/// Información del usuario logado en la sesión
		/// </summary>
		public PGSesion Sesion { get; set; }

		/// <summary>
		/// Licencia de Qualeto
		/// </summary>
		public PGLicencia Licencia { get; set; }


		#endregion

		/// <summary>
		/// A new instance starts in Spanish with the identifier counter at 1 and no open objects.
		/// </summary>
		public AccesoDatos()
		{
			this.Idioma = TipoIdioma.Español;
			this.NombreAplicacion = "Web Qualeto";
			this._NextIdentificador = 1;

			this.ObjetosAbiertos = new Dictionary<string, Objeto>();
		}

		private int _NextIdentificador = 1;

		/// <summary>
		/// Each read returns a new key and advances the counter, so read it once per object. The
		/// counter is shown as 9 hex digits split 3-3-3: 1 gives "000-000-001" and 26 gives
		/// "000-000-01A".
		/// </summary>
		public string NextIdentificador
		{
			get
			{
				// Generar identificador aleatorio 
				string clave = string.Format("{0:X9}", _NextIdentificador++);
				clave = clave.Substring(0, 3) + "-" + clave.Substring(3, 3) + "-" + clave.Substring(6, 3);
				return clave;
			}
		}

		public Dictionary<string, Objeto> ObjetosAbiertos { get; set; }

	
		#region Control de sesión y licencias

		public bool OnComprobarLicencia()
		{
			this.Licencia = PGLicencia.DeBD(false, false);

			return this.Licencia.PortalWeb;
		}

		public void OnIniciarSesion(string usuario, string password)
		{
			if (string.IsNullOrEmpty(usuario)) { throw new Exception("Antes de intentar iniciar sesión introduce un usuario válido"); }

			int? idUsuario = PGSesion.ComprobarLogin(usuario, password);

			if (!idUsuario.HasValue) { throw new Exception("El usuario o la contraseña introducidos son incorrectos"); }

			//Cargar los informes a los que tiene acceso el usuario
			this.ListaInformes = null;

			BDDataContext ct = new BDDataContext();

			// A valid login can still have no matching user row, so a missing user gets the same
			// message as a wrong password.
			this.Usuario = ct.PGT_Usuarios.FirstOrDefault(x => x.ID == idUsuario);

			if (this.Usuario == null) { throw new Exception("El usuario o la contraseña introducidos son incorrectos"); }

			// A user with profile -1 sees every report. Any other user sees only the reports
			// granted to one of their profiles.
			if (this.Usuario.PGT_Usuario_Perfils.Any(x => x.IDPerfil == -1))
			{
				this.ListaInformes = ct.PGT_Informes.ToList();
			}
			else
			{
				// Distinct keeps a report granted through several profiles from appearing more
				// than once in the menu.
				this.ListaInformes = this.Usuario.PGT_Usuario_Perfils.SelectMany(p => p.PGT_Perfil.PGT_Permiso_Perfil_Informes).Select(p=>p.PGT_Informe).Distinct().ToList();
			}
			
			
			// This uses the Licencia loaded by OnComprobarLicencia, so the licence has to be
			// checked before signing in.
			this.Sesion = PGSesion.IniciarSesion(Convert.ToInt32(idUsuario), this.Licencia);
		}

		public string OnCambiarPassword(string nuevoPassword)
		{
			try
			{
				if (this.Sesion == null) { return "Error de sesión"; }

				this.Sesion.ModificarInfoAcceso(nuevoPassword);

				return "Cambio realizado correctamente.";
			}
			catch (Exception ex)
			{
				return "Error en el cambio: " + ex.Message;
			}
		}

		#endregion


		#region Control de Gurdado de documentos

		/// <summary>
		/// Guarda en la BD un justificante de ausencia subido
		/// </summary>
		public string GuardarJustificanteAusencia(JustificacionAusencia objeto)
		{	
			string resultado = string.Empty;

			try
			{
				FileUpload fup = (FileUpload)objeto.GetValor("Fichero");

				//Crear un objeto de imagen. 
				//Si falla pasatrán a crear un fichero

				MemoryStream mss = new MemoryStream(fup.FileBytes);

				using (BDDataContext ct = new BDDataContext())
				{
					DOC_Documento item = new DOC_Documento();

					// The upload is first decoded as an image. If decoding throws, the raw bytes
					// are stored as a file instead, so documents that are not images are still
					// accepted.
					try
					{
                        
						System.Drawing.Image imagenRed = System.Drawing.Image.FromStream(mss);

						item.PAC_Imagen = new PAC_Imagen();

						item.PAC_Imagen.Nombre = fup.FileName;
						item.PAC_Imagen.Formato = System.IO.Path.GetExtension(fup.FileName);

						item.PAC_Imagen.EscribirImagen(imagenRed);
					}
					catch (Exception ex)
					{
						item.PAC_Imagen = new PAC_Imagen();
                        try
                        {
                            // A partir de ahora, ya usamos la función FileBytes.
                            item.PAC_Imagen.EscribirFichero(fup.FileName, fup.FileBytes);
                        }
                        catch ( Exception ex2 )
                        {
                            // If neither form can be stored, the method returns before inserting
                            // anything.
                            return resultado = "Error en la subida del fichero";
                        }
					}
					
					mss.Close();

					// Buscar al "autor" del documento
					TRA_Trabajador tra = ct.TRA_Trabajadors.FirstOrDefault(x => x.IDUsuario == Controlador.AccesoDatos.Sesion.IDUsuario);

					// With no worker record, nothing is inserted.
					if (tra == null) { return resultado = "Usuario erróneo"; }

					item.IDModulo = 11000;
					item.IDPersonaAsociada = tra.IDPersona;
					item.IDPersonaResponsable = tra.IDPersona;
					// The upload time is added to the name so that several uploads by the same
					// person get different names.
					item.Nombre = tra.NombreCompleto + " (" + DateTime.Now + ")";
					item.Descripcion = objeto.Descripcion;
					item.FechaSubida = DateTime.Now;

					ct.DOC_Documentos.InsertOnSubmit(item);
					ct.SubmitChanges();

                    // An empty string means the document was saved. Every failure path returns a
                    // message instead.
                    return resultado;
				}
			}
			catch (Exception ex)
			{
				string s = ex.Message;

				return "Error en el guardado";
			}
		}

		/// <summary>
		/// Only JustificacionAusencia is saved here. Any other type returns an empty string without
		/// saving anything.
		/// </summary>
		public string Guardar(Objeto objeto)
		{
			string resultado = string.Empty;
			
			if (objeto is JustificacionAusencia)
			{
				resultado = this.GuardarJustificanteAusencia(objeto as JustificacionAusencia);
			}

			return resultado;
		}	

		#endregion



		#region Métodos de creación de objetos

		public Profesional GetNuevoProfesional()
		{
			Profesional item = new Profesional();

			return item;
		}

		public ReglaCalendario GetNuevoReglaCalendario()
		{
			ReglaCalendario item = new ReglaCalendario()
			{
				Identificador = this.NextIdentificador,
				Nombre = "Nueva regla de calendario",
				Lunes = "8",
				Martes = "8",
				Miercoles = "8",
				Jueves = "8",
				Viernes = "8",
				Sabado = "0",
				Domingo = "0",
				Formulario = "ReglaCalendario"
			};

			ReglaCalendario item2 = new ReglaCalendario();

			item.Pruebas = new List<ReglaCalendario>();
			item.Pruebas.Add(item2);
			
			item2.SetIndice(0, "Lunes");
			item2.SetAtributo("Lunes", "5");

			item2.SetIndice(1, "Martes");
			item2.SetAtributo("Lunes", "6");

			item2.SetIndice(2, "Miercoles");
			item2.SetAtributo("Lunes", "7");


			return item;
		}

		public JustificacionAusencia GetNuevoJustificacionAusencia()
		{
			JustificacionAusencia item = new JustificacionAusencia()
			{
				Identificador = this.NextIdentificador
			};

			return item;
		}

		/// <summary>
		/// The creator is found by name: the type "JustificacionAusencia" calls the public method
		/// GetNuevoJustificacionAusencia. An unknown type gives null.
		/// </summary>
		public Objeto GetNuevo(string tipo)
		{
			Type t1 = this.GetType();

			// Buscar método de creación de objeto con el tipo indicado
			var info = t1.GetMethod("GetNuevo" + tipo);

			if (info == null ) { return null; }

			// Instanciar. Es como el método constructor

			Objeto objeto = (Objeto)info.Invoke(this, null);

			// The object is registered under its Identificador, so OnMostrar and the open-items
			// menu can find it later.
			if (objeto != null) { this.ObjetosAbiertos[objeto.Identificador] = objeto; }

			return objeto;
		}

		#endregion

		#region Método de lectura de objetos

		public Objeto GetByIdentificador(string Identificador)
		{
			if (!this.ObjetosAbiertos.ContainsKey(Identificador)) { return null; };

			return this.ObjetosAbiertos[Identificador];
		}

		/// <summary>
		/// This builds a new object of the given type through GetNuevo, which also registers it as
		/// open.
		/// </summary>
		public Objeto GetByIdentificador(string tipo, string identificador)
		{
			return this.GetNuevo(tipo);
		}

		public Objeto GetListado(string nombreListado)
		{
			Objeto objeto = new Listado();
			objeto.Formulario = "Listados";
			
			return objeto;

		}
		#endregion

	}
}
