/*
 * Builds the search configurations for visits, visitors, vehicle driver history and contractor
 * employees, each as a new PGConfigBuscadorSQL created on every property read. Each configuration
 * pairs a SQL view with search fields and result columns, and those fields are matched to the
 * view's columns by alias. BuscadorVisitasDentro is built from BuscadorVisitantes rather than from
 * scratch: it takes that property's freshly built object, appends a WHERE clause to its SQL and
 * trims its fields. Because each read returns a new object, those changes never reach the base
 * configuration or other callers.
 */
using System.Linq;
using BellaTix.Properties;
using PelveBex;

namespace BellaTix
{
	public static partial class Buscadores
	{
		/// <summary>
		/// Lists visits with their people and vehicle plate. The LEFT JOIN to VIS_Vehiculo keeps
		/// visits that have no vehicle, and for them Vehiculo comes back null.
		/// </summary>
		public static PGConfigBuscador BuscadorVisitas
		{
			get
			{
				// Both the "Visitante" and the RFID card search fields filter the same Personas
				// column, which holds the text returned by dbo.VIS_LeerPersonasEnVisita for each
				// visit. A name or card search therefore matches against that single combined
				// value. CampoID = "ID" ties a selected row to the visit's primary key. Sorting on
				// FechaInicio descending puts the latest arrivals first.
				return new PGConfigBuscadorSQL
				{
					VistaSQL = "SELECT  V.ID, V.Codigo, V.FechaInicio, V.FechaFin, V.Dentro, dbo.VIS_LeerPersonasEnVisita(V.ID) AS Personas, H.Matricula AS Vehiculo, V.Empresa, V.Observaciones" +
						" FROM  VIS_Visita V LEFT JOIN VIS_Vehiculo H ON (V.IDVehiculo = H.ID)",
					Titulo = BellaTix.Properties.Resources.Modulo_GestionVisitas_Visitas,
					Descripcion = BellaTix.Properties.Resources.Modulo_GestionVisitas_BusqueYSeleccioneUnaVisitaParaAbrirSuFichaCorr_Etc,
					CamposBusqueda =
					{                        
						new PGCampoBusqueda_Cadena( "Codigo", BellaTix.Properties.Resources.Modulo_GestionVisitas_Codigo){ TextoAyuda = BellaTix.Properties.Resources.Modulo_GestionVisitas_IntroduzcaElCodigoDeLaVisitaQueBusca },
						new PGCampoBusqueda_RangoFecha( "FechaInicio", BellaTix.Properties.Resources.Modulo_GestionVisitas_Llegada){Formato = PGFormatoFecha.FechaHoraCompleta, TextoAyuda = BellaTix.Properties.Resources.Modulo_GestionVisitas_FechaDeLlegadaDeLaVisita},
						new PGCampoBusqueda_RangoFecha( "FechaFin", BellaTix.Properties.Resources.Modulo_GestionVisitas_Salida){Formato = PGFormatoFecha.FechaHoraCompleta, TextoAyuda = BellaTix.Properties.Resources.Modulo_GestionVisitas_FechaDeSalidaDeLaVisita},
						new PGCampoBusqueda_SiNo("Dentro", BellaTix.Properties.Resources.BuscadorVisitas_SinFinalizar){ TextoAyuda = BellaTix.Properties.Resources.Modulo_GestionVisitas_IndicaSiLaVisitaSigueEnElCentroOYaHaSalido},
						new PGCampoBusqueda_Cadena("Personas", BellaTix.Properties.Resources.Modulo_GestionVisitas_Visitante){ TextoAyuda= BellaTix.Properties.Resources.Modulo_GestionVisitas_IntroduzcaElNombreDeUnaPersonaQuePertenezcaALa_Etc, },
						new PGCampoBusqueda_Cadena("Personas", Resources.BuscadorVisitas_TarjetaRFID){TextoAyuda= BellaTix.Properties.Resources.BuscadorVisitas_TarjetaRFID_D },
						new PGCampoBusqueda_Cadena("Vehiculo", BellaTix.Properties.Resources.Modulo_GestionVisitas_Vehiculo){TextoAyuda= BellaTix.Properties.Resources.Modulo_GestionVisitas_MatriculaDelVehiculoRelacionadoConLaVisita},
						new PGCampoBusqueda_Cadena("Empresa", BellaTix.Properties.Resources.Buscadores_Empresa){TextoAyuda= BellaTix.Properties.Resources.Modulo_GestionVisitas_EmpresaRelacionadaConLaVisita }
					},
					OpcionBD_ConcactNullYieldsNull = true,
					CamposResultado =
					{
						new PGCampoResultado("ID", "ID", false),
						new PGCampoResultado("Codigo", BellaTix.Properties.Resources.Modulo_GestionVisitas_Codigo),
						new PGCampoResultado("FechaInicio", BellaTix.Properties.Resources.Modulo_GestionVisitas_Llegada),
						new PGCampoResultado("FechaFin", BellaTix.Properties.Resources.Modulo_GestionVisitas_Salida),
						new PGCampoResultado("Dentro", BellaTix.Properties.Resources.BuscadorVisitas_SinFinalizar),
						new PGCampoResultado("Personas", BellaTix.Properties.Resources.Modulo_GestionVisitas_Visitantes),
						new PGCampoResultado("Vehiculo", BellaTix.Properties.Resources.Modulo_GestionVisitas_Vehiculo),
						new PGCampoResultado("Empresa", BellaTix.Properties.Resources.Buscadores_Empresa),
						new PGCampoResultado("Observaciones", BellaTix.Properties.Resources.Modulo_GestionVisitas_Observaciones)
					},
					CampoID = "ID",
					CampoOrden = "FechaInicio",
					OrdenarAscendente = false
				};
			}
		}
		
		/// <summary>
		/// Each row is one driver assignment from VIS_HistoricoConductor. The LEFT JOINs keep an
		/// assignment even when its vehicle or person row is missing, and then Vehiculo or
		/// Conductor is null. Alta is the person's Activo flag under another alias, so the yes/no
		/// search filters on whether the driver is active. IDVehiculo and IDPersona are selected
		/// but not shown as result columns, and no CampoID is set. Rows are ordered by assignment
		/// date, newest first.
		/// </summary>
		public static PGConfigBuscador HistoricoConductorVehiculos
		{
			get
			{
				return new PGConfigBuscadorSQL
				{
					VistaSQL = @" SELECT  H.ID AS ID, V.ID AS IDVehiculo, V.Matricula AS 'Vehiculo',  H.Fecha , P.ID AS IDPersona, P.NombreCompleto AS Conductor, P.Activo as Alta " +
						@" FROM VIS_HistoricoConductor H " +
						@" LEFT JOIN VIS_Vehiculo V ON (V.ID = H.IDVehiculo) LEFT JOIN PAC_Persona P ON (H.IDPersona = P.ID)",
					Titulo = BellaTix.Properties.Resources.Modulo_GestionVisitas_HistoricoDeConductoresDelVehiculo,
					Descripcion = BellaTix.Properties.Resources.Modulo_GestionVisitas_SeMuestranLasAsignacionesDelVehiculoALoLargoDe_Etc,
					CamposBusqueda =
					{
						new PGCampoBusqueda_RangoFecha( "Fecha", BellaTix.Properties.Resources.Buscadores_Fecha){TextoAyuda = BellaTix.Properties.Resources.Modulo_GestionVisitas_IntroduzcaElRangoDeFechasParaBuscarLasAsignaci_Etc},
                        new PGCampoBusqueda_Cadena( "Vehiculo", BellaTix.Properties.Resources.Modulo_GestionVisitas_Vehiculo){TextoAyuda = BellaTix.Properties.Resources.Modulo_GestionVisitas_IntroduzcaLaMatriculaDelVehiculo},
						new PGCampoBusqueda_Cadena("Conductor", BellaTix.Properties.Resources.Modulo_GestionVisitas_Conductor){ TextoAyuda =BellaTix.Properties.Resources.Modulo_GestionVisitas_IntroduzcaElNombreDelConductorDelVehiculo},
						PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", BellaTix.Properties.Resources.Buscadores_Alta, true),BellaTix.Properties.Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja) 
					},
					CamposResultado =
					{
						new PGCampoResultado("Vehiculo", BellaTix.Properties.Resources.Modulo_GestionVisitas_Vehiculo),
						new PGCampoResultado("Fecha", BellaTix.Properties.Resources.Buscadores_Fecha),
						new PGCampoResultado("Conductor", BellaTix.Properties.Resources.Modulo_GestionVisitas_Conductor)
					},
					CampoOrden = "Fecha",
					OrdenarAscendente = false,
					BusquedaPorCamposActiva = true,
					BusquedaPorCamposVisible = true
				};
			}
		}

        /// <summary>
        /// Produces one row per person per visit. The inner joins to VIS_VisitaPersona and the
        /// visitor's PAC_Persona drop visits with no registered people. The LEFT JOINs keep rows
        /// that lack a contact person, a profile or a profile history record. Entrada and Salida
        /// come from the profile history, not from the visit itself.
        /// </summary>
        public static PGConfigBuscador BuscadorVisitantes{
            get {
                // The statement deliberately ends after the last JOIN, with a trailing space and
                // no WHERE clause. BuscadorVisitasDentro appends its own WHERE directly to this
                // text, so adding a WHERE or ORDER BY here would make the combined SQL invalid.
                var visitorReportFinderConfig = new PGConfigBuscadorSQL{ VistaSQL = "SELECT "
                                                                                + "visitante.NombreCompleto as 'Visitante', visitante.Documento, p.NombreCompleto as 'VisitaA', v.FechaInicio as 'FechaPrevista', perfil.Nombre as 'Perfil', hpp.FechaInicio as 'Entrada', hpp.FechaFin as 'Salida' "
                                                                                + "FROM VIS_Visita v "
                                                                                + "LEFT JOIN PAC_Persona p ON v.IDPersonaContacto = p.ID "
                                                                                + "JOIN VIS_VisitaPersona vp on vp.IDVisita = v.ID "
                                                                                + "JOIN PAC_Persona visitante ON vp.IDPersona = visitante.ID "
                                                                                + "LEFT JOIN ACC_Perfil perfil ON vp.IDPerfil = perfil.ID "
                                                                                + "LEFT JOIN ACC_HistoricoPerfilPersona hpp ON hpp.ID = vp.IDHistoricoPerfil " 
                };
                visitorReportFinderConfig.Titulo = "Historico de visitantes";
                visitorReportFinderConfig.Descripcion = "Muestra un informe con todos las personas que han realizado una visita";
                // searchField is reused for the next fields. This works because Add has already
                // stored the current instance before the variable is pointed at a new object.
                var searchField = new PGCampoBusqueda_Cadena("Visitante", "Visitante");
                searchField.TextoAyuda = "Persona que realiza la visita";
                visitorReportFinderConfig.CamposBusqueda.Add(searchField);

                searchField = new PGCampoBusqueda_Cadena("Documento", "Documento");
                searchField.TextoAyuda = "Documento de identificación de la persona que realiza la visita";
                visitorReportFinderConfig.CamposBusqueda.Add(searchField);

                searchField = new PGCampoBusqueda_Cadena("VisitaA", "Visita a");
                searchField.TextoAyuda = "Persona a la que se está visitando";
                visitorReportFinderConfig.CamposBusqueda.Add(searchField);

                // A second variable is needed because the date-range fields are a different type
                // from the string fields above.
                var searchField2 = new PGCampoBusqueda_RangoFecha("Entrada","Entrada");
                searchField2.Formato = PGFormatoFecha.FechaHoraCompleta;
                searchField2.TextoAyuda = "Fecha a la que ha entrado la visita";
                visitorReportFinderConfig.CamposBusqueda.Add(searchField2);

                searchField2 = new PGCampoBusqueda_RangoFecha("Salida","Salida");
                searchField2.Formato = PGFormatoFecha.FechaHoraCompleta;
                searchField2.TextoAyuda = "Fecha a la que ha finalizado la visita";
                visitorReportFinderConfig.CamposBusqueda.Add(searchField2);

                visitorReportFinderConfig.OpcionBD_ConcactNullYieldsNull = true;
                // FechaPrevista is selected by the view but is neither a result column nor a
                // search field.
                visitorReportFinderConfig.CamposResultado.Add(new PGCampoResultado("Visitante", "Visitante"));
                visitorReportFinderConfig.CamposResultado.Add(new PGCampoResultado("Documento", "Documento"));
                visitorReportFinderConfig.CamposResultado.Add(new PGCampoResultado("VisitaA", "Visita a"));
                visitorReportFinderConfig.CamposResultado.Add(new PGCampoResultado("Perfil", "Perfil"));

                visitorReportFinderConfig.CamposResultado.Add(new PGCampoResultado("Entrada", "Fecha de entrada"));
                visitorReportFinderConfig.CamposResultado.Add(new PGCampoResultado("Salida", "Fecha de salida"));


                // Sorting on Entrada descending lists the most recent entries first.
                visitorReportFinderConfig.CampoOrden = "Entrada";
                visitorReportFinderConfig.OrdenarAscendente = false;

                return visitorReportFinderConfig;
            }
        }

        /// <summary>
        /// Lists only visitors who are currently inside. These are rows linked to a profile history
        /// record that has no end date yet.
        /// </summary>
        public static PGConfigBuscador BuscadorVisitasDentro{
            get{
                // Reading BuscadorVisitantes builds a new object, so the edits below change only
                // this copy. The cast holds because that getter always constructs a
                // PGConfigBuscadorSQL.
                var visitorReportFinderConfig = BuscadorVisitantes;
                (visitorReportFinderConfig as PGConfigBuscadorSQL).VistaSQL += " WHERE vp.IDHistoricoPerfil IS NOT NULL AND hpp.FechaFin IS NULL";

                // Appending the WHERE clause first and then replacing the title and description
                // produces a filtered copy without touching the base report's text.
                visitorReportFinderConfig.Titulo = "Visitas que están dentro";
                visitorReportFinderConfig.Descripcion = "Muestra las visitas que están dentro en este momento";
                // The Entrada and Salida search fields are removed. With hpp.FechaFin forced to
                // null, a Salida search could never match.
                visitorReportFinderConfig.CamposBusqueda.RemoveAll(x => x.Campo == "Entrada" );
                visitorReportFinderConfig.CamposBusqueda.RemoveAll(x => x.Campo == "Salida");
                // Only the Salida result column is removed, since every row here has a null exit
                // date. Entrada stays so the view still shows when each person came in.
                visitorReportFinderConfig.CamposResultado.RemoveAll(x => x.Campo == "Salida");
                return visitorReportFinderConfig;
            }
        }

		/// <summary>
		/// Lists employees with their person data. The inner join drops employee rows whose
		/// IDPersona has no matching PAC_Persona. Alta is the person's Activo flag.
		/// </summary>
		public static PGConfigBuscador DeEmpleadosContratas
		{
			get
			{
				// CampoID is IDPersona, taken from e.*, so a selected row identifies the person
				// rather than the employee record. Results are sorted by full name, A to Z.
				return new PGConfigBuscadorSQL
				{
					BuscarAlIniciar = false,
					PermitirConfigurarBusqueda = true,
					VistaSQL = "select e.*,p.NombreCompleto, p.Email, p.Documento, p.Activo as Alta from DALRINOR_Empleado as e join PAC_Persona p on e.IDPersona = p.ID",
					CamposBusqueda =
					{
						new PGCampoBusqueda_Cadena("NombreCompleto", BellaTix.Properties.Resources.Buscadores_Nombre){ TextoAyuda = BellaTix.Properties.Resources.Buscadores_NombreDeLaPersona},
						new PGCampoBusqueda_Cadena("Documento", BellaTix.Properties.Resources.ControlDatosPersonales_Documento){ TextoAyuda = BellaTix.Properties.Resources.Buscadores_SeleccioneElDocumentoDNIPASAPORTE},
						new PGCampoBusqueda_Cadena("Email", BellaTix.Properties.Resources.ControlDatosPersonales_Email),
						PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", BellaTix.Properties.Resources.Buscadores_Alta, true),BellaTix.Properties.Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja)
					},
					CamposResultado =
					{
						new PGCampoResultado("IDPersona", "IDPersona", false),
						new PGCampoResultado("NombreCompleto", BellaTix.Properties.Resources.Buscadores_Nombre),
						new PGCampoResultado("Documento", BellaTix.Properties.Resources.ControlDatosPersonales_Documento),
						new PGCampoResultado("Email", BellaTix.Properties.Resources.ControlDatosPersonales_Email),
					},
					CampoID = "IDPersona",
					CampoOrden = "NombreCompleto",
					OrdenarAscendente = true
				};
			}
		}

	}
}
