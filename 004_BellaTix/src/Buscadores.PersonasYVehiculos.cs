/*
 * Builds the search configurations that the PGBuscador search forms use for people and vehicles.
 * Each member creates a new PGConfigBuscadorSQL and fills it with an SQL view, the fields the user
 * can filter on, the result columns, the ID column and the sort column, then returns it. No state
 * is kept between calls. DePersonas shapes its query, fields and columns from four role flags.
 * DeContactos and BuscadorVehiculos are properties that build a fixed configuration again on every
 * get. Every search and result field name has to match a column or alias that its SQL view
 * returns.
 */
using PelveBex;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BellaTix
{
    /// <summary>
    /// Define metodos estaticos para la creacion de configuraciones 
    /// para los formularios de tipo PGBuscador
    /// </summary>
    public static partial class Buscadores
    {
        #region Personas

        /// <summary>
        /// Permite obtener una configuracion de busqueda especifica para la busqueda de personas (con su nombre por ejemplo)
        /// esta busqueda puede especificarse para los clientes, contactos o trabajadores del sistema
        /// </summary>
        /// <param name="trabajadores">Busca en los trabajadores</param>
        /// <param name="clientes">Busca en los clientes</param>
        /// <param name="contactos">Busca en los contactos</param>
        /// <param name="contratas">Busca en las contratas</param>
        /// <returns></returns>
        public static PGConfigBuscador DePersonas(bool trabajadores, bool clientes, bool contactos, bool contratas)
        {
            // A new configuration is built on every call, so a caller can change the returned
            // object without affecting other callers. The description is left empty here, unlike
            // the other two builders.
            PGConfigBuscadorSQL configBusqueda = new PGConfigBuscadorSQL();
            configBusqueda.Titulo = Properties.Resources.Buscadores_BuscadorDePersonas;
            configBusqueda.Descripcion = "";

            // The person query is wrapped as a derived table named a. SQL Server does not allow a
            // WHERE clause to refer to column aliases from the same SELECT, so the wrapper is what
            // lets the role filter below test the computed EsCliente, EsContacto, EsTrabajador and
            // EsContrata columns. Each role flag is 1 when the matching LEFT JOIN found a row for
            // the person, and 0 otherwise.
            configBusqueda.VistaSQL = "SELECT * FROM " +
            //sub sql
            "( ";
            //sub sql - select
            configBusqueda.VistaSQL +=
                "SELECT p.ID," +
                " I.Icono32 AS Imagen," +
                "p.NombreCompleto, " +
                "p.IDTipoDocumento, " +
                "td.Texto as TipoDocumento, " +
                "p.Documento, " +
                "p.Activo as Alta, " +
                "      CAST ((CASE WHEN c.IDPersona IS NULL THEN 0 ELSE 1 END) AS BIT ) AS EsCliente, " +
                "       CAST ((CASE WHEN con.IDPersona IS NULL THEN 0 ELSE 1 END) AS BIT ) AS EsContacto, " +
                "       CAST ((CASE WHEN t.IDPersona IS NULL THEN 0 ELSE 1 END) AS BIT ) AS EsTrabajador, " +
                "       CAST ((CASE WHEN emp.IDPersona IS NULL THEN 0 ELSE 1 END) AS BIT ) AS EsContrata";
            //sub sql - select - fin
            configBusqueda.VistaSQL +=
                " FROM PAC_PERSONA p " +
                "LEFT JOIN PAC_TipoDocumento td ON p.IDTipoDocumento = td.ID " +
                //se establecen los datos necesarios
                "LEFT JOIN CLI_Cliente c ON p.ID = c.IDPersona " +
                "LEFT JOIN TRA_Trabajador t ON p.ID = t.IDPersona " +
                "LEFT JOIN CLI_Contacto con ON p.ID = con.IDPersona " +
                "LEFT JOIN DALRINOR_Empleado emp ON p.ID = emp.IDPersona" +
                " LEFT JOIN PAC_Imagen I ON p.IDImagen = I.ID" +
            //sub sql - fin
            ") a ";

            // The role filter is built as an OR of the selected flags, so a person who has any of
            // the requested roles is included. For example, trabajadores and clientes both true
            // gives "a.EsTrabajador = 1 OR a.EsCliente = 1". The separator is added only when the
            // string already holds a term, which keeps " OR " from appearing at the start.
            string condicion = "";
            if (trabajadores)
            {
                condicion += "a.EsTrabajador = 1";
            }
            if (clientes)
            {
                if (!string.IsNullOrEmpty(condicion))
                {
                    condicion += " OR ";
                }
                condicion += "a.EsCliente = 1";
            }
            if (contactos)
            {
                if (!string.IsNullOrEmpty(condicion))
                {
                    condicion += " OR ";
                }
                condicion += "a.EsContacto = 1";
            }
            if (contratas)
            {
                if (!string.IsNullOrEmpty(condicion))
                {
                    condicion += " OR ";
                }
                condicion += "a.EsContrata = 1";
            }
            // When all four flags are false the condition stays empty and no WHERE is added, so
            // the view returns every person whatever role they have.
            if (!string.IsNullOrEmpty(condicion))
                configBusqueda.VistaSQL += " WHERE " + condicion;

            // Each field is wrapped with InsertarDescripcion, which pairs it with the help text
            // given as the second argument. The first argument of each field names the column in
            // the outer query that it filters.
            configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreCompleto", Properties.Resources.Buscadores_Nombre, ""), Properties.Resources.Buscadores_NombreDeLaPersona));
            configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoDocumento", Properties.Resources.ControlDatosPersonales_TipoDocumento, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.igual, typeof(BD.PAC_TipoDocumento), "ID", "Texto"), Properties.Resources.Buscadores_SeleccioneElTipoDeDocumento));
            configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Documento", Properties.Resources.ControlDatosPersonales_Documento, ""), Properties.Resources.Buscadores_SeleccioneElDocumentoDNIPASAPORTE));
            // Each role checkbox takes its default value from ValorNuloSiTrue, called with that
            // role's flag, and the same flag is also passed as the last argument. The field names
            // here match the aliases produced by the CASE expressions in the view.
            configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("EsCliente", Properties.Resources.Buscadores_EsCliente, ValorNuloSiTrue(clientes), PGCampoBusqueda.TipoOperadorCampoBusqueda.igual, clientes), Properties.Resources.Buscadores_MarqueEstaCasillaParaMostrarSoloLasPersonasDeT_Etc));
            configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("EsTrabajador", Properties.Resources.Buscadores_EsTrabajador, ValorNuloSiTrue(trabajadores), PGCampoBusqueda.TipoOperadorCampoBusqueda.igual, trabajadores), Properties.Resources.Buscadores_MarqueEstaCasillaParaMostrarSoloLasPersonasDe2_Etc));
            configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("EsContacto", Properties.Resources.Buscadores_EsContacto, ValorNuloSiTrue(contactos), PGCampoBusqueda.TipoOperadorCampoBusqueda.igual, contactos), Properties.Resources.Buscadores_MarqueEstaCasillaParaMostrarSoloLasPersonasD3T_Etc));
            // The contrata field uses a literal Spanish label rather than a resource string. Its
            // help text is the same resource as the contact field above.
            configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("EsContrata", "Es externo", ValorNuloSiTrue(contratas), PGCampoBusqueda.TipoOperadorCampoBusqueda.igual, contratas), Properties.Resources.Buscadores_MarqueEstaCasillaParaMostrarSoloLasPersonasD3T_Etc));
            // Alta maps to p.Activo in the view. Passing true as its value preselects active
            // persons.
            configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", Properties.Resources.Buscadores_Alta, true), Properties.Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja));

            //resultado
            configBusqueda.CampoID = "ID";
            // nameof returns the member name "ID", which matches the p.ID column of the view and
            // the CampoID set above. The false argument is passed only for this column.
            configBusqueda.CamposResultado.Add(new PGCampoResultado(nameof(BD.Nuevo.Visitas.VIS_Visitante.ID), nameof(BD.Nuevo.Visitas.VIS_Visitante.ID), false));
            configBusqueda.CamposResultado.Add(new PGCampoResultado("Imagen", Properties.Resources.Buscadores_Imagen));
            configBusqueda.CamposResultado.Add(new PGCampoResultado("NombreCompleto", Properties.Resources.Buscadores_Nombre));
            configBusqueda.CamposResultado.Add(new PGCampoResultado("TipoDocumento", Properties.Resources.ControlDatosPersonales_TipoDocumento));
            configBusqueda.CamposResultado.Add(new PGCampoResultado("Documento", Properties.Resources.ControlDatosPersonales_Documento));

            // A role column is added to the results only for roles the caller asked for, so a
            // search for workers alone shows no client, contact or contrata column.
            if (clientes)
                configBusqueda.CamposResultado.Add(new PGCampoResultado("EsCliente", Properties.Resources.Buscadores_EsCliente));
            if (trabajadores)
                configBusqueda.CamposResultado.Add(new PGCampoResultado("EsTrabajador", Properties.Resources.Buscadores_EsTrabajador));
            if (contactos)
                configBusqueda.CamposResultado.Add(new PGCampoResultado("EsContacto", Properties.Resources.Buscadores_EsContacto));
            if (contratas)
                configBusqueda.CamposResultado.Add(new PGCampoResultado("EsContrata", "Es externo"));

            // These settings run the search as soon as the form opens and sort the results by name
            // in ascending order.
            configBusqueda.BuscarAlIniciar = true;
            configBusqueda.CampoOrden = "NombreCompleto";
            configBusqueda.OrdenarAscendente = true;
            configBusqueda.BusquedaPorCamposActiva = true;

            PGConfigBuscador.AccesoInfoPersonalizada infoPersonalizada = null;

            // Extra entity information is attached only when exactly one of the clientes or
            // trabajadores flags is set. For example, clientes alone gives the Cliente entity, and
            // clientes together with trabajadores gives null. Contactos alone and contratas alone
            // also give null.
            if (clientes && !contactos && !trabajadores && !contratas)
            {
                infoPersonalizada = new PGConfigBuscador.AccesoInfoPersonalizada()
                {
                    Entidad = PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Cliente,
                    CampoID = "ID"
                };
            }
            else if (trabajadores && !contactos && !clientes && !contratas)
            {
                infoPersonalizada = new PGConfigBuscador.AccesoInfoPersonalizada()
                {
                    Entidad = PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Trabajador,
                    CampoID = "ID"
                };
            }

            // This can be null. It is assigned every time, so the configuration never keeps a
            // value from an earlier setting.
            configBusqueda.InformacionPersonalizada = infoPersonalizada;
            return configBusqueda;
        }

        /// <summary>
        /// Obtiene la configuracion estandar para la busqueda de contactos
        /// </summary>
        public static PGConfigBuscador DeContactos
        {
            // The getter builds a new configuration each time it is read, so two reads return two
            // separate objects.
            get
            {
                PGConfigBuscadorSQL configBusqueda = new PGConfigBuscadorSQL();
                configBusqueda.Titulo = Properties.Resources.ApartadoContacto_BuscadorContactosTitulo;
                configBusqueda.Descripcion = Properties.Resources.Contacto_BuscadorContactos_Descripcion;

                // This view is not wrapped and has no WHERE clause, so it lists every person
                // whatever their role. Only the client and worker flags are computed here.
                configBusqueda.VistaSQL = "SELECT p.ID," +
                " I.Icono32 AS Imagen," +
                "p.NombreCompleto, " +
                "p.IDTipoDocumento, " +
                "td.Texto as TipoDocumento, " +
                "p.Documento, " + 
                "      CAST ((CASE WHEN c.IDPersona IS NULL THEN 0 ELSE 1 END) AS BIT ) AS EsCliente, " +
                "       CAST ((CASE WHEN t.IDPersona IS NULL THEN 0 ELSE 1 END) AS BIT ) AS EsTrabajador" +
                " FROM PAC_PERSONA p " +
                "LEFT JOIN PAC_TipoDocumento td ON p.IDTipoDocumento = td.ID " +
                "LEFT JOIN CLI_Cliente c ON p.ID = c.IDPersona " +
                "LEFT JOIN TRA_Trabajador t ON p.ID = t.IDPersona" +
                " LEFT JOIN PAC_Imagen I ON p.IDImagen = I.ID";


                configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreCompleto", Properties.Resources.Buscadores_Nombre, ""), Properties.Resources.Apartado_Contactos_IntroduzcaParteNombrePersona));
                configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoDocumento", Properties.Resources.ControlDatosPersonales_TipoDocumento, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.igual, typeof(BD.PAC_TipoDocumento), "ID", "Texto"), Properties.Resources.Apartado_Contactos_SeleccioneTipoDocumento));
                configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Documento", Properties.Resources.ControlDatosPersonales_Documento, ""), Properties.Resources.Apartado_Contactos_IntroduzaDocumentoIdentificacion));
                // These checkboxes start as null, so by default the results are not narrowed by
                // client or worker status.
                configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("EsCliente", Properties.Resources.Buscadores_EsCliente, null), Properties.Resources.Entidad_Contacto_IndicarSiDeseaBuscarUnCliente));
                configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("EsTrabajador", Properties.Resources.Buscadores_EsTrabajador, null), Properties.Resources.Entidad_Contacto_IndicarSiDeseaBuscarUnTrabajador));

                //resultado
                configBusqueda.CampoID = nameof(BD.Nuevo.Visitas.VIS_Visitante.ID);
                // The ID column is registered both as CampoID and as a result column with the
                // false argument, the same way as in DePersonas.
                configBusqueda.CamposResultado.Add(new PGCampoResultado(nameof(BD.Nuevo.Visitas.VIS_Visitante.ID), nameof(BD.Nuevo.Visitas.VIS_Visitante.ID), false));
                configBusqueda.CamposResultado.Add(new PGCampoResultado("Imagen", Properties.Resources.Buscadores_Imagen));
                configBusqueda.CamposResultado.Add(new PGCampoResultado("NombreCompleto", Properties.Resources.Buscadores_Nombre));
                configBusqueda.CamposResultado.Add(new PGCampoResultado("TipoDocumento", Properties.Resources.ControlDatosPersonales_TipoDocumento));
                configBusqueda.CamposResultado.Add(new PGCampoResultado("Documento", Properties.Resources.ControlDatosPersonales_Documento));
                configBusqueda.CamposResultado.Add(new PGCampoResultado("EsCliente", Properties.Resources.Buscadores_EsCliente));
                configBusqueda.CamposResultado.Add(new PGCampoResultado("EsTrabajador", Properties.Resources.Buscadores_EsTrabajador));

                configBusqueda.BuscarAlIniciar = true;
                configBusqueda.CampoOrden = "NombreCompleto";
                configBusqueda.OrdenarAscendente = true;
                configBusqueda.BusquedaPorCamposActiva = true;

                return configBusqueda;
            }
        }
        #endregion

        #region Vehiculos
        /// <summary>
        /// Obtiene la configuracion estandar para el buscador de vehiculos
        /// </summary>
        public static PGConfigBuscador BuscadorVehiculos
        {
            // A new configuration is built on every read of this property.
            get
            {
                // The driver is LEFT JOINed, so a vehicle with no IDPersonaConductor still
                // appears, with Conductor null and Alta true. Dentro and fecha come from the
                // VIS_Visita subquery and are null for any vehicle without a matching row there.
                PGConfigBuscadorSQL configBusqueda = new PGConfigBuscadorSQL
                {
                    VistaSQL = "SELECT V.ID, V.Matricula, P.NombreCompleto AS 'Conductor', " +

                                "       V.Modelo, V.Color, VI.Dentro, vi.fecha, v.Observaciones, ISNULL(p.Activo, 1) as Alta" +
                                " FROM VIS_Vehiculo V " +
                                "LEFT JOIN PAC_Persona P ON (V.IDPersonaConductor = P.ID) " +
                                "LEFT JOIN (SELECT IDVehiculo, Dentro, MAX(FechaInicio) fecha " +
                                "           FROM VIS_Visita vv WHERE Dentro = (SELECT top 1 Dentro FROM VIS_Visita WHERE IDVehiculo = vv.IDVehiculo order by Dentro desc) " +
                                "           group by IDVehiculo, dentro " +
                                ") vi ON (VI.IDVehiculo = V.ID)"
                };


                //Obtenemos el titulo y descripcion
                configBusqueda.Titulo = Properties.Resources.Modulo_GestionVisitas_Vehiculos;
                configBusqueda.Descripcion = Properties.Resources.Modulo_GestionVisitas_BusqueYSeleccioneUnaVehiculoParaAbrirSuFichaCo_Etc;

                //Establecemos siguiendo la siguiente estructura nombre del campo en BD, descripcion
                //para el campo de busqueda por matricula
                PGCampoBusqueda_Cadena campoBusqueda_Cadena =
                    new PGCampoBusqueda_Cadena("Matricula", Properties.Resources.Modulo_GestionVisitas_Matricula)
                    {
                        TextoAyuda = Properties.Resources.Modulo_GestionVisitas_IntroduzcaLaMatriculaDelVehiculoQueBusca
                    };
                // The same variable is reused for each text field. Each one is added to
                // CamposBusqueda before the variable is replaced, so every field goes into the
                // list once.
                configBusqueda.CamposBusqueda.Add(campoBusqueda_Cadena);

                //para el campo de busqueda por conductor
                campoBusqueda_Cadena =
                    new PGCampoBusqueda_Cadena("Conductor", Properties.Resources.Modulo_GestionVisitas_Conductor)
                    {
                        TextoAyuda = Properties.Resources.Modulo_GestionVisitas_IntroduzcaElNombreDelConductorDelVehiculo
                    };
                // Conductor is the alias given to P.NombreCompleto in the view, so this field
                // filters on the driver's full name.
                configBusqueda.CamposBusqueda.Add(campoBusqueda_Cadena);

                //para el campo de busqueda por modelo
                campoBusqueda_Cadena = 
                    new PGCampoBusqueda_Cadena("Modelo", Properties.Resources.Modulo_GestionVisitas_Modelo)
                    {
                        TextoAyuda = Properties.Resources.Modulo_GestionVisitas_IntroduzcaElModeloDelVehiculo
                    };
                // Modelo and Color filter directly on the V.Modelo and V.Color columns of the
                // view.
                configBusqueda.CamposBusqueda.Add(campoBusqueda_Cadena);

                //para el campo de busqueda por color
                campoBusqueda_Cadena =
                    new PGCampoBusqueda_Cadena("Color", Properties.Resources.Modulo_GestionVisitas_Color)
                    {
                        TextoAyuda = Properties.Resources.Modulo_GestionVisitas_IntroduzcaElColorDelVehiculo
                    };
                configBusqueda.CamposBusqueda.Add(campoBusqueda_Cadena);

                //para el campo de busqueda por dentro o no
                PGCampoBusqueda_SiNo campoBusqueda_SiNo =
                    new PGCampoBusqueda_SiNo("Dentro", Properties.Resources.Modulo_GestionVisitas_Dentro)
                    {
                        TextoAyuda = Properties.Resources.Modulo_GestionVisitas_IndicaSiLaVisitaSigueEnElCentroOYaHaSalido
                    };
                // Dentro comes from the subquery. For each vehicle, that subquery keeps only the
                // visits whose Dentro equals the vehicle's highest Dentro value, and then takes
                // their latest FechaInicio. For example, a vehicle with a visit at Dentro 0 and
                // another at Dentro 1 gives one row with Dentro 1 and the start date of the Dentro
                // 1 visit.
                configBusqueda.CamposBusqueda.Add(campoBusqueda_SiNo);

                // Alta is ISNULL(p.Activo, 1), so vehicles with no driver count as active. The
                // default value true therefore keeps them in the results.
                configBusqueda.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", Properties.Resources.Buscadores_Alta, true), Properties.Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja));

                //resultado
                configBusqueda.CamposResultado.Add(new PGCampoResultado(nameof(BD.Nuevo.Visitas.VIS_Vehiculo.ID), nameof(BD.Nuevo.Visitas.VIS_Vehiculo.ID), false));
                // CampoID is set after the ID result column is added, with the same nameof value
                // "ID", which matches V.ID.
                configBusqueda.CampoID = nameof(BD.Nuevo.Visitas.VIS_Vehiculo.ID);
                configBusqueda.CamposResultado.Add(new PGCampoResultado(nameof(BD.Nuevo.Visitas.VIS_Vehiculo.Matricula), Properties.Resources.Modulo_GestionVisitas_Matricula));
                configBusqueda.CamposResultado.Add(new PGCampoResultado("Conductor", Properties.Resources.Modulo_GestionVisitas_Conductor));
                configBusqueda.CamposResultado.Add(new PGCampoResultado(nameof(BD.Nuevo.Visitas.VIS_Vehiculo.Modelo), Properties.Resources.Modulo_GestionVisitas_Modelo));
                configBusqueda.CamposResultado.Add(new PGCampoResultado(nameof(BD.Nuevo.Visitas.VIS_Vehiculo.Color), Properties.Resources.Modulo_GestionVisitas_Color));
                // Dentro is shown as a result column but fecha is not. Observaciones is shown but
                // cannot be searched on.
                configBusqueda.CamposResultado.Add(new PGCampoResultado("Dentro", Properties.Resources.Modulo_GestionVisitas_Dentro));
                configBusqueda.CamposResultado.Add(new PGCampoResultado("Observaciones", Properties.Resources.Modulo_GestionVisitas_Observaciones));

                // Only the sort column is set here. BuscarAlIniciar and OrdenarAscendente are left
                // at whatever values PGConfigBuscadorSQL starts with.
                configBusqueda.CampoOrden = nameof(BD.Nuevo.Visitas.VIS_Vehiculo.Matricula);

                return configBusqueda;
            }
        }
        #endregion
    }
}
