/*
 * Builds search configurations for workers and clients. Each property getter creates a new
 * PGConfigBuscadorSQL and fills in its SQL, filter fields, result columns, ID field and sort
 * field, so every call returns an independent object. DeTrabajadores takes the basic worker
 * configuration and extends it with a group filter, a title and a description. Filter and result
 * field names match column aliases in each SELECT, so renaming an alias means renaming the fields
 * that use it. QueryHistoricoSituaciones returns SQL that lists each client's situation records
 * with their type and reason.
 */
using PelveBex;
using BD;
using PelveBex.Clases;
using System.Linq;
using System.Windows.Forms;
using BellaTix.Properties;

namespace BellaTix
{
    public static partial class Buscadores
    {
        /// <summary>
        /// Busca usuarios ya que la tabla PGT_Usuario está enlazada a las personas que son trabajadores, los trabajadores son tb los que realizan fichajes
        /// es decir se buscan usuarios realmente
        /// </summary>
        
        public static PGConfigBuscador BuscadorBasicoTrabajadores
        {
            // A new object is built on every read, so a caller such as DeTrabajadores can change
            // the result without affecting later reads.
            get
            {
                // Inner joins keep only persons that have a worker row, a linked user and a
                // document type, so a worker without a user never appears. The image join is a
                // LEFT JOIN, so a person without an image gives a null Imagen. Grupos comes from
                // dbo.DarListaGruposTrabajador, called once per row.
                PGConfigBuscadorSQL buscador = new PGConfigBuscadorSQL("SELECT p.ID, I.Icono32 AS Imagen, p.NombreCompleto, u.Login as Usuario, td.ID as IDTipoDocumento, td.Texto AS TipoDocumento, " +
                        "p.documento, p.PIN, dbo.DarListaGruposTrabajador(t.idPersona) AS grupos, p.Activo AS Alta " +
                        "FROM PAC_Persona p JOIN TRA_Trabajador t ON t.IDPersona = p.ID JOIN PGT_Usuario u ON u.ID = t.IDUsuario JOIN PAC_tipoDocumento td ON p.IDTipoDocumento = td.ID " +
                        "LEFT JOIN PAC_Imagen I ON p.IDImagen = I.ID ");

                // Filter names point at SELECT aliases rather than table columns: "Usuario" is
                // u.Login and "Alta" is p.Activo.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreCompleto", Resources.Buscadores_Nombre), Resources.BuscadorTrabajador_IntroduzcaElNombreDelTrabajadorOUnaParte));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Usuario", Resources.BuscadorPresencia_Usuario), Resources.BuscadorPresencia_UsuarioDesc));
                // This combo box filters by equality on IDTipoDocumento. Its options come from
                // PAC_TipoDocumento, with ID as the value and Texto as the displayed text.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoDocumento", Resources.ControlDatosPersonales_TipoDocumento, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PAC_TipoDocumento), "ID", "Texto"), Resources.BuscadorTrabajador_SeleccioneElTipoDeDocumentoDeIdentificacion));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Documento", Resources.ControlDatosPersonales_Documento), Resources.BuscadorTrabajador_IntroduzaElDocumentoDeIdentificacionEnFuncionD_Etc));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("PIN", Resources.BuscadorTrabajador_PIN), Resources.BuscadorTrabajador_NpmeroDeIdentificacionPersonalDelTrabajador));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", Resources.Buscadores_Alta), Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja));
                // "ID" is p.ID, the person's ID, which is the same value as t.IDPersona because of
                // the join.
                buscador.CampoID = "ID";
                buscador.CampoOrden = "NombreCompleto";
                // ID is passed false as its third argument, as Grupos is below.
                buscador.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
                buscador.CamposResultado.Add(new PGCampoResultado("Imagen", Resources.Buscadores_Imagen));
                buscador.CamposResultado.Add(new PGCampoResultado("NombreCompleto", Resources.Buscadores_Nombre));
                buscador.CamposResultado.Add(new PGCampoResultado("Usuario", Resources.BuscadorPresencia_Usuario));
                buscador.CamposResultado.Add(new PGCampoResultado("TipoDocumento", Resources.ControlDatosPersonales_TipoDocumento));
                buscador.CamposResultado.Add(new PGCampoResultado("Documento", Resources.ControlDatosPersonales_Documento));
                buscador.CamposResultado.Add(new PGCampoResultado("PIN", Resources.BuscadorTrabajador_PIN));
                buscador.CamposResultado.Add(new PGCampoResultado("Alta", Resources.Buscadores_Alta));
                // Added with false. DeTrabajadores finds this entry by the exact text "Grupos" and
                // sets Mostrar to true, so the two names must stay identical.
                buscador.CamposResultado.Add(new PGCampoResultado("Grupos", Resources.BuscadorTrabajador_CampoGruposPertenece, false));
                buscador.BusquedaPorCamposActiva = true;
                // Extra information is keyed by the ID column and tied to the Trabajadores entity.
                buscador.InformacionPersonalizada = new PGConfigBuscador.AccesoInfoPersonalizada { CampoID = "ID", Entidad = PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Trabajadores };

                return buscador;
            }
        }

        /// <summary>
        /// Returns the worker search with a title, a description and filtering by worker group
        /// added to the basic configuration.
        /// </summary>
        public static PGConfigBuscador DeTrabajadores()
        {
            // The cast holds because BuscadorBasicoTrabajadores always constructs a
            // PGConfigBuscadorSQL. The property also gives a fresh instance, so the additions
            // below stay local to this result.
            PGConfigBuscadorSQL buscador = (PGConfigBuscadorSQL)BuscadorBasicoTrabajadores;

            buscador.Titulo = Resources.BuscadorTrabajador_BuscadorTitulo;
            buscador.Descripcion = Resources.Buscadores_SeleccioneUnoDeLosCriteriosParaRealizarLaBpsqu_Etc;
            // Filters on the "grupos" alias, the text produced by DarListaGruposTrabajador, using
            // the IgualLike operator. The options come from TRA_GrupoTrabajador, with ID as the
            // value and Nombre as the displayed text.
            buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("grupos", Resources.BuscadorTrabajador_CampoGruposPertenece, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.IgualLike, typeof(TRA_GrupoTrabajador), "ID", "Nombre"), Resources.Buscadores_SeleccioneLosGruposDeTrabajadoresALosQueDebePe_Etc));

            // First throws InvalidOperationException if no result column is named exactly
            // "Grupos", because the string comparison is case-sensitive.
            buscador.CamposResultado.First(x => x.Campo == "Grupos").Mostrar = true;
            // Sets the intermediate-list mode to NoConFiltroActivo for this search only.
            buscador.BusquedaListaIntermedia = PGConfigBuscador.TipoBusquedaListaIntermedia.NoConFiltroActivo;

            return buscador;
        }

        public static PGConfigBuscador BuscadorDetalladoTrabajadores
        {
            get
            {
                // The contract join keeps only contracts where FechaAlta is before now and
                // FechaBaja is null or after now. For example, a contract that started yesterday
                // with no end date matches, but one that ended an hour ago does not. All joins
                // after the worker join are LEFT JOINs, so a worker with no address or no current
                // contract still appears, with nulls in those columns. A worker with two contracts
                // that both match gets one row for each contract.
                PGConfigBuscadorSQL buscador = new PGConfigBuscadorSQL("SELECT p.ID, pt.Nombre as PuestoTrabajo, p.NombreCompleto, p.Apellido1, p.Apellido2, p.Nombre, p.Documento, p.NSS, p.FechaNacimiento, " +
                        " d.Direccion, d.Ciudad as Localidad, prov.Nombre as Provincia, d.CodigoPostal, p.TelefonoFijo, p.TelefonoMovil, " +
                        " p.Observaciones, p.Activo AS Alta FROM PAC_Persona p JOIN TRA_Trabajador t ON p.ID = t.IDPersona LEFT JOIN PAC_Direccion d ON p.IDDireccion = d.ID " +
                        "LEFT JOIN PAC_Provincia prov ON d.IDProvincia = prov.ID "+
                        "LEFT JOIN TRA_ContratoTrabajador ct ON ct.IDTrabajador = t.IDPersona AND ct.FechaAlta < GETDATE() and (ct.FechaBaja is null or ct.FechaBaja > GETDATE()) " +
                        "LEFT JOIN TRA_PuestoTrabajo pt ON ct.IDPuestoTrabajo = pt.ID");

                // PuestoTrabajo is searched through pt.Nombre, so it only matches the post on a
                // current contract.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreCompleto", Resources.Buscadores_Nombre), Resources.BuscadorTrabajador_IntroduzcaElNombreDelTrabajadorOUnaParte));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Documento", Resources.ControlDatosPersonales_Documento), Resources.BuscadorTrabajador_IntroduzaElDocumentoDeIdentificacionEnFuncionD_Etc));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("PuestoTrabajo", Resources.Buscadores_PuestoDeTrabajo), Resources.Buscadores_IntroduzcaElPuestoDeTrabajoActualDeTrabajador));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Direccion", Resources.ControlDatosPersonales_Direccion), Resources.Buscadores_IntroduzcaLaDireccionDelTrabajador));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Localidad", Resources.Buscadores_Localidad), Resources.Buscadores_IntroduzcaLaLocalidadDeLaDireccionDelTrabajado_Etc));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Provincia", Resources.Buscadores_Provincia), Resources.Buscadores_IntroduzcaLaProvinciaDeLaDireccionDelTrabajado_Etc));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("CodigoPostal", Resources.Buscadores_CodigoPostal), Resources.Buscadores_IntroduzcaElCodigoPostalDeLaDireccionDelTrabaj_Etc));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("TelefonoFijo", Resources.ControlDatosPersonales_Telefono), Resources.Buscadores_IntroduzcaElTelefonoFijoDelTrabajador));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("TelefonoMovil", Resources.ControlDatosPersonales_TelefonoMovil), Resources.Buscadores_IntroduzcaElTelefonoMovilDelTrabajador));
                // The "Alta" filter maps to p.Activo through the alias in the SELECT, so the
                // alias must stay in step with this field name.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", Resources.Buscadores_Alta), Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja));
                buscador.CampoID = "ID";
                // Results are sorted by first surname here, while the basic worker search sorts by
                // NombreCompleto.
                buscador.CampoOrden = "Apellido1";
                buscador.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
                buscador.CamposResultado.Add(new PGCampoResultado("PuestoTrabajo", Resources.Buscadores_PuestoDeTrabajo));
                buscador.CamposResultado.Add(new PGCampoResultado("Apellido1", Resources.ControlDatosPersonales_Apellido1));
                buscador.CamposResultado.Add(new PGCampoResultado("Apellido2", Resources.ControlDatosPersonales_Apellido2));
                buscador.CamposResultado.Add(new PGCampoResultado("Nombre", Resources.Buscadores_Nombre));
                // The Documento column is shown under the NIF resource label, while its filter
                // uses the generic document label.
                buscador.CamposResultado.Add(new PGCampoResultado("Documento", Resources.Buscadores_NIF));
                buscador.CamposResultado.Add(new PGCampoResultado("NSS", Resources.Buscadores_NSS));
                buscador.CamposResultado.Add(new PGCampoResultado("FechaNacimiento", Resources.ControlDatosPersonales_FechaNacimiento));
                buscador.CamposResultado.Add(new PGCampoResultado("Direccion", Resources.ControlDatosPersonales_Direccion));
                buscador.CamposResultado.Add(new PGCampoResultado("Localidad", Resources.Buscadores_Localidad));
                buscador.CamposResultado.Add(new PGCampoResultado("Provincia", Resources.Buscadores_Provincia));
                buscador.CamposResultado.Add(new PGCampoResultado("CodigoPostal", Resources.Buscadores_CodigoPostal));
                buscador.CamposResultado.Add(new PGCampoResultado("TelefonoFijo", Resources.Buscadores_TelefonoFijo));
                buscador.CamposResultado.Add(new PGCampoResultado("TelefonoMovil", Resources.ControlDatosPersonales_TelefonoMovil));
                buscador.CamposResultado.Add(new PGCampoResultado("Observaciones", Resources.Modulo_GestionVisitas_Observaciones));

                // Uses the same extra-information setup as the basic worker search: keyed by ID
                // for the Trabajadores entity.
                buscador.InformacionPersonalizada = new PGConfigBuscador.AccesoInfoPersonalizada { CampoID = "ID", Entidad = PGConfigBuscador.AccesoInfoPersonalizada.EntidadInfoPersonalizada.Trabajadores };

                return buscador;
            }
        }

        /// <summary>
        /// Built with the parameterless constructor, so this getter sets no SQL text. It only
        /// defines the filters, result columns, ID field and ordering.
        /// </summary>
        private static PGConfigBuscador BuscadorBasicoClientes
        {
            get
            {
                PGConfigBuscadorSQL buscador = new PGConfigBuscadorSQL();

                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("NombreCompleto", Resources.Buscadores_Nombre), Resources.Entidad_Cliente_IntroduzcaParteNombrePersona));
                // The IDTipoDocumento filter and the NombreCompleto, TipoDocumento, Documento and
                // Alta columns are all aliases that QueryHistoricoSituaciones also returns.
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_ComboBox("IDTipoDocumento", Resources.ControlDatosPersonales_TipoDocumento, null, PGCampoBusqueda.TipoOperadorCampoBusqueda.Igual, typeof(PAC_TipoDocumento), "ID", "Texto"), Resources.Entidad_Cliente_SeleccioneTipoDocumento));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_Cadena("Documento", Resources.ControlDatosPersonales_Documento), Resources.Entidad_Cliente_IntroduzaDocumentoIdentificacion));
                buscador.CamposBusqueda.Add(PGCampoBusqueda.InsertarDescripcion(new PGCampoBusqueda_SiNo("Alta", Resources.Buscadores_Alta), Resources.Buscadores_SeleccionaSiSeBuscanTrabajadoresDeAltaODeBaja));

                buscador.CampoID = "ID";
                buscador.CamposResultado.Add(new PGCampoResultado("ID", "ID", false));
                buscador.CamposResultado.Add(new PGCampoResultado("NombreCompleto", Resources.Buscadores_Nombre));
                buscador.CamposResultado.Add(new PGCampoResultado("TipoDocumento", Resources.ControlDatosPersonales_TipoDocumento));
                buscador.CamposResultado.Add(new PGCampoResultado("Documento", Resources.ControlDatosPersonales_Documento));
                buscador.CamposResultado.Add(new PGCampoResultado("Alta", Resources.Buscadores_Alta));
                buscador.CampoOrden = "NombreCompleto";
                // Ascending order on NombreCompleto is set explicitly here, unlike in the worker
                // configurations.
                buscador.OrdenarAscendente = true;
                buscador.BusquedaPorCamposActiva = true;

                return buscador;
            }
        }

        private static string QueryHistoricoSituaciones
        {
            get
            {
                // The final "ON tsc.ID = sc.IDTipoSituacionCliente" belongs to the RIGHT OUTER
                // JOIN. This keeps every situation row from the inner chain even when its type is
                // missing, with null IDTipoSituacion and situacion. The inner joins require a
                // document type, a client row and at least one situation, so a client gets one row
                // per situation record. The LEFT OUTER JOIN on the reason table leaves motivo null
                // when a situation has no reason.
                return "SELECT sc.*, p.NombreCompleto, td.ID as IDTipoDocumento, td.Texto as TipoDocumento, p.Documento, p.Activo as Alta, " +
                    "       tmsc.Nombre AS motivo, tsc.ID as IDTipoSituacion, tsc.Nombre AS situacion FROM CLI_TipoSituacionCliente tsc RIGHT OUTER JOIN PAC_Persona p " +
                    "       INNER JOIN PAC_TipoDocumento td ON p.IDTipoDocumento = td.ID INNER JOIN CLI_Cliente c ON p.ID = c.IDPersona INNER JOIN CLI_SituacionCliente sc ON " +
                    "       c.IDPersona = sc.IDCliente LEFT OUTER JOIN CLI_TipoMotivoSituacionCliente tmsc ON sc.IDTipoMotivoSituacionCliente = tmsc.ID ON tsc.ID = sc.IDTipoSituacionCliente";
            }
        }

    }
}
